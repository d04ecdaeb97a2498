/*
 * Holds the header and line values of a sales document in one mutable object, writes them through
 * the stored procedures spAddHeaderTran and spAddDetailTran inside a transaction the caller
 * supplies, and reads related rows back. One instance carries both header and detail values, so
 * AddDetailTran reuses header properties such as SopDocNo, DocType, WhCode, UserID and
 * isUpdateDoc. A caller can refill the detail properties and call AddDetailTran again for each
 * line. The numbering helpers and deleteSOPEntries run on the caller's transaction. The read
 * methods that take no transaction run on DataAccess.Connection.conn without one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {
        public Boolean IsTrue;
        public Boolean isFromProductList;
        public Int64 NextDocNo { get; set; }
        /// <summary>
        /// Key shared by header and detail rows; AddDetailTran sends this same value for every
        /// line. DorrevikNoAutoIncreament returns it when no header number starts with INV.
        /// </summary>
        public String SopDocNo { get; set; }
        public String DocType { get; set; }
        public DateTime DocDate { get; set; }
        public String DocGenType { get; set; }
        public String SourceDocNo { get; set; }
        public String RefDocType { get; set; }
        public String RefDocNo { get; set; }
        public String DocStatus { get; set; }
        public String DelAccCode { get; set; }
        public String DelAccName { get; set; }
        public String DelAdd1 { get; set; }
        public String DelAdd2 { get; set; }
        public String DelAdd3 { get; set; }
        public String DelAdd4 { get; set; }
        public String DelComment1 { get; set; }
        public String DelComment2 { get; set; }
        public String InvAccCode { get; set; }
        public String InvAccName { get; set; }
        public String InvAdd1 { get; set; }
        public String InvAdd2 { get; set; }
        public String InvAdd3 { get; set; }
        public String InvAdd4 { get; set; }
        public String InvComment { get; set; }
        public String InvComment1 { get; set; }
        public Int32 Period { get; set; }
        public Int32 YearNo { get; set; }
        public String PayDays { get; set; }
        public String CountryCode { get; set; }
        public String CustClass { get; set; }
        public String VatCode { get; set; }
        public String VATRegnNo { get; set; }
        public String CustOrderRef { get; set; }
        public DateTime DelDueDate { get; set; }
        public String WhCode { get; set; }
        public String DiscCategory { get; set; }
        public Decimal SngDiscount { get; set; }
        public Decimal SettlDiscAmt { get; set; }
        public Decimal CustSetlDiscount { get; set; }
        public Int32 OrderPriority { get; set; }
        public String PriceCode { get; set; }
        public String UdSLAnalCode { get; set; }
        public String MoveAnalCode { get; set; }
        public String UdField1 { get; set; }
        public String UdField2 { get; set; }
        public String UdField3 { get; set; }
        public String UdField4 { get; set; }
        public String UdField5 { get; set; }
        public String UdField6 { get; set; }
        public String UdField7 { get; set; }
        public String UdField8 { get; set; }
        public String UdField9 { get; set; }
        public String UdField10 { get; set; }
        public String UdField11 { get; set; }
        public String UdField12 { get; set; }
        public int NoofPrints { get; set; }
        public DateTime PayDueDate { get; set; }
        public Decimal InvoiceTotal { get; set; }
        public Decimal VatTotal { get; set; }
        public Decimal DocValue { get; set; }
        public Decimal DocCost { get; set; }
        public Decimal HCInvoiceTotal { get; set; }
        public Decimal HCVatTotal { get; set; }
        public Decimal HCDocValue { get; set; }
        public Decimal HCDocCost { get; set; }
        public Decimal ExchRate { get; set; }
        public String CurCode { get; set; }
        public String ConvMethod { get; set; }
        public String SLTranDesc { get; set; }
        public Decimal SLJrnlNo { get; set; }
        public String Notes { get; set; }
        public DateTime PrevFollowUp { get; set; }
        public DateTime NextFollowUp { get; set; }
        public String FollowUpNotes { get; set; }
        public Int32 StockPostStatus { get; set; }
        public Int32 SalesPostStatus { get; set; }
        public String UserID { get; set; }
        public DateTime ModifiedOn { get; set; }
        public Int32 DocRevisionNo { get; set; }
        public String PaytBankAcc { get; set; }
        public String FolioNumber { get; set; }
        public String PaytDescription { get; set; }
        public String ExpEntryNo { get; set; }
        public String DestCountry { get; set; }
        public Int32 RecSource { get; set; }
        public Int32 FlsExcessDeliv { get; set; }
        public Int32 FlsPartDeliv { get; set; }
        public Int32 FlsPrinted { get; set; }
        public Int32 FlsUsed { get; set; }
        public Nullable<DateTime> ExpDate { get; set; }
        public int SourceSlNo { get; set; }
        public int isSourceAvailable { get; set; }
        public bool isUpdateDoc { get; set; }
        public string VatAcc { get; set; }
        public string ControlAcc { get; set; }
        public string SettAcc { get; set; }
        public decimal PaymentDisc {get; set;}
        public string strInvPostCode { get; set; }
        public string strDelPostCode { get; set; }

        
        //Detail Tran properties
        public int RecSlNo { get; set; }
        public String DorrevikCode { get; set; }
        public String DorrevikUnit { get; set; }
        public String DorrevikDesc { get; set; }
        public int PartsPerUnit { get; set; }
        public String UnitSeparator { get; set; }
        public String OtherRef { get; set; }
        public Decimal DocQty { get; set; }
        public String BatchRef { get; set; }
        public Decimal UnitPrice { get; set; }
        public Decimal DiscPercent { get; set; }
        public Decimal DiscPrice { get; set; }
        public Decimal PriceForStock { get; set; }
        public Decimal ValueForStock { get; set; }
        public Decimal InvoiceAmt { get; set; }
        public Decimal VatAmount { get; set; }
        public Decimal TotalTranAmt { get; set; }
        public Decimal COGS { get; set; }
        public Decimal HCUnitPrice { get; set; }
        public Decimal HCDiscPrice { get; set; }
        public Decimal HCInvoiceAmt { get; set; }
        public Decimal HCVatAmount { get; set; }
        public Decimal HCTotalTranAmt { get; set; }
        public Decimal HCCOGS { get; set; }
        public String ProdVatCode { get; set; }
        public Decimal ServicedQty { get; set; }
        public Decimal ReturnedQty { get; set; }
        public Decimal ClearedQty { get; set; }
        public Decimal PendingQty { get; set; }
        public String ProdGroupCode { get; set; }
        public String NLAccountCode { get; set; }
        public String NLAnalCode { get; set; }
        public String BinNo { get; set; }
        public String DiscCateg { get; set; }
        public Decimal VatPer { get; set; }
        /// <summary>
        /// Declared as int, unlike the decimal DocQty, so a source quantity with a fraction cannot
        /// be held here.
        /// </summary>
        public int SourceDocQty { get; set; }
        public int SourceDocPendingQty { get; set; }
        public string ExtraProdDesc { get; set; }
        public string SuppDorrevikDesc { get; set; }
        public string SuppExtraProdDesc { get; set; }
        public int fAllocateStock { get; set; }
        public int fIsEditable { get; set; }
        public decimal markupValue { get; set; }
        public string relationType { get; set; }
        public string ParentCode { get; set; }
        public string childCode { get; set; }
        public string ChildWhCode { get; set; }
        public decimal rate { get; set; }
        public int RelationalQty { get; set; }
        public int Level { get; set; }
        public bool required { get; set; }
        public decimal WorkOrderNo { get; set; }
        public string subWorkOrderNo { get; set; }
        public string moveType { get; set; }
        public decimal MoveTranNo { get; set; }
        public decimal ProductionEntryNo { get; set; }
        public string SoRef { get; set; }

        //Work Order
        public string WODesc {get;set;}
	    public DateTime WODate{get;set;}
	    public int WOQty{get;set;}
	    public int ProducedQty{get;set;}
	    public string WOInstructions{get;set;}

        /// <summary>
        /// Maps header properties onto 96 named parameters and runs spAddHeaderTran on trans,
        /// returning what SqlHelper.ExecuteNonQuery returns. Commit or rollback is left to the
        /// caller. A string property left null gives a parameter whose value is null, which
        /// SqlClient sends as an omitted argument, so the procedure's default applies or the call
        /// fails.
        /// </summary>
        public Int32 AddHeaderTran(SqlTransaction trans)
        {
            try
            {
                // The size must equal the number of slots filled, 0 to 95; a slot left unset stays
                // null inside the array passed on, so adding a parameter means growing this number
                // too.
                SqlParameter[] sqlParam = new SqlParameter[96];
                // PaytDescription must be set before the call, because Contains is called on it
                // directly.
                if (PaytDescription.Contains('-'))
                {
                    // Only the first two hyphen-separated parts are kept. For example, "ABC-123-X"
                    // splits into "ABC", "123" and "X" and becomes "ABC 123", and "A-" becomes "A
                    // " with a trailing space. The property itself is overwritten, so a later call
                    // sees no hyphen.
                    String[] bankDescription = PaytDescription.Split('-');
                    this.PaytDescription = bankDescription[0] + " " + bankDescription[1];
                }
                sqlParam[0] = new SqlParameter("@SopDocNo", SopDocNo);
                sqlParam[1] = new SqlParameter("@DocType", DocType);
                sqlParam[2] = new SqlParameter("@DocDate", DocDate);
                sqlParam[3] = new SqlParameter("@DocGenType", DocGenType);
                sqlParam[4] = new SqlParameter("@SourceDocNo", SourceDocNo);
                sqlParam[5] = new SqlParameter("@RefDocType", RefDocType);
                sqlParam[6] = new SqlParameter("@RefDocNo", RefDocNo);
                sqlParam[7] = new SqlParameter("@DocStatus", DocStatus);
                sqlParam[8] = new SqlParameter("@DelAccCode", DelAccCode);
                sqlParam[9] = new SqlParameter("@DelAccName", DelAccName);
                sqlParam[10] = new SqlParameter("@DelAdd1", DelAdd1);
                sqlParam[11] = new SqlParameter("@DelAdd2", DelAdd2);
                sqlParam[12] = new SqlParameter("@DelAdd3", DelAdd3);
                sqlParam[13] = new SqlParameter("@DelAdd4", DelAdd4);
                sqlParam[14] = new SqlParameter("@DelComment1", DelComment1);
                sqlParam[15] = new SqlParameter("@DelComment2", DelComment2);
                sqlParam[16] = new SqlParameter("@InvAccCode", InvAccCode);
                sqlParam[17] = new SqlParameter("@InvAccName", InvAccName);
                sqlParam[18] = new SqlParameter("@InvAdd1", InvAdd1);
                sqlParam[19] = new SqlParameter("@InvAdd2", InvAdd2);
                sqlParam[20] = new SqlParameter("@InvAdd3", InvAdd3);
                sqlParam[21] = new SqlParameter("@InvAdd4", InvAdd4);
                sqlParam[22] = new SqlParameter("@InvComment", InvComment);
                sqlParam[23] = new SqlParameter("@InvComment1", InvComment1);
                sqlParam[24] = new SqlParameter("@Period", Period);
                sqlParam[25] = new SqlParameter("@YearNo", YearNo);
                sqlParam[26] = new SqlParameter("@PayDays", PayDays);
                sqlParam[27] = new SqlParameter("@CountryCode", CountryCode);
                sqlParam[28] = new SqlParameter("@CustClass", CustClass);
                sqlParam[29] = new SqlParameter("@VatCode", VatCode);
                sqlParam[30] = new SqlParameter("@VATRegnNo", VATRegnNo);
                sqlParam[31] = new SqlParameter("@CustOrderRef", CustOrderRef);
                sqlParam[32] = new SqlParameter("@DelDueDate", DelDueDate);
                sqlParam[33] = new SqlParameter("@WhCode", WhCode);
                sqlParam[34] = new SqlParameter("@DiscCategory", DiscCategory);
                sqlParam[35] = new SqlParameter("@SngDiscount", SngDiscount);
                sqlParam[36] = new SqlParameter("@SettlDiscAmt", SettlDiscAmt);
                sqlParam[37] = new SqlParameter("@CustSetlDiscount", CustSetlDiscount);
                sqlParam[38] = new SqlParameter("@OrderPriority", OrderPriority);
                sqlParam[39] = new SqlParameter("@PriceCode", PriceCode);
                sqlParam[40] = new SqlParameter("@UdSLAnalCode", UdSLAnalCode);
                sqlParam[41] = new SqlParameter("@MoveAnalCode", MoveAnalCode);
                sqlParam[42] = new SqlParameter("@UdField1", UdField1);
                sqlParam[43] = new SqlParameter("@UdField2", UdField2);
                sqlParam[44] = new SqlParameter("@UdField3", UdField3);
                sqlParam[45] = new SqlParameter("@UdField4", UdField4);
                sqlParam[46] = new SqlParameter("@UdField5", UdField5);
                sqlParam[47] = new SqlParameter("@UdField6", UdField6);
                sqlParam[48] = new SqlParameter("@NoofPrints", NoofPrints);
                sqlParam[49] = new SqlParameter("@PayDueDate", PayDueDate);
                sqlParam[50] = new SqlParameter("@InvoiceTotal", InvoiceTotal);
                sqlParam[51] = new SqlParameter("@VatTotal", VatTotal);
                sqlParam[52] = new SqlParameter("@DocValue", DocValue);
                sqlParam[53] = new SqlParameter("@DocCost", DocCost);
                sqlParam[54] = new SqlParameter("@HCInvoiceTotal", HCInvoiceTotal);
                sqlParam[55] = new SqlParameter("@HCVatTotal", HCVatTotal);
                sqlParam[56] = new SqlParameter("@HCDocValue", HCDocValue);
                sqlParam[57] = new SqlParameter("@HCDocCost", HCDocCost);
                sqlParam[58] = new SqlParameter("@ExchRate", ExchRate);
                sqlParam[59] = new SqlParameter("@CurCode", CurCode);
                sqlParam[60] = new SqlParameter("@ConvMethod", ConvMethod);
                sqlParam[61] = new SqlParameter("@SLTranDesc", SLTranDesc);
                sqlParam[62] = new SqlParameter("@SLJrnlNo", SLJrnlNo);
                sqlParam[63] = new SqlParameter("@Notes", Notes);
                sqlParam[64] = new SqlParameter("@PrevFollowUp", PrevFollowUp);
                sqlParam[65] = new SqlParameter("@NextFollowUp", NextFollowUp);
                sqlParam[66] = new SqlParameter("@FollowUpNotes", FollowUpNotes);
                sqlParam[67] = new SqlParameter("@StockPostStatus", StockPostStatus);
                sqlParam[68] = new SqlParameter("@SalesPostStatus", SalesPostStatus);
                sqlParam[69] = new SqlParameter("@UserID", UserID);
                sqlParam[70] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlParam[71] = new SqlParameter("@DocRevisionNo", DocRevisionNo);
                sqlParam[72] = new SqlParameter("@PaytBankAcc", PaytBankAcc);
                sqlParam[73] = new SqlParameter("@FolioNumber", FolioNumber);
                sqlParam[74] = new SqlParameter("@PaytDescription", PaytDescription);
                sqlParam[75] = new SqlParameter("@ExpEntryNo", ExpEntryNo);
                sqlParam[76] = new SqlParameter("@DestCountry", DestCountry);
                sqlParam[77] = new SqlParameter("@RecSource", RecSource);
                sqlParam[78] = new SqlParameter("@FlsExcessDeliv", FlsExcessDeliv);
                sqlParam[79] = new SqlParameter("@FlsPartDeliv", FlsPartDeliv);
                sqlParam[80] = new SqlParameter("@FlsPrinted", FlsPrinted);
                sqlParam[81] = new SqlParameter("@FlsUsed",FlsUsed);
                // Convert.ToInt32 turns true into 1 and false into 0.
                sqlParam[82] = new SqlParameter("@IsUpdate",Convert.ToInt32(isUpdateDoc));
                sqlParam[83] = new SqlParameter("@VatAcc",VatAcc);
                sqlParam[84] = new SqlParameter("@ControlAcc",ControlAcc);
                sqlParam[85] = new SqlParameter("@SettAcc",SettAcc);
                sqlParam[86] = new SqlParameter("@NextDocNo", NextDocNo);
                sqlParam[87] = new SqlParameter("@PaymentDiscAmt", PaymentDisc);
                // For CommandType.StoredProcedure, SqlClient binds parameters by name, so these
                // user fields can sit at the end of the array rather than beside UdField1 to
                // UdField6.
                sqlParam[88] = new SqlParameter("@UdField7", UdField7);
                sqlParam[89] = new SqlParameter("@UdField8", UdField8);
                sqlParam[90] = new SqlParameter("@UdField9", UdField9);
                sqlParam[91] = new SqlParameter("@UdField10", UdField10);
                sqlParam[92] = new SqlParameter("@UdField11", UdField11);
                sqlParam[93] = new SqlParameter("@UdField12", UdField12);
                sqlParam[94] = new SqlParameter("@strInvPostCode", strInvPostCode);
                sqlParam[95] = new SqlParameter("@strDelPostCode", strDelPostCode);
                
               // Passing trans makes the insert part of the caller's transaction, alongside the
               // detail rows and deletes written through the same object.
               return SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddHeaderTran", sqlParam);
            }
            catch (Exception)
            {
                // Rethrows unchanged with its stack trace; nothing is rolled back here, so the
                // caller must roll back trans.
                throw;
            }
        }

        /// <summary>
        /// Writes one document line through spAddDetailTran with 57 named parameters on the
        /// caller's transaction. It mixes the line properties with header ones already on the
        /// instance: SopDocNo, DocType, WhCode, PriceCode, UdSLAnalCode, MoveAnalCode, DelDueDate,
        /// UserID, ModifiedOn, SourceDocNo and isUpdateDoc. The caller sets the line fields,
        /// including a distinct RecSlNo, before each call.
        /// </summary>
        public Int32 AddDetailTran(SqlTransaction trans)
        {
            try
            {
                // Must match the highest index filled below plus one, 56 + 1; growing the
                // parameter list means raising this count.
                SqlParameter[] sqlParam = new SqlParameter[57];
                sqlParam[0] = new SqlParameter("@SopDocNo", SopDocNo);
                sqlParam[1] = new SqlParameter("@DocType", DocType);
                sqlParam[2] = new SqlParameter("@RecSlNo", RecSlNo);
                sqlParam[3] = new SqlParameter("@DorrevikCode", DorrevikCode);
                sqlParam[4] = new SqlParameter("@DorrevikUnit", DorrevikUnit);
                sqlParam[5] = new SqlParameter("@DorrevikDesc", DorrevikDesc);
                sqlParam[6] = new SqlParameter("@PartsPerUnit", PartsPerUnit);
                sqlParam[7] = new SqlParameter("@UnitSeparator", UnitSeparator);
                sqlParam[8] = new SqlParameter("@OtherRef", OtherRef);
                sqlParam[9] = new SqlParameter("@DocQty", DocQty);
                sqlParam[10] = new SqlParameter("@WhCode", WhCode);
                sqlParam[11] = new SqlParameter("@BatchRef", BatchRef);
                sqlParam[12] = new SqlParameter("@UnitPrice", UnitPrice);
                sqlParam[13] = new SqlParameter("@DiscPercent", DiscPercent);
                sqlParam[14] = new SqlParameter("@DiscPrice", DiscPrice);
                sqlParam[15] = new SqlParameter("@PriceForStock", PriceForStock);
                sqlParam[16] = new SqlParameter("@ValueForStock", ValueForStock);
                sqlParam[17] = new SqlParameter("@InvoiceAmt", InvoiceAmt);
                sqlParam[18] = new SqlParameter("@VatAmount", VatAmount);
                sqlParam[19] = new SqlParameter("@TotalTranAmt", TotalTranAmt);
                sqlParam[20] = new SqlParameter("@COGS", COGS);
                sqlParam[21] = new SqlParameter("@HCUnitPrice", HCUnitPrice);
                sqlParam[22] = new SqlParameter("@HCDiscPrice", HCDiscPrice);
                sqlParam[23] = new SqlParameter("@HCInvoiceAmt", HCInvoiceAmt);
                sqlParam[24] = new SqlParameter("@HCVatAmount", HCVatAmount);
                sqlParam[25] = new SqlParameter("@HCTotalTranAmt", HCTotalTranAmt);
                sqlParam[26] = new SqlParameter("@HCCOGS", HCCOGS);
                sqlParam[27] = new SqlParameter("@ProdVatCode", ProdVatCode);
                sqlParam[28] = new SqlParameter("@ServicedQty", ServicedQty);
                sqlParam[29] = new SqlParameter("@ReturnedQty", ReturnedQty);
                sqlParam[30] = new SqlParameter("@ClearedQty", ClearedQty);
                sqlParam[31] = new SqlParameter("@PendingQty", PendingQty);
                sqlParam[32] = new SqlParameter("@PriceCode", PriceCode);
                sqlParam[33] = new SqlParameter("@ProdGroupCode", ProdGroupCode);
                sqlParam[34] = new SqlParameter("@UdSLAnalCode", UdSLAnalCode);
                sqlParam[35] = new SqlParameter("@MoveAnalCode", MoveAnalCode);
                sqlParam[36] = new SqlParameter("@NLAccountCode", NLAccountCode);
                sqlParam[37] = new SqlParameter("@NLAnalCode", NLAnalCode);
                sqlParam[38] = new SqlParameter("@DelDueDate", DelDueDate);
                sqlParam[39] = new SqlParameter("@BinNo", BinNo);
                sqlParam[40] = new SqlParameter("@DiscCateg", DiscCateg);
                sqlParam[41] = new SqlParameter("@VatPer", VatPer);
                sqlParam[42] = new SqlParameter("@SourceDocQty", SourceDocQty);
                sqlParam[43] = new SqlParameter("@SourceDocPendingQty", SourceDocPendingQty);
                sqlParam[44] = new SqlParameter("@ExtraProdDesc", ExtraProdDesc);
                sqlParam[45] = new SqlParameter("@SuppDorrevikDesc", SuppDorrevikDesc);
                sqlParam[46] = new SqlParameter("@SuppExtraProdDesc", SuppExtraProdDesc);
                sqlParam[47] = new SqlParameter("@UserID", UserID);
                sqlParam[48] = new SqlParameter("@ModifiedOn", ModifiedOn);
                sqlParam[49] = new SqlParameter("@fAllocateStock", fAllocateStock);
                sqlParam[50] = new SqlParameter("@isSourceAvailable", isSourceAvailable);
                // The header property SourceDocNo is sent here under the shorter name @SourceDoc.
                sqlParam[51] = new SqlParameter("@SourceDoc", SourceDocNo);
                sqlParam[52] = new SqlParameter("@isUpdate",Convert.ToInt32(isUpdateDoc));
                // A null ExpDate produces a parameter with a null value rather than DBNull.Value.
                sqlParam[53] = new SqlParameter("@ExpDate", ExpDate);
                sqlParam[54] = new SqlParameter("@SourceSlNo", SourceSlNo);
                // fIsEditable is sent under the name @isEditable.
                sqlParam[55] = new SqlParameter("@isEditable", fIsEditable);
                sqlParam[56] = new SqlParameter("@markupValue", markupValue);


                return SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddDetailTran", sqlParam);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the detail rows of DocNo whose lngRecSlNo is not in the kept list SOPDocSrNo,
        /// using one named parameter per kept serial. With an empty, null or all-blank list it
        /// deletes every detail row of the document. The returned count is the converted
        /// ExecuteNonQuery result.
        /// </summary>
        public Int32 deleteSOPEntries(String SOPDocSrNo, String DocNo, SqlTransaction tran)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            // A null document number becomes the empty string, so only rows whose strSopDocNo is
            // empty can match.
            parameters.Add(new SqlParameter("@DocNo", DocNo ?? String.Empty));
            List<string> names = new List<string>();
            // Accepts a list like "('3', '5')": trimming removes the outer parentheses, giving
            // "'3', '5'", which splits on commas into "'3'" and " '5'". TrimStart and TrimEnd
            // strip every leading and trailing parenthesis, not just one.
            string[] items = (SOPDocSrNo ?? String.Empty).Trim().TrimStart('(').TrimEnd(')').Split(',');
            foreach (string item in items)
            {
                // Strips spaces and single quotes in both orders, so " '5'" ends as "5"; an item
                // that is blank after this, such as from a trailing comma, is skipped.
                string value = item.Trim().Trim('\'').Trim();
                if (value.Length == 0)
                {
                    continue;
                }
                // Numbering by the current count keeps names unique: @RecSlNo0, @RecSlNo1 and so
                // on.
                string name = "@RecSlNo" + names.Count;
                names.Add(name);
                // Int64.Parse throws FormatException for an item such as "abc". Because this
                // happens before the SQL runs, a bad item deletes nothing.
                parameters.Add(new SqlParameter(name, Int64.Parse(value)));
            }
            // For the "('3', '5')" example, the built text is the delete with "and lngRecSlNo not
            // in (@RecSlNo0,@RecSlNo1)"; with no kept serials, the NOT IN clause is left out
            // entirely.
            string strSql = "delete from tblDetailTran where strSopDocNo=@DocNo" + (names.Count > 0 ? " and lngRecSlNo not in (" + String.Join(",", names) + ")" : String.Empty);             return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran,CommandType.Text, strSql, parameters.ToArray()));
        }

        /// <summary>
        /// Derives the next invoice number from the highest existing INV header number, read on the
        /// caller's transaction. For example, "INV000041" loses its three-letter prefix, giving
        /// "000041", which parses to 41; adding one gives 42, padded to "000042" and returned as
        /// "INV000042". With no INV headers, it returns the current SopDocNo.
        /// </summary>
        public string DorrevikNoAutoIncreament(SqlTransaction tran)
        {
            try
            {
                // MAX compares the text, not the number, so the highest number only sorts last
                // while all numbers keep the same six-digit width.
                string strSql = "select MAX(strSopDocNo) from tblHeaderTran where strSopDocNo like 'INV%' ";
                // MAX over no rows yields a database NULL, which arrives as DBNull, whose ToString
                // is the empty string tested below.
                string val = SqlHelper.ExecuteScalar(tran,CommandType.Text, strSql).ToString();
                int tempVal;
                string sopId="";
                string tempId="";
                if (val != "")
                {
                    // Assumes a three-character prefix. A matching value whose remainder is not
                    // numeric makes Convert.ToInt32 throw.
                    val = val.Substring(3, val.Length-3);
                    tempVal = Convert.ToInt32( val) + 1;
                    // PadLeft never shortens, so after 999999 the result has seven digits,
                    // "INV1000000".
                    sopId = tempVal.ToString().PadLeft(6,'0');
                    tempId = "INV"+sopId;
                }
                else
                {
                    // With no INV rows to count from, SopDocNo must already hold the starting
                    // number before this call.
                    tempId = this.SopDocNo;
                }
                return tempId;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the next line serial for a document: the highest lngRecSlNo stored for it plus
        /// one, or 1 when it has no lines. For example, a stored maximum of 7 gives 8. The query
        /// runs on the caller's transaction, so it sees lines that transaction has already
        /// inserted.
        /// </summary>
        public int SubDorrevikNoIncreament(string SubDorrevikNo,SqlTransaction tran)
        {
            try
            {
                int val=0;
                string strSql = "Select max(lngRecSlNo) from tblDetailTran where strSopDocNo=@SopDocNo";
                
                DataSet ds = SqlHelper.ExecuteDataset(tran,CommandType.Text , strSql, new SqlParameter("@SopDocNo", SubDorrevikNo ?? String.Empty));
                // The MAX aggregate always returns exactly one row, so Rows[0] exists. When no
                // line exists, that row holds DBNull, whose text is empty.
                if (ds.Tables[0].Rows[0][0].ToString() == "")
                {
                     val = 1;
                }
                else
                {
                     // Convert.ToInt32 throws OverflowException if the stored maximum is beyond
                     // the Int32 range.
                     val = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString())+1;
                }

                return val;
            }
            catch (Exception)
            {
                
                throw;
            }

        }

        /// <summary>
        /// Returns every row and column of tblSLOptions, run on DataAccess.Connection.conn without
        /// a transaction.
        /// </summary>
        public DataSet getSLSettings()
        {
            try
            {
                String strSql = "select * from tblSLOptions";
                DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
                return ds;
            }
            catch (Exception)
            {
                throw ;
            }
        }

        /// <summary>
        /// Returns the customer's strDocPassword only when that customer's fIsPass is 1. A missing
        /// customer or a cleared flag gives a table with zero rows, so callers should check
        /// Rows.Count before reading. A null code is replaced by the empty string.
        /// </summary>
        public DataSet getSLPassword(String strCustId)
        {
            try
            {
                String strSql = "select strDocPassword from tblCustomerMaster where fIsPass=1 and strCustCode=@CustCode";
                DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter("@CustCode", strCustId ?? String.Empty));
                return ds;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Same lookup as getSLPassword, against tblPLCustomerMaster; zero rows mean no password
        /// applies or no such customer.
        /// </summary>
        public DataSet getPLPassword(String strCustId)
        {
            try
            {
                String strSql = "select strDocPassword from tblPLCustomerMaster where fIsPass=1 and strCustCode=@CustCode";
                DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter("@CustCode", strCustId ?? String.Empty));
                return ds;
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Returns the document password from tblSLOptions rows whose fIsPass is 1. The result has
        /// zero rows when the flag is off, and one row per matching options row otherwise.
        /// </summary>
        public DataSet getSLDocPass()
        {
            try
            {
                String strSql = "select strDocPassword from tblSLOptions where fIsPass=1 ";
                DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
                return ds;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Same as getSLDocPass, reading tblPLOptions.
        /// </summary>
        public DataSet getPLDocPass()
        {
            try
            {
                String strSql = "select strDocPassword from tblPLOptions where fIsPass=1";
                DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
                return ds;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns all rows of tblSOPOptions from the shared connection; it has no try block, but
        /// any exception propagates just as it does in the methods that rethrow.
        /// </summary>
        public DataSet getSOPSettingDetl()
        {
            String strSql = "Select * from tblSOPOptions" ;
            DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
            return ds;
        }
         
        /// <summary>
        /// Returns every detail row of sourceDocNo, filtering only on the document number, outside
        /// any transaction.
        /// </summary>
        public DataSet getSourceDoc(string sourceDocNo,int recSlNo)
        {
            try
            {
                String strSql = "Select * from tblDetailTran where strSOPDocNo=@SopDocNo";
                DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter("@SopDocNo", sourceDocNo ?? String.Empty));
                return ds;
            }
            catch (Exception)
            {
                
                throw;
            }
        }


        /// <summary>
        /// Returns all detail rows of one document through the shared connection; a null number is
        /// sent as the empty string.
        /// </summary>
        public DataSet getDocDetails(String docNo)
        {
            String strSql = "Select * from tblDetailTran where strSopDocNo=@SopDocNo";
            DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter("@SopDocNo", docNo ?? String.Empty));
            return ds;
        }

        /// <summary>
        /// Returns the header row or rows of one document; an unknown number gives a table with
        /// zero rows.
        /// </summary>
        public DataSet getDocHeader(String docNo)
        {
            String strSql = "Select * from tblHeaderTran where strSopDocNo=@SopDocNo";
            DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter("@SopDocNo", docNo ?? String.Empty));
            return ds;
        }

        /// <summary>
        /// Finds the movement detail rows linked to one document, on the caller's transaction. The
        /// innermost query yields the document number only if a header with that number and type
        /// exists. The middle query takes curMoveNo from tblDorrevikTranHd rows whose strDocRef
        /// matches and whose strTranFrom is SO or IN. The outer query returns tblDorrevikTranDetl
        /// rows with those move numbers.
        /// </summary>
        public DataSet getDorrevikTranDetails(SqlTransaction tran, String docNo, String Doctype)
        {
            var strSql = "select * from tblDorrevikTranDetl where curMoveNo IN (select curMoveNo from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @SopDocNo  and strDocType = @DocType) and (strTranFrom ='SO' Or strTranFrom = 'IN'))";
            DataSet ds = SqlHelper.ExecuteDataset(tran,CommandType.Text, strSql, new SqlParameter("@SopDocNo", docNo ?? String.Empty), new SqlParameter("@DocType", Doctype ?? String.Empty));
            return ds;
        }
        
    }
}
