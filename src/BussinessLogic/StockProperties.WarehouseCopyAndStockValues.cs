/*
 * Builds stock-enquiry data for products and stock valuation figures by running SQL through
 * SqlHelper on the shared Connection.conn. get_copyProductWarehouse is the main path: it reads a
 * product's warehouse summary rows, copies them into a new string-typed table, runs the quantity
 * cells through get_Quantity when the product's lngPartsPerUnit is above 1, then pads the table
 * with blank rows. The remaining methods each run one query and return a DataSet, string or
 * decimal, so they can be called in any order. Lookup values travel as SqlParameters with null
 * replaced by "", while cost-price column names are spliced into the SQL text after QuoteColumn
 * brackets them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {
        /// <summary>
        /// Builds the per-warehouse stock table for one product. Warehouse code, description, bin
        /// and the two dates come from tblDorrevikSummary, while every quantity column starts at zero.
        /// The table always ends with 50 empty rows after the warehouse rows.
        /// </summary>
        public DataTable get_copyProductWarehouse(string strDorrevikCode)
        {
            string strSql = "";
            // dtWh holds the raw query result; dtWarehouse is the table built from it and returned
            // to the caller.
            DataTable dtWh = null;
            DataTable dtWarehouse = new DataTable();
            
            try
            {
                // Because of the inner join, only tblDorrevikSummary rows whose warehouse exists in
                // tblWhMst are returned.
                strSql = " select tblDorrevikSummary.strWhCode as Warehouse," +
                        "tblWhMst.strWhDesc as WarehouseDesc,strBinCode as BinCode, CAST(curOpenDorrevik AS INT)" +
                        " as OpeningStock,CAST(curQtyReceived AS INT) " +
                        " as Receipts,CAST(curQtyIssued AS INT) " +
                        " as Issues, CAST(curQtyAdjusted AS INT) as Adjustments," +
                        "CAST(curPhysicalQty AS INT) as CurrentStock,CAST(curAllocQty AS INT) as AllocatedQty , CAST(curFreeQty AS INT) as FreeStock," +
                        " 0 as AllocatedBOM,CAST(curQtyOnOrder AS INT) as OnOrder, CAST(curStdWeeklyUsage AS INT) as StdWeeklyUsage," +
                        "CAST(curPeriodDemand AS INT) " +
                        " as PeriodDemand, CAST(curTotalDemand AS INT) " +
                        " as TotalDemand,CAST(curYearDemand AS INT) as CurYearDemand,"+
                        " CAST(curPrYearDemand AS INT) as PrevYearDemand,CAST(curMinDorrevikQty AS INT) as MinDorrevikLevel ," +
                        " CAST(curMaxDorrevikQty AS INT) " +
                        " as MaxDorrevikLevel, datLastMoveDate as LastMovementDate, CAST(curLastDorrevikTakeQty AS INT) as LastQuantity ," +
                        " datLastDorrevikTakeDate as LastDate, CAST(curLastDorrevikTakeAdj AS INT) " +
                        " as LastAdjustment " +
                        " from tblDorrevikSummary inner join tblWhMst" +
                        " on tblDorrevikSummary.strWhCode=tblWhMst.strWhCode where strDorrevikCode=@DorrevikCode";
                // Only the first table of the returned DataSet is used; a null product code is
                // sent as "" and simply matches no rows.
                dtWh = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@DorrevikCode", strDorrevikCode ?? "")).Tables[0];

                //NOW ADD THE COLUMNS TO THE NEW DATATABLE ...STARTS
                dtWarehouse.Columns.Add("Warehouse", typeof(string));
                // The quantity columns are string-typed, so the integer 0 assigned below is stored
                // as the text "0" and the same cells can later hold whatever string get_Quantity
                // returns.
                dtWarehouse.Columns.Add("WarehouseDesc", typeof(string));
                dtWarehouse.Columns.Add("BinCode", typeof(string));
                dtWarehouse.Columns.Add("OpeningStock", typeof(string));
                dtWarehouse.Columns.Add("Receipts", typeof(string));
                dtWarehouse.Columns.Add("Issues", typeof(string));
                dtWarehouse.Columns.Add("Adjustments", typeof(string));
                dtWarehouse.Columns.Add("CurrentStock", typeof(string));
                dtWarehouse.Columns.Add("AllocatedQty", typeof(string));
                dtWarehouse.Columns.Add("AllocatedBOM", typeof(string));
                dtWarehouse.Columns.Add("FreeStock", typeof(string));
                dtWarehouse.Columns.Add("OnOrder", typeof(string));
                dtWarehouse.Columns.Add("StdWeeklyUsage", typeof(string));
                dtWarehouse.Columns.Add("PeriodDemand", typeof(string));
                dtWarehouse.Columns.Add("TotalDemand", typeof(string));
                dtWarehouse.Columns.Add("CurYearDemand", typeof(string));
                dtWarehouse.Columns.Add("PrevYearDemand", typeof(string));
                dtWarehouse.Columns.Add("MinDorrevikLevel", typeof(string));
                dtWarehouse.Columns.Add("MaxDorrevikLevel", typeof(string));
                // Only the two date columns are DateTime-typed, which is why they get a DateTime
                // value below rather than text.
                dtWarehouse.Columns.Add("LastMovementDate", typeof(DateTime));
                dtWarehouse.Columns.Add("LastDate", typeof(DateTime));
                dtWarehouse.Columns.Add("LastQuantity", typeof(string));
                dtWarehouse.Columns.Add("LastAdjustment", typeof(string));
                // At this point the table has columns but no rows, so this call only settles the
                // schema.
                dtWarehouse.AcceptChanges();
                // ADD THE COLUMNS TO THE NEW DATATABLE ...ENDS

                //FILL THE DATA FROM THE QUERY RESULTED DATATABLE TO THE NEW ONE ..STARTS
                if (dtWh != null && dtWh.Rows.Count > 0)
                {
                    // Each warehouse row from the query produces exactly one output row, in the
                    // order the query returned them.
                    foreach (DataRow dR in dtWh.Rows)
                    {
                        DataRow drWh = dtWarehouse.NewRow();
                        // A DBNull in the source gives "" through ToString(), so a missing
                        // description or bin is copied as an empty string.
                        drWh["Warehouse"] = dR["Warehouse"].ToString();
                        drWh["WarehouseDesc"] = dR["WarehouseDesc"].ToString();
                        drWh["BinCode"] = dR["BinCode"].ToString();
                        drWh["OpeningStock"] = 0;
                        drWh["Receipts"] = 0;
                        drWh["Issues"] = 0;
                        drWh["Adjustments"] = 0;
                        drWh["CurrentStock"] = 0;
                        drWh["AllocatedQty"] = 0;
                        drWh["AllocatedBOM"] = 0;
                        drWh["FreeStock"] = 0;
                        drWh["OnOrder"] = 0;
                        drWh["StdWeeklyUsage"] = 0;
                        drWh["PeriodDemand"] = 0;
                        drWh["TotalDemand"] = 0;
                        drWh["CurYearDemand"] = 0;
                        drWh["PrevYearDemand"] = 0;
                        drWh["MinDorrevikLevel"] = 0;
                        drWh["MaxDorrevikLevel"] = 0;
                        // A DBNull date turns into "" through ToString(), so this branch copies
                        // only real dates and sends missing ones to the else branch.
                        if (dR["LastMovementDate"].ToString() != null && dR["LastMovementDate"].ToString().Trim() != "")
                        {
                            drWh["LastMovementDate"] = Convert.ToDateTime(dR["LastMovementDate"]);
                        }
                        else
                        {
                            // new DateTime() is DateTime.MinValue, so a missing movement date
                            // shows as that minimum value and never as DBNull.
                            drWh["LastMovementDate"] = new DateTime();
                        }
                        if (dR["LastDate"].ToString() != null && dR["LastDate"].ToString().Trim() != "")
                        {
                            drWh["LastDate"] = Convert.ToDateTime(dR["LastDate"]);
                        }
                        else
                        {
                            drWh["LastDate"] = new DateTime();
                        }
                        drWh["LastQuantity"] = 0;
                        drWh["LastAdjustment"] = 0;

                        // The row only becomes part of dtWarehouse here; every column has already
                        // been set, so none are left DBNull.
                        dtWarehouse.Rows.Add(drWh);
                    }
                    // Marks the copied warehouse rows as Unchanged before the unit-conversion pass
                    // edits them.
                    dtWarehouse.AcceptChanges();
                }
                //FILL THE DATA FROM THE QUERY RESULTED DATATABLE TO THE NEW ONE ..ENDS

                //WORK FOR UNIT CONVERSION
                int PartsPerUnit = 1, i=1;
                string UnitSeperator = "";

                AddJournalEntry jc = new AddJournalEntry();
                string strQry = string.Empty;
                DataSet dsStock = null;
                int partsQty = 0;

                    //GET THE PARTS PER UNIT FOR UNIT CONVERSION....................START
                    strQry = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    // Only the first row of tblStockMst for the product is used below; if no row
                    // comes back, the conversion is skipped and the quantities stay "0".
                    dsStock = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, new SqlParameter("@DorrevikCode", strDorrevikCode ?? ""));
                    // A DBNull lngPartsPerUnit gives "", so the Convert.ToInt32 below never
                    // receives an empty value.
                    if (dsStock != null && dsStock.Tables[0].Rows.Count > 0 && dsStock.Tables[0].Rows[0]["lngPartsPerUnit"].ToString() != null && dsStock.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                    {
                        // With 1 or fewer parts per unit, no cell is rewritten.
                        if (Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]) > 1)
                        {
                            foreach (DataRow dRow in dtWarehouse.Rows)
                            {
                                // Reads the same first stock row again for each warehouse row, so
                                // every row is converted with the same PartsPerUnit and separator.
                                if (dsStock.Tables[0].Rows[0]["lngPartsPerUnit"].ToString() != null && dsStock.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                                {
                                    PartsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                }
                                else
                                {
                                    PartsPerUnit = 1;
                                }

                                // The separator is trimmed; a DBNull separator becomes "".
                                UnitSeperator = dsStock.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                                
                                if (PartsPerUnit > 1)
                                {
                                    // Every cell still holds the "0" written during the copy, so
                                    // partsQty is 0 here; for example, with lngPartsPerUnit 12 the
                                    // cell becomes get_Quantity(0, 12, UnitSeperator).
                                    if (dRow["OpeningStock"].ToString() != null && dRow["OpeningStock"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["OpeningStock"]); } else { partsQty = 0; }

                                    // The result replaces the cell, so after this pass the column
                                    // holds get_Quantity's text and not the raw part count.
                                    dRow["OpeningStock"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["Receipts"].ToString() != null && dRow["Receipts"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["Receipts"]); } else { partsQty = 0; }

                                    dRow["Receipts"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["Issues"].ToString() != null && dRow["Issues"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["Issues"]); } else { partsQty = 0; }

                                    dRow["Issues"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["Adjustments"].ToString() != null && dRow["Adjustments"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["Adjustments"]); } else { partsQty = 0; }

                                    dRow["Adjustments"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["CurrentStock"].ToString() != null && dRow["CurrentStock"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["CurrentStock"]); } else { partsQty = 0; }

                                    dRow["CurrentStock"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["AllocatedQty"].ToString() != null && dRow["AllocatedQty"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["AllocatedQty"]); } else { partsQty = 0; }

                                    dRow["AllocatedQty"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["AllocatedBOM"].ToString() != null && dRow["AllocatedBOM"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["AllocatedBOM"]); } else { partsQty = 0; }

                                    dRow["AllocatedBOM"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["FreeStock"].ToString() != null && dRow["FreeStock"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["FreeStock"]); } else { partsQty = 0; }

                                    dRow["FreeStock"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["OnOrder"].ToString() != null && dRow["OnOrder"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["OnOrder"]); } else { partsQty = 0; }

                                    dRow["OnOrder"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["StdWeeklyUsage"].ToString() != null && dRow["StdWeeklyUsage"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["StdWeeklyUsage"]); } else { partsQty = 0; }

                                    dRow["StdWeeklyUsage"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["PeriodDemand"].ToString() != null && dRow["PeriodDemand"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["PeriodDemand"]); } else { partsQty = 0; }

                                    dRow["PeriodDemand"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["TotalDemand"].ToString() != null && dRow["TotalDemand"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["TotalDemand"]); } else { partsQty = 0; }

                                    dRow["TotalDemand"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["CurYearDemand"].ToString() != null && dRow["CurYearDemand"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["CurYearDemand"]); } else { partsQty = 0; }

                                    dRow["CurYearDemand"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["PrevYearDemand"].ToString() != null && dRow["PrevYearDemand"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["PrevYearDemand"]); } else { partsQty = 0; }

                                    dRow["PrevYearDemand"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["MinDorrevikLevel"].ToString() != null && dRow["MinDorrevikLevel"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["MinDorrevikLevel"]); } else { partsQty = 0; }

                                    dRow["MinDorrevikLevel"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["MaxDorrevikLevel"].ToString() != null && dRow["MaxDorrevikLevel"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["MaxDorrevikLevel"]); } else { partsQty = 0; }

                                    dRow["MaxDorrevikLevel"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    // LastQuantity and LastAdjustment get the same conversion as
                                    // the other quantity columns; the two date columns are left as
                                    // they are.
                                    if (dRow["LastQuantity"].ToString() != null && dRow["LastQuantity"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["LastQuantity"]); } else { partsQty = 0; }

                                    dRow["LastQuantity"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                    if (dRow["LastAdjustment"].ToString() != null && dRow["LastAdjustment"].ToString().Trim() != "") { partsQty = Convert.ToInt32(dRow["LastAdjustment"]); } else { partsQty = 0; }

                                    dRow["LastAdjustment"] = get_Quantity(partsQty, PartsPerUnit, UnitSeperator);


                                }
                            }
                        }
                    }
                    // Marks the converted values as Unchanged; this also runs when no conversion
                    // took place.
                    dtWarehouse.AcceptChanges();
                    //GET THE PARTS PER UNIT FOR UNIT CONVERSION....................END

                //AFTER CONVERTING ADD FEW MORE BLANK ROWS TO THE DATA TABLE
                dtWarehouse.AcceptChanges();
                // The blank rows are added after the last AcceptChanges, so they stay in the Added
                // state with every cell DBNull; for example, 3 warehouse rows give a 53-row table.
                for (i = 0; i < 50; i++)
                {
                    dtWarehouse.Rows.Add();
                }

                // Also returned when the query found no warehouses, in which case it holds only
                // the 50 blank rows.
                return dtWarehouse;
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the SqlHelper or conversion error itself.
                throw;
            }
        }

        /// <summary>
        /// Returns every row of tblStockOptions, limited to the balance-sheet stock account,
        /// analysis code, profit-and-loss stock account and cost method columns.
        /// </summary>
        public DataSet getDorrevikAccInfo()
        {
            try
            {
                string strQry = "select strNLBsStockAcc,strNLAnalCode,strNLPlStockAcc,strCostMethod from tblStockOptions";
                return(SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one account's name in tblAccountMaster by its code.
        /// </summary>
        public string getDorrevikAccDesc(string strNLAccCode)
        {
            try
            {
                string strQry = "select strNLAccName from tblAccountMaster where strNLAccCode=@NLAccCode";
                // ExecuteScalar reads the first column of the first row; a missing account gives
                // null and a DBNull name gives DBNull, and Convert.ToString turns both into "".
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQry, new SqlParameter("@NLAccCode", strNLAccCode ?? "")));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the three descriptions of one analysis code joined by single spaces.
        /// </summary>
        public string getAnalysisDesc(string strAnalCode)
        {
            try
            {
                // ISNULL puts 0 in place of a null description, so the three parts and both spaces
                // always appear; for example, descriptions A, null and C give "A 0 C".
                string strQry = "SELECT ISNULL(tblNlAnalysisMaster.strAnal1Desc,0)" +
                                " + ' ' +  ISNULL(tblNlAnalysisMaster.strAnal2Desc,0)" +
                                " + ' ' +  ISNULL(tblNlAnalysisMaster.strAnal3Desc,0)" +
                                " AS AnalDescription From tblNlAnalysisMaster" +
                                " where strAnalCode=@AnalCode";
                // With no matching analysis code the scalar is null, and the method returns "".
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQry, new SqlParameter("@AnalCode", strAnalCode ?? "")));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an account's ledger balance as total debits minus total credits over its journal
        /// lines.
        /// </summary>
        public decimal getPrevStockValue(string strAccCode)
        {
            try
            {
                // The comma join keeps only tblNlTran lines whose journal number also exists in
                // tblJournalDescHead; ISNULL makes an account with no lines return 0. For example,
                // lines of Dr 100 Cr 30 and Dr 0 Cr 20 give 50.
                string strQry = "SELECT IsNUll(sum(curDr - curCr),0) as Balance " +
                                " FROM tblJournalDescHead,tblNlTran " +
                                " WHERE tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo AND strNlAccCode=@AccCode";

                return Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQry, new SqlParameter("@AccCode", strAccCode ?? "")));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// costPrice is the name of a cost column, not a price value.
        /// </summary>
        public decimal getCurStockValue(string costPrice)
        {
            try
            {
                // For each stocked product row (fIsNonStock=0), the physical quantity in parts is
                // multiplied by the chosen cost and divided by parts per unit, then everything is
                // summed. For example, 24 parts at cost 5 with 12 parts per unit adds 10.
                string strQry = "select IsNUll(sum((curPhysicalQty * "+QuoteColumn(costPrice)+" )/lngPartsPerUnit),0) as val from tblDorrevikSummary,tblStockMst where tblDorrevikSummary.strDorrevikCode=tblStockMst.strDorrevikCode and tblStockMst.fIsNonStock=0";
                return Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQry));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sums the value of stock movements posted after the given period, so the result covers
        /// everything later than that point.
        /// </summary>
        public decimal getStockMoveValue(string costPrice,string period,string year)
        {
            try
            {
                // The year/period test keeps later periods of the same year and every period of
                // later years; for example, year 10 period 6 takes year 10 periods 7 and up plus
                // all of year 11 onward. Allocation movements are excluded.
                string strQry = "select IsNUll(sum((curMoveQty/lngPartsPerUnit)*"+QuoteColumn(costPrice)+"),0) from tblDorrevikTranDetl inner join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo inner join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode "+
                           " where (intYearNo > @Year OR (intYearNo = @Year and intperiod > @Period)) AND strMoveType IN ('PUR','PUT','SAI','SAR','ADJ') and fIsAllocation=0"; 

                // Year and period go to SQL Server as string parameters and are compared with
                // intYearNo and intperiod; a null argument is sent as "".
                return Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQry, new SqlParameter("@Year", year ?? ""), new SqlParameter("@Period", period ?? "")));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same quantity/parts-per-unit/cost arithmetic and the same after-period filter
        /// as getStockMoveValue, but counts only ICM movements.
        /// </summary>
        public decimal getICMStockValue(string costPrice, string period, string year)
        {
            try
            {
                string strQry = "select IsNull(sum((curMoveQty/lngPartsPerUnit)*" + QuoteColumn(costPrice) + "),0) from tblDorrevikTranDetl inner join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo inner join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode " +
                           " where (intYearNo > @Year OR (intYearNo = @Year and intperiod > @Period)) AND strMoveType IN ('ICM') and fIsAllocation=0";

                return Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQry, new SqlParameter("@Year", year ?? ""), new SqlParameter("@Period", period ?? "")));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns all tblDorrevikSummary columns for one product in one warehouse.
        /// </summary>
        public DataSet getCurStockQty(string strProdCode, string strWhCode)
        {
            try
            {
                // Both codes go through parameters with null sent as "", so an unknown product or
                // warehouse returns an empty table, not an error.
                string strQry = "select * from tblDorrevikSummary where strDorrevikCode=@DorrevikCode and strWhCode=@WhCode";
                return (SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, new SqlParameter("@DorrevikCode", strProdCode ?? ""), new SqlParameter("@WhCode", strWhCode ?? "")));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns a possibly dotted column name into a bracketed SQL identifier so it can be spliced
        /// into query text.
        /// </summary>
        private static string QuoteColumn(string name)
        {
            SqlCommandBuilder builder = new SqlCommandBuilder();
            // Each dot-separated part is trimmed of spaces and brackets, then quoted, so
            // "tblStockMst.curCost" and " [curCost] " become "[tblStockMst].[curCost]" and
            // "[curCost]"; a null name becomes "[]".
            return string.Join(".", (name ?? "").Split('.').Select(p => builder.QuoteIdentifier(p.Trim().Trim('[', ']'))).ToArray());
        }

        /// <summary>
        /// A Utils instance is created along with every StockProperties object.
        /// </summary>
        Utils objutils = new Utils();
    }
}
