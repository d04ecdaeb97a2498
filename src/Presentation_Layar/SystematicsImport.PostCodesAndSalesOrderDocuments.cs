/*
 * Loads a CSV through LoadCSV and applies its rows to the database, running every statement on the
 * SqlTransaction passed in. AddINVDELPostCode and AddPostCode set postcodes on existing order
 * headers or accounts, in the SL or PL table chosen by GlobalVeriables.ModuleType.
 * AddSopHeaderDocuments inserts headers through StockProperties.AddHeaderTran for document numbers
 * absent from tblHeaderTran. AddSOPDetailDocuments inserts lines through AddDetailTran only for
 * numbers already present there. Headers must therefore reach tblHeaderTran, committed or written
 * earlier on the same transaction, before their lines are imported. Failures are rethrown, leaving
 * commit or rollback to the caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsImport : Form
    {
        /// <summary>
        /// Updates the invoice and delivery postcodes of existing order headers, matched on the
        /// trimmed strSopDocNo. Every statement runs on tran, and the method returns true unless an
        /// exception is thrown.
        /// </summary>
        public  bool AddINVDELPostCode(SqlTransaction tran)
        {
            // Each row can issue two separate updates. If the delivery update throws, that
            // document's invoice postcode has already changed inside tran. Nothing is undone here,
            // so only a rollback by the caller removes the half-applied row.
            try
            {
                // Each import method calls LoadCSV itself and so works from its own read of the
                // file. A null or empty table returns true with no changes made.
                DataTable DT = LoadCSV();
                if (DT != null && DT.Rows.Count > 0)
                {
                    // Rows are applied in file order, so when one document number appears twice
                    // the later non-blank value wins. Rows SO1 with AB1 and then SO1 with CD2
                    // leave CD2 stored. SO1 with AB1 followed by SO1 with a blank cell leaves AB1.
                    foreach (DataRow row in DT.Rows)
                    {
                        // GlobalVeriables.ModuleType selects the table: SL updates tblHeaderTran
                        // and PL updates tblPOPHeaderTran. Any other value skips every row, and
                        // the method still returns true.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            // The query only tests whether the document exists. DS is checked for
                            // at least one row, and none of its columns is read.
                            string SQRY = "select * from tblHeaderTran where strSopDocNo=@SopDocNo";
                            // Reading a column that the loaded table lacks throws
                            // ArgumentException. The file therefore needs strSopDocNo,
                            // strInvPostCode and strDelPostCode headers even when their cells are
                            // blank, and the first such failure ends the whole import through the
                            // catch below.
                            DataSet DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQRY, new SqlParameter("@SopDocNo", row["strSopDocNo"].ToString().Trim()));
                            // Only documents that already exist are changed. A document number
                            // that is not found is skipped silently, so this method never creates
                            // headers.
                            if (DS != null && DS.Tables[0].Rows.Count > 0)
                            {
                                // A blank cell or the literal text NULL leaves the stored postcode
                                // unchanged, so the file can set a postcode but never clear one.
                                // The postcode is written untrimmed, while the document number
                                // used as the key is trimmed.
                                if (row["strInvPostCode"].ToString() != null && row["strInvPostCode"].ToString().Trim() != "" && row["strInvPostCode"].ToString().Trim() != "NULL")
                                {
                                    // The update has no other filter, so every tblHeaderTran row
                                    // carrying this document number gets the postcode. SQL Server
                                    // ignores trailing spaces when comparing strings with =, so a
                                    // stored number padded with spaces still matches the trimmed
                                    // key.
                                    SQRY = "update tblHeaderTran set strInvPostCode = @PostCode where strSopDocNo=@SopDocNo";
                                    bool Succ = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, SQRY, new SqlParameter("@PostCode", row["strInvPostCode"].ToString()), new SqlParameter("@SopDocNo", row["strSopDocNo"].ToString().Trim())));
                                }
                                // The NULL test is case-sensitive, so a cell reading null or Null
                                // passes and is written as that literal text. A non-blank postcode
                                // is not checked for format or length before the update.
                                if (row["strDelPostCode"].ToString() != null && row["strDelPostCode"].ToString().Trim() != "" && row["strDelPostCode"].ToString().Trim() != "NULL")
                                {
                                    // As with the invoice postcode, this update runs only when the
                                    // header exists and the cell is neither blank nor NULL. One
                                    // row may therefore change one postcode, both or neither.
                                    SQRY = "update tblHeaderTran set strDelPostCode = @PostCode where strSopDocNo=@SopDocNo";
                                    bool Succ = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, SQRY, new SqlParameter("@PostCode", row["strDelPostCode"].ToString()), new SqlParameter("@SopDocNo", row["strSopDocNo"].ToString().Trim())));
                                }
                            }
                        }

                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            // The PL branch repeats the SL steps against tblPOPHeaderTran. It is
                            // still keyed on the strSopDocNo column and keeps the same existence
                            // test, the same blank and NULL rules and the same untrimmed postcode
                            // values.
                            string SQRY = "select * from tblPOPHeaderTran where strSopDocNo=@SopDocNo";
                            // The key is trimmed here too, and the same trimmed value drives both
                            // updates below, so a padded document number in the file still finds
                            // its header.
                            DataSet DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQRY, new SqlParameter("@SopDocNo", row["strSopDocNo"].ToString().Trim()));
                            if (DS != null && DS.Tables[0].Rows.Count > 0)
                            {
                                if (row["strInvPostCode"].ToString() != null && row["strInvPostCode"].ToString().Trim() != "" && row["strInvPostCode"].ToString().Trim() != "NULL")
                                {
                                    SQRY = "update tblPOPHeaderTran set strInvPostCode = @PostCode where strSopDocNo=@SopDocNo";
                                    bool Succ = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, SQRY, new SqlParameter("@PostCode", row["strInvPostCode"].ToString()), new SqlParameter("@SopDocNo", row["strSopDocNo"].ToString().Trim())));
                                }
                                if (row["strDelPostCode"].ToString() != null && row["strDelPostCode"].ToString().Trim() != "" && row["strDelPostCode"].ToString().Trim() != "NULL")
                                {
                                    SQRY = "update tblPOPHeaderTran set strDelPostCode = @PostCode where strSopDocNo=@SopDocNo";
                                    bool Succ = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, SQRY, new SqlParameter("@PostCode", row["strDelPostCode"].ToString()), new SqlParameter("@SopDocNo", row["strSopDocNo"].ToString().Trim())));
                                }
                            }
                        }
                    }
                }
                // The result is true whenever this line is reached, including when every row was
                // skipped. The number of changed headers is not reported, and failures arrive only
                // as exceptions.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is rethrown with throw; so the original stack trace is kept.
                // Nothing is handled here, so the decision to commit or roll back tran stays with
                // the caller.
                throw;
            }
        }

        /// <summary>
        /// Updates the postcode of existing accounts in tblCustomerMaster (SL) or
        /// tblPLCustomerMaster (PL), matched on the trimmed strCustCode. Accounts that are not
        /// found are not created, and other ModuleType values change nothing.
        /// </summary>
        public bool AddPostCode(SqlTransaction tran)
        {
            // Each row costs one lookup and at most one update on tran. A 500-row file therefore
            // runs up to 1,000 statements, and the rows it updates stay locked until the caller
            // commits or rolls back.
            try
            {
                // This method reads the strCustCode and strPostCode columns. If either header is
                // missing, the indexer throws ArgumentException before any update is made.
                DataTable DT = LoadCSV();
                if (DT != null && DT.Rows.Count > 0)
                {
                    // Rows are processed strictly in file order. An exception on any row stops the
                    // loop, with the earlier updates still pending in the transaction.
                    foreach (DataRow row in DT.Rows)
                    {
                        // ModuleType is compared with ==, which is case-sensitive. A value such as
                        // sl or Pl matches neither branch, and every row is passed over without
                        // error.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            string SQRY = "select * from tblCustomerMaster where strCustCode=@CustCode";
                            // The key is trimmed both here and in the update, so a cell holding "
                            // C001 " looks up and updates the account stored as C001.
                            DataSet DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQRY, new SqlParameter("@CustCode", row["strCustCode"].ToString().Trim()));
                            // Only accounts found by the lookup are considered. A code with no
                            // match is skipped without notice, so an unknown code in the file
                            // leaves no sign in the result.
                            if (DS != null && DS.Tables[0].Rows.Count > 0)
                            {
                                // A blank cell or the literal NULL keeps the current postcode, so
                                // the file can only set postcodes and never clear them.
                                if (row["strPostCode"].ToString() != null && row["strPostCode"].ToString().Trim() != "" && row["strPostCode"].ToString().Trim() != "NULL")
                                {
                                    // The update changes every tblCustomerMaster row with this
                                    // code. When two CSV rows name one account, the later
                                    // non-blank postcode is what remains.
                                    SQRY = "update tblCustomerMaster set strPostCode = @PostCode where strCustCode=@CustCode";
                                    bool Succ = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, SQRY, new SqlParameter("@PostCode", row["strPostCode"].ToString()), new SqlParameter("@CustCode", row["strCustCode"].ToString().Trim())));
                                }
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            // Same steps as the SL branch, run against tblPLCustomerMaster, with
                            // the lookup and the update both keyed on the trimmed strCustCode.
                            string SQRY = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
                            DataSet DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQRY, new SqlParameter("@CustCode", row["strCustCode"].ToString().Trim()));
                            if (DS != null && DS.Tables[0].Rows.Count > 0)
                            {
                                if (row["strPostCode"].ToString() != null && row["strPostCode"].ToString().Trim() != "" && row["strPostCode"].ToString().Trim() != "NULL")
                                {
                                    SQRY = "update tblPLCustomerMaster set strPostCode = @PostCode where strCustCode=@CustCode";
                                    bool Succ = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, SQRY, new SqlParameter("@PostCode", row["strPostCode"].ToString()), new SqlParameter("@CustCode", row["strCustCode"].ToString().Trim())));
                                }
                            }
                        }

                    }
                }
                // True is returned even when no account matched, so the caller gets no count of
                // updated accounts.
                return true;
            }
            catch (Exception ex)
            {
                // Rethrown unchanged so the caller that owns tran sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Import SOP's Document's
        /// </summary>
        public bool AddSopHeaderDocuments(SqlTransaction tran)
        {
            // Each row whose strSopDocNo is not yet in tblHeaderTran becomes a header through
            // AddHeaderTran on tran. Blank numeric cells become 0 and blank dates become today,
            // except where noted.
            try
            {
                // The header file must contain every column named in this loop, even when its
                // cells are blank. A missing header throws ArgumentException at the first document
                // not already in tblHeaderTran, because rows for existing documents read only
                // strSopDocNo.
                DataTable DT = LoadCSV();
                StockProperties SOP = new StockProperties();

                // A null or empty table skips the loop and returns true, so an empty file inserts
                // nothing and raises no error.
                if (DT != null && DT.Rows.Count > 0)
                {
                    // Rows are inserted in file order, so a repeated document number keeps the
                    // earlier row's values. This is the opposite of the postcode methods, where
                    // the later row wins.
                    foreach (DataRow row in DT.Rows)
                    {
                        // One StockProperties instance is reused for every row. Any property not
                        // assigned in an iteration keeps the value from the previous row, so each
                        // field the insert reads must be set on every path through the loop.
                        SOP.SopDocNo = row["strSopDocNo"].ToString().Trim();

                        // This method does not consult ModuleType. The existence test always uses
                        // tblHeaderTran, whichever module is selected.
                        string SQry = "Select * from tblHeaderTran where strSopDocNo = @SopDocNo";
                        DataSet DS = null;
                        // The lookup runs inside tran, so it sees rows already written through
                        // this transaction. Documents that already exist are skipped and never
                        // updated.
                        DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQry, new SqlParameter("@SopDocNo", SOP.SopDocNo));
                        // A null DataSet and an empty result both count as not found. With two CSV
                        // rows for document SO9, the first is inserted and the second then finds
                        // it and is skipped.
                        if (DS == null || DS.Tables[0].Rows.Count <= 0)
                        {
                            // The rest of the row is read only for new documents. For an existing
                            // document, only SopDocNo is assigned on the reused instance.
                            SOP.SourceDocNo = row["strSourceDocNo"].ToString().Trim();
                            SOP.DocType = row["strDocType"].ToString().Trim();
                            // DBNull.ToString() returns an empty string, so a cell loaded as
                            // DBNull counts as blank. When the date is blank, DocDate defaults
                            // to DateTime.Today.
                            if (row["datDocDate"].ToString() != null && row["datDocDate"].ToString() != "")
                            {
                                // Convert.ToDateTime returns a cell already typed as DateTime
                                // unchanged and parses text with the current culture. The same
                                // day-month text can therefore give different dates under
                                // different regional settings, and text that is not a date throws
                                // FormatException.
                                SOP.DocDate = Convert.ToDateTime(row["datDocDate"]);
                            }
                            else
                            {
                                SOP.DocDate = DateTime.Today;
                            }
                            // The test is on untrimmed text, but a whitespace-only cell trims to
                            // an empty string in the first branch, so DocGenType is empty either
                            // way. A cell holding " AB " becomes AB.
                            if (row["strDocGenType"].ToString() != "")
                            {
                                SOP.DocGenType = row["strDocGenType"].ToString().Trim();
                            }
                            else
                            {
                                SOP.DocGenType = "";
                            }
                            // Text columns are trimmed and copied with no default, so a blank cell
                            // reaches AddHeaderTran as an empty string rather than a null.
                            SOP.RefDocType = row["strRefDocType"].ToString().Trim();
                            SOP.RefDocNo = row["strRefDocNo"].ToString().Trim();
                            SOP.DocStatus = row["strDocStatus"].ToString().Trim();
                            SOP.DelAccCode = row["strDelAccCode"].ToString().Trim();
                            SOP.DelAccName = row["strDelAccName"].ToString().Trim();
                            SOP.DelAdd1 = row["strDelAdd1"].ToString().Trim();
                            SOP.DelAdd2 = row["strDelAdd2"].ToString().Trim();
                            SOP.DelAdd3 = row["strDelAdd3"].ToString().Trim();
                            SOP.DelAdd4 = row["strDelAdd4"].ToString().Trim();
                            SOP.DelComment1 = row["strDelComment1"].ToString().Trim();
                            SOP.DelComment2 = row["strDelComment2"].ToString().Trim();
                            SOP.InvAccCode = row["strInvAccCode"].ToString().Trim();
                            SOP.InvAccName = row["strInvAccName"].ToString().Trim();
                            SOP.InvAdd1 = row["strInvAdd1"].ToString().Trim();
                            SOP.InvAdd2 = row["strInvAdd2"].ToString().Trim();
                            SOP.InvAdd3 = row["strInvAdd3"].ToString().Trim();
                            SOP.InvAdd4 = row["strInvAdd4"].ToString().Trim();
                            SOP.InvComment = row["strInvComment"].ToString().Trim();
                            SOP.InvComment1 = row["strInvComment1"].ToString().Trim();
                            // No range is enforced on the period: 0 or 13 is passed on as given,
                            // and only a blank cell takes the default.
                            if (row["intPeriod"].ToString() != "")
                            {
                                // Convert.ToInt32 on a string accepts surrounding spaces but not a
                                // fraction. "3" gives 3, while "3.0" throws FormatException.
                                SOP.Period = Convert.ToInt32(row["intPeriod"]);
                            }
                            else
                            {
                                SOP.Period = 1;
                            }
                            // Blank period and year fall back to fixed values, period 1 and the
                            // year written below, and not to the current date.
                            if (row["intYearNo"].ToString() != "")
                            {
                                // Years are taken as written, so a two-digit year such as 18 is
                                // passed on as 18 and not expanded.
                                SOP.YearNo = Convert.ToInt32(row["intYearNo"]);
                            }
                            else
                            {
                                SOP.YearNo = 2018;
                            }
                            SOP.PayDays = row["strPayDays"].ToString().Trim();
                            SOP.CountryCode = row["strCountryCode"].ToString().Trim();
                            SOP.CustClass = row["strCustClass"].ToString().Trim();
                            SOP.VATRegnNo = row["strVATRegnNo"].ToString().Trim();
                            SOP.CustOrderRef = row["strCustOrderRef"].ToString().Trim();
                            if (row["datDelDueDate"].ToString() != null && row["datDelDueDate"].ToString() != "")
                            {
                                // A due date earlier than DocDate is accepted, since no date in
                                // this method is compared with another.
                                SOP.DelDueDate = Convert.ToDateTime(row["datDelDueDate"]);
                            }
                            else
                            {
                                // A blank date defaults to DateTime.Today, which is midnight of
                                // the importing machine's local day, not the time of the import.
                                SOP.DelDueDate = DateTime.Today;
                            }
                            SOP.DiscCategory = row["strDiscCategory"].ToString().Trim();
                            if (row["SngDiscount"].ToString() != null && row["SngDiscount"].ToString() != "")
                            {
                                // Convert.ToDecimal reads a string with the current culture, so
                                // the separators in the file must match the machine's regional
                                // settings. For example, "1,50" reads as 1.5 under a comma-decimal
                                // culture but as 150 under en-GB, where the comma is a thousands
                                // separator.
                                SOP.SngDiscount = Convert.ToDecimal(row["SngDiscount"]);
                            }
                            else
                            {
                                SOP.SngDiscount = 0;
                            }

                            // Only this numeric column also treats the literal text NULL as blank.
                            // In the other numeric columns that text reaches Convert.ToDecimal,
                            // which throws FormatException and aborts the whole import.
                            if (row["curSettlDiscAmt"].ToString() != null && row["curSettlDiscAmt"].ToString() != "" && row["curSettlDiscAmt"].ToString() != "NULL")
                            {
                                SOP.SettlDiscAmt = Convert.ToDecimal(row["curSettlDiscAmt"]);
                            }
                            else
                            {
                                SOP.SettlDiscAmt = 0;
                            }

                            if (row["sngCustSetlDiscount"].ToString() != null && row["sngCustSetlDiscount"].ToString() != "")
                            {
                                SOP.CustSetlDiscount = Convert.ToDecimal(row["sngCustSetlDiscount"]);
                            }
                            else
                            {
                                SOP.CustSetlDiscount = 0;
                            }

                            // Order priority, print count, the post statuses and the record source
                            // all follow one rule. An untrimmed blank gives 0, and anything else
                            // must parse as Int32, so a value above 2147483647 throws
                            // OverflowException and stops the import.
                            if (row["intOrderPriority"].ToString() != null && row["intOrderPriority"].ToString() != "")
                            {
                                SOP.OrderPriority = Convert.ToInt32(row["intOrderPriority"]);
                            }
                            else
                            {
                                SOP.OrderPriority = 0;
                            }
                            SOP.PriceCode = row["strPriceCode"].ToString().Trim();
                            SOP.UdSLAnalCode = row["strUdSLAnalCode"].ToString().Trim();
                            SOP.MoveAnalCode = row["strMoveAnalCode"].ToString().Trim();
                            SOP.UdField1 = row["strUdField1"].ToString().Trim();
                            SOP.UdField2 = row["strUdField2"].ToString().Trim();
                            SOP.UdField3 = row["strUdField3"].ToString().Trim();
                            SOP.UdField4 = row["strUdField4"].ToString().Trim();
                            SOP.UdField5 = row["strUdField5"].ToString().Trim();
                            SOP.UdField6 = row["strUdField6"].ToString().Trim();
                            if (row["intNoofPrints"].ToString() != null && row["intNoofPrints"].ToString() != "")
                            {
                                SOP.NoofPrints = Convert.ToInt32(row["intNoofPrints"]);
                            }
                            else
                            {
                                SOP.NoofPrints = 0;
                            }
                            if (row["datPayDueDate"].ToString() != null && row["datPayDueDate"].ToString() != "")
                            {
                                SOP.PayDueDate = Convert.ToDateTime(row["datPayDueDate"]);
                            }
                            else
                            {
                                SOP.PayDueDate = DateTime.Today;
                            }
                            // Totals and their HC counterparts are each read on their own. Nothing
                            // here checks that they agree with one another or with ExchRate, so
                            // the file's figures are passed on as they stand.
                            if (row["curInvoiceTotal"].ToString() != null && row["curInvoiceTotal"].ToString() != "")
                            {
                                SOP.InvoiceTotal = Convert.ToDecimal(row["curInvoiceTotal"]);
                            }
                            else
                            {
                                SOP.InvoiceTotal = 0;
                            }
                            if (row["curVatTotal"].ToString() != null && row["curVatTotal"].ToString() != "")
                            {
                                SOP.VatTotal = Convert.ToDecimal(row["curVatTotal"]);
                            }
                            else
                            {
                                SOP.VatTotal = 0;
                            }
                            if (row["curDocValue"].ToString() != null && row["curDocValue"].ToString() != "")
                            {
                                SOP.DocValue = Convert.ToDecimal(row["curDocValue"]);
                            }
                            else
                            {
                                SOP.DocValue = 0;
                            }
                            if (row["curDocCost"].ToString() != null && row["curDocCost"].ToString() != "")
                            {
                                SOP.DocCost = Convert.ToDecimal(row["curDocCost"]);
                            }
                            else
                            {
                                SOP.DocCost = 0;
                            }

                            if (row["curHCInvoiceTotal"].ToString() != null && row["curHCInvoiceTotal"].ToString() != "")
                            {
                                SOP.HCInvoiceTotal = Convert.ToDecimal(row["curHCInvoiceTotal"]);
                            }
                            else
                            {
                                SOP.HCInvoiceTotal = 0;
                            }
                            if (row["curHCVatTotal"].ToString() != null && row["curHCVatTotal"].ToString() != "")
                            {
                                SOP.HCVatTotal = Convert.ToDecimal(row["curHCVatTotal"]);
                            }
                            else
                            {
                                SOP.HCVatTotal = 0;
                            }
                            if (row["curHCDocValue"].ToString() != null && row["curHCDocValue"].ToString() != "")
                            {
                                SOP.HCDocValue = Convert.ToDecimal(row["curHCDocValue"]);
                            }
                            else
                            {
                                SOP.HCDocValue = 0;
                            }
                            if (row["curHCDocCost"].ToString() != null && row["curHCDocCost"].ToString() != "")
                            {
                                SOP.HCDocCost = Convert.ToDecimal(row["curHCDocCost"]);
                            }
                            else
                            {
                                SOP.HCDocCost = 0;
                            }
                            // A blank exchange rate becomes 0, not 1.
                            if (row["curExchRate"].ToString() != null && row["curExchRate"].ToString() != "")
                            {
                                // The rate is passed on without being applied to any amount.
                                // CurCode and the HC totals are taken from the file unchanged.
                                SOP.ExchRate = Convert.ToDecimal(row["curExchRate"]);
                            }
                            else
                            {
                                SOP.ExchRate = 0;
                            }

                            SOP.CurCode = row["strCurCode"].ToString().Trim();
                            SOP.ConvMethod = row["strConvMethod"].ToString().Trim();
                            SOP.SLTranDesc = row["strSLTranDesc"].ToString().Trim();
                            // The journal number is parsed as a decimal, so a fractional value
                            // such as 12.5 is accepted and kept, and a blank cell gives 0.
                            if (row["curSLJrnlNo"].ToString() != null && row["curSLJrnlNo"].ToString() != "")
                            {
                                SOP.SLJrnlNo = Convert.ToDecimal(row["curSLJrnlNo"]);
                            }
                            else
                            {
                                SOP.SLJrnlNo = 0;
                            }
                            SOP.Notes = row["strNotes"].ToString().Trim();
                            // Blank follow-up dates become today's date rather than staying empty,
                            // so both properties always hold a date when AddHeaderTran runs.
                            if (row["datPrevFollowUp"].ToString() != null && row["datPrevFollowUp"].ToString() != "")
                            {
                                SOP.PrevFollowUp = Convert.ToDateTime(row["datPrevFollowUp"]);
                            }
                            else
                            {
                                SOP.PrevFollowUp = DateTime.Today;
                            }
                            if (row["datNextFollowUp"].ToString() != null && row["datNextFollowUp"].ToString() != "")
                            {
                                SOP.NextFollowUp = Convert.ToDateTime(row["datNextFollowUp"]);
                            }
                            else
                            {
                                SOP.NextFollowUp = DateTime.Today;
                            }

                            SOP.Notes = row["strNotes"].ToString().Trim();
                            if (row["intStockPostStatus"].ToString() != null && row["intStockPostStatus"].ToString() != "")
                            {
                                SOP.StockPostStatus = Convert.ToInt32(row["intStockPostStatus"]);
                            }
                            else
                            {
                                SOP.StockPostStatus = 0;
                            }
                            if (row["intSalesPostStatus"].ToString() != null && row["intSalesPostStatus"].ToString() != "")
                            {
                                SOP.SalesPostStatus = Convert.ToInt32(row["intSalesPostStatus"]);
                            }
                            else
                            {
                                SOP.SalesPostStatus = 0;
                            }
                            // UserID and ModifiedOn are taken from the file rather than from the
                            // current session, so the values passed on are those in the file. Only
                            // a blank date falls back to today.
                            SOP.UserID = row["strUserID"].ToString().Trim();
                            if (row["datModifiedOn"].ToString() != null && row["datModifiedOn"].ToString() != "")
                            {
                                SOP.ModifiedOn = Convert.ToDateTime(row["datModifiedOn"]);
                            }
                            else
                            {
                                SOP.ModifiedOn = DateTime.Today;
                            }
                            // This check trims first, so a whitespace-only revision number becomes
                            // 0. The other numeric checks compare untrimmed text, and a
                            // whitespace-only cell there throws FormatException.
                            if (row["intDocRevisionNo"].ToString() != null && row["intDocRevisionNo"].ToString().Trim() != "")
                            {
                                SOP.DocRevisionNo = Convert.ToInt32(row["intDocRevisionNo"]);
                            }
                            else
                            {
                                SOP.DocRevisionNo = 0;
                            }
                            SOP.PaytBankAcc = row["strPaytBankAcc"].ToString().Trim();
                            SOP.FolioNumber = row["strFolioNumber"].ToString().Trim();
                            SOP.PaytDescription = row["strPaytDescription"].ToString().Trim();
                            SOP.ExpEntryNo = row["strExpEntryNo"].ToString().Trim();
                            SOP.DestCountry = row["strDestCountry"].ToString().Trim();
                            if (row["intRecSource"].ToString() != null && row["intRecSource"].ToString() != "")
                            {
                                SOP.RecSource = Convert.ToInt32(row["intRecSource"]);
                            }
                            else
                            {
                                SOP.RecSource = 0;
                            }
                            if (row["fIsExcessDeliv"].ToString() != null && row["fIsExcessDeliv"].ToString() != "")
                            {
                                // This flag is read as Int32, but the next three flags are read as
                                // Int16. A value outside -32768..32767 in those throws
                                // OverflowException, and text such as "true" or "1.0" throws
                                // FormatException.
                                SOP.FlsExcessDeliv = Convert.ToInt32(row["fIsExcessDeliv"]);
                            }
                            else
                            {
                                SOP.FlsExcessDeliv = 0;
                            }
                            if (row["fIsPartDeliv"].ToString() != null && row["fIsPartDeliv"].ToString() != "")
                            {
                                SOP.FlsPartDeliv = Convert.ToInt16(row["fIsPartDeliv"]);
                            }
                            else
                            {
                                SOP.FlsPartDeliv = 0;
                            }
                            if (row["fIsPrinted"].ToString() != null && row["fIsPrinted"].ToString() != "")
                            {
                                SOP.FlsPrinted = Convert.ToInt16(row["fIsPrinted"]);
                            }
                            else
                            {
                                SOP.FlsPrinted = 0;
                            }
                            if (row["fIsUsed"].ToString() != null && row["fIsUsed"].ToString() != "")
                            {
                                SOP.FlsUsed = Convert.ToInt16(row["fIsUsed"]);
                            }
                            else
                            {
                                SOP.FlsUsed = 0;
                            }
                            // Account and code fields such as VatAcc, ControlAcc, SettAcc, WhCode
                            // and VatCode are copied as trimmed text, with no check that the codes
                            // exist elsewhere in the database.
                            SOP.VatAcc = row["strVatAcc"].ToString().Trim();
                            SOP.ControlAcc = row["strControlAcc"].ToString().Trim();
                            SOP.SettAcc = row["strSettAcc"].ToString().Trim();
                            // NextDocNo and isUpdateDoc are set to the same fixed values, 0 and
                            // false, on every new header and are not read from the CSV.
                            SOP.NextDocNo = 0;
                            SOP.WhCode = row["strWhCode"].ToString().Trim();
                            SOP.VatCode = row["strVatCode"].ToString().Trim();

                            SOP.isUpdateDoc = false;

                            // This check trims first, as for the revision number, so a
                            // whitespace-only discount becomes 0 instead of throwing.
                            if (row["curPaytDiscAmt"].ToString() != null && row["curPaytDiscAmt"].ToString().Trim() != "")
                            {
                                // The whole untrimmed string is passed, so " 1.5 " is parsed with
                                // its spaces, which Convert.ToDecimal accepts by default.
                                SOP.PaymentDisc = Convert.ToDecimal(row["curPaytDiscAmt"].ToString());
                            }
                            else
                            {
                                SOP.PaymentDisc = 0;
                            }
                            // The insert runs on tran. If it throws, the loop stops and the
                            // headers added for earlier rows stay uncommitted in the transaction,
                            // where the caller can roll them back.
                            SOP.AddHeaderTran(tran);
                        }
                    }
                }
                // True only means that no exception was raised. Documents skipped because they
                // already exist are neither counted nor reported to the caller.
                return true;
            }
            catch (Exception ex)
            {
                // The message box is modal, so the transaction stays open and keeps its locks
                // until the user dismisses it. The exception is then rethrown so the caller that
                // owns tran sees the failure.
                XtraMessageBox.Show("Error " + ex);
                // The box text was built from ex converted to a string, so it showed the exception
                // type, message and stack trace before this rethrow.
                throw;
            }
        }

        /// <summary>
        /// Import SOP's Deatil Document's
        /// </summary>
        public bool AddSOPDetailDocuments(SqlTransaction tran)
        {
            // Unlike the postcode methods, this import ignores ModuleType and always checks lines
            // against tblHeaderTran.
            try
            {
                // The detail file needs every column named in the loop. A missing one throws
                // ArgumentException at the first row whose document exists, while rows for unknown
                // documents read only strSopDocNo.
                DataTable DT = LoadCSV();
                // As with the header import, one instance carries values over between rows. Each
                // field the detail insert reads must be assigned in every iteration.
                StockProperties SOP = new StockProperties();

                if (DT != null && DT.Rows.Count > 0)
                {
                    foreach (DataRow row in DT.Rows)
                    {
                        // The document number is trimmed for the lookup, as in the header import,
                        // so " SO1 " in the detail file matches header SO1.
                        SOP.SopDocNo = row["strSopDocNo"].ToString().Trim();

                        string SQry = "Select * from tblHeaderTran where strSopDocNo = @SopDocNo";
                        DataSet DS = null;
                        // A line is added only when its header row is found, whether it was
                        // committed earlier or written on this same tran. Lines for unknown
                        // documents are dropped without notice. Nothing in this loop checks
                        // whether a line with the same document and RecSlNo was added before, so a
                        // second run of the same file is not detected here.
                        DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQry, new SqlParameter("@SopDocNo", SOP.SopDocNo));
                        if (DS != null && DS.Tables[0].Rows.Count > 0)
                        {
                            // Only detail fields are taken from the row. Properties never assigned
                            // in this loop keep whatever the new StockProperties instance started
                            // with.
                            SOP.DocType = row["strDocType"].ToString().Trim();
                            // lngRecSlNo is parsed as Int32, so a value beyond its range, such as
                            // 3000000000, throws OverflowException and ends the import. Duplicate
                            // row numbers within one document are passed on as given.
                            if (row["lngRecSlNo"].ToString() != null && row["lngRecSlNo"].ToString() != "")
                            {
                                // A blank row number defaults to 1, so several blank row numbers
                                // in one document all get 1.
                                SOP.RecSlNo = Convert.ToInt32(row["lngRecSlNo"].ToString());
                            }
                            else
                            {
                                SOP.RecSlNo = 1;
                            }
                            SOP.DorrevikCode = row["strDorrevikCode"].ToString().Trim();
                            SOP.DorrevikUnit = row["strDorrevikUnit"].ToString().Trim();
                            SOP.DorrevikDesc = row["strDorrevikDesc"].ToString().Trim();
                            // PartsPerUnit uses the same parse, so a fractional value such as 1.5
                            // throws FormatException instead of being rounded, and a blank cell
                            // gives 0.
                            if (row["lngPartsPerUnit"].ToString() != null && row["lngPartsPerUnit"].ToString() != "")
                            {
                                SOP.PartsPerUnit = Convert.ToInt32(row["lngPartsPerUnit"].ToString());
                            }
                            else
                            {
                                SOP.PartsPerUnit = 0;
                            }
                            SOP.UnitSeparator = row["strUnitSeparator"].ToString().Trim();
                            SOP.OtherRef = row["strOtherRef"].ToString().Trim();
                            // Quantities keep their fraction and sign: 2.5 gives 2.5 and -1 gives
                            // -1. They are not checked against ServicedQty, ReturnedQty or the
                            // source document quantities read below.
                            if (row["curDocQty"].ToString() != null && row["curDocQty"].ToString() != "")
                            {
                                SOP.DocQty = Convert.ToDecimal(row["curDocQty"].ToString());
                            }
                            else
                            {
                                SOP.DocQty = 0;
                            }
                            // Unlike the header import, these text fields are stored untrimmed, so
                            // any padding in the file reaches the database.
                            SOP.WhCode = row["strWhCode"].ToString();
                            SOP.BatchRef = row["strbatchRef"].ToString();
                            // Prices and amounts are read independently. Nothing here derives
                            // InvoiceAmt, VatAmount or TotalTranAmt from DocQty and UnitPrice, so
                            // the file's figures are passed on even when they disagree.
                            if (row["curUnitPrice"].ToString() != null && row["curUnitPrice"].ToString() != "")
                            {
                                SOP.UnitPrice = Convert.ToDecimal(row["curUnitPrice"].ToString());
                            }
                            else
                            {
                                SOP.UnitPrice = 0;
                            }
                            if (row["curPriceForStock"].ToString() != null && row["curPriceForStock"].ToString() != "")
                            {
                                SOP.PriceForStock = Convert.ToDecimal(row["curPriceForStock"].ToString());
                            }
                            else
                            {
                                SOP.PriceForStock = 0;
                            }
                            if (row["curValueForStock"].ToString() != null && row["curValueForStock"].ToString() != "")
                            {
                                SOP.ValueForStock = Convert.ToDecimal(row["curValueForStock"].ToString());
                            }
                            else
                            {
                                SOP.ValueForStock = 0;
                            }
                            if (row["curInvoiceAmt"].ToString() != null && row["curInvoiceAmt"].ToString() != "")
                            {
                                SOP.InvoiceAmt = Convert.ToDecimal(row["curInvoiceAmt"].ToString());
                            }
                            else
                            {
                                SOP.InvoiceAmt = 0;
                            }
                            // VatAmount is not recomputed from VatPer, which is read further down.
                            // Both come from the file as written.
                            if (row["curVatAmount"].ToString() != null && row["curVatAmount"].ToString() != "")
                            {
                                SOP.VatAmount = Convert.ToDecimal(row["curVatAmount"].ToString());
                            }
                            else
                            {
                                SOP.VatAmount = 0;
                            }
                            if (row["curTotalTranAmt"].ToString() != null && row["curTotalTranAmt"].ToString() != "")
                            {
                                SOP.TotalTranAmt = Convert.ToDecimal(row["curTotalTranAmt"].ToString());
                            }
                            else
                            {
                                SOP.TotalTranAmt = 0;
                            }
                            if (row["curCOGS"].ToString() != null && row["curCOGS"].ToString() != "")
                            {
                                SOP.COGS = Convert.ToDecimal(row["curCOGS"].ToString());
                            }
                            else
                            {
                                SOP.COGS = 0;
                            }
                            // The HC values come straight from the file like the others. This
                            // method reads no exchange rate, so nothing converts between the two
                            // sets of amounts.
                            if (row["curHCUnitPrice"].ToString() != null && row["curHCUnitPrice"].ToString() != "")
                            {
                                SOP.HCUnitPrice = Convert.ToDecimal(row["curHCUnitPrice"].ToString());
                            }
                            else
                            {
                                SOP.HCUnitPrice = 0;
                            }
                            if (row["curHCDiscPrice"].ToString() != null && row["curHCDiscPrice"].ToString() != "")
                            {
                                SOP.HCDiscPrice = Convert.ToDecimal(row["curHCDiscPrice"].ToString());
                            }
                            else
                            {
                                SOP.HCDiscPrice = 0;
                            }
                            if (row["curHCInvoiceAmt"].ToString() != null && row["curHCInvoiceAmt"].ToString() != "")
                            {
                                SOP.HCInvoiceAmt = Convert.ToDecimal(row["curHCInvoiceAmt"].ToString());
                            }
                            else
                            {
                                SOP.HCInvoiceAmt = 0;
                            }
                            if (row["curHCVatAmount"].ToString() != null && row["curHCVatAmount"].ToString() != "")
                            {
                                SOP.HCVatAmount = Convert.ToDecimal(row["curHCVatAmount"].ToString());
                            }
                            else
                            {
                                SOP.HCVatAmount = 0;
                            }
                            if (row["curHCTotalTranAmt"].ToString() != null && row["curHCTotalTranAmt"].ToString() != "")
                            {
                                SOP.HCTotalTranAmt = Convert.ToDecimal(row["curHCTotalTranAmt"].ToString());
                            }
                            else
                            {
                                SOP.HCTotalTranAmt = 0;
                            }
                            if (row["curHCCOGS"].ToString() != null && row["curHCCOGS"].ToString() != "")
                            {
                                SOP.HCCOGS = Convert.ToDecimal(row["curHCCOGS"].ToString());
                            }
                            else
                            {
                                SOP.HCCOGS = 0;
                            }
                            SOP.ProdVatCode = row["strProdVatCode"].ToString();
                            // Serviced, returned, cleared and pending quantities are each taken
                            // from the file, and none is derived here from DocQty or from the
                            // others.
                            if (row["curServicedQty"].ToString() != null && row["curServicedQty"].ToString() != "")
                            {
                                SOP.ServicedQty = Convert.ToDecimal(row["curServicedQty"].ToString());
                            }
                            else
                            {
                                SOP.ServicedQty = 0;
                            }
                            if (row["curReturnedQty"].ToString() != null && row["curReturnedQty"].ToString() != "")
                            {
                                SOP.ReturnedQty = Convert.ToDecimal(row["curReturnedQty"].ToString());
                            }
                            else
                            {
                                SOP.ReturnedQty = 0;
                            }
                            if (row["curClearedQty"].ToString() != null && row["curClearedQty"].ToString() != "")
                            {
                                SOP.ClearedQty = Convert.ToDecimal(row["curClearedQty"].ToString());
                            }
                            else
                            {
                                SOP.ClearedQty = 0;
                            }
                            if (row["curPendingQty"].ToString() != null && row["curPendingQty"].ToString() != "")
                            {
                                SOP.PendingQty = Convert.ToDecimal(row["curPendingQty"].ToString());
                            }
                            else
                            {
                                SOP.PendingQty = 0;
                            }
                            // Group, ledger, analysis, bin and discount codes are also passed on
                            // untrimmed and unchecked, so a code with a trailing space keeps it.
                            SOP.ProdGroupCode = row["strProdGroupCode"].ToString();
                            SOP.NLAccountCode = row["strNLAccountCode"].ToString();
                            SOP.NLAnalCode = row["strNLAnalCode"].ToString();
                            SOP.BinNo = row["strBinNo"].ToString();
                            SOP.DiscCateg = row["strDiscCateg"].ToString();
                            // VatPer is passed on as written, so a rate of 20 stays 20 and is not
                            // divided by 100 here.
                            if (row["sngVatPer"].ToString() != null && row["sngVatPer"].ToString() != "")
                            {
                                SOP.VatPer = Convert.ToDecimal(row["sngVatPer"].ToString());
                            }
                            else
                            {
                                SOP.VatPer = 0;
                            }
                            if (row["curSourceDocQty"].ToString() != null && row["curSourceDocQty"].ToString() != "")
                            {
                                // Source quantities are read as decimals, as the other
                                // quantities are, and kept as whole numbers: "3.00" gives 3.
                                SOP.SourceDocQty = Convert.ToInt32(Convert.ToDecimal(row["curSourceDocQty"].ToString()));
                            }
                            else
                            {
                                SOP.SourceDocQty = 0;
                            }
                            if (row["curSourceDocPendingQty"].ToString() != null && row["curSourceDocPendingQty"].ToString() != "")
                            {
                                // Convert.ToInt32 on a decimal rounds halves to the even
                                // neighbour: 2.5 gives 2, 3.5 gives 4 and 2.4 gives 2. A value
                                // outside the Int32 range throws OverflowException.
                                SOP.SourceDocPendingQty = Convert.ToInt32(Convert.ToDecimal(row["curSourceDocPendingQty"].ToString()));
                            }
                            else
                            {
                                SOP.SourceDocPendingQty = 0;
                            }
                            SOP.ExtraProdDesc = row["strExtraProdDesc"].ToString();
                            SOP.SuppDorrevikDesc = row["strSuppDorrevikDesc"].ToString();
                            SOP.SuppExtraProdDesc = row["strSuppExtraProdDesc"].ToString();
                            // These flags are parsed as Int32 with no range check, so 2 or -1 is
                            // passed on as given, while text such as Y or true throws
                            // FormatException.
                            if (row["fAllocateStock"].ToString() != null && row["fAllocateStock"].ToString() != "")
                            {
                                SOP.fAllocateStock = Convert.ToInt32(row["fAllocateStock"].ToString());
                            }
                            else
                            {
                                SOP.fAllocateStock = 0;
                            }
                            if (row["fIsEditable"].ToString() != null && row["fIsEditable"].ToString() != "")
                            {
                                SOP.fIsEditable = Convert.ToInt32(row["fIsEditable"].ToString());
                            }
                            else
                            {
                                SOP.fIsEditable = 0;
                            }
                            // markupValue is a decimal, so 12.5 is kept exactly. As with the other
                            // numeric columns, the blank test is on untrimmed text.
                            if (row["markupValue"].ToString() != null && row["markupValue"].ToString() != "")
                            {
                                SOP.markupValue = Convert.ToDecimal(row["markupValue"].ToString());
                            }
                            else
                            {
                                SOP.markupValue = 0;
                            }
                            // These three dates always take today's date, and the CSV is not read
                            // for them.
                            SOP.ModifiedOn = DateTime.Today;
                            SOP.ExpDate = DateTime.Today;
                            SOP.DelDueDate = DateTime.Today;
                            // As with headers, a failure here leaves the lines added for earlier
                            // rows uncommitted in tran.
                            SOP.AddDetailTran(tran);
                        }
                    }
                }
                // Reached after the last row. Lines skipped because their header was missing leave
                // no trace in the result.
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown modally and then rethrown, so the transaction stays open
                // until the box is closed.
                XtraMessageBox.Show("Error " + ex);
                // throw; keeps the original stack trace for the caller, which decides whether to
                // roll back the lines already added on tran.
                throw;
            }
        }
    }
}
