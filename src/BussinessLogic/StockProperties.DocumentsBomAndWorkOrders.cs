/*
 * Reads and writes the stock data behind the stock, production and analysis screens: movement
 * documents, batch references, stock take drafts, product prices and renames, bills of materials,
 * work orders and sales or movement analysis. Each public method builds SQL text (or names a
 * stored procedure) and runs it through SqlHelper. Reads use the shared Connection.conn, while
 * writes take the caller's SqlTransaction, so a group of statements commits or rolls back as one.
 * Work order lookups chain together: getAllSubWorkOrder gives a quoted sub number list,
 * getmoveTranNo turns it into movement numbers, and getWorkOrderDetails reads their lines.
 * saveBOM, saveWorkOrders and the update methods take their values from instance properties the
 * caller sets first. Some report methods also depend on GlobalVeriables.FormName or ModuleType
 * being set before the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {
        #region Stock movement documents

        /// <summary>
        /// Lists the stock movements of one move type (purchase receipts "PUR", returns "PUT",
        /// sales issues "SAI", returns "SAR") made from the stock screens. curMoveNo is what the
        /// screens bind their hidden move number to; the search list shows the other columns.
        /// </summary>
        public DataSet getStockDocRefTranList(string moveType)
        {
            // The catch only rethrows, so any SQL or conversion error reaches the caller unchanged
            // with its stack trace; every method in this class uses the same pattern.
            try
            {
                // curMoveNo comes back twice, raw and cast to INT, so the list can show a whole
                // number while the raw value stays available as the key. strTranFrom = 'ST' keeps
                // only movements made from the stock screens. A null moveType is sent as an empty
                // string, which matches only headers stored with an empty move type.
                string strQuery = "SELECT curMoveNo, CAST(curMoveNo AS INT) AS Movement_No, strDocRef AS Docuemnt_Reference, datMoveDate AS Transaction_Date " +
                                  "FROM tblDorrevikTranHd WHERE strMoveType = @MoveType AND strTranFrom = 'ST' ORDER BY curMoveNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@MoveType", moveType ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when a stock movement header already carries this document reference.
        /// </summary>
        public bool isDocRefExist(string docRef)
        {
            try
            {
                string strQuery = "SELECT COUNT(*) FROM tblDorrevikTranHd WHERE strDocRef = @DocRef";
                // The count spans every move type and every source, so a reference used by any
                // header counts. A null docRef is looked up as the empty string, so it reports
                // true whenever some header has an empty reference.
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DocRef", docRef ?? ""))) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads one stock movement: its lines (tblDorrevikTranDetl, in line order) and its
        /// header (tblDorrevikTranHd).
        /// </summary>
        public void getMovementCodeDetails(decimal moveNo, out DataSet dsDetails, out DataSet dsHeader)
        {
            try
            {
                // The two reads run as separate statements on the shared connection, not inside
                // one transaction. An unknown moveNo gives two empty tables rather than an error.
                // Both out parameters are assigned only when both queries succeed; otherwise the
                // exception propagates.
                string strDetail = "SELECT * FROM tblDorrevikTranDetl WHERE curMoveNo = @MoveNo ORDER BY intMoveSrlNo";
                string strHeader = "SELECT * FROM tblDorrevikTranHd WHERE curMoveNo = @MoveNo";
                dsDetails = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDetail, new SqlParameter("@MoveNo", moveNo));
                dsHeader = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strHeader, new SqlParameter("@MoveNo", moveNo));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists the stock adjustments ("ADJ" made from the stock screens).
        /// </summary>
        public DataSet getStockAdjMoveTranList()
        {
            // Adjustments and internal transfers share getStockMoveList. That query differs from
            // getStockDocRefTranList only in its aliases (Document_No and Movement_Date against
            // Docuemnt_Reference and Transaction_Date), so code reading columns by name must use
            // the alias of the list it called.
            return getStockMoveList("ADJ");
        }

        /// <summary>
        /// Lists the internal stock transfers ("INM" made from the stock screens).
        /// </summary>
        public DataSet getInternalTransferMoveTranList()
        {
            return getStockMoveList("INM");
        }

        /// <summary>
        /// Only ever called with the constant types "ADJ" and "INM" from the two wrappers above, so
        /// moveType is passed on as it is.
        /// </summary>
        private DataSet getStockMoveList(string moveType)
        {
            try
            {
                string strQuery = "SELECT curMoveNo, CAST(curMoveNo AS INT) AS Movement_No, strDocRef AS Document_No, datMoveDate AS Movement_Date " +
                                  "FROM tblDorrevikTranHd WHERE strMoveType = @MoveType AND strTranFrom = 'ST' ORDER BY curMoveNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@MoveType", moveType));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The type of an adjustment code (tblAdjustmentMaster.strAdjType); empty when the code
        /// is unknown.
        /// </summary>
        public string getAdjustCodeType(string adjCode)
        {
            try
            {
                string strQuery = "SELECT strAdjType FROM tblAdjustmentMaster WHERE strAdjCode = @AdjCode";
                object result = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@AdjCode", adjCode ?? ""));
                // ExecuteScalar returns null when no adjustment code matches and DBNull when the
                // column is null; both cases give "". Any other value comes back trimmed.
                return result == null || result == DBNull.Value ? "" : result.ToString().Trim();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Text shown for a stock move type.
        /// </summary>
        public string getMoveTypeDesc(string moveType)
        {
            // The type is normalised before matching: null becomes "", then it is trimmed and
            // upper-cased, so " pur" gives "Purchase Receipt". An unknown type is returned trimmed
            // but in its original case, so " xyz " gives "xyz".
            switch ((moveType ?? "").Trim().ToUpper())
            {
                case "PUR": return "Purchase Receipt";
                case "PUT": return "Purchase Return";
                case "SAI": return "Sales Issue";
                case "SAR": return "Sales Return";
                case "ADJ": return "Stock Adjustment";
                case "JAD": return "Stock Take";
                case "INM": return "Internal Transfer";
                case "PRI": return "Issue To Production";
                case "PRT": return "Return To Store";
                case "PRR": return "Receive Finished Goods";
                case "PRC": return "Production Completion";
                case "PO": return "Purchase Order";
                case "SO": return "Sales Order";
                case "ALC": return "Allocation";
                default: return (moveType ?? "").Trim();
            }
        }

        #endregion

        #region Batch references

        /// <summary>
        /// Movements that carry at least one line of a batch tracked product: Code is the
        /// movement number, Description its date.
        /// </summary>
        public DataSet getMovementBatchList()
        {
            try
            {
                // The three-way join keeps only movements with at least one line whose product has
                // fIsBatchRef = 1. Grouping by curMoveNo gives one row per movement however many
                // batch lines it has. MAX on the date only satisfies GROUP BY, since a header
                // carries one date. Order, quote, stock take draft and similar types are left out.
                // Code is cast to INT for display.
                string strQuery = "SELECT CAST(tblDorrevikTranHd.curMoveNo AS INT) AS Code, MAX(tblDorrevikTranHd.datMoveDate) AS Description " +
                                  "FROM tblDorrevikTranHd INNER JOIN tblDorrevikTranDetl ON tblDorrevikTranDetl.curMoveNo = tblDorrevikTranHd.curMoveNo " +
                                  "INNER JOIN tblStockMst ON tblStockMst.strDorrevikCode = tblDorrevikTranDetl.strDorrevikCode " +
                                  "WHERE tblStockMst.fIsBatchRef = 1 AND tblDorrevikTranHd.strMoveType NOT IN ('PO', 'SO', 'QUO', 'JAD') " +
                                  "GROUP BY tblDorrevikTranHd.curMoveNo ORDER BY tblDorrevikTranHd.curMoveNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Header and batch tracked lines of one movement for the batch reference screen.
        /// </summary>
        public DataSet getMovementBatchRefDetails(int moveNo)
        {
            try
            {
                // Period pads the period number to two digits and appends the year: period 3 of
                // year 12 gives "03/12". Only the movement's batch-tracked lines are returned, so
                // a movement without any gives an empty table. MasterMoveNo is the key that
                // updateBatchRef expects.
                string strQuery = "SELECT RIGHT('0' + CAST(h.intPeriod AS VARCHAR(10)), 2) + '/' + CAST(h.intYearNo AS VARCHAR(10)) AS Period, h.datMoveDate AS MoveDate, " +
                                  "h.strGenRef, h.strMoveAnalCode, h.strMoveType, d.intMasterMoveSlNo AS MasterMoveNo, d.strDorrevikCode AS Product, d.strWhCode AS Warehouse, " +
                                  "d.curMoveQty AS Quantity, d.curUnitPrice AS [Unit Price], d.strBatchRef AS [Batch Ref], s.lngPartsPerUnit, s.strUnitSeperator " +
                                  "FROM tblDorrevikTranHd h INNER JOIN tblDorrevikTranDetl d ON d.curMoveNo = h.curMoveNo " +
                                  "INNER JOIN tblStockMst s ON s.strDorrevikCode = d.strDorrevikCode " +
                                  "WHERE h.curMoveNo = @MoveNo AND s.fIsBatchRef = 1 ORDER BY d.intMoveSrlNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@MoveNo", moveNo));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the batch reference of one movement line.
        /// </summary>
        public void updateBatchRef(SqlTransaction tran, decimal moveNo, decimal masterMoveNo, string batchRef)
        {
            try
            {
                // A line is found by its movement number plus its intMasterMoveSlNo (the
                // MasterMoveNo column of getMovementBatchRefDetails). A null batchRef is written
                // as "". The row count is not checked, so an unmatched key changes nothing and
                // raises no error. Running on the caller's transaction lets several lines be saved
                // together.
                string strQuery = "UPDATE tblDorrevikTranDetl SET strBatchRef = @BatchRef WHERE curMoveNo = @MoveNo AND intMasterMoveSlNo = @MasterMoveNo";
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery,
                    new SqlParameter("@BatchRef", batchRef ?? ""),
                    new SqlParameter("@MoveNo", moveNo),
                    new SqlParameter("@MasterMoveNo", masterMoveNo));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Stock take

        /// <summary>
        /// Stock take references stored under a move type: Code is the reference, Description
        /// the count date.
        /// </summary>
        public DataSet getStockTakeList(string moveType)
        {
            try
            {
                // A stock take is stored as many headers that share one strDocRef, so grouping by
                // it lists each reference once; MAX picks one date and one requisition number
                // across those headers. Null or empty references are excluded by the ISNULL test.
                string strQuery = "SELECT strDocRef AS Code, MAX(datMoveDate) AS Description, MAX(strRequisationNo) AS strRequisationNo " +
                                  "FROM tblDorrevikTranHd WHERE strMoveType = @MoveType AND strTranFrom = 'ST' AND ISNULL(strDocRef, '') <> '' " +
                                  "GROUP BY strDocRef ORDER BY strDocRef";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@MoveType", moveType ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The lines stored under a stock take reference, one movement per line, in the order they
        /// were written, with the current physical stock of the line's product and warehouse.
        /// </summary>
        public DataSet getStoredStockTakeList(string moveType, string docRef)
        {
            try
            {
                // The LEFT JOIN to tblDorrevikSummary keeps lines whose product and warehouse have
                // no summary row; their curPhysicalQty becomes 0. Ordering by move number, then
                // line number, returns the lines in the order they were written. Unlike
                // getStockTakeList, this query has no strTranFrom filter.
                string strQuery = "SELECT h.curMoveNo, h.strDocRef, h.datMoveDate, h.intPeriod, h.intYearNo, h.strAdjCode, d.strDorrevikCode, d.strWhCode, " +
                                  "d.curMoveQty, d.curAllocQty, d.curUnitPrice, d.curTransValue, d.strBatchRef, d.datExpDate, d.intMoveSrlNo, ISNULL(s.curPhysicalQty, 0) AS curPhysicalQty " +
                                  "FROM tblDorrevikTranHd h INNER JOIN tblDorrevikTranDetl d ON d.curMoveNo = h.curMoveNo " +
                                  "LEFT JOIN tblDorrevikSummary s ON s.strDorrevikCode = d.strDorrevikCode AND s.strWhCode = d.strWhCode " +
                                  "WHERE h.strMoveType = @MoveType AND h.strDocRef = @DocRef ORDER BY h.curMoveNo, d.intMoveSrlNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
                    new SqlParameter("@MoveType", moveType ?? ""),
                    new SqlParameter("@DocRef", docRef ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Products held in a warehouse with their cost price and physical stock. categoryCondition
        /// is an "and ..." clause on tblStockMst built by the caller; a product code narrows the
        /// list to that product.
        /// </summary>
        public DataSet getInStockDetails(string categoryCondition, string whCode, string productCode)
        {
            try
            {
                // The inner join to tblDorrevikSummary lists only products that have a summary row
                // for the warehouse, and non-stock products (fIsNonStock = 1) are dropped.
                // categoryCondition is inserted as written, straight after the warehouse test, so
                // it must be empty or begin with "and".
                string strQuery = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikDesc, tblStockMst.curUdCostPrice AS CostPrices, " +
                                  "ISNULL(tblDorrevikSummary.curPhysicalQty, 0) AS PhysicQty " +
                                  "FROM tblStockMst INNER JOIN tblDorrevikSummary ON tblDorrevikSummary.strDorrevikCode = tblStockMst.strDorrevikCode " +
                                  "WHERE tblDorrevikSummary.strWhCode = @WhCode AND tblStockMst.fIsNonStock = 0 " + (categoryCondition ?? "");
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@WhCode", whCode ?? ""));
                // The product filter and ORDER BY are appended after categoryCondition, so that
                // clause must not contain its own ORDER BY.
                if (!string.IsNullOrEmpty(productCode))
                {
                    strQuery += " AND tblStockMst.strDorrevikCode = @DorrevikCode";
                    parameters.Add(new SqlParameter("@DorrevikCode", productCode));
                }
                strQuery += " ORDER BY tblStockMst.strDorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, parameters.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// First move number of a stored stock take draft. Its lines were written under
        /// consecutive move numbers from there.
        /// </summary>
        public decimal getPrevEntry(SqlTransaction tran, string docRef)
        {
            try
            {
                // Reads through the transaction, so headers written earlier in the same
                // transaction are counted. Example: draft lines saved under moves 1041, 1042 and
                // 1043 give 1041. A result of 0 means no "JAD" header carries the reference.
                string strQuery = "SELECT MIN(curMoveNo) FROM tblDorrevikTranHd WHERE strDocRef = @DocRef AND strMoveType = 'JAD'";
                object result = SqlHelper.ExecuteScalar(tran, CommandType.Text, strQuery, new SqlParameter("@DocRef", docRef ?? ""));
                return result == null || result == DBNull.Value ? 0 : Convert.ToDecimal(result);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves a stored stock take line's header to the given move type and adjustment code.
        /// </summary>
        public void updateStockTakeOldEntry(SqlTransaction tran, string moveType, decimal moveNo, string adjCode, string docRef)
        {
            try
            {
                // The WHERE clause tests strDocRef as well as curMoveNo, so a move number that
                // does not belong to the reference changes nothing. Each call also stamps the
                // current user and time on the header. adjCode is trimmed before it is stored.
                string strQuery = "UPDATE tblDorrevikTranHd SET strMoveType = @MoveType, strAdjCode = @AdjCode, strUserID = @UserID, datModifiedOn = @ModifiedOn " +
                                  "WHERE curMoveNo = @MoveNo AND strDocRef = @DocRef";
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery,
                    new SqlParameter("@MoveType", moveType ?? ""),
                    new SqlParameter("@AdjCode", (adjCode ?? "").Trim()),
                    new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""),
                    new SqlParameter("@ModifiedOn", DateTime.Now),
                    new SqlParameter("@MoveNo", moveNo),
                    new SqlParameter("@DocRef", docRef ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Product ranges and prices

        /// <summary>
        /// Position of a product in code order (1 for the first); 0 when the code is unknown.
        /// Range checks compare these positions.
        /// </summary>
        public int getRowProductNumber(string productCode)
        {
            try
            {
                // The position is the count of codes less than or equal to the given one, in the
                // server's collation order. With codes A100, B200 and C300, B200 gives 2. An
                // unknown code such as B150 fails the EXISTS test and gives 0, even though codes
                // sort before it. Input is trimmed first.
                string strQuery = "SELECT CASE WHEN EXISTS (SELECT 1 FROM tblStockMst WHERE strDorrevikCode = @Code) " +
                                  "THEN (SELECT COUNT(*) FROM tblStockMst WHERE strDorrevikCode <= @Code) ELSE 0 END";
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@Code", (productCode ?? "").Trim())));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Position of a product category in code order (1 for the first); 0 when unknown.
        /// </summary>
        public int getRowProductCatNumber(string categoryCode)
        {
            try
            {
                // Same calculation as getRowProductNumber, on category codes: the position is the
                // count of categories at or below the given code, or 0 when the code does not
                // exist.
                string strQuery = "SELECT CASE WHEN EXISTS (SELECT 1 FROM tblDorrevikCategMst WHERE strDorrevikCategCode = @Code) " +
                                  "THEN (SELECT COUNT(*) FROM tblDorrevikCategMst WHERE strDorrevikCategCode <= @Code) ELSE 0 END";
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@Code", (categoryCode ?? "").Trim())));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Changes one price column of the products in a code range by a percentage. With
        /// isRound set and a step above zero, the new price is rounded to the nearest multiple of
        /// the step (halves away from zero). A blank end leaves that side of the range open.
        /// </summary>
        public void stockPricesUpdateQuery(SqlTransaction tran, string priceColumn, bool isRound, string productFrom, string productTo, decimal percentage, decimal roundTo)
        {
            try
            {
                // The column name is pasted into the SQL because a column cannot be a parameter.
                // Any name outside these eight throws ArgumentException before a query runs.
                string[] allowed = { "curUdCostPrice", "curUdSalePrice1", "curUdSalePrice2", "curUdSalePrice3", "curUdSalePrice4", "curUdSalePrice5", "curUdSalePrice6", "curUdSalePrice7" };
                if (!allowed.Contains(priceColumn))
                {
                    throw new ArgumentException("Unknown price column.", "priceColumn");
                }

                // WHERE 1 = 1 lets each optional end of the range be appended with AND. ISNULL
                // turns a null price into 0, and 0 stays 0 after any percentage. The select runs
                // on the transaction, so it sees changes made earlier in it.
                string strSelect = "SELECT strDorrevikCode, ISNULL(" + priceColumn + ", 0) AS Price FROM tblStockMst WHERE 1 = 1";
                List<SqlParameter> parameters = new List<SqlParameter>();
                // Whitespace-only ends count as blank. Both ends are trimmed and inclusive, so
                // From A100 and To A199 include both codes.
                if (!string.IsNullOrEmpty(productFrom) && productFrom.Trim() != "")
                {
                    strSelect += " AND strDorrevikCode >= @From";
                    parameters.Add(new SqlParameter("@From", productFrom.Trim()));
                }
                if (!string.IsNullOrEmpty(productTo) && productTo.Trim() != "")
                {
                    strSelect += " AND strDorrevikCode <= @To";
                    parameters.Add(new SqlParameter("@To", productTo.Trim()));
                }
                DataSet dsPrices = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSelect, parameters.ToArray());

                string strUpdate = "UPDATE tblStockMst SET " + priceColumn + " = @Price, strUserID = @UserID, datModifiedOn = @ModifiedOn WHERE strDorrevikCode = @Code";
                // Each product gets its own UPDATE inside the caller's transaction. A failure
                // partway leaves earlier rows changed until the caller rolls back.
                foreach (DataRow dr in dsPrices.Tables[0].Rows)
                {
                    decimal price = Convert.ToDecimal(dr["Price"]);
                    // Example: price 12.40 at 10 percent gives 12.40 + 1.24 = 13.64. A negative
                    // percentage lowers the price the same way, and 0 leaves it unchanged apart
                    // from the rounding below.
                    decimal newPrice = price + (price * percentage / 100m);
                    if (isRound && roundTo > 0)
                    {
                        // Divides by the step, rounds to a whole number, then multiplies back.
                        // With step 0.25, 13.64 / 0.25 = 54.56, which rounds to 55 and gives
                        // 13.75. A midpoint such as 13.625 (54.5 steps) also goes to 55, and a
                        // negative price rounds away from zero.
                        newPrice = Math.Round(newPrice / roundTo, 0, MidpointRounding.AwayFromZero) * roundTo;
                    }
                    // The four-place rounding always runs, with or without step rounding, so the
                    // stored price never has more than four decimals. For example, 3.33335 becomes
                    // 3.3334.
                    newPrice = Math.Round(newPrice, 4, MidpointRounding.AwayFromZero);
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strUpdate,
                        new SqlParameter("@Price", newPrice),
                        new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""),
                        new SqlParameter("@ModifiedOn", DateTime.Now),
                        new SqlParameter("@Code", dr["strDorrevikCode"].ToString()));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Special prices of a product for customers (tblCustomerMaster) or suppliers
        /// (tblPLCustomerMaster), with the account name.
        /// </summary>
        public DataSet getStocksplPrice(string productCode, string accountTable, bool isSupplier)
        {
            try
            {
                // Any value other than "tblPLCustomerMaster" falls back to tblCustomerMaster, so
                // only these two names ever reach the SQL. The supplier filter is separate from
                // the table choice: a null fIsSupplier counts as 0. Prices whose account is
                // missing from the chosen table are dropped by the inner join.
                string table = accountTable == "tblPLCustomerMaster" ? "tblPLCustomerMaster" : "tblCustomerMaster";
                string strQuery = "SELECT p.strCustCode, c.strCustName, p.curSplCustPrice, p.curMinQty, p.datExpiryDate, p.strReference, ISNULL(p.intLeadTime, 0) AS intLeadTime " +
                                  "FROM tblSplCustPriceMaster p INNER JOIN " + table + " c ON c.strCustCode = p.strCustCode " +
                                  "WHERE p.strDorrevikCode = @DorrevikCode AND ISNULL(p.fIsSupplier, 0) = @IsSupplier ORDER BY p.strCustCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
                    new SqlParameter("@DorrevikCode", productCode ?? ""),
                    new SqlParameter("@IsSupplier", isSupplier ? 1 : 0));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stock movements of a product. condition holds further "and ..." clauses on
        /// tblDorrevikTranHd (period, year) built by the caller from its own lists.
        /// </summary>
        public DataSet getStockActivity(string productCode, string condition)
        {
            try
            {
                // condition is inserted as written between the fixed filter and ORDER BY, so it
                // must be empty or start with "AND". Orders, quotes, stock take drafts and
                // allocations are left out, so only real stock movements are listed, in date
                // order, then move number, then line number.
                string strQuery = "SELECT tblDorrevikTranDetl.intMasterMoveSlNo, tblDorrevikTranHd.curMoveNo, tblDorrevikTranHd.strDocRef, tblDorrevikTranHd.datMoveDate, " +
                                  "tblDorrevikTranHd.strMoveType, tblDorrevikTranDetl.strWhCode, tblDorrevikTranDetl.curMoveQty, tblDorrevikTranDetl.curUnitPrice, tblDorrevikTranDetl.curTransValue " +
                                  "FROM tblDorrevikTranHd INNER JOIN tblDorrevikTranDetl ON tblDorrevikTranDetl.curMoveNo = tblDorrevikTranHd.curMoveNo " +
                                  "WHERE tblDorrevikTranDetl.strDorrevikCode = @DorrevikCode AND tblDorrevikTranHd.strMoveType NOT IN ('PO', 'SO', 'QUO', 'JAD', 'ALC') " +
                                  (condition ?? "") +
                                  " ORDER BY tblDorrevikTranHd.datMoveDate, tblDorrevikTranHd.curMoveNo, tblDorrevikTranDetl.intMoveSrlNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", productCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sales (customer invoices, cash sales and credit notes) or purchase (supplier invoices
        /// and credit notes) history of a product, per account. Year and period 0 take all.
        /// </summary>
        public DataSet getStockSLPLDetails(string productCode, string accountTable, int year, int period, bool isSupplier)
        {
            try
            {
                // isSupplier picks the header and detail pair, while the account table is chosen
                // separately against the same two names as getStocksplPrice. Joining on both
                // document number and type keeps an invoice and a credit note with the same number
                // from matching each other's lines.
                string header = isSupplier ? "tblPOPHeaderTran" : "tblHeaderTran";
                string detail = isSupplier ? "tblPOPDetailTran" : "tblDetailTran";
                string table = accountTable == "tblPLCustomerMaster" ? "tblPLCustomerMaster" : "tblCustomerMaster";
                // Credit notes ("CRN") have their quantity and amount negated, so summing Qty or
                // RowValue nets them off. For example, an invoice for 10 and a credit note for 2
                // add up to 8. A product missing from tblStockMst gets parts per unit 1 and an
                // empty separator.
                string strQuery = "SELECT h.strInvAccCode AS Code, c.strCustName AS Name, h.strSopDocNo AS DocumentRef, h.datDocDate AS TransactionDate, " +
                                  "d.strWhCode AS WhCode, (CASE WHEN h.strDocType = 'CRN' THEN -d.curDocQty ELSE d.curDocQty END) AS Qty, d.curUnitPrice AS UnitPrice, " +
                                  "(CASE WHEN h.strDocType = 'CRN' THEN -ISNULL(d.curInvoiceAmt, 0) ELSE ISNULL(d.curInvoiceAmt, 0) END) AS RowValue, " +
                                  "ISNULL(s.lngPartsPerUnit, 1) AS PartsPerUnit, ISNULL(s.strUnitSeperator, '') AS UnitSeperator " +
                                  "FROM " + header + " h INNER JOIN " + detail + " d ON d.strSopDocNo = h.strSopDocNo AND d.strDocType = h.strDocType " +
                                  "INNER JOIN " + table + " c ON c.strCustCode = h.strInvAccCode " +
                                  "LEFT JOIN tblStockMst s ON s.strDorrevikCode = d.strDorrevikCode " +
                                  "WHERE d.strDorrevikCode = @DorrevikCode AND h.strDocType IN ('INV', 'CSN', 'CRN')";
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@DorrevikCode", productCode ?? ""));
                // A year or period of 0 or below adds no filter. The two are independent, so
                // period 3 with year 0 returns period 3 of every year.
                if (year > 0)
                {
                    strQuery += " AND h.intYearNo = @Year";
                    parameters.Add(new SqlParameter("@Year", year));
                }
                if (period > 0)
                {
                    strQuery += " AND h.intPeriod = @Period";
                    parameters.Add(new SqlParameter("@Period", period));
                }
                strQuery += " ORDER BY h.strInvAccCode, h.datDocDate, h.strSopDocNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, parameters.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Renames a product everywhere it is stored, and gives it the description shown.
        /// </summary>
        public void UpdateProductCode(SqlTransaction tran, string oldCode, string newCode, string description)
        {
            try
            {
                // A null or blank code on either side returns at once without touching any table.
                // Both codes are trimmed before use.
                if (string.IsNullOrEmpty(oldCode) || oldCode.Trim() == "" || string.IsNullOrEmpty(newCode) || newCode.Trim() == "")
                {
                    return;
                }
                // The same UPDATE runs on each table in turn inside the caller's transaction, so
                // the rename commits or rolls back as one only if the caller treats it that way.
                // tblDorrevikRelated is handled after the loop because it stores the code in a
                // parent column and a child column.
                string[] tables = { "tblStockMst", "TblStockMstUdf", "tblDorrevikSummary", "tblDorrevikTranDetl", "tblDetailTran", "tblPOPDetailTran",
                                    "tblSplCustPriceMaster", "TblSplCustPriceDesc", "tblDorrevikMarkupValues", "tblDorrevikSchemeMst", "tblWorkOrders",
                                    "tblPickingList", "tblGeneratePO", "tblDelLableDetail" };
                foreach (string table in tables)
                {
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "UPDATE " + table + " SET strDorrevikCode = @NewCode WHERE strDorrevikCode = @OldCode",
                        new SqlParameter("@NewCode", newCode.Trim()), new SqlParameter("@OldCode", oldCode.Trim()));
                }
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "UPDATE tblDorrevikRelated SET strDorrevikParentCode = @NewCode WHERE strDorrevikParentCode = @OldCode",
                    new SqlParameter("@NewCode", newCode.Trim()), new SqlParameter("@OldCode", oldCode.Trim()));
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "UPDATE tblDorrevikRelated SET strDorrevikChildCode = @NewCode WHERE strDorrevikChildCode = @OldCode",
                    new SqlParameter("@NewCode", newCode.Trim()), new SqlParameter("@OldCode", oldCode.Trim()));
                // The description is written only when it is non-blank. It is keyed by the new
                // code, so this must run after the loop has renamed tblStockMst; before that, no
                // row carries the new code.
                if (description != null && description.Trim() != "")
                {
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "UPDATE tblStockMst SET strDorrevikDesc = @Desc, strUserID = @UserID, datModifiedOn = @ModifiedOn WHERE strDorrevikCode = @NewCode",
                        new SqlParameter("@Desc", description.Trim()), new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""),
                        new SqlParameter("@ModifiedOn", DateTime.Now), new SqlParameter("@NewCode", newCode.Trim()));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One description column of a code table for the row the condition picks (the caller
        /// builds the condition with its quotes doubled).
        /// </summary>
        public string getCodeDesc(string table, string descColumn, string condition)
        {
            try
            {
                // Table, column and condition are joined as written, so condition must be a
                // complete WHERE expression with any quotes already doubled. ExecuteScalar takes
                // the first column of the first row, so when several rows match, whichever comes
                // back first is used.
                string strQuery = "SELECT " + descColumn + " FROM " + table + " WHERE " + condition;
                object result = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery);
                return result == null || result == DBNull.Value ? "" : result.ToString().Trim();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Bill of materials

        /// <summary>
        /// Products that have a bill of materials, in code order.
        /// </summary>
        public DataSet getBOMList()
        {
            try
            {
                // Relation types 'B' and 'L' together make up a bill of materials. DISTINCT gives
                // each parent once however many lines it has.
                string strQuery = "SELECT DISTINCT strDorrevikParentCode AS ParentCode FROM tblDorrevikRelated WHERE strRelationType IN ('B', 'L') ORDER BY strDorrevikParentCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The parts and labour of a product's bill of materials, in their order.
        /// </summary>
        public DataSet getBOMDetails(string parentCode)
        {
            try
            {
                // The LEFT JOIN keeps lines whose child is missing from tblStockMst; they get a
                // null description, parts per unit 1, and zero weight and cost. BOMCostPrice is
                // the rate stored on the line, while CostPrice is the child's current cost from
                // the stock master.
                string strQuery = "SELECT r.strDorrevikParentCode AS ParentCode, r.strDorrevikChildCode AS Code, s.strDorrevikDesc AS ProductDesc, r.strDorrevikChildWhCode AS WHCode, " +
                                  "r.intLevel, s.strDorrevikType AS StockType, ISNULL(s.lngPartsPerUnit, 1) AS PartPerUnit, ISNULL(s.strUnitSeperator, '') AS UnitSep, " +
                                  "ISNULL(r.curRelationQty, 0) AS Qty, ISNULL(r.curRate, 0) AS BOMCostPrice, ISNULL(s.curWeight, 0) AS curWeight, ISNULL(s.curUdCostPrice, 0) AS CostPrice, " +
                                  "r.strRelationType, ISNULL(r.strBOMExtraDesc, '') AS strBOMExtraDesc " +
                                  "FROM tblDorrevikRelated r LEFT JOIN tblStockMst s ON s.strDorrevikCode = r.strDorrevikChildCode " +
                                  "WHERE r.strDorrevikParentCode = @ParentCode AND r.strRelationType IN ('B', 'L') ORDER BY r.intLevel, r.strDorrevikChildCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@ParentCode", parentCode ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one line of a bill of materials (replacing the line of the same child).
        /// </summary>
        public void saveBOM(SqlTransaction tran)
        {
            try
            {
                // Deleting and then inserting makes the save keyed by parent and child across both
                // 'B' and 'L' lines. Saving the same child twice leaves one row, and that row may
                // switch between the two relation types. Both statements share the transaction, so
                // a rollback after a failed insert also restores the deleted line.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text,
                    "DELETE FROM tblDorrevikRelated WHERE strDorrevikParentCode = @ParentCode AND strDorrevikChildCode = @ChildCode AND strRelationType IN ('B', 'L')",
                    new SqlParameter("@ParentCode", ParentCode ?? ""),
                    new SqlParameter("@ChildCode", childCode ?? ""));
                string strInsert = "INSERT INTO tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, " +
                                   "intLevel, fIsRequired, strUserID, datModifiedOn, strBOMExtraDesc) VALUES (@RelationType, @ParentCode, @ChildCode, @ChildWhCode, @Rate, @RelationQty, " +
                                   "@Level, @IsRequired, @UserID, @ModifiedOn, @ExtraDesc)";
                // Values come from the instance properties. A null relation type becomes "B",
                // required is stored as 1 or 0, and an unset ModifiedOn (DateTime.MinValue) is
                // replaced by the current time.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strInsert,
                    new SqlParameter("@RelationType", relationType ?? "B"),
                    new SqlParameter("@ParentCode", ParentCode ?? ""),
                    new SqlParameter("@ChildCode", childCode ?? ""),
                    new SqlParameter("@ChildWhCode", ChildWhCode ?? ""),
                    new SqlParameter("@Rate", rate),
                    new SqlParameter("@RelationQty", RelationalQty),
                    new SqlParameter("@Level", Level),
                    new SqlParameter("@IsRequired", required ? 1 : 0),
                    new SqlParameter("@UserID", UserID ?? ""),
                    new SqlParameter("@ModifiedOn", ModifiedOn == DateTime.MinValue ? DateTime.Now : ModifiedOn),
                    new SqlParameter("@ExtraDesc", ExtraProdDesc ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Bill of materials listing: every line with its parent and child details and the
        /// line's parts and labour cost. condition holds "AND ..." clauses on tblDorrevikRelated.
        /// </summary>
        public DataSet getBOMListingData(string condition)
        {
            try
            {
                // Line cost is qty times rate divided by parts per unit, with a null or below-1
                // parts value treated as 1. For example, qty 24 at rate 3.00 with 12 parts per
                // unit gives 6.00. The total goes to CostLabour when the child's stock type is 'L'
                // and to CostPart otherwise, so each line counts once. The curUdCostPrice alias
                // actually carries the line's rate.
                string strQuery = "SELECT tblDorrevikRelated.strDorrevikParentCode, P.strDorrevikDesc AS ParentDesc, tblDorrevikRelated.strDorrevikChildCode, C.strDorrevikDesc AS ChildDesc, " +
                                  "tblDorrevikRelated.intLevel, ISNULL(tblDorrevikRelated.curRelationQty, 0) AS curRelationQty, ISNULL(tblDorrevikRelated.curRate, 0) AS curUdCostPrice, " +
                                  "ISNULL(C.curWeight, 0) AS curWeight, ISNULL(C.lngPartsPerUnit, 1) AS lngPartsPerUnit, ISNULL(C.strUnitSeperator, '') AS strUnitSeperator, C.strDorrevikType, " +
                                  "ISNULL(C.strDorrevikDrawNo, '') AS strDorrevikDrawNo, ISNULL(C.strDorrevikDrawRev, '') AS strDorrevikDrawRev, " +
                                  "(CASE WHEN C.strDorrevikType = 'L' THEN 0 ELSE ISNULL(tblDorrevikRelated.curRelationQty, 0) * ISNULL(tblDorrevikRelated.curRate, 0) / (CASE WHEN ISNULL(C.lngPartsPerUnit, 1) < 1 THEN 1 ELSE ISNULL(C.lngPartsPerUnit, 1) END) END) AS CostPart, " +
                                  "(CASE WHEN C.strDorrevikType = 'L' THEN ISNULL(tblDorrevikRelated.curRelationQty, 0) * ISNULL(tblDorrevikRelated.curRate, 0) / (CASE WHEN ISNULL(C.lngPartsPerUnit, 1) < 1 THEN 1 ELSE ISNULL(C.lngPartsPerUnit, 1) END) ELSE 0 END) AS CostLabour " +
                                  "FROM tblDorrevikRelated LEFT JOIN tblStockMst P ON P.strDorrevikCode = tblDorrevikRelated.strDorrevikParentCode " +
                                  "LEFT JOIN tblStockMst C ON C.strDorrevikCode = tblDorrevikRelated.strDorrevikChildCode " +
                                  "WHERE tblDorrevikRelated.strRelationType IN ('B', 'L') " + (condition ?? "") +
                                  " ORDER BY tblDorrevikRelated.strDorrevikParentCode, tblDorrevikRelated.intLevel, tblDorrevikRelated.strDorrevikChildCode";
                // condition is inserted as written before ORDER BY, so it must be empty or begin
                // with "AND". A child missing from tblStockMst has a null type, which is not 'L',
                // so its cost falls under CostPart.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Work orders

        /// <summary>
        /// Work order move type of a production screen: issues "I", returns "R", finishing "P".
        /// </summary>
        private static string workOrderMoveType(string formName)
        {
            // A null or unknown form name, including IssueToProduction, falls to the default case
            // and gives "I".
            switch (formName)
            {
                case "ReturnToStore":
                case "ProductReturned":
                    return "R";
                case "QuickFinish":
                case "ReceiveFinishedGoods":
                case "FinishedProductSumm":
                case "FinishedProductDetl":
                case "GoodsBreakUp":
                    return "P";
                default:
                    return "I";
            }
        }

        /// <summary>
        /// Work orders saved by a production screen: Code is "order/sub", Description the work
        /// order description, Col1 its first stock movement. With isPendingQty the issued work
        /// orders whose quantity is not all produced are listed instead (to receive against);
        /// with isUseFilter only the additional issues (sub number other than "000").
        /// </summary>
        public DataSet getWorkOrderList(string formName, bool isPendingQty, bool isUseFilter)
        {
            try
            {
                // With isPendingQty the form is ignored and issues ("I") are searched, because
                // WOQty and ProducedQty are compared on the issue rows.
                string moveType = isPendingQty ? "I" : workOrderMoveType(formName);
                // Code joins the whole order number and the sub: order 57 sub "002" gives
                // "57/002", and a null sub shows as "000". Col1, MIN(curTranHeadNo), is the lowest
                // movement number recorded for that order and sub.
                string strQuery = "SELECT CAST(CAST(curWorkOrderNo AS INT) AS VARCHAR(20)) + '/' + ISNULL(strWorkOrderSub, '000') AS Code, " +
                                  "MAX(strWODescription) AS Description, MIN(curTranHeadNo) AS Col1 " +
                                  "FROM tblWorkOrders WHERE strMoveType = @MoveType";
                // isUseFilter takes priority. Without it, IssueToProduction (when not listing
                // pending orders) shows only the main sub "000", and every other form shows all
                // subs.
                if (isUseFilter)
                {
                    strQuery += " AND ISNULL(strWorkOrderSub, '000') <> '000'";
                }
                else if (formName == "IssueToProduction" && !isPendingQty)
                {
                    strQuery += " AND ISNULL(strWorkOrderSub, '000') = '000'";
                }
                if (isPendingQty)
                {
                    // This is tested per row before grouping, so an order and sub is listed when
                    // any of its rows has WOQty above ProducedQty. For example, 100 ordered and 60
                    // produced is listed, while 100 of 100 is not.
                    strQuery += " AND ISNULL(curWOQty, 0) > ISNULL(curProducedQty, 0)";
                }
                strQuery += " GROUP BY curWorkOrderNo, strWorkOrderSub ORDER BY curWorkOrderNo, strWorkOrderSub";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@MoveType", moveType));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Work order numbers for the production report filters.
        /// </summary>
        public DataSet getWorkOrderListFilter()
        {
            try
            {
                string strQuery = "SELECT CAST(CAST(curWorkOrderNo AS INT) AS VARCHAR(20)) AS Code, MAX(strWODescription) AS Description, MAX(strDorrevikCode) AS strMAccCode " +
                                  "FROM tblWorkOrders GROUP BY curWorkOrderNo ORDER BY curWorkOrderNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Next free sub number of a work order for a move type (1 above the highest used).
        /// </summary>
        public int getNextSubWorkOrder(string workOrderNo, string moveType)
        {
            try
            {
                // Convert.ToDecimal throws FormatException on a non-numeric work order number
                // before any query runs.
                string strQuery = "SELECT strWorkOrderSub FROM tblWorkOrders WHERE curWorkOrderNo = @WorkOrderNo AND strMoveType = @MoveType";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
                    new SqlParameter("@WorkOrderNo", Convert.ToDecimal(workOrderNo)),
                    new SqlParameter("@MoveType", moveType ?? ""));
                int max = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int sub;
                    // Subs that do not parse as whole numbers are skipped, and "000" counts as 0.
                    // Subs 000, 001 and 003 give 4, while no rows at all give 1.
                    if (int.TryParse(dr["strWorkOrderSub"].ToString().Trim(), out sub) && sub > max)
                    {
                        max = sub;
                    }
                }
                return max + 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The sub numbers of a work order for a move type as a SQL list tail: ",'001','002'"
        /// (empty when there are none).
        /// </summary>
        public string getAllSubWorkOrder(string workOrderNo, string moveType)
        {
            try
            {
                string strQuery = "SELECT DISTINCT strWorkOrderSub FROM tblWorkOrders WHERE curWorkOrderNo = @WorkOrderNo AND strMoveType = @MoveType";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
                    new SqlParameter("@WorkOrderNo", Convert.ToDecimal(workOrderNo)),
                    new SqlParameter("@MoveType", moveType ?? ""));
                string list = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each sub is quoted with any embedded quote doubled and is preceded by a
                    // comma. Subs 001 and 002 give ",'001','002'", which is ready to follow an
                    // existing list item in SQL text.
                    list += ",'" + dr["strWorkOrderSub"].ToString().Trim().Replace("'", "''") + "'";
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The stock movement numbers of a work order, for the quoted sub number list given and
        /// one move type, as "n1,n2".
        /// </summary>
        public string getmoveTranNo(decimal workOrderNo, string subWorkOrderList, string moveType)
        {
            try
            {
                // subWorkOrderList is pasted into IN (...) as written, so it must be a complete
                // quoted list such as "'000','001'". A leading comma, like the one
                // getAllSubWorkOrder returns, needs an item placed in front of it. An empty list
                // adds no sub filter.
                string strQuery = "SELECT DISTINCT CAST(curTranHeadNo AS INT) AS MoveNo FROM tblWorkOrders WHERE curWorkOrderNo = @WorkOrderNo AND strMoveType = @MoveType" +
                                  (string.IsNullOrEmpty(subWorkOrderList) ? "" : " AND strWorkOrderSub IN (" + subWorkOrderList + ")");
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
                    new SqlParameter("@WorkOrderNo", workOrderNo),
                    new SqlParameter("@MoveType", moveType ?? ""));
                // SQL removes duplicates, then the numbers are sorted as Int64 in code, so 9 comes
                // before 10 ("9,10,12" rather than string order). No movements give "".
                return string.Join(",", ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["MoveNo"].ToString()).OrderBy(s => Convert.ToInt64(s)).ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Column list shared by getWorkOrderDetails and getBOMDetailsReportData. It ends with a
        /// space and no comma, so each caller adds ", " and its own RequiredQty expression.
        /// WoPendingQty is the absolute moved quantity of the line.
        /// </summary>
        private const string workOrderDetailColumns =
            "Wo.curWorkOrderNo AS WorkOrderNo, Wo.strWorkOrderSub AS WorkOrderSub, Wo.strMoveType, Wo.datWODate AS WODate, Wo.intPeriod, Wo.intYearNo, " +
            "Wo.strSORef AS SalesOrderRef, Wo.strWODescription AS WODescription, Wo.strDorrevikCode AS WOProduct, StockMaster.strDorrevikDesc AS WOProdDesc, " +
            "ISNULL(StockMaster.lngPartsPerUnit, 1) AS WOProdParts, ISNULL(StockMaster.strUnitSeperator, '') AS WOProdUnitSep, ISNULL(Wo.curWOQty, 0) AS WOQty, " +
            "ABS(ISNULL(d.curMoveQty, 0)) AS WoPendingQty, d.curMoveNo, d.intMoveSrlNo AS MoveSrlNo, d.IntActualSrlNo, d.intMasterMoveSlNo AS TransRowID, " +
            "d.strDorrevikCode AS ProductCode, s.strDorrevikDesc AS Description, ISNULL(s.lngPartsPerUnit, 1) AS PartsPerUnit, ISNULL(s.strUnitSeperator, '') AS UnitSeperator, " +
            "d.strWhCode AS WHFrom, d.strToWhCode AS WHTo, ISNULL(d.curUnitPrice, 0) AS DetailPrice, ISNULL(d.curTransValue, 0) AS TranValue, d.strBatchRef, d.strNarration ";

        /// <summary>
        /// tblStockMst is joined twice. The StockMaster derived table matches the work order's own
        /// product (renaming its code so the two joins stay apart) for the WOProd columns, while s
        /// matches each line's product. A work order row reaches its lines through curTranHeadNo.
        /// </summary>
        private const string workOrderDetailFrom =
            "FROM tblWorkOrders Wo INNER JOIN tblDorrevikTranDetl d ON d.curMoveNo = Wo.curTranHeadNo " +
            "LEFT JOIN (SELECT strDorrevikCode AS strDorrevikParentCode, strDorrevikDesc, lngPartsPerUnit, strUnitSeperator FROM tblStockMst) StockMaster ON StockMaster.strDorrevikParentCode = Wo.strDorrevikCode " +
            "LEFT JOIN tblStockMst s ON s.strDorrevikCode = d.strDorrevikCode ";

        /// <summary>
        /// The lines of the given work order movements (numbers as getmoveTranNo returns them).
        /// With isToLoadIssuedWorkList the required quantity is what is still pending on the issue
        /// line, and no line is listed once nothing on the work order's issues is pending;
        /// otherwise it is the quantity moved. An issue or return moves each line out of one
        /// warehouse (the line naming the warehouse it goes to, which carries the pending
        /// quantity) and into the other; only the first stands for the line.
        /// </summary>
        public DataSet getWorkOrderDetails(string moveTranNos, string moveType, bool isToLoadIssuedWorkList)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                List<string> names = new List<string>();
                // Parts that do not parse as numbers are skipped, and each number gets its own
                // parameter. "12, 15,x" gives @Move0 = 12 and @Move1 = 15.
                foreach (string part in (moveTranNos ?? "").Split(','))
                {
                    decimal moveNo;
                    if (decimal.TryParse(part.Trim(), out moveNo))
                    {
                        string name = "@Move" + names.Count.ToString();
                        names.Add(name);
                        parameters.Add(new SqlParameter(name, moveNo));
                    }
                }
                // With isToLoadIssuedWorkList, RequiredQty is the line's pending quantity, falling
                // back to the moved quantity when pending is null. Otherwise it is the moved
                // quantity. ABS shows outgoing (negative) quantities as positive.
                string requiredQty = isToLoadIssuedWorkList
                    ? "ABS(ISNULL(d.curPendingQty, d.curMoveQty)) AS RequiredQty "
                    : "ABS(ISNULL(d.curMoveQty, 0)) AS RequiredQty ";
                // With no numbers the filter becomes 1 = 0, which returns an empty result instead
                // of an invalid IN (). Issue and return lines are written once out of and once
                // into a warehouse; keeping only the line that names a to-warehouse lists each
                // once, while 'P' keeps every line. The EXISTS test drops a work order once no
                // to-warehouse line of that type still has a non-zero pending quantity.
                string strQuery = "SELECT " + workOrderDetailColumns + ", " + requiredQty + workOrderDetailFrom +
                                  "WHERE Wo.strMoveType = @MoveType AND " + (names.Count > 0 ? "Wo.curTranHeadNo IN (" + string.Join(",", names.ToArray()) + ")" : "1 = 0") +
                                  " AND (Wo.strMoveType = 'P' OR ISNULL(d.strToWhCode, '') <> '')" +
                                  (isToLoadIssuedWorkList ? " AND EXISTS (SELECT 1 FROM tblWorkOrders w INNER JOIN tblDorrevikTranDetl p ON p.curMoveNo = w.curTranHeadNo WHERE w.curWorkOrderNo = Wo.curWorkOrderNo AND w.strMoveType = Wo.strMoveType AND ISNULL(p.strToWhCode, '') <> '' AND ISNULL(p.curPendingQty, p.curMoveQty) <> 0)" : "") +
                                  " ORDER BY d.curMoveNo, d.intMoveSrlNo";
                // @MoveType is added after the move parameters; SqlClient binds parameters by
                // name, so the order does not matter.
                parameters.Add(new SqlParameter("@MoveType", moveType ?? ""));
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, parameters.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Production detail reports (issues, returns, finished goods and their break-ups, by the
        /// report's FormName): each movement line of the work orders the conditions pick ("and ..."
        /// clauses on Wo and StockMaster built by the report screen), an issue or return line once
        /// (the line out of its warehouse), with the quantity it moved as WoPendingQty.
        /// </summary>
        public DataSet getBOMDetailsReportData(string periodCondition, string productCondition, string workOrderCondition)
        {
            try
            {
                // The three conditions are inserted as written, joined by spaces, so each must be
                // empty or start with "and". The move type comes from GlobalVeriables.FormName
                // through workOrderMoveType, so the form name must be set first, and an unknown
                // name reads issues. Here RequiredQty and WoPendingQty carry the same value.
                string strQuery = "SELECT " + workOrderDetailColumns + ", ABS(ISNULL(d.curMoveQty, 0)) AS RequiredQty " + workOrderDetailFrom +
                                  "WHERE Wo.strMoveType = @MoveType " + (periodCondition ?? "") + " " + (productCondition ?? "") + " " + (workOrderCondition ?? "") +
                                  " AND (Wo.strMoveType = 'P' OR ISNULL(d.strToWhCode, '') <> '')" +
                                  " ORDER BY Wo.curWorkOrderNo, Wo.strWorkOrderSub, d.curMoveNo, d.intMoveSrlNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
                    new SqlParameter("@MoveType", workOrderMoveType(GlobalVeriables.FormName)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Production summary reports: the work orders (issued, or finished, by the report's
        /// FormName) the conditions pick, with their product.
        /// </summary>
        public DataSet getIssuedProductSumm(string workOrderCondition, string productCondition, string periodCondition)
        {
            try
            {
                // There is no join to movement lines, so each tblWorkOrders row of the chosen type
                // gives one row. An order and sub recorded against several movements appears once
                // per movement, ordered by curTranHeadNo. The move type depends on FormName, as in
                // getBOMDetailsReportData.
                string strQuery = "SELECT Wo.curWorkOrderNo, Wo.strWorkOrderSub, Wo.strMoveType, Wo.datWODate, Wo.intPeriod, Wo.intYearNo, Wo.strSORef, Wo.strWODescription, " +
                                  "Wo.strDorrevikCode, StockMaster.strDorrevikDesc, ISNULL(StockMaster.lngPartsPerUnit, 1) AS lngPartsPerUnit, ISNULL(StockMaster.strUnitSeperator, '') AS strUnitSeperator, " +
                                  "ISNULL(Wo.curWOQty, 0) AS curWOQty, ISNULL(Wo.curProducedQty, 0) AS curProducedQty " +
                                  "FROM tblWorkOrders Wo LEFT JOIN (SELECT strDorrevikCode AS strDorrevikParentCode, strDorrevikDesc, lngPartsPerUnit, strUnitSeperator FROM tblStockMst) StockMaster " +
                                  "ON StockMaster.strDorrevikParentCode = Wo.strDorrevikCode " +
                                  "WHERE Wo.strMoveType = @MoveType " + (workOrderCondition ?? "") + " " + (productCondition ?? "") + " " + (periodCondition ?? "") +
                                  " ORDER BY Wo.curWorkOrderNo, Wo.strWorkOrderSub, Wo.curTranHeadNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
                    new SqlParameter("@MoveType", workOrderMoveType(GlobalVeriables.FormName)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Records one production movement against its work order (spAddWorkOrders).
        /// </summary>
        public void saveWorkOrders(SqlTransaction tran)
        {
            try
            {
                // WorkOrderNo, MoveTranNo and ProductionEntryNo go through Convert.ToInt32, so a
                // value that is not numeric or is out of range throws before the procedure runs. A
                // null sub becomes "000", an unset WODate becomes today, and an unset ModifiedOn
                // becomes now.
                SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spAddWorkOrders",
                    new SqlParameter("@WorkOrderNo", Convert.ToInt32(WorkOrderNo)),
                    new SqlParameter("@subWorkOrderNo", subWorkOrderNo ?? "000"),
                    new SqlParameter("@moveType", moveType ?? ""),
                    new SqlParameter("@moveTranNo", Convert.ToInt32(MoveTranNo)),
                    new SqlParameter("@productionEntryNo", Convert.ToInt32(ProductionEntryNo)),
                    new SqlParameter("@SoRef", SoRef ?? ""),
                    new SqlParameter("@WODesc", WODesc ?? ""),
                    new SqlParameter("@WODate", WODate == DateTime.MinValue ? DateTime.Today : WODate),
                    new SqlParameter("@Period", Period),
                    new SqlParameter("@Year", YearNo),
                    new SqlParameter("@dorrevikCode", DorrevikCode ?? ""),
                    new SqlParameter("@WOQty", WOQty),
                    new SqlParameter("@ProducedQty", ProducedQty),
                    new SqlParameter("@WOInstructions", WOInstructions ?? ""),
                    new SqlParameter("@UserID", UserID ?? ""),
                    new SqlParameter("@ModifiedOn", ModifiedOn == DateTime.MinValue ? DateTime.Now : ModifiedOn));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Books a released quantity (WOQty, in parts) against the issue line SourceSlNo of the
        /// work order (spUpdateSourceIssuedStock).
        /// </summary>
        public void updateSourceIssuedStock(SqlTransaction tran)
        {
            try
            {
                // A null sub is sent here as "" rather than "000". WOQty is cast to decimal, and
                // the current FormName is passed along with the issue line number SourceSlNo.
                SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spUpdateSourceIssuedStock",
                    new SqlParameter("@WorkOrderNo", Convert.ToInt32(WorkOrderNo)),
                    new SqlParameter("@subWorkOrderNo", subWorkOrderNo ?? ""),
                    new SqlParameter("@MoveSrlNo", SourceSlNo),
                    new SqlParameter("@moveType", moveType ?? ""),
                    new SqlParameter("@MoveQty", (decimal)WOQty),
                    new SqlParameter("@FormName", GlobalVeriables.FormName ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Books a received quantity (WOQty, in parts) against the issue line whose master line
        /// number is SourceSlNo (spUpdateIssuedStockAfterRecieve).
        /// </summary>
        public void updateSourceIssuedAfterRecieve(SqlTransaction tran)
        {
            try
            {
                // The issue line is found only by its master line number SourceSlNo; no work order
                // or sub number is passed to this procedure.
                SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "spUpdateIssuedStockAfterRecieve",
                    new SqlParameter("@MasterMoveSrlNo", SourceSlNo),
                    new SqlParameter("@MoveQty", (decimal)WOQty),
                    new SqlParameter("@FormName", GlobalVeriables.FormName ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Analysis reports

        /// <summary>
        /// Movement code analysis: per movement analysis code and warehouse, each product's
        /// issued, allocated and adjusted quantities (Col1-Col3) and values (Col4-Col6).
        /// condition holds "and ..." clauses built by the filter screen.
        /// </summary>
        public DataSet getMovCodeAnalysisReportData(string condition)
        {
            try
            {
                // Col1 sums negative (outgoing) quantities of non-ADJ, non-allocation lines; Col2
                // sums allocated quantities; Col3 nets ADJ quantities. Col4 and Col5 are absolute
                // values, while Col6 keeps its sign. For example, a sale of -5 and adjustments of
                // +3 and -1 give Col1 -5 and Col3 2. Movements without an analysis code are left
                // out.
                string strQuery = "SELECT tblDorrevikTranHd.strMoveAnalCode AS Code1, tblDorrevikTranDetl.strWhCode AS Code2, tblDorrevikTranDetl.strDorrevikCode AS ProdCode, " +
                                  "MAX(tblStockMst.strDorrevikDesc) AS ProdDescription, " +
                                  "SUM(CASE WHEN tblDorrevikTranHd.strMoveType <> 'ADJ' AND ISNULL(tblDorrevikTranDetl.fIsAllocation, 0) = 0 AND tblDorrevikTranDetl.curMoveQty < 0 THEN tblDorrevikTranDetl.curMoveQty ELSE 0 END) AS Col1, " +
                                  "SUM(CASE WHEN ISNULL(tblDorrevikTranDetl.fIsAllocation, 0) = 1 THEN ISNULL(tblDorrevikTranDetl.curAllocQty, 0) ELSE 0 END) AS Col2, " +
                                  "SUM(CASE WHEN tblDorrevikTranHd.strMoveType = 'ADJ' THEN tblDorrevikTranDetl.curMoveQty ELSE 0 END) AS Col3, " +
                                  "SUM(CASE WHEN tblDorrevikTranHd.strMoveType <> 'ADJ' AND ISNULL(tblDorrevikTranDetl.fIsAllocation, 0) = 0 AND tblDorrevikTranDetl.curMoveQty < 0 THEN ABS(ISNULL(tblDorrevikTranDetl.curTransValue, 0)) ELSE 0 END) AS Col4, " +
                                  "SUM(CASE WHEN ISNULL(tblDorrevikTranDetl.fIsAllocation, 0) = 1 THEN ABS(ISNULL(tblDorrevikTranDetl.curTransValue, 0)) ELSE 0 END) AS Col5, " +
                                  "SUM(CASE WHEN tblDorrevikTranHd.strMoveType = 'ADJ' THEN ISNULL(tblDorrevikTranDetl.curTransValue, 0) ELSE 0 END) AS Col6, " +
                                  "MAX(ISNULL(tblStockMst.lngPartsPerUnit, 1)) AS lngPartsPerUnit, MAX(ISNULL(tblStockMst.strUnitSeperator, '')) AS strUnitSeperator " +
                                  "FROM tblDorrevikTranHd INNER JOIN tblDorrevikTranDetl ON tblDorrevikTranDetl.curMoveNo = tblDorrevikTranHd.curMoveNo " +
                                  "INNER JOIN tblStockMst ON tblStockMst.strDorrevikCode = tblDorrevikTranDetl.strDorrevikCode " +
                                  "LEFT JOIN tblDorrevikSummary ON tblDorrevikSummary.strDorrevikCode = tblDorrevikTranDetl.strDorrevikCode AND tblDorrevikSummary.strWhCode = tblDorrevikTranDetl.strWhCode " +
                                  "WHERE ISNULL(tblDorrevikTranHd.strMoveAnalCode, '') <> '' AND tblDorrevikTranHd.strMoveType NOT IN ('PO', 'SO', 'QUO', 'JAD') " + (condition ?? "") +
                                  " GROUP BY tblDorrevikTranHd.strMoveAnalCode, tblDorrevikTranDetl.strWhCode, tblDorrevikTranDetl.strDorrevikCode " +
                                  "ORDER BY tblDorrevikTranHd.strMoveAnalCode, tblDorrevikTranDetl.strWhCode, tblDorrevikTranDetl.strDorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Holds the four table names that must change together when switching between the sales
        /// side and the purchase side.
        /// </summary>
        private struct SalesAnalysisSource
        {
            public string Header, Detail, Account, Anal;
        }

        /// <summary>
        /// Chooses the table set from GlobalVeriables.ModuleType at call time, so it must be set
        /// before either analysis query runs.
        /// </summary>
        private static SalesAnalysisSource salesAnalysisSource()
        {
            SalesAnalysisSource src = new SalesAnalysisSource();
            // Only ModuleType "PO" selects the purchase tables; any other value, including null,
            // selects the sales tables.
            bool isPO = GlobalVeriables.ModuleType == "PO";
            src.Header = isPO ? "tblPOPHeaderTran" : "tblHeaderTran";
            src.Detail = isPO ? "tblPOPDetailTran" : "tblDetailTran";
            src.Account = isPO ? "tblPLCustomerMaster" : "tblCustomerMaster";
            src.Anal = isPO ? "tblPLAnalMaster" : "tblSLAnalMaster";
            return src;
        }

        /// <summary>
        /// The filter of the sales analysis by value: invoices, cash sales and credit notes of the
        /// period range ("MM/YYYY") and the product, category, account and classification ranges
        /// (a blank end leaves that side open).
        /// </summary>
        private static string salesAnalysisFilter(List<SqlParameter> parameters, string fromPeriod, string toPeriod, string productFrom, string productTo,
            string catFrom, string catTo, string custFrom, string custTo, string classFrom, string classTo)
        {
            // Invoices, cash sales and credit notes only. A null fIsNonStock counts as a stock
            // item, so only products flagged 1 are excluded.
            string filter = " WHERE h.strDocType IN ('INV', 'CSN', 'CRN') AND ISNULL(s.fIsNonStock, 0) = 0";
            string[] from = (fromPeriod ?? "").Split('/');
            string[] to = (toPeriod ?? "").Split('/');
            if (from.Length == 2)
            {
                // A period is encoded as year × 100 + period, which lets a range cross years.
                // "11/7" gives 711 and "2/8" gives 802, so periods 11 and 12 of year 7 and 1 and 2
                // of year 8 fall between them. Text without exactly one slash adds no bound, while
                // non-numeric parts throw FormatException.
                filter += " AND (h.intYearNo * 100 + h.intPeriod) >= @FromPeriod";
                parameters.Add(new SqlParameter("@FromPeriod", Convert.ToInt32(from[1]) * 100 + Convert.ToInt32(from[0])));
            }
            if (to.Length == 2)
            {
                filter += " AND (h.intYearNo * 100 + h.intPeriod) <= @ToPeriod";
                parameters.Add(new SqlParameter("@ToPeriod", Convert.ToInt32(to[1]) * 100 + Convert.ToInt32(to[0])));
            }
            // The lambda appends to the captured filter and parameter list. A name ending in
            // "From" gives >=, and any other name gives <=. Distinct names let both ends of each
            // range sit in one query.
            Action<string, string, string> range = (column, value, name) =>
            {
                if (!string.IsNullOrEmpty(value) && value.Trim() != "")
                {
                    filter += " AND " + column + (name.EndsWith("From") ? " >= " : " <= ") + "@" + name;
                    parameters.Add(new SqlParameter("@" + name, value.Trim()));
                }
            };
            range("d.strDorrevikCode", productFrom, "ProdFrom");
            range("d.strDorrevikCode", productTo, "ProdTo");
            range("s.strDorrevikCategCode", catFrom, "CatFrom");
            range("s.strDorrevikCategCode", catTo, "CatTo");
            range("h.strInvAccCode", custFrom, "CustFrom");
            range("h.strInvAccCode", custTo, "CustTo");
            range("c.strCustClassCode", classFrom, "ClassFrom");
            range("c.strCustClassCode", classTo, "ClassTo");
            return filter;
        }

        /// <summary>
        /// Rows of the sales analysis by value: one per product and chosen grouping. A combo at 1
        /// groups first (SortField1/SortFieldDesc1), at 2 second (SortField2/SortFieldDesc2);
        /// category, account or classification. The period columns are added by the caller.
        /// </summary>
        public DataSet getSalesAnalysisByProductValue(bool isShowVerticalLine, bool isShowMargin, string fromPeriod, string toPeriod, string productFrom, string productTo,
            string catFrom, string catTo, string custFrom, string custTo, string classFrom, string classTo, int prodCatLevel, int custAccLevel, int custClassLevel)
        {
            try
            {
                SalesAnalysisSource src = salesAnalysisSource();
                List<SqlParameter> parameters = new List<SqlParameter>();
                string filter = salesAnalysisFilter(parameters, fromPeriod, toPeriod, productFrom, productTo, catFrom, catTo, custFrom, custTo, classFrom, classTo);

                // The arrays are indexed by level, so slot 0 is unused and levels other than 1 or
                // 2 are ignored. If two groupings share a level, the later call wins, in the order
                // category, account, classification. prodCatLevel 1 with custAccLevel 2 gives
                // category as SortField1 and account as SortField2.
                string[] code = new string[3];
                string[] desc = new string[3];
                Action<int, string, string> level = (lvl, codeExpr, descExpr) =>
                {
                    if (lvl == 1 || lvl == 2)
                    {
                        code[lvl] = codeExpr;
                        desc[lvl] = descExpr;
                    }
                };
                level(prodCatLevel, "ISNULL(s.strDorrevikCategCode, '')", "ISNULL(cat.strDorrevikCategDesc, '')");
                level(custAccLevel, "ISNULL(h.strInvAccCode, '')", "ISNULL(c.strCustName, '')");
                level(custClassLevel, "ISNULL(c.strCustClassCode, '')", "ISNULL(cls.strAnalDesc, '')");

                string select = "SELECT ";
                string groupBy = "";
                // The same code expression goes into SELECT and GROUP BY, so it needs no
                // aggregate, while descriptions are wrapped in MAX. groupBy keeps a trailing ", "
                // so the product code can follow. With no levels chosen, rows are grouped by
                // product alone.
                for (int i = 1; i <= 2; i++)
                {
                    if (code[i] != null)
                    {
                        select += code[i] + " AS SortField" + i + ", MAX(" + desc[i] + ") AS SortFieldDesc" + i + ", ";
                        groupBy += code[i] + ", ";
                    }
                }
                select += "d.strDorrevikCode AS StockCode, MAX(s.strDorrevikDesc) AS StockDesc, MAX(ISNULL(s.lngPartsPerUnit, 1)) AS lngPartsPerUnit, " +
                          "MAX(ISNULL(s.strUnitSeperator, '')) AS strUnitSeperator, MAX(ISNULL(s.strDorrevikCategCode, '')) AS strDorrevikCategCode ";
                // Only classification rows with strAnalType 'CC' are joined as the description
                // source. Account and classification are left joins, so documents whose account is
                // missing still count; their descriptions come out empty through ISNULL.
                string strQuery = select +
                                  "FROM " + src.Header + " h INNER JOIN " + src.Detail + " d ON d.strSopDocNo = h.strSopDocNo AND d.strDocType = h.strDocType " +
                                  "INNER JOIN tblStockMst s ON s.strDorrevikCode = d.strDorrevikCode " +
                                  "LEFT JOIN " + src.Account + " c ON c.strCustCode = h.strInvAccCode " +
                                  "LEFT JOIN tblDorrevikCategMst cat ON cat.strDorrevikCategCode = s.strDorrevikCategCode " +
                                  "LEFT JOIN " + src.Anal + " cls ON cls.strAnalCode = c.strCustClassCode AND cls.strAnalType = 'CC' " +
                                  filter +
                                  " GROUP BY " + groupBy + "d.strDorrevikCode ORDER BY " + groupBy + "d.strDorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, parameters.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sales value and margin of each product per period ("M/YYYY", as the report's period
        /// columns are named) under the same filter as getSalesAnalysisByProductValue. queryType
        /// is 1 when a second grouping level is chosen, otherwise 0.
        /// </summary>
        public DataSet getPeriodProductValueData(bool isShowVerticalLine, bool isShowMargin, string fromPeriod, string toPeriod, string productFrom, string productTo,
            string catFrom, string catTo, string custFrom, string custTo, string classFrom, string classTo, int prodCatLevel, int custAccLevel, int custClassLevel, out int queryType)
        {
            try
            {
                // queryType is set before anything can throw. It is 1 when any of the three levels
                // is 2 and 0 otherwise, whatever is at level 1.
                queryType = (prodCatLevel == 2 || custAccLevel == 2 || custClassLevel == 2) ? 1 : 0;
                SalesAnalysisSource src = salesAnalysisSource();
                List<SqlParameter> parameters = new List<SqlParameter>();
                string filter = salesAnalysisFilter(parameters, fromPeriod, toPeriod, productFrom, productTo, catFrom, catTo, custFrom, custTo, classFrom, classTo);
                // Multiplying by this sign makes credit notes subtract: an invoice of 100 and a
                // credit note of 30 total 70.
                string sign = "(CASE WHEN h.strDocType = 'CRN' THEN -1 ELSE 1 END)";
                // Home-currency documents carry their amounts in the document columns only.
                string value = "(CASE WHEN ISNULL(d.curHCInvoiceAmt, 0) <> 0 THEN d.curHCInvoiceAmt ELSE ISNULL(d.curInvoiceAmt, 0) END)";
                // Cost uses the same rule as value, taking the home-currency COGS when non-zero
                // and the document COGS otherwise. Margin is value minus cost per line before the
                // sign: an invoice line of 100 with cost 60 adds 40, and a credit note line of 30
                // with cost 18 subtracts 12.
                string cost = "(CASE WHEN ISNULL(d.curHCCOGS, 0) <> 0 THEN d.curHCCOGS ELSE ISNULL(d.curCOGS, 0) END)";
                // Periods are unpadded ("3/7" for period 3 of year 7), while the ordering uses the
                // numeric year and period, so rows are chronological rather than in text order. A
                // product with no documents in a period has no row for it.
                string strQuery = "SELECT d.strDorrevikCode, CAST(h.intPeriod AS VARCHAR(10)) + '/' + CAST(h.intYearNo AS VARCHAR(10)) AS Periods, " +
                                  "SUM(" + sign + " * " + value + ") AS TotalSales, " +
                                  "SUM(" + sign + " * (" + value + " - " + cost + ")) AS TotalMargin " +
                                  "FROM " + src.Header + " h INNER JOIN " + src.Detail + " d ON d.strSopDocNo = h.strSopDocNo AND d.strDocType = h.strDocType " +
                                  "INNER JOIN tblStockMst s ON s.strDorrevikCode = d.strDorrevikCode " +
                                  "LEFT JOIN " + src.Account + " c ON c.strCustCode = h.strInvAccCode " +
                                  filter +
                                  " GROUP BY d.strDorrevikCode, h.intYearNo, h.intPeriod ORDER BY d.strDorrevikCode, h.intYearNo, h.intPeriod";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, parameters.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
