/*
 * Stores the values for one document header, detail line, PO summary row, stock movement header,
 * periodic document or user access row, and writes them through stored procedures. It also offers
 * read, numbering and delete helpers over the same tables. Callers set the properties for the
 * record they need, then call the matching Add or update method with their own SqlTransaction.
 * Several procedures read the same shared properties (SopDocNo, DocType, WhCode, UserID,
 * ModifiedOn, DocStatus, PendingQty), so one instance can feed a header, its lines and summaries
 * in turn. Numbering helpers read a current maximum inside the caller's transaction and add one,
 * so they run before the insert that uses the number. Text values travel as parameters through
 * textParam, but table names, filter fragments and integers are spliced into the command text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Mutable property bag plus data-access methods. No property is validated; an unset string
    /// stays null, numbers stay zero and an unset DateTime stays DateTime.MinValue until the caller
    /// assigns it.
    /// </summary>
    class POPProperties
    {
        public string SopDocNo { get; set; }
        public string DocType { get; set; }
        /// <summary>
        /// Line serial number within a document. SubPONoIncreament returns the next free value for
        /// a given document.
        /// </summary>
        public int RecSlNo { get; set; }
        public string DorrevikCode { get; set; }
        public string DorrevikUnit { get; set; }
        public string DorrevikDesc { get; set; }
        /// <summary>
        /// Int32 here, while the quantity fields below are decimal.
        /// </summary>
        public Int32 PartsPerUnit { get; set; }
        public string UnitSeparator { get; set; }
        public string OtherRef { get; set; }
        public decimal DocQty { get; set; }
        public string WhCode { get; set; }
        public string BatchRef { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal DiscPercent { get; set; }
        public decimal DiscPrice { get; set; }
        public decimal PriceForStock { get; set; }
        public decimal ValueForStock { get; set; }
        public decimal InvoiceAmt { get; set; }
        public decimal VatAmount { get; set; }
        public decimal TotalTranAmt { get; set; }
        public decimal COGS { get; set; }
        /// <summary>
        /// The HC-prefixed amounts are sent as their own parameters next to the unprefixed ones.
        /// Nothing in this class derives one set from the other, so the caller fills both.
        /// </summary>
        public decimal HCUnitPrice { get; set; }
        public decimal HCDiscPrice { get; set; }
        public decimal HCInvoiceAmt { get; set; }
        public decimal HCVatAmount { get; set; }
        public decimal HCTotalTranAmt { get; set; }
        public decimal HCCOGS { get; set; }
        public string ProdVatCode { get; set; }
        public decimal ServicedQty { get; set; }
        public decimal ReturnedQty { get; set; }
        public decimal ClearedQty { get; set; }
        /// <summary>
        /// Read by AddPOPDetailTran and by AddPOSummary, so the detail write and the summary write
        /// share whatever value is set here.
        /// </summary>
        public decimal PendingQty { get; set; }
        public string PriceCode { get; set; }
        public string ProdGroupCode { get; set; }
        public string UdSLAnalCode { get; set; }
        public string MoveAnalCode { get; set; }
        public string NLAccountCode { get; set; }
        public string NLAnalCode { get; set; }
        /// <summary>
        /// Read by both the detail write and the header write, so one assignment serves both
        /// procedures.
        /// </summary>
        public DateTime DelDueDate { get; set; }
        public string BinNo { get; set; }
        public string DiscCateg { get; set; }
        public decimal VatPer { get; set; }
        /// <summary>
        /// The source quantity is Int32 while the source pending quantity is Int64; both come from
        /// whatever the caller loads from the source line.
        /// </summary>
        public Int32 SourceDocQty { get; set; }
        public Int64 SourceDocPendingQty { get; set; }
        public string ExtraProdDesc { get; set; }
        public string SuppDorrevikDesc { get; set; }
        public string SuppExtraProdDesc { get; set; }
        public string UserID { get; set; }
        public DateTime ModifiedOn { get; set; }
        public Int32 fAllocateStock { get; set; }
        /// <summary>
        /// Nullable, unlike the other dates, so a detail line can be written without an expiry
        /// value.
        /// </summary>
        public DateTime? ExpDate { get; set; }
        public Int32 fIsEditable { get; set; }
        public decimal markupValue { get; set; }
        public Int32 isSourceAvailable { get; set; }

        public Int64 NextDocNo { get; set; }
        public DateTime DocDate { get; set; }
        public string DocGenType { get; set; }
        public string SourceDocNo { get; set; }
        public string RefDocType { get; set; }
        public string RefDocNo { get; set; }
        public string DocStatus { get; set; }
        public string DelAccCode { get; set; }
        public string DelAccName { get; set; }
        public string DelAdd1 { get; set; }
        public string DelAdd2 { get; set; }
        public string DelAdd3 { get; set; }
        public string DelAdd4 { get; set; }
        public string DelComment1 { get; set; }
        public string DelComment2 { get; set; }
        public string InvAccCode { get; set; }
        public string InvAccName { get; set; }
        public string InvAdd1 { get; set; }
        public string InvAdd2 { get; set; }
        public string InvAdd3 { get; set; }
        public string InvAdd4 { get; set; }
        public string InvComment { get; set; }
        public string InvComment1 { get; set; }
        /// <summary>
        /// Period and YearNo are read by both the header write and AddDorrevikTranHd.
        /// </summary>
        public Int32 Period { get; set; }
        public Int32 YearNo { get; set; }
        public string PayDays { get; set; }
        public string CountryCode { get; set; }
        public string CustClass { get; set; }
        public string VatCode { get; set; }
        public string VATRegnNo { get; set; }
        public string CustOrderRef { get; set; }
        public string DiscCategory { get; set; }
        public decimal Discount { get; set; }
        public decimal SettlDiscAmt { get; set; }
        public decimal CustSetlDiscount { get; set; }
        public Int32 OrderPriority { get; set; }
        public string UdField1 { get; set; }
        public string UdField2 { get; set; }
        public string UdField3 { get; set; }
        public string UdField4 { get; set; }
        public string UdField5 { get; set; }
        public string UdField6 { get; set; }
        public string UdField7 { get; set; }
        public string UdField8 { get; set; }
        public string UdField9 { get; set; }
        public string UdField10 { get; set; }
        public string UdField11 { get; set; }
        public string UdField12 { get; set; }
        public Int32 NoofPrints { get; set; }
        public DateTime PayDueDate { get; set; }
        public decimal InvoiceTotal { get; set; }
        public decimal VatTotal { get; set; }
        public decimal DocValue { get; set; }
        public decimal DocCost { get; set; }
        public decimal HCInvoiceTotal { get; set; }
        public decimal HCVatTotal { get; set; }
        public decimal HCDocValue { get; set; }
        public decimal HCDocCost { get; set; }
        public decimal ExchRate { get; set; }
        public string CurCode { get; set; }
        public string ConvMethod { get; set; }
        public string SLTranDesc { get; set; }
        /// <summary>
        /// Decimal journal number. maxPLInvoiceNumber and maxSLInvoiceNumber return values of the
        /// same type.
        /// </summary>
        public decimal SLJrnlNo { get; set; }
        public string Notes { get; set; }
        public Int32 StockPostStatus { get; set; }
        public Int32 SalesPostStatus { get; set; }
        public DateTime PrevFollowUp { get; set; }
        public DateTime NextFollowUp { get; set; }
        public string FollowUpNotes { get; set; }
        public Int32 DocRevisionNo { get; set; }
        public string PaytBankAcc { get; set; }
        public string FolioNumber { get; set; }
        public string PaytDescription { get; set; }
        /// <summary>
        /// Read by the header write and by AddDorrevikTranHd.
        /// </summary>
        public Int32 RecSource { get; set; }
        public Int32 ExcessDeliv { get; set; }
        public Int32 PartDeliv { get; set; }
        public Int32 Printed { get; set; }
        public Int32 Used { get; set; }
        public string VatAccount { get; set; }
        public string ControlAccount { get; set; }
        public string SettlDiscAccount { get; set; }
        public decimal PaymentDisc { get; set; }
        /// <summary>
        /// Post codes are the last two header parameters, slots 92 and 93.
        /// </summary>
        public string strInvPostCode { get; set; }
        public string strDelPostCode { get; set; }

        /// <summary>
        /// PO summary values read by AddPOSummary. WhCode, PendingQty, UserID, ModifiedOn and
        /// DocStatus come from the shared properties above.
        /// </summary>
        public string PoNo { get; set; }
        /// <summary>
        /// Differs from DorrevikCode only by case, and C# treats them as two separate properties.
        /// AddPOSummary reads this one, while AddPOPDetailTran reads DorrevikCode.
        /// </summary>
        public string dorrevikCode { get; set; }
        public decimal POQty { get; set; }
        public decimal ReceiptQty { get; set; }
        public decimal ReturnQty { get; set; }
        public decimal AdjustQty { get; set; }
        public string SuppCode { get; set; }
        public string UOM { get; set; }
        public string DorrevikType { get; set; }
        public string UDRefDesc { get; set; }
        /// <summary>
        /// Separate from UnitSeparator above; the two spellings are two distinct properties.
        /// </summary>
        public string UnitSeperator { get; set; }
        public Int32 LeadTime { get; set; }
        public string SlProdGroupCode { get; set; }
        public string PlProdGroupCode { get; set; }
        public string DorrevikCategCode { get; set; }
        public decimal DiscPer { get; set; }
        public decimal UdCostPrice { get; set; }
        public decimal AvgCostPrice { get; set; }
        public decimal UdSalePrice1 { get; set; }
        public decimal UdSalePrice2 { get; set; }
        public decimal UdSalePrice3 { get; set; }
        public decimal UdSalePrice4 { get; set; }
        public decimal UdSalePrice5 { get; set; }
        public decimal UdSalePrice6 { get; set; }
        public decimal UdSalePrice7 { get; set; }
        public decimal LastPrice { get; set; }
        public decimal Weight { get; set; }
        public DateTime LastMoveDate { get; set; }
        public DateTime LastIssueDate { get; set; }
        public string DorrevikDrawNo { get; set; }
        public string DorrevikDrawRev { get; set; }
        public string MOC { get; set; }
        public string DorrevikMemo { get; set; }
        public string DorrevikExtraDesc { get; set; }
        public string SuppDorrevikExtraDesc { get; set; }
        public Int32 HelpDeskItem { get; set; }
        public Int32 BOM { get; set; }
        public Int32 NonStock { get; set; }
        public Int32 Obsolete { get; set; }
        public decimal STDCostBC { get; set; }
        public decimal StdCostFC { get; set; }
        public DateTime LastChngDate { get; set; }
        public DateTime LastChngDateFC { get; set; }
        public string Currency { get; set; }
        public string BarCode { get; set; }
        public string NLAccCode { get; set; }
        public decimal UdFcCostPrice { get; set; }
        public decimal SaleCurrency { get; set; }
        public string CostCurrency { get; set; }
        public DateTime DatLatChngDateFc { get; set; }
        public string BinCode { get; set; }
        public decimal OpenDorrevik { get; set; }
        public decimal QtyIssued { get; set; }
        public decimal QtyReceived { get; set; }
        public decimal QtyAdjusted { get; set; }
        public decimal AllocQty { get; set; }
        public decimal RtReceiptQty { get; set; }
        public decimal RtIssueQty { get; set; }
        public decimal QtyOnOrder { get; set; }
        public decimal PhysicalQty { get; set; }
        public decimal FreeQty { get; set; }
        public decimal MinDorrevikQty { get; set; }
        public decimal MaxDorrevikQty { get; set; }
        public decimal StdWeeklyUsage { get; set; }
        public decimal PeriodDemand { get; set; }
        public decimal TotalDemand { get; set; }
        public decimal ObAllocQty { get; set; }
        public decimal ObQtyOnOrder { get; set; }
        public decimal ObPeriodDemand { get; set; }
        public decimal ObTotalDemand { get; set; }
        public decimal QtyIssuedDelSum { get; set; }
        public decimal QtyReceivedDelSum { get; set; }
        public decimal QtyAdjustedDelSum { get; set; }
        public decimal AllocQtyDelSum { get; set; }
        public decimal RtReceiptQtyDelSum { get; set; }
        public decimal RtIssueQtyDelSum { get; set; }
        public decimal QtyOnOrderDelSum { get; set; }
        public decimal LastDorrevikTakeQty { get; set; }
        public decimal LastDorrevikTakeAdj { get; set; }
        public DateTime LastDorrevikTakeDate { get; set; }
        public decimal YearDemand { get; set; }
        public decimal PrYearDemand { get; set; }
        public decimal ObYearDemand { get; set; }
        public decimal ObPrYearDemand { get; set; }

        /// <summary>
        /// Stock movement header values read by AddDorrevikTranHd. MoveNo is overwritten by that
        /// method's argument before the write.
        /// </summary>
        public decimal ManualAdjustQty { get; set; }
        public decimal MoveNo { get; set; }
        public string DocRef { get; set; }
        public string MoveType { get; set; }
        public DateTime MoveDate { get; set; }
        public string TranFrom { get; set; }
        public string CustCode { get; set; }
        public string GenRef { get; set; }
        /// <summary>
        /// Nullable, so a movement can be written without a due date.
        /// </summary>
        public DateTime? PODueDate { get; set; }
        public string AdjCode { get; set; }
        public string SupplierRefNo { get; set; }
        public string RequisationNo { get; set; }
        public string SpecialInstructions { get; set; }
        public string AnalCode { get; set; }

        /// <summary>
        /// isUpdateDoc reaches the detail and summary procedures as 0 or 1 through Convert.ToInt32,
        /// and reaches the header procedure as a bool.
        /// </summary>
        public bool isDeleteDoc { get; set; }
        public bool isUpdateDoc { get; set; }
        public Int32 SourceSlNo { get; set; }
        public bool isSourceProgress { get; set; }

        /// <summary>
        /// Read only by the first getDocPrint overload, which runs its query through
        /// Utils.getDataSet instead of SqlHelper.
        /// </summary>
        Utils objutils = new Utils();

        /// <summary>
        /// Periodic-document values read by updatePeriodicDocTable. recentDate is nullable so a
        /// schedule can be stored before any document has been generated from it.
        /// </summary>
        public string docName { get; set; }
        public Int32 frequency { get; set; }
        public string docPrefix { get; set; }
        public string freqDesc { get; set; }
        public DateTime firstDate { get; set; }
        public Int32 copies { get; set; }
        public DateTime finalDate { get; set; }
        public DateTime? recentDate { get; set; }
        public Int32 NoGenerated { get; set; }

        /// <summary>
        /// User access values read by updateUserDocAccess. Module type, document type and company
        /// id are taken from GlobalVeriables, not from these properties.
        /// </summary>
        public string userId { get; set; }
        public string layoutCode { get; set; }
        public Int32 fIsPost { get; set; }
        public Int32 fIsEdit { get; set; }
        public Int32 fIsView { get; set; }
        public Int32 fIsPrint { get; set; }
        public Int32 fIsAll { get; set; }
        public Int32 fIsForAllComp { get; set; }
        public Int32 fIsForSOP { get; set; }
        public Int32 fIsForPOP { get; set; }
        public Int32 fIsForCurDoc { get; set; }

        /// <summary>
        /// Swaps a null value for an empty string. In ADO.NET a parameter whose Value is null
        /// counts as not supplied, rather than as SQL NULL, so this keeps every text parameter
        /// present.
        /// </summary>
        private static SqlParameter textParam(string name, string value)
        {
            return new SqlParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// Writes one detail line through spAddPOPDetailTran inside the caller's transaction. It
        /// sends all 59 current property values, so every field the procedure stores must be set
        /// first. That includes SourceDocNo from the header section.
        /// </summary>
        public Int32 AddPOPDetailTran(SqlTransaction trans)
        {
            try
            {
                // The array length must equal the number of slots filled below. Adding a parameter
                // means raising 59 and using the next free index, 59.
                SqlParameter[] sqlparam = new SqlParameter[59];
                sqlparam[0] = new SqlParameter("@SopDocNo", SopDocNo);
                sqlparam[1] = new SqlParameter("@DocType", DocType);
                sqlparam[2] = new SqlParameter("@RecSlNo", RecSlNo);
                sqlparam[3] = new SqlParameter("@DorrevikCode", DorrevikCode);
                sqlparam[4] = new SqlParameter("@DorrevikUnit", DorrevikUnit);
                sqlparam[5] = new SqlParameter("@DorrevikDesc", DorrevikDesc);
                sqlparam[6] = new SqlParameter("@PartsPerUnit", PartsPerUnit);
                sqlparam[7] = new SqlParameter("@UnitSeparator", UnitSeparator);
                sqlparam[8] = new SqlParameter("@OtherRef", OtherRef);
                sqlparam[9] = new SqlParameter("@DocQty", DocQty);
                sqlparam[10] = new SqlParameter("@WhCode", WhCode);
                sqlparam[11] = new SqlParameter("@BatchRef", BatchRef);
                sqlparam[12] = new SqlParameter("@UnitPrice", UnitPrice);
                sqlparam[13] = new SqlParameter("@DiscPercent", DiscPercent);
                sqlparam[14] = new SqlParameter("@DiscPrice", DiscPrice);
                sqlparam[15] = new SqlParameter("@PriceForStock", PriceForStock);
                sqlparam[16] = new SqlParameter("@ValueForStock", ValueForStock);
                sqlparam[17] = new SqlParameter("@InvoiceAmt", InvoiceAmt);
                sqlparam[18] = new SqlParameter("@VatAmount", VatAmount);
                sqlparam[19] = new SqlParameter("@TotalTranAmt", TotalTranAmt);
                sqlparam[20] = new SqlParameter("@COGS", COGS);
                sqlparam[21] = new SqlParameter("@HCUnitPrice", HCUnitPrice);
                sqlparam[22] = new SqlParameter("@HCDiscPrice", HCDiscPrice);
                sqlparam[23] = new SqlParameter("@HCInvoiceAmt", HCInvoiceAmt);
                sqlparam[24] = new SqlParameter("@HCVatAmount", HCVatAmount);
                sqlparam[25] = new SqlParameter("@HCTotalTranAmt", HCTotalTranAmt);
                sqlparam[26] = new SqlParameter("@HCCOGS", HCCOGS);
                sqlparam[27] = new SqlParameter("@ProdVatCode", ProdVatCode);
                sqlparam[28] = new SqlParameter("@ServicedQty", ServicedQty);
                sqlparam[29] = new SqlParameter("@ReturnedQty", ReturnedQty);
                sqlparam[30] = new SqlParameter("@ClearedQty", ClearedQty);
                sqlparam[31] = new SqlParameter("@PendingQty", PendingQty);
                sqlparam[32] = new SqlParameter("@PriceCode", PriceCode);
              // Slots 34 and 33 are filled in swapped order. Each index is still assigned once, so
              // all 59 slots are set.
              sqlparam[34] = new SqlParameter("@UdSLAnalCode", UdSLAnalCode);
              sqlparam[33] = new SqlParameter("@ProdGroupCode", ProdGroupCode);
              sqlparam[35] = new SqlParameter("@MoveAnalCode", MoveAnalCode);
                sqlparam[36] = new SqlParameter("@NLAccountCode", NLAccountCode);
                sqlparam[37] = new SqlParameter("@NLAnalCode", NLAnalCode);
                sqlparam[38] = new SqlParameter("@DelDueDate", DelDueDate);
                sqlparam[39] = new SqlParameter("@BinNo", BinNo);
                sqlparam[40] = new SqlParameter("@DiscCateg", DiscCateg);
                sqlparam[41] = new SqlParameter("@VatPer", VatPer);
                sqlparam[42] = new SqlParameter("@SourceDocQty", SourceDocQty);
                sqlparam[43] = new SqlParameter("@SourceDocPendingQty", SourceDocPendingQty);
                sqlparam[44] = new SqlParameter("@ExtraProdDesc", ExtraProdDesc);
                sqlparam[45] = new SqlParameter("@SuppDorrevikDesc", SuppDorrevikDesc);
                sqlparam[46] = new SqlParameter("@SuppExtraProdDesc", SuppExtraProdDesc);
                sqlparam[47] = new SqlParameter("@UserID", UserID);
                sqlparam[48] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlparam[49] = new SqlParameter("@fAllocateStock", fAllocateStock);
                // Passed without textParam, so a null ExpDate is handed to SqlParameter as a null
                // value.
                sqlparam[50] = new SqlParameter("@ExpDate", ExpDate);
                sqlparam[51] = new SqlParameter("@isSourceAvailable", isSourceAvailable);
                // The procedure's @SourceDoc takes SourceDocNo, a property declared among the
                // header fields, which ties the line to its source document.
                sqlparam[52] = new SqlParameter("@SourceDoc", SourceDocNo);
                // Sent as an integer, so true becomes 1 and false becomes 0.
                sqlparam[53] = new SqlParameter("@isUpdate", Convert.ToInt32(isUpdateDoc));
                sqlparam[54] = new SqlParameter("@SourceSlNo", SourceSlNo);
                sqlparam[55] = new SqlParameter("@isSourceProgress", Convert.ToInt32(isSourceProgress));
                sqlparam[56] = new SqlParameter("@DocStatus", DocStatus);
                sqlparam[57] = new SqlParameter("@IsEditable", fIsEditable);
                sqlparam[58] = new SqlParameter("@markupValue", markupValue);
                
                // Returns the helper's ExecuteNonQuery result cast to int. A failure propagates to
                // the caller, who decides whether to roll back the transaction.
                return (int)SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddPOPDetailTran", sqlparam);
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack trace for the caller's
                // transaction handling.
                throw;
            }
        }

        /// <summary>
        /// Writes the document header through spAddPOPHeaderTran in the caller's transaction using
        /// 94 parameters. Slots 0 to 85 come first, then user fields 7 to 12 and the two post codes
        /// in slots 86 to 93. The array size must stay in step with the highest index used.
        /// </summary>
        public Int32 AddPOPHeaderTran(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] sqlparam = new SqlParameter[94];
                sqlparam[0] = new SqlParameter("@SopDocNo", SopDocNo);
                sqlparam[1] = new SqlParameter("@DocType", DocType);
                sqlparam[2] = new SqlParameter("@DocDate", DocDate);
                sqlparam[3] = new SqlParameter("@DocGenType", DocGenType);
                sqlparam[4] = new SqlParameter("@SourceDocNo", SourceDocNo);
                sqlparam[5] = new SqlParameter("@RefDocType", RefDocType);
                sqlparam[6] = new SqlParameter("@RefDocNo", RefDocNo);
                sqlparam[7] = new SqlParameter("@DocStatus", DocStatus);
                sqlparam[8] = new SqlParameter("@DelAccCode", DelAccCode);
                sqlparam[9] = new SqlParameter("@DelAccName", DelAccName);
                sqlparam[10] = new SqlParameter("@DelAdd1", DelAdd1);
                sqlparam[11] = new SqlParameter("@DelAdd2", DelAdd2);
                sqlparam[12] = new SqlParameter("@DelAdd3", DelAdd3);
                sqlparam[13] = new SqlParameter("@DelAdd4", DelAdd4);
                sqlparam[14] = new SqlParameter("@DelComment1", DelComment1);
                sqlparam[15] = new SqlParameter("@DelComment2", DelComment2);
                sqlparam[16] = new SqlParameter("@InvAccCode", InvAccCode);
                sqlparam[17] = new SqlParameter("@InvAccName", InvAccName);
                sqlparam[18] = new SqlParameter("@InvAdd1", InvAdd1);
                sqlparam[19] = new SqlParameter("@InvAdd2", InvAdd2);
                sqlparam[20] = new SqlParameter("@InvAdd3", InvAdd3);
                sqlparam[21] = new SqlParameter("@InvAdd4", InvAdd4);
                sqlparam[22] = new SqlParameter("@InvComment", InvComment);
                sqlparam[23] = new SqlParameter("@InvComment1", InvComment1);
                sqlparam[24] = new SqlParameter("@Period", Period);
                sqlparam[25] = new SqlParameter("@YearNo", YearNo);
                sqlparam[26] = new SqlParameter("@PayDays", PayDays);
                sqlparam[27] = new SqlParameter("@CountryCode", CountryCode);
                sqlparam[28] = new SqlParameter("@CustClass", CustClass);
                sqlparam[29] = new SqlParameter("@VatCode", VatCode);
                sqlparam[30] = new SqlParameter("@VATRegnNo", VATRegnNo);
                sqlparam[31] = new SqlParameter("@CustOrderRef", CustOrderRef);
                // Same DelDueDate property the detail write reads, so header and lines share one
                // due date unless the caller resets it between calls.
                sqlparam[32] = new SqlParameter("@DelDueDate", DelDueDate);
                // WhCode is shared with the detail line and summary writes.
                sqlparam[33] = new SqlParameter("@WhCode", WhCode);
                sqlparam[34] = new SqlParameter("@DiscCategory", DiscCategory);
                sqlparam[35] = new SqlParameter("@Discount", Discount);
                sqlparam[36] = new SqlParameter("@SettlDiscAmt", SettlDiscAmt);
                sqlparam[37] = new SqlParameter("@CustSetlDiscount", CustSetlDiscount);
                sqlparam[38] = new SqlParameter("@OrderPriority", OrderPriority);
                sqlparam[39] = new SqlParameter("@PriceCode", PriceCode);
                sqlparam[40] = new SqlParameter("@UdSLAnalCode", UdSLAnalCode);
                sqlparam[41] = new SqlParameter("@MoveAnalCode", MoveAnalCode);
                sqlparam[42] = new SqlParameter("@UdField1", UdField1);
                sqlparam[43] = new SqlParameter("@UdField2", UdField2);
                sqlparam[44] = new SqlParameter("@UdField3", UdField3);
                sqlparam[45] = new SqlParameter("@UdField4", UdField4);
                sqlparam[46] = new SqlParameter("@UdField5", UdField5);
                sqlparam[47] = new SqlParameter("@UdField6", UdField6);
                sqlparam[48] = new SqlParameter("@NoofPrints", NoofPrints);
                sqlparam[49] = new SqlParameter("@PayDueDate", PayDueDate);
                sqlparam[50] = new SqlParameter("@InvoiceTotal", InvoiceTotal);
                sqlparam[51] = new SqlParameter("@VatTotal", VatTotal);
                sqlparam[52] = new SqlParameter("@DocValue", DocValue);
                sqlparam[53] = new SqlParameter("@DocCost", DocCost);
                sqlparam[54] = new SqlParameter("@HCInvoiceTotal", HCInvoiceTotal);
                sqlparam[55] = new SqlParameter("@HCVatTotal", HCVatTotal);
                sqlparam[56] = new SqlParameter("@HCDocValue", HCDocValue);
                sqlparam[57] = new SqlParameter("@HCDocCost", HCDocCost);
                sqlparam[58] = new SqlParameter("@ExchRate", ExchRate);
                sqlparam[59] = new SqlParameter("@CurCode", CurCode);
                sqlparam[60] = new SqlParameter("@ConvMethod", ConvMethod);
                sqlparam[61] = new SqlParameter("@SLTranDesc", SLTranDesc);
                sqlparam[62] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                sqlparam[63] = new SqlParameter("@Notes", Notes);
                sqlparam[64] = new SqlParameter("@StockPostStatus", StockPostStatus);
                sqlparam[65] = new SqlParameter("@SalesPostStatus", SalesPostStatus);
                sqlparam[66] = new SqlParameter("@PrevFollowUp", PrevFollowUp);
                sqlparam[67] = new SqlParameter("@NextFollowUp", NextFollowUp);
                sqlparam[68] = new SqlParameter("@FollowUpNotes", FollowUpNotes);
                sqlparam[69] = new SqlParameter("@UserID", UserID);
                sqlparam[70] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlparam[71] = new SqlParameter("@DocRevisionNo", DocRevisionNo);
                sqlparam[72] = new SqlParameter("@PaytBankAcc", PaytBankAcc);
                sqlparam[73] = new SqlParameter("@FolioNumber", FolioNumber);
                sqlparam[74] = new SqlParameter("@PaytDescription", PaytDescription);
                sqlparam[75] = new SqlParameter("@RecSource", RecSource);
                sqlparam[76] = new SqlParameter("@ExcessDeliv", ExcessDeliv);
                sqlparam[77] = new SqlParameter("@PartDeliv", PartDeliv);
                sqlparam[78] = new SqlParameter("@Printed", Printed);
                sqlparam[79] = new SqlParameter("@Used", Used);
                // Unlike the detail and summary writes, this passes the bool itself, not
                // Convert.ToInt32.
                sqlparam[80] = new SqlParameter("@IsUpdate", isUpdateDoc);
                sqlparam[81] = new SqlParameter("@VatAcc", VatAccount);
                sqlparam[82] = new SqlParameter("@ControlAcc", ControlAccount);
                sqlparam[83] = new SqlParameter("@SettAcc", SettlDiscAccount);
                // Passed next to SopDocNo, so the procedure receives both the document number
                // being written and the value held in NextDocNo.
                sqlparam[84] = new SqlParameter("@NextDocNo", NextDocNo);
                sqlparam[85] = new SqlParameter("@PaymentDiscAmt", PaymentDisc);
                
                // User fields 7 to 12 come after slot 85 rather than next to fields 1 to 6. Their
                // order in the array follows the indices, not the property names.
                sqlparam[86] = new SqlParameter("@UdField7", UdField7);
                sqlparam[87] = new SqlParameter("@UdField8", UdField8);
                sqlparam[88] = new SqlParameter("@UdField9", UdField9);
                sqlparam[89] = new SqlParameter("@UdField10", UdField10);
                sqlparam[90] = new SqlParameter("@UdField11", UdField11);
                sqlparam[91] = new SqlParameter("@UdField12", UdField12);
                sqlparam[92] = new SqlParameter("@strInvPostCode", strInvPostCode);
                sqlparam[93] = new SqlParameter("@strDelPostCode", strDelPostCode);
               
                // Returns the helper's result for the header procedure; any database error reaches
                // the caller unchanged.
                return (int)SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddPOPHeaderTran", sqlparam);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one PO summary row through spAddPOSummary with 13 parameters. The product code
        /// comes from the lower-case dorrevikCode property, and the pending quantity is the same
        /// PendingQty the detail write sends.
        /// </summary>
        public Int32 AddPOSummary(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] sqlparam = new SqlParameter[13];
                sqlparam[0] = new SqlParameter("@PoNo", PoNo);
                sqlparam[1] = new SqlParameter("@dorrevikCode", dorrevikCode);
                sqlparam[2] = new SqlParameter("@WhCode", WhCode);
                sqlparam[3] = new SqlParameter("@POQty", POQty);
                sqlparam[4] = new SqlParameter("@ReceiptQty", ReceiptQty);
                sqlparam[5] = new SqlParameter("@ReturnQty", ReturnQty);
                sqlparam[6] = new SqlParameter("@AdjustQty", AdjustQty);
                sqlparam[7] = new SqlParameter("@PendingQty", PendingQty);
                sqlparam[8] = new SqlParameter("@SuppCode", SuppCode);
                sqlparam[9] = new SqlParameter("@UserID", UserID);
                sqlparam[10] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlparam[11] = new SqlParameter("@DocStatus", DocStatus);
                // Sent as 0 or 1, matching the detail write.
                sqlparam[12] = new SqlParameter("@isUpdate", Convert.ToInt32(isUpdateDoc));

                return (int)SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddPOSummary", sqlparam);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes a stock movement header through spAddDorrevikTranHd. It first copies curMoveNo
        /// into MoveNo, so after the call the instance still holds the number just used. A value
        /// from DorrevikMoveNoInc, read in the same transaction, fits here.
        /// </summary>
        public Int32 AddDorrevikTranHd(SqlTransaction trans,decimal curMoveNo) {
            try {
                SqlParameter[] sqlparam = new SqlParameter[21];
                // Assigned before the parameters are built, because slot 0 reads the MoveNo
                // property rather than the argument.
                MoveNo = curMoveNo;

                sqlparam[0] = new SqlParameter("@MoveNo", MoveNo);
                sqlparam[1] = new SqlParameter("@DocRef", DocRef);
                sqlparam[2] = new SqlParameter("@MoveType", MoveType);
                sqlparam[3] = new SqlParameter("@MoveDate", MoveDate);
                sqlparam[4] = new SqlParameter("@TranFrom", TranFrom);
                sqlparam[5] = new SqlParameter("@CustCode", CustCode);
                sqlparam[6] = new SqlParameter("@SuppCode", SuppCode);
                sqlparam[7] = new SqlParameter("@GenRef", GenRef);
                sqlparam[8] = new SqlParameter("@PriceCode", PriceCode);
                sqlparam[9] = new SqlParameter("@Period", Period);
                sqlparam[10] = new SqlParameter("@YearNo", YearNo);
                sqlparam[11] = new SqlParameter("@PODueDate", PODueDate);
                sqlparam[12] = new SqlParameter("@MoveAnalCode", MoveAnalCode);
                sqlparam[13] = new SqlParameter("@AdjCode", AdjCode);
                sqlparam[14] = new SqlParameter("@SupplierRefNo", SupplierRefNo);
                sqlparam[15] = new SqlParameter("@RequisationNo", RequisationNo);
                sqlparam[16] = new SqlParameter("@SpecialInstructions", SpecialInstructions);
                sqlparam[17] = new SqlParameter("@RecSource", RecSource);
                sqlparam[18] = new SqlParameter("@UserID", UserID);
                sqlparam[19] = new SqlParameter("@ModifiedOn", ModifiedOn);
                // The movement's analysis code comes from AnalCode, which is separate from
                // MoveAnalCode in slot 12.
                sqlparam[20] = new SqlParameter("@AnalCode", AnalCode);

                return (int)SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddDorrevikTranHd", sqlparam);
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Stores one periodic document definition through spAddPeriodicDocument. The document
        /// number comes from SopDocNo, the module type from GlobalVeriables.ModuleType, and the
        /// remaining values from the periodic properties.
        /// </summary>
        public Int32 updatePeriodicDocTable(SqlTransaction tran) {
            try {
                SqlParameter[] sqlParam = new SqlParameter[12];

                sqlParam[0] = new SqlParameter("@DocNo", SopDocNo);
                sqlParam[1] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);
                sqlParam[2] = new SqlParameter("@DocName", docName);
                sqlParam[3] = new SqlParameter("@DocPrefix", docPrefix);
                sqlParam[4] = new SqlParameter("@Frequency", frequency);
                sqlParam[5] = new SqlParameter("@FreqDesc", freqDesc);
                sqlParam[6] = new SqlParameter("@FirstDate", firstDate);
                sqlParam[7] = new SqlParameter("@FinalDate", finalDate);
                sqlParam[8] = new SqlParameter("@Copies", copies);
                // recentDate may be null; it is passed as is, without textParam.
                sqlParam[9] = new SqlParameter("@RecentDate", recentDate);
                sqlParam[10] = new SqlParameter("@DocType", DocType);
                sqlParam[11] = new SqlParameter("@NoGenerated", NoGenerated);

                return (int)SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spAddPeriodicDocument", sqlParam);
            }
            catch (Exception e) {
                throw e;
            }
        }

        public Int32 SubPONoIncreament(string SubPONo, SqlTransaction tran) {
            try {
                Int32 curNoIncreament;
                string strNoinc = "Select max(lngRecSlNo) from tblPOPDetailTran where strSopDocNo=@SubPONo";
                DataSet ds = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strNoinc, textParam("@SubPONo", SubPONo));
                // DBNull.ToString() yields an empty string, so this test catches the no-rows case.
                if (ds.Tables[0].Rows[0][0].ToString() == "") {
                    curNoIncreament = 1;
                }
                else {
                    curNoIncreament = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                }
                return curNoIncreament;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Returns the next stock movement number as the maximum curMoveNo across all of
        /// tblDorrevikTranHd plus one, or 1 when the table is empty. The result is decimal because
        /// the column is read as decimal.
        /// </summary>
        public decimal DorrevikMoveNoInc(SqlTransaction tran) {
            try {
                decimal curMoveNo;
                string strMoveNoinc = "select max(curMoveNo) from tblDorrevikTranHd";
                DataSet ds = SqlHelper.ExecuteDataset(tran, System.Data.CommandType.Text, strMoveNoinc);
                if (ds.Tables[0].Rows[0][0].ToString() == "") {
                    curMoveNo = 1;
                }
                else {
                    curMoveNo = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString()) + 1;
                }
                return curMoveNo;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads curMasterMoveNo from tblStockOptions with no increment, unlike DorrevikMoveNoInc.
        /// If the query returns no row, ExecuteScalar gives null and Convert.ToDecimal(null) yields
        /// 0. A DBNull value would throw instead.
        /// </summary>
        public decimal DorrevikMasterMoveNo(SqlTransaction tran) {
            string strMaster = "select curMasterMoveNo from tblStockOptions";
            return Convert.ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, strMaster));
        }

        /// <summary>
        /// Returns the document number when a header with that number exists and also has at least
        /// one detail line. The inner join drops headers with no lines. Convert.ToString turns a
        /// null or DBNull result into an empty string, so an empty result means no such document
        /// with lines.
        /// </summary>
        public string isPOPDocNameAvailable(string DocNo) {
            try
            {
                string strsql = "select tblPOPHeaderTran.strSOPDocNo from tblPOPHeaderTran, tblPOPDetailTran where " +
                                "tblPOPHeaderTran.strSOPDocNo=@DocNo and tblPOPHeaderTran.strSOPDocNo=tblPOPDetailTran.strSOPDocNo";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strsql, textParam("@DocNo", DocNo)));
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Returns the product code when it exists in tblStockMst. Convert.ToString maps a missing
        /// row to an empty string, so callers test for an empty string.
        /// </summary>
        public string isStockProductAvailable(string Product) {
            try
            {
                string strSql = "select strDorrevikCode from tblStockMst where strDorrevikCode = @Product";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, textParam("@Product", Product)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads every column of tblPOPOptions on the shared connection, outside any transaction.
        /// </summary>
        public DataSet getPOPSettingDetl()
        {
            try
            {
                string strSql = "Select * from tblPOPOptions";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The filter uses the document number alone, so the result holds every detail line of
        /// sourceDocNo whatever recSlNo is passed.
        /// </summary>
        public DataSet getSourceDoc(string sourceDocNo, int recSlNo) {
            try {
                string strSql = "Select * from tblpopdetailtran where strSOPDocNo=@SourceDocNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@SourceDocNo", sourceDocNo));
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Connection-based overload; it sees only committed data.
        /// </summary>
        public DataSet getPLSettings() {
            try {
                string strSql = "select * from tblploptions";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Transaction-based overload; it runs on the caller's transaction, so it sees options that
        /// transaction has already changed.
        /// </summary>
        public DataSet getPLSettings(SqlTransaction tran)
        {
            try
            {
                string strSql = "select * from tblploptions";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the VAT rate for a code, rounded to two places away from zero, or 0 when the
        /// code is empty, null or not in tblVatMaster. If datVatRate2Date is set and not later than
        /// the current local time, curVatRate2 applies; otherwise curVatRate1 applies. Example:
        /// rate1 17.5, rate2 20, date2 yesterday gives 20. With date2 next week it gives 17.5. A
        /// stored 17.555 would come back as 17.56.
        /// </summary>
        public decimal getVatRate(string curVatCode)
        {
            decimal dRate = new decimal(0.00);
            try 
	        {	        
                if (curVatCode != "" && curVatCode != null)
                {
                    string sql = "select * from tblVatMaster where strVATCode=@VatCode";
                    DataSet dsRate = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, textParam("@VatCode", curVatCode));
                    if (dsRate.Tables[0].Rows.Count > 0)
                    {
                        // An empty string here means the column is DBNull, so no second rate date
                        // is set and rate1 applies.
                        if (dsRate.Tables[0].Rows[0]["datVatRate2Date"].ToString() != "" && dsRate.Tables[0].Rows[0]["datVatRate2Date"].ToString() != null)
                        {
                            // Compares against DateTime.Now including the time of day, so a switch
                            // date stored with a time takes effect only from that moment.
                            if (Convert.ToDateTime(dsRate.Tables[0].Rows[0]["datVatRate2Date"]) <= System.DateTime.Now)
                            {
                                dRate = Math.Round(Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curVatRate2"]), 2, MidpointRounding.AwayFromZero);
                                
                            }
                            else
                            {
                                dRate = Math.Round(Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curVatRate1"]), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            dRate = Math.Round(Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curVatRate1"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                return dRate;
	        }
	        catch (Exception)
            {
		        throw;
            }

        }

        /// <summary>
        /// Same rate selection as the connection overload, but inside the caller's transaction and
        /// without rounding. A stored 17.555 returns 17.555 here but 17.56 from the other overload.
        /// </summary>
        public decimal getVatRate(SqlTransaction tran, string curVatCode)
        {
            decimal dRate = new decimal(0.00);
            try
            {
                if (curVatCode != "" && curVatCode != null)
                {
                    string sql = "select * from tblVatMaster where strVATCode=@VatCode";
                    DataSet dsRate = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql, textParam("@VatCode", curVatCode));
                    if (dsRate.Tables[0].Rows.Count > 0) {
                        if (dsRate.Tables[0].Rows[0]["datVatRate2Date"].ToString() != "" && dsRate.Tables[0].Rows[0]["datVatRate2Date"].ToString() != null) {
                            if (Convert.ToDateTime(dsRate.Tables[0].Rows[0]["datVatRate2Date"]) <= System.DateTime.Now) {
                                dRate = Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curVatRate2"]);
                            }
                            else {
                                dRate = Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curVatRate1"]);
                            }
                        }
                        else {
                            dRate = Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curVatRate1"]);
                        }
                    }
                }
                return dRate;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads every header column for one document from tblPOPHeaderTran; an unknown number
        /// returns an empty table.
        /// </summary>
        public DataSet getDocHeader(string docNo) {
            try {
                string strSql = "select * from tblPOPHeaderTran where strSopDocNo=@DocNo"; 
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,strSql, textParam("@DocNo", docNo));
            
            }
            catch (Exception) {
                throw;
            }
        
        }

        /// <summary>
        /// Same lookup against tblHeaderTran, the header table used when the module is SO or IN.
        /// </summary>
        public DataSet getSOPDocHeader(string docNo) {
            try {
                string strSql = "select * from tblHeaderTran where strSopDocNo=@DocNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@DocNo", docNo));

            }
            catch (Exception) {
                throw;
            }

        }

        public DataSet getPrintDocument(string tblName, string fromDocNo, string toDocNo)
        {
            try {
                string strsql = "";
                List<SqlParameter> sqlparam = new List<SqlParameter>();
                // A null bound is not equal to an empty string, so it adds a condition; textParam
                // turns it into an empty-string value, which matches every non-null number.
                if (fromDocNo != "")
                {
                  strsql = " strSopDocNo >=@FromDocNo";
                  sqlparam.Add(textParam("@FromDocNo", fromDocNo));
                }
                if (toDocNo != "")
                {
                    // The "and" is inserted only when a lower bound already exists, so a lone
                    // upper bound yields a single condition.
                    if (fromDocNo != "")
                    {
                        strsql = strsql + " and ";
                    }
                    strsql = strsql + " strSopDocNo <=@ToDocNo";
                    sqlparam.Add(textParam("@ToDocNo", toDocNo));
                }
                string strSql = "select * from " + tblName + (strsql != "" ? " where " + strsql : "");
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, sqlparam.ToArray());
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Returns the user-defined field row for a product together with the six field labels from
        /// tblStockOptions as FieldName1 to FieldName6. The two tables are listed without a join
        /// condition, so each matching UDF row is paired with every tblStockOptions row. When the
        /// condition is not met, an empty DataTable is returned.
        /// </summary>
        public DataTable getDorrevikMstUdf(string DorrevikCode) {
            try {
                DataTable dDorrevik = new DataTable();
                // This test reads the lower-case dorrevikCode property, not the DorrevikCode
                // argument used in the query.
                if (dorrevikCode != "") {
                    string strSql = "select TblStockMstUdf.*,tblStockOptions.StrUdField1 as FieldName1, tblStockOptions.StrUdField2 as FieldName2,"
                    + " tblStockOptions.StrUdField3 as FieldName3,tblStockOptions.StrUdField4 as FieldName4,tblStockOptions.StrUdField5"
                    + " as FieldName5,tblStockOptions.StrUdField6 as FieldName6"
                    + " from TblStockMstUdf, tblStockOptions  where StrDorrevikCode = @DorrevikCode";
                    dDorrevik = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@DorrevikCode", DorrevikCode)).Tables[0];
                }
                return dDorrevik;

            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Builds the printable joined result of header, detail, stock master and a company options
        /// table for the given filters. custQuery and docQuery are appended directly after "where"
        /// with no separator, so the first must start with a space and form a valid condition. With
        /// grpCust set, GROUP BY and ORDER BY by line number are added; without it, no order is
        /// applied.
        /// </summary>
        public DataSet getDocPrint(string tblNameHeader, string tblNameDetail,string tbloption, string custQuery, string docQuery, bool grpCust) 
        {
           
            // dorrevikWght multiplies the line quantity by the stock weight, or by 0 when the LEFT
            // join finds no stock master row. Quantity 4 with weight 2.5 gives 10. ABS makes
            // negative quantities print as positive.
            string sqlFields = "HD.strSopDocNo,datDocDate,curUnitPrice,curDiscPrice,OP.strstatCompName,OP.strStatAddress1,strDelAccCode,strInvAccCode, "
            + "OP.strStatAddress2,OP.strStatAddress3,OP.strStatAddress4, OP.strStatPhone1,OP.strStatPhone2, OP.strStatFax,OP.strStatEMail,OP.strStatCompRegNo,OP.strVatRegNo,"
            + "strInvAccName,strInvAdd1,strInvAdd2,strInvAdd3,strInvAdd4,strInvComment,strInvComment1,strDelAccName,strDelAdd1,strDelAdd2,strDelAdd3,strDelAdd4,strDelComment1,strDelComment2,strDelPostCode,strInvPostCode ,strInvAccCode,strCustOrderRef,"
            + "strSourceDocNo,strCurCode,HD.datDelDueDate,strVATRegnNo,datPayDueDate,(curInvoiceTotal) AS curInvoiceTotal,(curVatTotal) AS curVatTotal,(curDocValue) AS curDocValue,"
            + "Det.strDorrevikCode,Det.strDorrevikDesc,strExtraProdDesc,strDorrevikUnit,ABS(curDocQty) AS curDocQty, Det.lngRecSlNo,"
            + "curPriceForStock,curInvoiceAmt,(curTotalTranAmt) AS curTotalTranAmt,strProdVatCode,sngVatPer,strUdField1,strUdField2,strUdField3,strUdField4,strUdField5,strUdField6,strUdField7,strUdField8,strUdField9,strUdField10,strUdField11,strUdField12,Det.datDelDueDate as ProdDueDate , strOtherRef as Reference            ,"
            + "HD.datDelDueDate,Det.curPendingQty,hd.strVATRegnNo, (curDocQty*(case when tblStockMst.curWeight is not NULL then tblStockMst.curWeight else 0 end)) as dorrevikWght";
            string sqlFilters = "";
           

            sqlFilters = custQuery + docQuery;
            if (grpCust)
            {
                // The GROUP BY lists the selected non-aggregated columns, so grouping only merges
                // rows that are identical in all of them. Adding a field to sqlFields means adding
                // it here too.
                sqlFilters = sqlFilters + " group by HD.strSopDocNo,datDocDate,curUnitPrice,curDiscPrice,OP.strstatCompName,OP.strStatAddress1,strDelAccCode,strInvAccCode,"
                + "OP.strStatAddress2,OP.strStatAddress3,OP.strStatAddress4, OP.strStatPhone1,OP.strStatPhone2, OP.strStatFax,OP.strStatEMail,OP.strStatCompRegNo,OP.strVatRegNo,"
                + "strInvAccName,strInvAdd1,strInvAdd2,strInvAdd3,strInvAdd4,strInvComment,strInvComment1,strDelAccName,strDelAdd1,strDelAdd2,strDelAdd3,strDelAdd4,strDelComment1,strDelComment2,strDelPostCode,strInvPostCode ,strInvAccCode,strCustOrderRef,"
                + "strSourceDocNo,strCurCode,HD.datDelDueDate,strVATRegnNo,datPayDueDate,curInvoiceTotal, curVatTotal, curDocValue,Det.strDorrevikCode,Det.strDorrevikDesc,strExtraProdDesc,strDorrevikUnit, "
                + "curDocQty, Det.lngRecSlNo, curPriceForStock,curInvoiceAmt,curTotalTranAmt,strProdVatCode,sngVatPer,OP.strstatCompName, OP.strStatAddress1,OP.strStatAddress2,"
                + "OP.strStatAddress3,OP.strStatAddress4, OP.strStatPhone1, OP.strStatFax,OP.strStatEMail,OP.strStatCompRegNo,OP.strVatRegNo,strUdField1,strUdField2,strUdField3,strUdField4,strUdField5,strUdField6, strUdField7,strUdField8,strUdField9,strUdField10,strUdField11,strUdField12, Det.datDelDueDate,strOtherRef,"
                + "HD.datDelDueDate,Det.curPendingQty,hd.strVATRegnNo,tblStockMst.curWeight order by Det.lngRecSlNo";
            }

            string strSql = "";
            
            // The options table is comma-joined to the header, so every header-detail row repeats
            // once for each row in tbloption.
            strSql = "\r\n"+"                        select " + sqlFields + " from "+tbloption+" as OP, " + tblNameHeader + " as HD" + "\r\n" + "                        inner join " + tblNameDetail + " as Det" + "\r\n" + "                        on HD.strSopDocNo=Det.strSopDocNo  LEFT join tblStockMst  on Det.strDorrevikCode=tblStockMst.strDorrevikCode where" + sqlFilters;
            // The only method that runs through Utils.getDataSet, and it has no catch block, so
            // errors surface from that call directly.
            return objutils.getDataSet(strSql) ;
        }

        /// <summary>
        /// Print query without the options table. It formats dates as varchar using SQL Server
        /// style 103 (dd/mm/yyyy) and always orders by document number and then line number. As in
        /// the other overload, custQuery must begin with a space because it follows "where"
        /// directly.
        /// </summary>
        public DataSet getDocPrint(string tblNameHeader, string tblNameDetail, string custQuery, string docQuery, bool grpCust)
        {
            try
            {
                string sqlFilters="";
                string sqlFields = "HD.strSopDocNo,HD.strDocType,convert(varchar,datDocDate,103) as datDocDate,strSourceDocNo,strRefDocNo,intPeriod,intYearNo,strPayDays,strCustOrderRef,convert(varchar,datPayDueDate,103) as datPayDueDate,strDelAccCode,strCurCode,"
                                + "strDelAccName,strDelAdd1,strDelAdd2,strDelAdd3,strDelAdd4,strDelComment1,strDelComment2,strInvAccCode,strInvAccName,strInvAdd1,strInvAdd2,strDelComment1,strDelComment2,strDelPostCode,strInvPostCode ,"
                                + "strInvAdd3,strInvAdd4,strInvComment,strInvComment1,strCountryCode,strVATRegnNo,strCustClass,sngCustSetlDiscount,curSettlDiscAmt,intOrderPriority,"
                                + "strUdField1,strUdField2,strUdField3,strUdField4,strUdField5,strUdField6,strUdField7,strUdField8,strUdField9,strUdField10,strUdField11,strUdField12,Det.datDelDueDate as ProdDueDate,strOtherRef as Reference ,"
                                + "strSLTranDesc,convert(varchar,HD.datDelDueDate,103) as datDelDueDate,HD.strWhCode,HD.strPriceCode,HD.strUdSLAnalCode,"
                                + "HD.strMoveAnalCode,(curInvoiceTotal) AS curInvoiceTotal,(curVatTotal) AS curVatTotal,(curDocValue) AS curDocValue,"
                                + "sngCustSetlDiscount,fIsPrinted,intNoOfPrints,Det.strDorrevikCode,strDorrevikUnit,Det.strDorrevikDesc,strOtherRef,curDocQty,Det.strWhCode,strBatchRef,curUnitPrice,sngDiscPercent,curDiscPrice,curInvoiceAmt,"
                                + "curVatAmount,curTotalTranAmt,strProdVatCode,Det.strPriceCode,strProdGroupCode,Det.strUdSLAnalCode,Det.strMoveAnalCode,"
                                + "strNLAccountCode,strNLAnalCode,convert(varchar,Det.datDelDueDate,103) as datDelDueDate,strBinNo,Det.strDiscCateg,sngVatPer,curSourceDocQty,curSourceDocPendingQty,strExtraProdDesc,Det.lngRecSlNo,"
                                + "Det.curPendingQty,hd.strVATRegnNo, (curDocQty*(case when tblStockMst.curWeight is not NULL then tblStockMst.curWeight else 0 end)) as dorrevikWght ";

                // The optional GROUP BY is added before the fixed ORDER BY at the end, so the
                // ORDER BY has to stay outside this branch.
                sqlFilters = custQuery + docQuery;
                if (grpCust)
                {
                    // Grouping is on the raw date columns, not the formatted strings in the select
                    // list.
                    sqlFilters = sqlFilters + " group by HD.strSopDocNo,HD.strDocType,datDocDate,strSourceDocNo,strRefDocNo,intPeriod,intYearNo,strPayDays,strCustOrderRef,datPayDueDate,strDelAccCode,strCurCode,"
                                + "strDelAccName,strDelAdd1,strDelAdd2,strDelAdd3,strDelAdd4,strDelComment1,strDelComment2,strInvAccCode,strInvAccName,strInvAdd1,strInvAdd2,strDelComment1,strDelComment2,strDelPostCode,strInvPostCode ,"
                                + "strInvAdd3,strInvAdd4,strInvComment,strInvComment1,strCountryCode,strVATRegnNo,strCustClass,sngCustSetlDiscount,curSettlDiscAmt,intOrderPriority,"
                                + "strUdField1,strUdField2,strUdField3,strUdField4,strUdField5,strUdField6,strUdField7,strUdField8,strUdField9,strUdField10,strUdField11,strUdField12,Det.datDelDueDate ,strOtherRef,"
                                + "strSLTranDesc,HD.datDelDueDate,HD.strWhCode,HD.strPriceCode,HD.strUdSLAnalCode,"
                                + "HD.strMoveAnalCode,curInvoiceTotal,curVatTotal,curDocValue,sngCustSetlDiscount,fIsPrinted,intNoOfPrints,Det.strDorrevikCode,strDorrevikUnit,Det.strDorrevikDesc,strOtherRef,curDocQty,Det.strWhCode,strBatchRef,"
                                + "curUnitPrice,sngDiscPercent,curDiscPrice,curInvoiceAmt,curVatAmount,curTotalTranAmt,strProdVatCode,Det.strPriceCode,strProdGroupCode,"
                                + "Det.strUdSLAnalCode,Det.strMoveAnalCode,strNLAccountCode,strNLAnalCode,Det.datDelDueDate,strBinNo,Det.strDiscCateg,"
                                + "sngVatPer,curSourceDocQty,curSourceDocPendingQty,strExtraProdDesc,Det.lngRecSlNo, Det.curPendingQty,hd.strVATRegnNo,tblStockMst.curWeight";
                }

                string strSql = "";
                // Detail rows join the header on the document number, and the stock master join is
                // LEFT so lines for products missing from tblStockMst still print, with weight 0.
                strSql = "select " + sqlFields + " from "
                    + tblNameHeader + " as HD inner join "
                    + tblNameDetail + " as Det on HD.strSopDocNo=Det.strSopDocNo LEFT join tblStockMst  on Det.strDorrevikCode=tblStockMst.strDorrevikCode where" + sqlFilters;
                strSql = strSql + " order by HD.strSopDocNo, Det.lngRecSlNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Collects the lines for one invoice account and document type for email output. cust and
        /// doctype are passed as parameters, while docQuery is spliced after the account condition
        /// and must be empty or start with " and". Grouping and ordering by account then line
        /// number are always applied, and tblploptions plus tblOption are comma-joined, so rows
        /// repeat per row in those tables.
        /// </summary>
        public DataSet getDocEmail(string tblNameHeader, string tblNameDetail, string tblOption, string cust, string docQuery,string doctype) {

            string sqlFields = "HD.strSopDocNo,datDocDate,curUnitPrice,curDiscPrice,OP.strstatCompName,OP.strStatAddress1,"
            + "OP.strStatAddress2,OP.strStatAddress3,OP.strStatAddress4, OP.strStatPhone1,OP.strStatPhone2, OP.strStatFax,OP.strStatEMail,OP.strStatCompRegNo,OP.strVatRegNo,HD.datDelDueDate,"
            + "strInvAccName,strInvAdd1,strInvAdd2,strInvAdd3,strInvAdd4,strInvComment,strInvComment1,strDelAccName,strDelAdd1,strDelAdd2,strDelAdd3,strDelAdd4,strInvAccCode,strCustOrderRef,strDelComment1,strDelComment2,strDelPostCode,strInvPostCode ,"
            + "strSourceDocNo,strCurCode,datPayDueDate,(curInvoiceTotal) AS curInvoiceTotal,(curVatTotal) AS curVatTotal,(curDocValue) AS curDocValue,"
            + "Det.strDorrevikCode,Det.strDorrevikDesc,strExtraProdDesc,strDorrevikUnit,ABS(curDocQty) AS curDocQty, Det.lngRecSlNo,"
            + "curPriceForStock,curInvoiceAmt,(curTotalTranAmt) AS curTotalTranAmt,strProdVatCode,sngVatPer,strUdField1,strUdField2,strUdField3,strUdField4,strUdField5,strUdField6,strUdField7,strUdField8,strUdField9,strUdField10,strUdField11,strUdField12 ,Det.datDelDueDate as ProdDueDate,strOtherRef as Reference,"
            + "Det.curPendingQty,hd.strVATRegnNo, (curDocQty*(case when tblStockMst.curWeight is not NULL then tblStockMst.curWeight else 0 end)) as dorrevikWght ";

            string sqlFilters = "";

            sqlFilters = "strInvAccCode=@Cust" + docQuery;

                sqlFilters = sqlFilters + " group by HD.strSopDocNo,datDocDate,curUnitPrice,curDiscPrice,OP.strstatCompName,OP.strStatAddress1,"
                + "OP.strStatAddress2,OP.strStatAddress3,OP.strStatAddress4, OP.strStatPhone1,OP.strStatPhone2, OP.strStatFax,OP.strStatEMail,OP.strStatCompRegNo,OP.strVatRegNo,strInvAccName,strInvAdd1,HD.datDelDueDate,"
                + "strInvAdd2,strInvAdd3,strInvAdd4,strInvComment,strInvComment1,strDelAccName,strDelAdd1,strDelAdd2,strDelAdd3,strDelAdd4,strInvAccCode,strCustOrderRef,strSourceDocNo,strDelComment1,strDelComment2,strDelPostCode,strInvPostCode ,"
                + "strCurCode,datPayDueDate,curInvoiceTotal,curVatTotal,curDocValue,Det.strDorrevikCode,Det.strDorrevikDesc,strExtraProdDesc,strDorrevikUnit,curDocQty, Det.lngRecSlNo,curPriceForStock,curInvoiceAmt,curTotalTranAmt,strProdVatCode,sngVatPer,strUdField1,strUdField2,strUdField3,strUdField4,strUdField5,strUdField6,strUdField7,strUdField8,strUdField9,strUdField10,strUdField11,strUdField12,Det.datDelDueDate ,strOtherRef,"
                + "Det.curPendingQty,hd.strVATRegnNo,tblStockMst.curWeight  order by strInvAccCode, Det.lngRecSlNo";


            string strSql = "";
            strSql = "select " + sqlFields + " from tblploptions," + tblOption + " as OP, " + tblNameHeader + " as HD" 
            + " inner join "+ tblNameDetail +" as Det on HD.strSopDocNo=Det.strSopDocNo LEFT join tblStockMst  on Det.strDorrevikCode=tblStockMst.strDorrevikCode where Det.strDocType=@DocType and " + sqlFilters;
            // @Cust fills the strInvAccCode condition and @DocType the Det.strDocType condition,
            // both placed in the command text above.
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@Cust", cust), textParam("@DocType", doctype));
        }

        /// <summary>
        /// Returns one row per document and VAT code, with the VAT and invoice amounts summed and
        /// then rounded to two places. For example, lines of 1.004 and 2.004 under one code sum to
        /// 3.008, which rounds to 3.01. The range bounds follow the same rules as getPrintDocument.
        /// </summary>
        public DataSet getPrintVatDocument(string tblName, string fromDocNo, string toDocNo)
        {
            string strsql = "";
            string strSql = "";
            List<SqlParameter> sqlparam = new List<SqlParameter>();

            if (fromDocNo != "")
            {
                strsql = " strSopDocNo >=@FromDocNo";
                sqlparam.Add(textParam("@FromDocNo", fromDocNo));
            }
            if (toDocNo != "")
            {
                if (fromDocNo != "")
                {
                    strsql = strsql + " and ";
                }
                strsql = strsql + " strSopDocNo <=@ToDocNo";
                sqlparam.Add(textParam("@ToDocNo", toDocNo));
            }
          
            // The branches differ only by the "where" keyword. With no bounds, the GROUP BY is
            // appended straight after the table name.
            if (strsql != "")
            {
                strsql = strsql + " group by strSopDocNo,strProdVatCode";
                strSql = "select  strSopDocNo,(Round(SUM(curVatAmount),2)) as curVatAmount ,(Round(sum(curInvoiceAmt),2)) as  curInvoiceAmt,strProdVatCode from " + tblName + " where " + strsql;
            }
            else
            {
                strsql = strsql + " group by strSopDocNo,strProdVatCode";
                strSql = "select  strSopDocNo,(Round(SUM(curVatAmount),2)) as curVatAmount ,(Round(sum(curInvoiceAmt),2)) as  curInvoiceAmt,strProdVatCode from " + tblName + strsql;
            }

            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, sqlparam.ToArray());
        }

        /// <summary>
        /// Reads every detail line of one document from tblPOPDetailTran; an unknown number returns
        /// an empty table.
        /// </summary>
        public DataSet getDocDetails(string docNo) {
            string strSql = "Select * from tblPOPDetailTran where strSopDocNo=@DocNo";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@DocNo", docNo));
        }

        /// <summary>
        /// Same lookup against tblDetailTran, the detail table used for SO and IN documents.
        /// </summary>
        public DataSet getSOPDocDetails(string docNo) {
            string strSql = "Select * from tblDetailTran where strSopDocNo=@DocNo";
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@DocNo", docNo));
        }

        public Int32 deletePOPEntries(string POPDocSrNo, string DocNo, SqlTransaction tran) {
            string strSql = "delete from tblPOPDetailTran where strSopDocNo=@DocNo" + (POPDocSrNo.Trim('(', ')') != "" ? " and lngRecSlNo not in " + POPDocSrNo : "");
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, textParam("@DocNo", DocNo)));
        }


        /// <summary>
        /// Deletes summary rows for one PO only when both the ordered and pending quantities are
        /// zero or below, so rows still carrying quantity remain.
        /// </summary>
        public Int32 deletePOSummaryEntries(string PODocNo, SqlTransaction tran)
        {
            string strSql = "delete from tblPOSummary where curPoNo=@PODocNo and curPOQty<=0 and curPendingQty<=0";
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, textParam("@PODocNo", PODocNo)));
        }

        /// <summary>
        /// Returns the next PL journal number: the largest of the stored last number, the highest
        /// in tblplinvoicedetail and the highest in tblpltranheader, plus one. For example, 100,
        /// 104 and 103 give 105. Empty maxima count as 0, so all-empty tables give 1. tblPLOptions
        /// must have a row, because Rows[0] on an empty result throws.
        /// </summary>
        public decimal maxPLInvoiceNumber(SqlTransaction tran) {
            string strMaxNosql; decimal maxPLOption; decimal maxPLInv; decimal maxPLTranHeader;
            strMaxNosql = "Select curLastSlJrnlNo from tblPLOptions";
            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMaxNosql);
            if (ds.Tables[0].Rows[0][0].ToString() == "") {
                maxPLOption = 0;
            }
            else {
                maxPLOption = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
            }
            string strMaxNosql1 = "Select max(curSLJrnlNo) from tblplinvoicedetail";
            DataSet ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMaxNosql1);
            if (ds1.Tables[0].Rows[0][0].ToString() == "") {
                maxPLInv = 0;
            }
            else {
                maxPLInv = Convert.ToDecimal(ds1.Tables[0].Rows[0][0].ToString());
            }
            string strMaxNosql2 = "Select max(curSLJrnlNo) from tblpltranheader";
            DataSet ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMaxNosql2);
            if (ds2.Tables[0].Rows[0][0].ToString() == "") {
                maxPLTranHeader = 0;
            }
            else {
                maxPLTranHeader = Convert.ToDecimal(ds2.Tables[0].Rows[0][0].ToString());
            }

            // Taking the maximum of three sources keeps the new number above any value already
            // used in either table, even if the option row lags behind.
            return Math.Max(Math.Max(maxPLOption, maxPLInv), maxPLTranHeader) + 1;
        }

        /// <summary>
        /// Same rule for the SL tables: the largest of tblSLOptions, tblInvoiceDetail and
        /// tblTranHeader, plus one, read inside the transaction.
        /// </summary>
        public decimal maxSLInvoiceNumber(SqlTransaction tran)
        {
            string strMaxNosql; decimal maxSLOption; decimal maxSLInv; decimal maxSLTranHeader;
            strMaxNosql = "Select curLastSlJrnlNo from tblSLOptions";
            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMaxNosql);
            if (ds.Tables[0].Rows[0][0].ToString() == "")
            {
                maxSLOption = 0;
            }
            else
            {
                maxSLOption = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
            }
            string strMaxNosql1 = "Select max(curSLJrnlNo) from tblInvoiceDetail";
            DataSet ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMaxNosql1);
            if (ds1.Tables[0].Rows[0][0].ToString() == "")
            {
                maxSLInv = 0;
            }
            else
            {
                maxSLInv = Convert.ToDecimal(ds1.Tables[0].Rows[0][0].ToString());
            }
            string strMaxNosql2 = "Select max(curSLJrnlNo) from tblTranHeader";
            DataSet ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMaxNosql2);
            if (ds2.Tables[0].Rows[0][0].ToString() == "")
            {
                maxSLTranHeader = 0;
            }
            else
            {
                maxSLTranHeader = Convert.ToDecimal(ds2.Tables[0].Rows[0][0].ToString());
            }

            return Math.Max(Math.Max(maxSLOption, maxSLInv), maxSLTranHeader) + 1;
        }

        /// <summary>
        /// Connection-based variant that returns the current highest PL number without adding one.
        /// With the example values 100, 104 and 103 it returns 104, where the transaction overload
        /// returns 105.
        /// </summary>
        public decimal maxPLInvoiceNumber()
        {
            try
            {
                string strMaxNosql; decimal maxPLOption; decimal maxPLInv; decimal maxPLTranHeader;
                strMaxNosql = "Select curLastSlJrnlNo from tblPLOptions";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMaxNosql);
                if (ds.Tables[0].Rows[0][0].ToString() == "")
                {
                    maxPLOption = 0;
                }
                else
                {
                    maxPLOption = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                }
                string strMaxNosql1 = "Select max(curSLJrnlNo) from tblplinvoicedetail";
                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMaxNosql1);
                if (ds1.Tables[0].Rows[0][0].ToString() == "")
                {
                    maxPLInv = 0;
                }
                else
                {
                    maxPLInv = Convert.ToDecimal(ds1.Tables[0].Rows[0][0].ToString());
                }
                string strMaxNosql2 = "Select max(curSLJrnlNo) from tblpltranheader";
                DataSet ds2 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMaxNosql2);
                if (ds2.Tables[0].Rows[0][0].ToString() == "")
                {
                    maxPLTranHeader = 0;
                }
                else
                {
                    maxPLTranHeader = Convert.ToDecimal(ds2.Tables[0].Rows[0][0].ToString());
                }

                return Math.Max(Math.Max(maxPLOption, maxPLInv), maxPLTranHeader);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Connection-based SL variant; like the PL one, it returns the highest existing number
        /// without the increment.
        /// </summary>
        public decimal maxSLInvoiceNumber()
        {
            try
            {
                string strMaxNosql; decimal maxSLOption; decimal maxSLInv; decimal maxSLTranHeader;
                strMaxNosql = "Select curLastSlJrnlNo from tblSLOptions";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMaxNosql);
                if (ds.Tables[0].Rows[0][0].ToString() == "")
                {
                    maxSLOption = 0;
                }
                else
                {
                    maxSLOption = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                }
                string strMaxNosql1 = "Select max(curSLJrnlNo) from tblInvoiceDetail";
                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMaxNosql1);
                if (ds1.Tables[0].Rows[0][0].ToString() == "")
                {
                    maxSLInv = 0;
                }
                else
                {
                    maxSLInv = Convert.ToDecimal(ds1.Tables[0].Rows[0][0].ToString());
                }
                string strMaxNosql2 = "Select max(curSLJrnlNo) from tblTranHeader";
                DataSet ds2 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMaxNosql2);
                if (ds2.Tables[0].Rows[0][0].ToString() == "")
                {
                    maxSLTranHeader = 0;
                }
                else
                {
                    maxSLTranHeader = Convert.ToDecimal(ds2.Tables[0].Rows[0][0].ToString());
                }

                return Math.Max(Math.Max(maxSLOption, maxSLInv), maxSLTranHeader);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sums the quantity already carried forward from one source line into later documents,
        /// skipping documents with status 'C' and the current document. The source type picks which
        /// later types count. For example, a "DES" source counts 'INV', 'CSN' and 'CRN' lines. An
        /// unlisted source type leaves docTypes empty and returns 0.
        /// </summary>
        public Int64 totalQtyProgressed(string Product, Int32 SrlNo, string SourceDoc, string SourceDocType, string curDocNo, SqlTransaction tran)
        {
            Int64 qtyProgressed = 0;
            string docTypes = string.Empty;
            switch (SourceDocType)
            {
                case "ORD":
                    docTypes = "'DES','INV','CSN','CRN'";
                    break;
                case "DES":
                    docTypes = "'INV','CSN','CRN'";
                    break;
                case "INV":
                    docTypes = "'CRN'";
                    break;
                case "CSN":
                    docTypes = "'CRN'";
                    break;

            }
            if (docTypes!="") {
                string sqlcmd = "select sum(dt.curDocQty) as TotalProgressed from tblPOPDetailTran dt, tblPOPHeaderTran hd where "
                                + " dt.strSopDocNo=hd.strSopDocNo " + 
                                " and hd.strDocType in (" + docTypes + ") and hd.strSourceDocNo=@SourceDoc and dt.lngSourceRecSlNo=" + SrlNo.ToString() + " and dt.strstkcode=@Product and hd.strDocStatus<>'C' and hd.strsopDocNo<>@CurDocNo";

                DataSet dsProg = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlcmd, textParam("@SourceDoc", SourceDoc), textParam("@Product", Product), textParam("@CurDocNo", curDocNo));
                // SUM over no rows gives DBNull, which reads as an empty string, so qtyProgressed
                // stays 0.
                if (dsProg.Tables[0].Rows[0]["TotalProgressed"].ToString() != "" && dsProg.Tables[0].Rows[0]["TotalProgressed"].ToString()!=null)
                {
                    // Convert.ToInt64 rounds a decimal sum to the nearest whole number, with
                    // halves going to even, so 2.5 becomes 2.
                    qtyProgressed = Convert.ToInt64(dsProg.Tables[0].Rows[0]["TotalProgressed"]);
                }
            }
            return qtyProgressed;
        }


        /// <summary>
        /// Reads curPendingQty of one source line by product, line number and document. No matching
        /// row makes ExecuteScalar return null, which Convert.ToInt64 turns into 0; a DBNull value
        /// would throw instead. A fractional quantity is rounded to a whole number.
        /// </summary>
        public Int64 getSourcePendingQty(string Product, Int32 SrlNo, string SourceDoc, SqlTransaction tran)
        {
            try
            {
                string strSql = "select curPendingQty from tblPOPDetailTran where strstkCode=@Product and lngRecSlNo=" + SrlNo.ToString() + " and strSopDocNo=@SourceDoc";
                return Convert.ToInt64(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql, textParam("@Product", Product), textParam("@SourceDoc", SourceDoc)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes lines of SL journal InvNo from tblInvoiceDetail except those whose curJrnlSlNo
        /// appears in InvSubNos. That argument is spliced in as written and must be a non-empty
        /// parenthesised list, such as "(1,2)".
        /// </summary>
        public Int32 deleteSLInvEntries(SqlTransaction tran, string InvSubNos, Int32 InvNo) {
            string strSql = "delete from tblInvoiceDetail where curSlJrnlNo=" + InvNo.ToString() + " and curJrnlSlNo not in " + InvSubNos;
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran,CommandType.Text,strSql));
        }

        /// <summary>
        /// Same rule against tblplInvoiceDetail for a PL journal.
        /// </summary>
        public Int32 deleteInvEntries(SqlTransaction tran, string InvSubNos, Int32 InvNo) {
            string strSql = "delete from tblplInvoiceDetail where curSlJrnlNo=" + InvNo.ToString() + " and curJrnlSlNo not in " + InvSubNos;
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql));
        }

        /// <summary>
        /// Finds the document type and prefix for a document name, joining on the hierarchy's
        /// default layout. The stored prefix is upper-cased before comparing, so an upper-case
        /// argument matches whatever case is stored.
        /// </summary>
        public DataSet getDocMasterDetails(string DocName, string DocPrifix) {
            try {
                string sql = "Select tblPOPDocMaster.strDocType, strDocPrefix from tblPOPDocMaster, tblPOPDocHierarchy"
                             + " where tblPOPDocMaster.strLayoutCode=tblPOPDocHierarchy.strDefaultLayout and tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType"
                             + " and tblPOPDocHierarchy.strDocName=@DocName AND UPPER(strDocPrefix) = @DocPrefix";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, textParam("@DocName", DocName), textParam("@DocPrefix", DocPrifix));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Suppliers come from tblPlCustomerMaster and are matched on strCustCode.
        /// </summary>
        public DataSet getSupplierDetails(string supplierCode)
        {
            try
            {
                string sql = "select * from tblPlCustomerMaster where strCustCode=@CustCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, textParam("@CustCode", supplierCode));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Customers come from tblCustomerMaster, matched on the same column name.
        /// </summary>
        public DataSet getCustDetails(string custCode)
        {
            try
            {
                string sql = "select * from tblCustomerMaster where strCustCode=@CustCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, textParam("@CustCode", custCode));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Saves one user's rights for a layout through spUpdateUserAccess. Module type, current
        /// document type and company id come from GlobalVeriables, so those must be set before the
        /// call.
        /// </summary>
        public Int32 updateUserDocAccess(SqlTransaction tran)
        {
            try {
                SqlParameter[] SqlParam = new SqlParameter[14];
                SqlParam[0] = new SqlParameter("@UserName", userId);
                SqlParam[1] = new SqlParameter("@ModuleType", GlobalVeriables.ModuleType);
                SqlParam[2] = new SqlParameter("@LayoutCode", layoutCode);
                SqlParam[3] = new SqlParameter("@DocType", GlobalVeriables.curDocType);
                SqlParam[4] = new SqlParameter("@fIsPost", fIsPost);
                SqlParam[5] = new SqlParameter("@fIsView", fIsView);
                SqlParam[6] = new SqlParameter("@fIsEdit", fIsEdit);
                SqlParam[7] = new SqlParameter("@fIsPrint", fIsPrint);
                SqlParam[8] = new SqlParameter("@fIsAll", fIsAll);
                SqlParam[9] = new SqlParameter("@fIsForSOP", fIsForSOP);
                SqlParam[10] = new SqlParameter("@fIsForPOP", fIsForPOP);
                SqlParam[11] = new SqlParameter("@fIsForCurDoc", fIsForCurDoc);
                SqlParam[12] = new SqlParameter("@fIsForAllComp", fIsForAllComp);
                SqlParam[13] = new SqlParameter("@compID", GlobalVeriables.CompanyId);

              return  Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spUpdateUserAccess", SqlParam));
            }
            catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Clears the all-companies flag on every access row belonging to any company other than
        /// the current one, so the flag can stay set only for the current company.
        /// </summary>
        public Int32 updateCompFlag(SqlTransaction tran)
        {
            try
            {
                string strSql = "update tblUserDocAccess set fisforallcomp=0 where intCompID<>" + GlobalVeriables.CompanyId.ToString();
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql));
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Clears the module-wide flag for the current company and module on every document type
        /// except the current one. PO clears fisforPOP, and SO or IN clears fisforSOP. Any other
        /// module type leaves the SET clause empty, and the database then rejects the statement.
        /// </summary>
        public Int32 updateCompPOPFlag(SqlTransaction tran)
        {
            try
            {
                string str = "";
                if (GlobalVeriables.ModuleType == "PO")
                {
                    str = "fisforPOP=0";
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    str = "fisforSOP=0";
                }

                string strSql = "update tblUserDocAccess set " + str + "  where intCompID=" + GlobalVeriables.CompanyId.ToString() + " and strModuleType=@ModuleType and strDocType<>@DocType";
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, textParam("@ModuleType", GlobalVeriables.ModuleType), textParam("@DocType", GlobalVeriables.curDocType)));
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Clears the current-document flag on every other layout of the same company, module and
        /// document type, so that flag remains set only on layoutCode.
        /// </summary>
        public Int32 updateCompCurDocFlag(SqlTransaction tran, Int32 layoutCode)
        {
            try
            {
                string strSql = "update tblUserDocAccess set fisforcurrentDoc=0 where intCompID=" + GlobalVeriables.CompanyId.ToString() + " and strModuleType=@ModuleType and strDocType=@DocType and intLayoutCode<>" + layoutCode.ToString();
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, textParam("@ModuleType", GlobalVeriables.ModuleType), textParam("@DocType", GlobalVeriables.curDocType)));
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Reads active users from the connection held in Connection.connXT, excluding the
        /// CONTROLLER and SYSTEM accounts.
        /// </summary>
        public DataSet getUserList()
        {
            try
            {
                string strSql = "select * from tblUsers where strUserName<>'CONTROLLER' and strUserName<>'SYSTEM' and fIsActive=1";
                return SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Finds access rows through a fallback chain in which the first non-empty result wins. It
        /// tries the layout for this company and module, then rows flagged for the current document
        /// type, then rows flagged for the module, then rows flagged for all companies. isSetUser
        /// limits each step to the current user. The last step is not filtered by company.
        /// </summary>
        public DataSet getdocUserAccessList(Int32 layoutCode, bool isSetUser)
        {
            try
            {
                string strsql = "select * from tbluserdocAccess where intCompId=" + GlobalVeriables.CompanyId.ToString() + " and strModuleType=@ModuleType and intLayoutCode=" + layoutCode.ToString();
                if (isSetUser)
                {
                    strsql = strsql + " and strUserName=@UserName";
                }
                // @UserName is always supplied, even when the query has no such placeholder, so
                // one call shape serves both cases.
                DataSet ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strsql, textParam("@ModuleType", GlobalVeriables.ModuleType), textParam("@UserName", GlobalVeriables.UserID));
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    strsql = "select * from tbluserdocAccess where intCompId=" + GlobalVeriables.CompanyId.ToString() + " and strDocType=@DocType and fisforcurrentDoc=1";
                    if (isSetUser)
                    {
                        strsql = strsql + " and strUserName=@UserName";
                    }
                    ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strsql, textParam("@DocType", GlobalVeriables.curDocType), textParam("@UserName", GlobalVeriables.UserID));
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        string strTemp = "";
                        if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        {
                            strTemp = "fisforSOP=1";
                        }
                        else if (GlobalVeriables.ModuleType == "PO")
                        {
                            strTemp = "fisforPOP=1";
                        }

                        // For any module other than SO, IN or PO, strTemp stays empty and this
                        // step filters on company and user only.
                        strsql = "select * from tbluserdocAccess where intCompId=" + GlobalVeriables.CompanyId.ToString() + " ";
                        if (strTemp != null && strTemp != "")
                        {
                            strsql = strsql + "and " + strTemp;
                        }
                        if (isSetUser)
                        {
                            strsql = strsql + " and strUserName=@UserName";
                        }

                        ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strsql, textParam("@UserName", GlobalVeriables.UserID));
                        if (ds.Tables[0].Rows.Count <= 0)
                        {
                            strsql = "select * from tbluserdocAccess where fisforallcomp=1";
                            if (isSetUser)
                            {
                                strsql = strsql + " and strUserName=@UserName";
                            }

                            ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strsql, textParam("@UserName", GlobalVeriables.UserID));
                        }
                    }
                }
                return ds;

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Lists the distinct products a given invoice account has appeared on, with the stock
        /// description, curUdSalePrice1 as Rate, and empty Quantity, IsSpecPrice and markupValue
        /// columns for the caller to fill. The year bounds are the lowest and highest years in the
        /// header table, so the range covers every year present.
        /// </summary>
        public DataSet getSmartStockList(string strCustCode)
        {
            try
            {

                string strtrans = string.Empty;
                string strheader = string.Empty;
                Int32 minYear = 0;
                Int32 maxYear = 0;
                // strheader is set to the detail table and strtrans to the header table, and the
                // query below relies on that pairing.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    strheader = "TblPOPDetailTran";
                    strtrans = "TblPOPHeaderTran";
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strheader = "TblDetailTran";
                    strtrans = "TblHeaderTran";
                }

                string strEntryYear = "Select min(intYearNo) as minYear, max(intYearNo) as maxYear from " + strtrans;
                DataSet dsEntryYear = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strEntryYear);
                if (dsEntryYear.Tables[0].Rows.Count > 0)
                {
                    // MIN and MAX over an empty table return DBNull, read here as 0. Both bounds
                    // become 0, so only rows with year 0 would match.
                    minYear = dsEntryYear.Tables[0].Rows[0]["minYear"].ToString() != "" ? Convert.ToInt32(dsEntryYear.Tables[0].Rows[0]["minYear"]) : 0;
                    maxYear = dsEntryYear.Tables[0].Rows[0]["maxYear"].ToString() != "" ? Convert.ToInt32(dsEntryYear.Tables[0].Rows[0]["maxYear"]) : 0;
                }

                // The inner join to tblStockMst drops products no longer in the stock master.
                string sql = "SELECT Distinct " + strheader + ".strDorrevikCode as Product,tblStockMst.strstkDesc as Description, '' as Quantity,tblStockMst.curUdSalePrice1 as Rate,'' as IsSpecPrice, '' as markupValue, tblStockMst.lngPartsPerUnit,  tblStockMst.strUnitSeperator From " + strheader + " inner join " + strtrans + " on " + strheader + ".strSOPDocNo=" + strtrans + ".strSOPDocNo inner join tblStockMst on " + strheader + ".strDorrevikCode=tblStockMst.strDorrevikCode WHERE " + strtrans + ".intYearNo >= " + minYear.ToString() + " and " + strtrans + ".intYearNo <=" + maxYear.ToString() + " and " + strtrans + ".strINVAccCode =  @CustCode order by " + strheader + ".strDorrevikCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, textParam("@CustCode", strCustCode));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns strDocPassword from tblDocMaster for a layout only when fIsPass is 1. An empty
        /// table means the layout has no password set.
        /// </summary>
        public DataSet getSOPPassword(string strLayoutId)
        {
            try
            {
                string strSql = "select strDocPassword from tblDocMaster" +
                                " where fIsPass=1 and strLayoutCode=@LayoutCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@LayoutCode", strLayoutId));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup against tblPOPDocMaster.
        /// </summary>
        public DataSet getPOPPassword(string strLayoutId)
        {
            try
            {
                string strSql = "select strDocPassword from tblPOPDocMaster" +
                                " where fIsPass=1 and strLayoutCode=@LayoutCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@LayoutCode", strLayoutId));
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
