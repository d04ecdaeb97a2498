/*
 * Reads stock, warehouse, document and report data for the stock screens and shapes some of it for
 * display. Almost every method builds one SQL statement and runs it through SqlHelper, either on
 * the shared Connection.conn or, for the transaction-header lookups and getCostMethod, on a
 * SqlTransaction the caller supplies, so those reads see rows already written in that transaction.
 * get_StockMaster does the most work: it reads an item's per-warehouse summary rows, copies them
 * into a table of string columns, then reads the item's lngPartsPerUnit and strUnitSeperator and
 * rewrites each quantity through get_Quantity as whole-units-and-parts text. delete_WareHouse
 * alone goes through the AccountsEntities context instead of raw SQL, and every method passes its
 * exceptions on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {
        /// <summary>
        /// GetStockTransaction based on document no and doctype for freeze and unfreeze
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="docNo"></param>
        /// <param name="Doctype"></param>
        /// <returns></returns>
        public DataSet getDorrevikTranHeader(SqlTransaction tran, string docNo, string Doctype)
        {
            // The subquery returns the document number itself, and only when tblHeaderTran holds a
            // row with that number and type. So a header row is returned only if its strDocRef
            // equals docNo, that header row exists, and the movement came from 'SO' or 'IN'. For
            // example, with no tblHeaderTran row for docNo and Doctype, the result is empty even
            // when movements reference docNo.
            string strQuery = "select * from tblDorrevikTranHd" +
                              " where strDocRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  " +
                              "and strDocType = @DocType) and (strTranFrom ='SO' Or strTranFrom = 'IN')";
            // Running on the caller's transaction lets this read see movement rows written earlier
            // in the same unit of work. A null argument is sent as "", because a SqlParameter
            // whose value is null counts as not supplied.
            return SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@DocNo", docNo ?? ""), new SqlParameter("@DocType", Doctype ?? ""));
        }
        /// <summary>
        /// Returns the movement detail rows for a purchase document. The query walks from the
        /// tblPOPHeaderTran row with this number and type, to the 'PO' movement headers whose
        /// strDocRef names it, and then to their detail rows by curMoveNo. No matching purchase
        /// header gives an empty table.
        /// </summary>
        public DataSet getDorrevikTranDetailsPO(SqlTransaction tran, string docNo, string Doctype)
        {
            string strQuery = "select * from tblDorrevikTranDetl" +
                              " where curMoveNo IN (select curMoveNo from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblPOPHeaderTran" +
                              " where strSopDocNo = @DocNo  and strDocType = @DocType) and (strTranFrom ='PO'))";
            return SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@DocNo", docNo ?? ""), new SqlParameter("@DocType", Doctype ?? ""));
        }
        /// <summary>
        /// Purchase-side version of getDorrevikTranHeader. It has the same shape but checks the
        /// number and type against tblPOPHeaderTran and keeps only movements whose strTranFrom is
        /// 'PO'.
        /// </summary>
        public DataSet getDorrevikTranHeaderPO(SqlTransaction tran, string docNo, string Doctype)
        {
            string strQuery = "select * from tblDorrevikTranHd" +
                              " where strDocRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  " +
                             "and strDocType = @DocType) and (strTranFrom ='PO')";
            return SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@DocNo", docNo ?? ""), new SqlParameter("@DocType", Doctype ?? ""));
        }
        /// <summary>
        /// get the no of decimal values entered in stock module
        /// </summary>
        /// <returns></returns>
        public int getCurrencyDecPlaces()
        {
            try
            {
                string strQuery = "select intCurrencyDecPlaces from tblStockOptions";
                // ExecuteScalar yields the first column of the first row, so only the first
                // options row counts. An empty table gives null, which Convert.ToInt32 turns into
                // 0. A NULL column value comes back as DBNull and fails the conversion.
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads strCostMethod from the first tblStockOptions row inside the caller's transaction.
        /// </summary>
        public string getCostMethod(SqlTransaction trans)
        {
            try
            {
                string strQuery = "select strCostMethod from tblStockOptions";
                // Convert.ToString returns "" both when there is no row (null) and when the column
                // is NULL (DBNull), so callers never receive null.
                return Convert.ToString(SqlHelper.ExecuteScalar(trans, CommandType.Text, strQuery));
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Gets the list of stock items selected based on the query passed as argument to the function
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataSet getStockList(string condition)
        {
            try
            {
                // The query returns one row per stock item. Quantities are summed over all of the
                // item's tblDorrevikSummary rows and returned as VARCHAR text. The LEFT JOIN keeps
                // items that have no summary rows, and ISNULL turns their sums into 0. When
                // fIsNonStock is 1, every quantity column shows 0.00 whatever the summary holds.
                // strDorrevikType maps F, R, S and C to labels, and any other code, including
                // NULL, becomes 'Labour'. The condition text is appended directly after the WHERE
                // clause, so it must begin with an operator. For example, " and fIsObsolete=0"
                // gives WHERE strDorrevikCode <> '' and fIsObsolete=0.
                string strQuery = "select tblStockMst.strDorrevikCode as ProductCode, strDorrevikDesc as ProductDescription,strUOM as UOM," +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curFreeQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as FreeStock , " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curPhysicalQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as CurrentStock,  " +
                                  "(CASE WHEN strDorrevikType = 'F' THEN 'Finished goods' ELSE (CASE WHEN strDorrevikType = 'R' THEN 'RawMaterials' " +
                                  "ELSE (CASE WHEN strDorrevikType='S' THEN 'Sub-Assembly' ELSE  (CASE WHEN strDorrevikType='C' THEN 'Components' ELSE 'Labour' END)  END)  END)  END) as Type, " +
                                  "strSlProdGroupCode as PGSales,strPlProdGroupCode as PGPurchase,curWeight as Weight,lngPartsPerUnit as PartPerUnit,strUnitSeperator as UnitSeperator,strSuppCode as SupplierCode," +
                                  "tblStockMst.intLeadTime as LeadTime,strVatCode as VATCode,strDorrevikCategCode as ProductCategory,strDiscCateg as DiscountCategory, " +
                                  "(CASE WHEN fIsObsolete = 1 THEN 'Yes' ELSE '' END) as Obsolete,(CASE WHEN fIsNonStock = 1 THEN 'Yes' ELSE '' END) as NonStock,(CASE WHEN fIsBatchRef = 1 THEN 'Yes' ELSE '' END) as BatchTrack, " +
                                  "curUdCostPrice as 'Cost Price',curAvgCostPrice as 'Average Price',curLastPrice as 'Previous Price',curUdSalePrice1 as Price1,curUdSalePrice2 as Price2,curUdSalePrice3 as Price3," +
                                  "curUdSalePrice4 as Price4,curUdSalePrice5 as Price5,curUdSalePrice6 as Price6,curUdSalePrice7 as Price7, " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curOpenDorrevik), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Opening , " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyReceived), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Reciepts , " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyIssued), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Issues , " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyAdjusted), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Adjustments , " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyOnOrder), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) AS  QtyOnOrder, " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curAllocQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as QtyAllocated , " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curFreeQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as FreeStock , " +
                                  "(CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curPhysicalQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as CurrentStock, " +
                                  "strNLAccCode as NominalAccount ,strUDRefDesc as SupplierRef " +
                                  " FROM tblStockMst LEFT JOIN tblDorrevikSummary" +
                                  " ON tblStockMst.strDorrevikCode = "
                                  + "tblDorrevikSummary.strDorrevikCode   WHERE tblStockMst.strDorrevikCode <> '' "
                                  + (condition == "" ? "" : condition)
                                  + " GROUP BY tblStockMst.strDorrevikCode, tblStockMst.strDorrevikDesc, strUOM, strDorrevikType, curUdCostPrice, strSlProdGroupCode, " +
                                  " strPlProdGroupCode, curWeight, lngPartsPerUnit, " +
                                  " strUnitSeperator, strSuppCode, tblStockMst.intLeadTime, strVatCode, strDorrevikCategCode, " +
                                  " strDiscCateg,  fIsObsolete, fIsNonStock, fIsBatchRef, curUdCostPrice, curAvgCostPrice, curLastPrice, " +
                                  " curUdSalePrice1,  curUdSalePrice2, curUdSalePrice3, curUdSalePrice4, curUdSalePrice5, " +
                                  " curUdSalePrice6, curUdSalePrice7,strNLAccCode,strUDRefDesc";

                // The finished statement is run through objutils.getDataSet instead of SqlHelper.
                return objutils.getDataSet(strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the report layout
        /// </summary>
        /// <param name="strReportQuery"></param>
        /// <returns></returns>
        public string getReportLayout(string strReportQuery)
        {
            // The empty default is what callers get when no row comes back or the stored value is
            // blank.
            string strReportBytes = "";

            try
            {
                // The caller's query must return a column named reportBytes in its first result
                // set, because the DataRow indexer throws ArgumentException for an unknown column
                // name.
                DataSet dsReport = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strReportQuery);

                // A NULL reportBytes reads as DBNull, and DBNull.ToString() gives "". So a NULL
                // layout and an empty layout both fall through to the "" default.
                if (dsReport.Tables[0].Rows.Count > 0 && dsReport.Tables[0].Rows[0]["reportBytes"].ToString() != "")
                {
                    strReportBytes = dsReport.Tables[0].Rows[0]["reportBytes"].ToString();
                }
            }
            catch (Exception)
            {

                throw;
            }

            return strReportBytes;
        }
        /// <summary>
        /// Executes the query that inserts a report
        /// </summary>
        /// <param name="strInsertQuery"></param>
        public void insertReport(string strInsertQuery)
        {
            try
            {
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strInsertQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns if the report is set as  default one
        /// </summary>
        /// <param name="defaultQuery"></param>
        /// <returns></returns>
        public Boolean IsDefaultReport(string defaultQuery)
        {
            try
            {
                // The scalar is cast to string before the conversion. The query must therefore
                // return text such as 'True' or 'False'; a bit column arrives as a bool and fails
                // the cast. No row gives null, and Convert.ToBoolean of a null string returns
                // false.
                return Convert.ToBoolean((string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, defaultQuery));
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns true when the caller's query yields at least one row in its first result set,
        /// and false otherwise.
        /// </summary>
        public bool IsProductExist(string defaultQuery)
        {
            try
            {
                DataSet dsProductExist = new DataSet();

                dsProductExist = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, defaultQuery);

                // The check uses only the row count, so a row full of NULLs still counts as
                // existing.
                if (dsProductExist != null && dsProductExist.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Lists warehouse codes and descriptions. strCondotion is an exclusion list and must not
        /// be null, because Trim is called on it.
        /// </summary>
        public DataSet getWarehouse(string strCondotion)
        {
            try
            {
                if (strCondotion.Trim() != "")
                {
                    // The text is placed inside NOT IN exactly as given, so codes must arrive
                    // already quoted and comma-separated. For example, "'W1','W2'" gives where
                    // strwhcode NOT IN ('W1','W2'). A blank string adds no clause, and every
                    // warehouse is returned.
                    strCondotion = " where strwhcode NOT IN (" + strCondotion + ")";
                }

                string strQuery = "select strwhcode as Code, strwhdesc as Description from tblWhMst " + strCondotion;
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns the VAT account stored on the tblHeaderTran row for the document. No matching
        /// row and a NULL column both give "".
        /// </summary>
        public string getVatAccount(string DocumentNo)
        {
            try
            {
                string strQuery = "select strVatAcc from tblHeaderTran where strSopDocNo = @DocNo";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DocNo", DocumentNo ?? "")));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Same lookup as getVatAccount, but it returns strControlAcc.
        /// </summary>
        public string getControlAccount(string DocumentNo)
        {
            try
            {
                string strQuery = "SELECT strControlAcc from tblHeaderTran where strSopDocNo = @DocNo";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DocNo", DocumentNo ?? "")));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Same lookup as getVatAccount, but it returns strSettAcc.
        /// </summary>
        public string getSettAccount(string DocumentNo)
        {
            try
            {
                string strQuery = "SELECT strSettAcc  from tblHeaderTran where strSopDocNo = @DocNo";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DocNo", DocumentNo ?? "")));
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Same lookup as getVatAccount, but it returns strPaytBankAcc, the payment bank account on
        /// the document header.
        /// </summary>
        public string getBankAccount(string DocumentNo)
        {
            try
            {
                string strQuery = "select strPaytBankAcc from tblHeaderTran where strSopDocNo = @DocNo";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DocNo", DocumentNo ?? "")));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns special price rows for one item, each joined to the name from the matching
        /// master table.
        /// </summary>
        public DataSet getSpecialPrice(string strDorrevikCode, int IsSupplier)
        {
            try
            {
                // The flag picks both the master table and the fIsSupplier filter. 0 joins
                // tblCustomerMaster with fIsSupplier=0. Any other value joins tblPLCustomerMaster
                // and filters on that same number. For example, 1 gives tblPLCustomerMaster with
                // fIsSupplier=1.
                string strCustTable = IsSupplier == 0 ? "tblCustomerMaster" : "tblPLCustomerMaster";
                // The table name can only be one of the two literals above, and the flag is an
                // int, so only the item code needs a parameter. The inner join drops price rows
                // whose strCustCode is missing from the chosen master.
                string strQuery = "select " + strCustTable + ".strCustName,tblSplCustPriceMaster.* from tblSplCustPriceMaster " +
                                  "inner join " + strCustTable + " on tblSplCustPriceMaster.strCustCode = " + strCustTable + ".strCustCode " +
                                  "where fIsSupplier=" + IsSupplier.ToString() + " and tblSplCustPriceMaster.strDorrevikCode=@DorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", strDorrevikCode ?? ""));
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Returns every tblDorrevikSummary row for the item, with all columns and no join to
        /// warehouse names.
        /// </summary>
        public DataSet get_StockWareHouseDetail(string strDorrevikCode)
        {
            string strQuery = "";

            try
            {
                strQuery = "select * from tblDorrevikSummary where strDorrevikCode =@DorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", strDorrevikCode ?? ""));
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// To get data from stock master table for detail tab
        /// </summary>
        /// <param name="strDorrevikCode"></param>
        /// <returns></returns>
        public DataSet get_StockDetail(string strDorrevikCode)
        {
            string strQuery = "";

            try
            {
                // Returns the full tblStockMst row for the item. getProductDescription and
                // get_StockMaster read the same row with the same query.
                strQuery = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", strDorrevikCode ?? ""));
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Returns the item's strDorrevikDesc, or "" when the code matches no stock master row.
        /// </summary>
        public string getProductDescription(string Product)
        {
            string strQuery = "";
            DataSet dsAccount = null;
            string strProdDesc = "";
            try
            {
                strQuery = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                dsAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", Product ?? ""));

                // Only the first matching row is read, and a NULL description comes back as ""
                // through DBNull.ToString().
                if (dsAccount != null && dsAccount.Tables[0].Rows.Count > 0)
                {
                    strProdDesc = dsAccount.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                }

                return strProdDesc;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns the description of a warehouse code, or "" when the code is not in tblWhMst.
        /// </summary>
        public string getWarehouseDescription(string warehouse)
        {
            try
            {
                string warehouseDesc = "";

                string query = "select strWhDesc from tblWhMst where strWhCode=@WhCode";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@WhCode", warehouse ?? ""));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    warehouseDesc = ds.Tables[0].Rows[0]["strWhDesc"].ToString();
                }

                return warehouseDesc;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Turns a quantity counted in parts into "whole units, separator, parts" text, padded to a
        /// width set by the parts-per-unit size. For example, Qty 25, partsPrUnit 12 and separator
        /// "." give 25/12 = 2 and 25%12 = 1, so "2.1", which padding then makes "2.01". partsPrUnit
        /// must not be 0, because it is used as a divisor.
        /// </summary>
        public string get_Quantity(int Qty, int partsPrUnit, string seperator)
        {
            try
            {
                // This starting value is always replaced by one of the two branches below.
                string returnval = "0";

                // Negative amounts are split on their absolute value and then given a leading
                // minus. C# % keeps the dividend's sign, so -25 % 12 would be -1 and give "-2.-1".
                // With Abs, -25 gives "-2.1", and -5 gives "-0.5" (later "-0.05").
                if (Qty < 0)
                    returnval = "-" + (Math.Abs(Qty) / partsPrUnit).ToString().Trim() + seperator + (Math.Abs(Qty) % partsPrUnit).ToString().Trim();
                else
                    returnval = (Qty / partsPrUnit).ToString().Trim() + seperator + (Qty % partsPrUnit).ToString().Trim();



                string Zero = "0";
                // The length is taken before any padding, because the PadRight call below rebuilds
                // the target length from it.
                int Length = returnval.Length;


                // Zero's length is the digit width of the parts field. It is 1 for 1 to 10 parts
                // per unit, 2 for 11 to 100, 3 for 101 to 1000, and 4 for 1001 to 10000. Values
                // outside these ranges keep the one-digit "0".
                if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    Zero = "0";
                else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    Zero = "00";
                else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    Zero = "000";
                else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    Zero = "0000";

                int strZeroLength = Zero.Length;

                // The text is split at the first separator. partsText holds the remainder digits,
                // and first holds the units text with the separator attached.
                int substringLen = returnval.Substring(returnval.IndexOf(seperator) + 1).Length;
                string partsText = returnval.Substring(returnval.IndexOf(seperator) + 1);

                string first = returnval.Substring(0, returnval.IndexOf(seperator) + 1);

                // Padding happens only when the remainder has fewer digits than the width. With 12
                // parts per unit, a remainder of 1 is padded but 11 already fits.
                if (substringLen < strZeroLength)
                {
                    if (partsText != "0")
                    {
                        // A non-zero remainder is zero-filled on the left, so 1 in a two-digit
                        // field reads "01" and "2.1" becomes "2.01".
                        partsText = partsText.PadLeft(strZeroLength, '0');
                        returnval = first + partsText;
                    }
                    else
                    {
                        // A zero remainder is filled on the right to the same width. For Qty 24
                        // with 12 parts, "2.0" has Length 3 and one remainder digit, so it is
                        // padded to 3 - 1 + 2 = 4 characters and gives "2.00".
                        returnval = returnval.PadRight(Length - substringLen + strZeroLength, '0');
                    }
                }
                return returnval;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Gets the Stock Master for specific item
        /// </summary>
        /// <param name="strDorrevikCode"></param>
        /// <returns></returns>
        public DataTable get_StockMaster(string strDorrevikCode)
        {
            // Returns one display row per warehouse holding the item, with quantities in
            // units-and-parts text when the item is sold in parts, followed by 50 blank rows.
            string strQuery = "";
            DataTable dtStockMaster = null;
            DataTable dtStockMasternew = new DataTable();
            try
            {
                // Each quantity is CAST to INT, so get_Quantity later receives whole part counts.
                // AllocatedBOM is always 0. The inner join with tblWhMst leaves out summary rows
                // whose warehouse code has no tblWhMst entry.
                strQuery = " select tblDorrevikSummary.strWhCode as Warehouse,tblWhMst.strWhDesc as WarehouseDesc,strBinCode as BinCode, CAST(curOpenDorrevik AS INT)  as OpeningStock,"
                           + "CAST(curQtyReceived AS INT)  as Receipts,CAST(curQtyIssued AS INT)  as Issues, CAST(curQtyAdjusted AS INT) as Adjustments,"
                           + "CAST(curPhysicalQty AS INT) as CurrentStock,CAST(curAllocQty AS INT) as AllocatedQty , CAST(curFreeQty AS INT) as FreeStock, 0 as AllocatedBOM,"
                           + "CAST(curQtyOnOrder AS INT) as OnOrder, CAST(curStdWeeklyUsage AS INT) as StdWeeklyUsage,CAST(curPeriodDemand AS INT)  as PeriodDemand, "
                           + "CAST(curTotalDemand AS INT)  as TotalDemand,CAST(curYearDemand AS INT) as CurYearDemand, CAST(curPrYearDemand AS INT) as PrevYearDemand,CAST(curMinDorrevikQty AS INT) as MinDorrevikLevel , "
                           + "CAST(curMaxDorrevikQty AS INT)  as MaxDorrevikLevel, datLastMoveDate as LastMovementDate, CAST(curLastDorrevikTakeQty AS INT) as LastQuantity , "
                           + "datLastDorrevikTakeDate as LastDate, CAST(curLastDorrevikTakeAdj AS INT)  as LastAdjustment  "
                           + "from tblDorrevikSummary inner join tblWhMst on tblDorrevikSummary.strWhCode=tblWhMst.strWhCode"
                           + " where strDorrevikCode=@DorrevikCode";
                dtStockMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", strDorrevikCode ?? "")).Tables[0];

                // Every quantity column is typed string, so the formatted text such as "2.01" can
                // later replace the number in the same cell. Only the two date columns keep
                // DateTime.
                dtStockMasternew.Columns.Add("Warehouse", typeof(string));
                dtStockMasternew.Columns.Add("WarehouseDesc", typeof(string));
                dtStockMasternew.Columns.Add("BinCode", typeof(string));
                dtStockMasternew.Columns.Add("OpeningStock", typeof(string));
                dtStockMasternew.Columns.Add("Receipts", typeof(string));
                dtStockMasternew.Columns.Add("Issues", typeof(string));
                dtStockMasternew.Columns.Add("Adjustments", typeof(string));
                dtStockMasternew.Columns.Add("CurrentStock", typeof(string));
                dtStockMasternew.Columns.Add("AllocatedQty", typeof(string));
                dtStockMasternew.Columns.Add("AllocatedBOM", typeof(string));
                dtStockMasternew.Columns.Add("FreeStock", typeof(string));
                dtStockMasternew.Columns.Add("OnOrder", typeof(string));
                dtStockMasternew.Columns.Add("StdWeeklyUsage", typeof(string));
                dtStockMasternew.Columns.Add("PeriodDemand", typeof(string));
                dtStockMasternew.Columns.Add("TotalDemand", typeof(string));
                dtStockMasternew.Columns.Add("CurYearDemand", typeof(string));
                dtStockMasternew.Columns.Add("PrevYearDemand", typeof(string));
                dtStockMasternew.Columns.Add("MinDorrevikLevel", typeof(string));
                dtStockMasternew.Columns.Add("MaxDorrevikLevel", typeof(string));
                dtStockMasternew.Columns.Add("LastMovementDate", typeof(DateTime));
                dtStockMasternew.Columns.Add("LastDate", typeof(DateTime));
                dtStockMasternew.Columns.Add("LastQuantity", typeof(string));
                dtStockMasternew.Columns.Add("LastAdjustment", typeof(string));
                dtStockMasternew.AcceptChanges();

                if (dtStockMaster != null && dtStockMaster.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtStockMaster.Rows)
                    {
                        DataRow newRow = dtStockMasternew.NewRow();
                        newRow["Warehouse"] = dr["Warehouse"].ToString();
                        newRow["WarehouseDesc"] = dr["WarehouseDesc"].ToString();
                        newRow["BinCode"] = dr["BinCode"].ToString();
                        newRow["OpeningStock"] = dr["OpeningStock"].ToString();
                        newRow["Receipts"] = dr["Receipts"].ToString();
                        newRow["Issues"] = dr["Issues"].ToString();
                        newRow["Adjustments"] = dr["Adjustments"].ToString();
                        newRow["CurrentStock"] = dr["CurrentStock"].ToString();
                        newRow["AllocatedQty"] = dr["AllocatedQty"].ToString();
                        newRow["AllocatedBOM"] = dr["AllocatedBOM"].ToString();
                        newRow["FreeStock"] = dr["FreeStock"].ToString();
                        newRow["OnOrder"] = dr["OnOrder"].ToString();
                        newRow["StdWeeklyUsage"] = dr["StdWeeklyUsage"].ToString();
                        newRow["PeriodDemand"] = dr["PeriodDemand"].ToString();
                        newRow["TotalDemand"] = dr["TotalDemand"].ToString();
                        newRow["CurYearDemand"] = dr["CurYearDemand"].ToString();
                        newRow["PrevYearDemand"] = dr["PrevYearDemand"].ToString();
                        newRow["MinDorrevikLevel"] = dr["MinDorrevikLevel"].ToString();
                        newRow["MaxDorrevikLevel"] = dr["MaxDorrevikLevel"].ToString();

                        // A NULL date reads as DBNull, whose text is "", so it is stored as
                        // default(DateTime), which is DateTime.MinValue, instead of staying null.
                        if (dr["LastMovementDate"].ToString() != null && dr["LastMovementDate"].ToString().Trim() != "")
                        {
                            newRow["LastMovementDate"] = Convert.ToDateTime(dr["LastMovementDate"]);
                        }
                        else
                        {
                            newRow["LastMovementDate"] = default(DateTime);
                        }
                        if (dr["LastDate"].ToString() != null && dr["LastDate"].ToString().Trim() != "")
                        {
                            newRow["LastDate"] = Convert.ToDateTime(dr["LastDate"]);
                        }
                        else
                        {
                            newRow["LastDate"] = default(DateTime);
                        }
                        newRow["LastQuantity"] = dr["LastQuantity"].ToString();
                        newRow["LastAdjustment"] = dr["LastAdjustment"].ToString();
                        dtStockMasternew.Rows.Add(newRow);
                    }
                    dtStockMasternew.AcceptChanges();
                }

                // These defaults are used as they stand when the item's master row is missing or
                // sets no parts-per-unit factor.
                int lngPartsPerUnit = 1;
                int step = 1;

                string strSeperator = "";
                AddJournalEntry objJE = new AddJournalEntry();
                string strDRGLQuery = string.Empty;
                DataSet dsDRGL = null;
                int desValue = 0;
                // A second read of the item's master row supplies the parts-per-unit factor and
                // the separator that the quantity text needs.
                strDRGLQuery = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                dsDRGL = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDRGLQuery, new SqlParameter("@DorrevikCode", strDorrevikCode ?? ""));

                // Reformatting happens only when the item exists and lngPartsPerUnit is above 1.
                // With 1, a blank value or no master row, the plain integer text copied above is
                // left in place.
                if (dsDRGL != null && dsDRGL.Tables[0].Rows.Count > 0 && dsDRGL.Tables[0].Rows[0]["lngPartsPerUnit"].ToString() != null && dsDRGL.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "" && Convert.ToInt32(dsDRGL.Tables[0].Rows[0]["lngPartsPerUnit"]) > 1)
                {
                    foreach (DataRow row in dtStockMasternew.Rows)
                    {
                        // Each pass reads the same first master row, so every warehouse row is
                        // formatted with the same factor and separator.
                        if (dsDRGL.Tables[0].Rows[0]["lngPartsPerUnit"].ToString() != null && dsDRGL.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                        {
                            lngPartsPerUnit = Convert.ToInt32(dsDRGL.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        }
                        else
                        {
                            lngPartsPerUnit = 1;
                        }
                        strSeperator = dsDRGL.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();

                        if (lngPartsPerUnit > 1)
                        {
                            // Every quantity column follows the same pattern: blank text counts as
                            // 0, and any other text is parsed as an integer and replaced by
                            // get_Quantity's output. For example, a blank OpeningStock with 12
                            // parts per unit and "." becomes "0.00".
                            if (row["OpeningStock"].ToString() != null && row["OpeningStock"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["OpeningStock"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["OpeningStock"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["Receipts"].ToString() != null && row["Receipts"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["Receipts"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["Receipts"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["Issues"].ToString() != null && row["Issues"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["Issues"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["Issues"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["Adjustments"].ToString() != null && row["Adjustments"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["Adjustments"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["Adjustments"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["CurrentStock"].ToString() != null && row["CurrentStock"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["CurrentStock"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["CurrentStock"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["AllocatedQty"].ToString() != null && row["AllocatedQty"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["AllocatedQty"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["AllocatedQty"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["AllocatedBOM"].ToString() != null && row["AllocatedBOM"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["AllocatedBOM"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["AllocatedBOM"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["FreeStock"].ToString() != null && row["FreeStock"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["FreeStock"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["FreeStock"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["OnOrder"].ToString() != null && row["OnOrder"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["OnOrder"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["OnOrder"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["StdWeeklyUsage"].ToString() != null && row["StdWeeklyUsage"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["StdWeeklyUsage"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["StdWeeklyUsage"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["PeriodDemand"].ToString() != null && row["PeriodDemand"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["PeriodDemand"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["PeriodDemand"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["TotalDemand"].ToString() != null && row["TotalDemand"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["TotalDemand"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["TotalDemand"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["CurYearDemand"].ToString() != null && row["CurYearDemand"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["CurYearDemand"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["CurYearDemand"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["PrevYearDemand"].ToString() != null && row["PrevYearDemand"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["PrevYearDemand"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["PrevYearDemand"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["MinDorrevikLevel"].ToString() != null && row["MinDorrevikLevel"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["MinDorrevikLevel"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["MinDorrevikLevel"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["MaxDorrevikLevel"].ToString() != null && row["MaxDorrevikLevel"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["MaxDorrevikLevel"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["MaxDorrevikLevel"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);

                            // LastQuantity and LastAdjustment are formatted the same way. The two
                            // date columns between them in the select list are left untouched.
                            if (row["LastQuantity"].ToString() != null && row["LastQuantity"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["LastQuantity"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["LastQuantity"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);
                            if (row["LastAdjustment"].ToString() != null && row["LastAdjustment"].ToString().Trim() != "")
                            {
                                desValue = Convert.ToInt32(row["LastAdjustment"]);
                            }
                            else
                            {
                                desValue = 0;
                            }
                            row["LastAdjustment"] = get_Quantity(desValue, lngPartsPerUnit, strSeperator);

                        }

                    }
                }
                // AcceptChanges marks the reformatted rows as unchanged, so the table reports no
                // pending edits when it is returned.
                dtStockMasternew.AcceptChanges();
                // Appends 50 rows whose columns are all null after the real rows. Rows.Count is
                // therefore always at least 50, and anything reading the table has to tell blank
                // rows from data rows.
                for (int i = 0; i < 50; i++)
                {
                    dtStockMasternew.Rows.Add();
                }
                return dtStockMasternew;
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Gets the Special Suppliers
        /// </summary>
        /// <param name="strDorrevikCode"></param>
        /// <returns></returns>
        public DataSet get_SpecialSupplier(string strDorrevikCode)
        {
            string strQuery = "";
            try
            {
                // Selects the same rows as getSpecialPrice with IsSupplier 0, under display
                // aliases: the fIsSupplier=0 price rows joined to tblCustomerMaster names.
                strQuery = " select tblSplCustPriceMaster.strCustCode as Customer,tblCustomerMaster.strCustName as Name,"
                    + "tblSplCustPriceMaster.curSplCustPrice as Price,curMinQty as MinQty,datExpiryDate as ExpiryDate,strReference as Reference,intLeadTime as LeadTime "
                              + " from tblSplCustPriceMaster " + " inner join tblCustomerMaster"
                              + " on tblSplCustPriceMaster.strCustCode = tblCustomerMaster.strCustCode "
                              + " where fIsSupplier=0 and tblSplCustPriceMaster.strDorrevikCode=@DorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", strDorrevikCode ?? ""));
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Gets the Special customer for specific item
        /// </summary>
        /// <param name="strDorrevikCode"></param>
        /// <returns></returns>
        public DataSet get_SpecialCustomer(string strDorrevikCode)
        {
            string strQuery = "";

            try
            {
                // Selects the same rows as getSpecialPrice with IsSupplier 1, under display
                // aliases: the fIsSupplier=1 price rows joined to tblPLCustomerMaster names.
                strQuery = " select tblSplCustPriceMaster.strCustCode as Customer,tblPLCustomerMaster.strCustName as Name,"
                    + "tblSplCustPriceMaster.curSplCustPrice as Price,curMinQty as MinQty,datExpiryDate as ExpiryDate,strReference as Reference,intLeadTime as LeadTime "
                              + " from tblSplCustPriceMaster " + " inner join tblPLCustomerMaster"
                              + " on tblSplCustPriceMaster.strCustCode = tblPLCustomerMaster.strCustCode "
                              + " where fIsSupplier=1 and tblSplCustPriceMaster.strDorrevikCode=@DorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", strDorrevikCode ?? ""));
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Looks up the description for a code, using a table chosen by strType.
        /// </summary>
        public string get_Description(string strType, string code)
        {
            string strDesc = "";
            string strQuery = "";
            try
            {
                // strType must exactly match (case-sensitive) CATG, SLGRP, PLGRP or NLACC. Any
                // other value runs no query and returns "".
                if (strType == "CATG")
                {
                    strQuery = "select strDorrevikCategDesc from tblDorrevikCategMst where strDorrevikCategCode=@Code";
                    strDesc = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@Code", code ?? "")));
                }
                else if (strType == "SLGRP")
                {
                    // The SLGRP and PLGRP lookups both read analysis rows of type 'PG', from the
                    // SL and PL analysis masters respectively. An unknown code gives "" through
                    // Convert.ToString.
                    strQuery = "select strAnalDesc from tblSLAnalMaster where strAnalType='PG' and strAnalCode=@Code";
                    strDesc = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@Code", code ?? "")));
                }
                else if (strType == "PLGRP")
                {
                    strQuery = "select strAnalDesc from tblPLAnalMaster where strAnalType='PG' and strAnalCode=@Code";
                    strDesc = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@Code", code ?? "")));
                }
                else if (strType == "NLACC")
                {
                    strQuery = "select strNLAccName from tblAccountMaster where strNLAccCode=@Code";
                    strDesc = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@Code", code ?? "")));
                }

            }
            catch (Exception)
            {

                throw;
            }
            return strDesc;
        }

        /// <summary>
        /// Deletes the item's summary row for one warehouse through the AccountsEntities context.
        /// </summary>
        public void delete_WareHouse(string strDorrevikCode, string strWhCode)
        {
            try
            {
                // The context opens its own connection, so this delete is not part of any
                // SqlTransaction a caller passes to the other methods here. The using block
                // disposes the context after the save.
                using (AccountsEntities objAccounts = new AccountsEntities())
                {
                    // SingleOrDefault returns null when no row matches, and then nothing is
                    // deleted. It throws InvalidOperationException when more than one row has the
                    // same item and warehouse code.
                    tblDorrevikSummary objdelwSummary = objAccounts.tblDorrevikSummaries.SingleOrDefault(x => x.strDorrevikCode == strDorrevikCode && x.strWhCode == strWhCode);
                    if (objdelwSummary != null)
                    {
                        objAccounts.tblDorrevikSummaries.Remove(objdelwSummary);
                        // SaveChanges runs only when a row was found, and the delete is written to
                        // the database at this point.
                        objAccounts.SaveChanges();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
