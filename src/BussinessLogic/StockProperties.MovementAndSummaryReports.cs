/*
 * Builds and runs SQL Server queries for stock movement lists, stock quantity and value summaries,
 * and sales, profit and purchase analysis reports. Each method returns a DataSet from SqlHelper
 * over Connection.conn. Most methods build SELECT text by joining caller-supplied fragments (extra
 * WHERE conditions, price expressions, column expressions and aliases) onto fixed joins of
 * tblDorrevikTranDetl with its header, summary and stock master rows. InsertTempOpeningStock
 * rebuilds the shared tblTempstkOpenbal table of opening quantities per product and warehouse.
 * getOpeningStockValue, GetStockSummaryData and the "Physical Stock Movement List" report read
 * that table, so it must be filled for the wanted period before they run. Exceptions are rethrown
 * unchanged.
 */
using System;
using System.Collections.Generic;
using ZalmeNia.DataAccess;
using System.Data;
using System.Data.SqlClient;
namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {
        /// <summary>
        /// Picks one fixed SELECT by the exact ReportName text and appends strCond after the fixed
        /// WHERE conditions. strCond must therefore be empty or start with a connective such as "
        /// and ...". Where the query adds its own ORDER BY, strCond also comes before it, so it can
        /// hold only WHERE conditions. strPrice is used only by the two "Stock Value by Period"
        /// reports and by "Physical Stock Movement List", which treats it as a flag.
        /// </summary>
        public DataSet getMovmntListReportData(string ReportName, string strCond,string strPrice)
        {
            // The catch rethrows with a bare throw, so callers get the original SqlHelper
            // exception and stack trace.
            try
            {
                
                // If ReportName matches none of the branches, this empty text is what gets
                // executed.
                string strQuery="";

                // ReportName is compared exactly, with case and spacing, so the caller must pass
                // these literal strings.
                if (ReportName == "Movement List By Number")
                {
                     // All movement queries share two derived columns. The Type CASE gives 'ALC'
                     // when fIsAllocation=1 and the move type is not 'PO', gives 'PO' for 'PO'
                     // rows, and otherwise gives strMoveType when fIsAllocation=0. So
                     // fIsAllocation=1 with type 'SAI' shows 'ALC', while fIsAllocation=1 with
                     // 'PO' shows 'PO'. Period is intPeriod, '/', intYearNo as text, so period 3
                     // of year 7 shows '3/7'. Date uses CONVERT style 103, day/month/year.
                     strQuery = "select intMasterMoveSlNo as 'Movement Number',case when (fIsAllocation=1 AND strMoveType!='PO' ) then 'ALC' when strMoveType='PO' then strMoveType when fIsAllocation=0 then strMoveType end as 'Type',tblDorrevikTranDetl.strDorrevikCode as 'Product Code',tblDorrevikTranDetl.strWhCode as 'WH',"
                                 +"strBinCode as 'Bin Reference',strDocRef as 'Document Reference',SUBSTRING(CONVERT(varchar(10),datMoveDate,103) ,1,10) as Date,"
                                 +"cast(intPeriod as VARCHAR(100))+'/'+CAST(intYearNo as VARCHAR(100)) as Period,strCustCode+tblDorrevikTranHd.strSuppCode as 'Acc/Supp',strMoveAnalCode as 'Movement Ref.',strSourceDocRef as 'Comment',"
                                 +"strAdjCode as 'Adj.Type',curUnitPrice  as Price,cast((curMoveQty) as varchar) as 'Quantity',lngPartsPerUnit as 'Parts Per Unit',strUnitSeperator,tblDorrevikTranDetl.strUserID as 'User Id',SUBSTRING(CONVERT(varchar(10),tblDorrevikTranDetl.datModifiedOn,103) ,1,10) as 'Modified On'"
                                 +" from tblDorrevikTranDetl left join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode  left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode "
                                 +" where tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and tblStockMst.strDorrevikType <> 'V' and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode and tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode "
                                 +strCond+ " order by intMasterMoveSlNo";
                } 
                else if (ReportName == "Movement List By Code")
                {
                    // The WHERE clause repeats every LEFT JOIN condition and matches the warehouse
                    // against the summary row. This drops rows with no header, summary or stock
                    // master match, just as inner joins would. It also keeps each detail row to
                    // its own warehouse's summary row rather than one row per warehouse. This
                    // variant has no ORDER BY, so any ordering must come from strCond or the
                    // caller.
                    strQuery = "select tblDorrevikTranDetl.strDorrevikCode as 'Product Code', tblStockMst.strDorrevikDesc as 'Description' ,tblDorrevikTranDetl.strWhCode as 'WH',"
                                +"intMasterMoveSlNo as 'Movement Number',case when (fIsAllocation=1 AND strMoveType!='PO' ) then 'ALC' when strMoveType='PO' then strMoveType when fIsAllocation=0 then strMoveType end as 'Type',strBinCode as 'Bin Reference',"
                                +"strDocRef as 'Document Reference',SUBSTRING(CONVERT(varchar(10),datMoveDate,103) ,1,10) as Date,cast(intPeriod as VARCHAR(100))+'/'+CAST(intYearNo as VARCHAR(100)) as Period,"
                                +"strCustCode+tblDorrevikTranHd.strSuppCode as 'Acc/Supp',strMoveAnalCode as 'Movement Ref.',strSourceDocRef as 'Comment',"
                                +"curUnitPrice  as Price,cast(curMoveQty as varchar) as 'Quantity',0.00 as 'Stock Value',lngPartsPerUnit as 'Parts Per Unit',strUnitSeperator,strBatchRef as 'Batch No.',strAdjCode as 'Adj.Type'"
                                +" from tblDorrevikTranDetl left join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode "
                                +" left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode "
                                +" where tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and tblStockMst.strDorrevikType <> 'V' and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode and tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode "
                                +strCond;
                }
                else if(ReportName == "Movement List By Period" || ReportName == "Movement List By Date")
                {
                    // Both the period and date report names share this query. It differs from the
                    // by-number list only in column order and added batch column. The rows are
                    // still ordered by movement number, so a period or date ordering has to be
                    // applied by the caller.
                    strQuery = "select cast(intPeriod as VARCHAR(100))+'/'+CAST(intYearNo as VARCHAR(100)) as Period,SUBSTRING(CONVERT(varchar(10),datMoveDate,103) ,1,10) as Date,"
                                +"intMasterMoveSlNo as 'Movement Number',case when (fIsAllocation=1 AND strMoveType!='PO' ) then 'ALC' when strMoveType='PO' then strMoveType when fIsAllocation=0 then strMoveType end as 'Type',"
                                +"tblDorrevikTranDetl.strDorrevikCode as 'Product Code',strBatchRef as 'Batch No.',tblDorrevikTranDetl.strWhCode as 'WH',"
                                +"strDocRef as 'Document Reference',strBinCode as 'Bin Reference',"
                                +"strCustCode+tblDorrevikTranHd.strSuppCode as 'Acc/Supp',strMoveAnalCode as 'Movement Ref.',strSourceDocRef as 'Comment',"
                                +"strAdjCode as 'Adj.Type',curUnitPrice  as Price,cast((curMoveQty) as varchar) as 'Quantity',lngPartsPerUnit as 'Parts Per Unit',"
                                +"strUnitSeperator from tblDorrevikTranDetl left join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode "
                                +" left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode where tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and "
                                +" tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and tblStockMst.strDorrevikType <> 'V' and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode and "
                                +" tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode  "
                                +strCond+" Order by tblDorrevikTranDetl.intMasterMoveSlNo";
                    
                }
                else if (ReportName == "Movement Listing By Batch-Options")
                {
                    // Only movements with fIsBatchRef=1 are listed. Expiry Date is a correlated
                    // TOP 1 from tblPOPDetailTran for the same batch reference, with no ORDER BY.
                    // If several rows match, any one of them may supply the date. If none match,
                    // the value is NULL.
                    strQuery = "select strBatchRef as 'Batch Reference',tblDorrevikTranDetl.strDorrevikCode as 'Product Code',tblDorrevikTranDetl.strWhCode as 'WH',"
                                +"intMasterMoveSlNo as 'Movement Number',case when (fIsAllocation=1 AND strMoveType!='PO' ) then 'ALC' when strMoveType='PO' then strMoveType when fIsAllocation=0 then strMoveType end as 'Type',strBinCode as 'Bin Reference',"
                                +"strDocRef as 'Document Reference',SUBSTRING(CONVERT(varchar(10),datMoveDate,103) ,1,10) as Date,cast(intPeriod as VARCHAR(100))+'/'+CAST(intYearNo as VARCHAR(100)) as Period,"
                                +"strCustCode+tblDorrevikTranHd.strSuppCode as 'Acc/Supp',strMoveAnalCode as 'Movement Ref.',strSourceDocRef as 'Comment',"
                                +"curUnitPrice  as Price,cast((curMoveQty) as varchar) as 'Quantity',0.00 as 'Stock Value',lngPartsPerUnit as 'Parts Per Unit',strUnitSeperator,"
                                +"strBatchRef as 'Batch No.',strAdjCode as 'Adj.Type',(SELECT top 1 datExpDate FROM tblPOPDetailTran WHERE strBatchRef = tblDorrevikTranDetl.strBatchRef ) AS 'Expiry Date'"
                                +" from tblDorrevikTranDetl left join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode "
                                +" left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode "
                                +" where tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and tblStockMst.strDorrevikType <> 'V' and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode and tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode and fIsBatchRef=1 "
                                +strCond;
                }
                else if (ReportName == "Stock Value by Period(Detailed)" || ReportName == "Stock Value by Period(Summary)")  
                {
                    // strPrice is placed as raw SQL in the Price column, so it must be a valid
                    // expression over these joined tables, such as a column name. Product Code is
                    // selected twice under the same alias. Stock Value is a constant 0.00 here and
                    // is not computed by the query.
                    strQuery = "select RTRIM(tblDorrevikTranDetl.strDorrevikCode) as 'Product Code', tblStockMst.strDorrevikDesc as 'Description',cast(intPeriod as VARCHAR(100))+'/'+CAST(intYearNo as VARCHAR(100)) as Period,SUBSTRING(CONVERT(varchar(10),datMoveDate,103) ,1,10) as Date,"
                                 + "intMasterMoveSlNo as 'Movement Number',case when (fIsAllocation=1 AND strMoveType!='PO' ) then 'ALC' when strMoveType='PO' then strMoveType when fIsAllocation=0 then strMoveType end as 'Type',"
                                 + "RTRIM(tblDorrevikTranDetl.strDorrevikCode) as 'Product Code',strBatchRef as 'Batch No.',tblDorrevikTranDetl.strWhCode as 'WH',"
                                 + "strDocRef as 'Document Reference',strBinCode as 'Bin Reference',"
                                 + "strCustCode+tblDorrevikTranHd.strSuppCode as 'Acc/Supp',strMoveAnalCode as 'Movement Ref.',strSourceDocRef as 'Comment',"
                                 + "strAdjCode as 'Adj.Type'," + strPrice + "  as Price, cast((curMoveQty) as varchar) as 'Quantity',0.00 as 'Stock Value',lngPartsPerUnit as 'Parts Per Unit',"
                                 + "strUnitSeperator from tblDorrevikTranDetl left join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode " 
                                 + " where tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and tblStockMst.strDorrevikType <> 'V' and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode and tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode "
                                 + strCond;
                }
                else if (ReportName == "Physical Stock Movement List")
                {
                    // For this report strPrice acts as a flag: any non-empty value switches on a
                    // batch column. A null or empty value adds nothing, because C# concatenation
                    // treats null as an empty string.
                    if (strPrice != null && strPrice != "")
                    {
                        // The replacement ends with a comma because it is spliced in right before
                        // the Qty column. Empty or NULL batch references are shown as 'NoBatch'.
                        strPrice = "case when ((strBatchRef IS NULL) or strBatchRef='') then 'NoBatch' else strBatchRef end as strBatchRef,";
                    }
                    // This query reads tblTempstkOpenbal, so InsertTempOpeningStock must have run
                    // first. The WHERE clause matches the product and warehouse against that
                    // table, so items without an opening-balance row are left out. Only physical
                    // movements are listed: 'PO' and 'ALC' types, allocations and zero quantities
                    // are excluded. Opening and movement quantities are rounded to two places,
                    // cast to int and returned as text. RunningQty is a constant '0'. Rows come
                    // out ordered by product code.
                    strQuery = "select tblDorrevikTranDetl.strDorrevikCode,cast(cast(round(tblTempstkOpenbal.curOpenDorrevik,2) as int) as varchar) as 'curOpenDorrevik',((tblDorrevikTranDetl.strDorrevikCode)+'-'+strDorrevikDesc) as 'ProductCode',tblDorrevikTranDetl.strWhCode as 'WH',strWhDesc,"
                                 + "intMasterMoveSlNo as 'MovementNumber',case when (fIsAllocation=1 AND strMoveType!='PO' ) then 'ALC' when strMoveType='PO' then strMoveType when fIsAllocation=0 then strMoveType end as 'Type',"
                                 + "strDocRef as 'DocumentReference',SUBSTRING(CONVERT(varchar(10),datMoveDate,103) ,1,10) as Date,"
                                 + "strCustCode+tblDorrevikTranHd.strSuppCode as  'AccSupp'," + strPrice + " cast(cast(round(curMoveQty,2) as int) as varchar) as 'Qty',cast (0 as varchar) as 'RunningQty',lngPartsPerUnit as 'Parts Per Unit',"
                                 + "strUnitSeperator from tblDorrevikTranDetl inner join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode " 
                                 + " left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode " 
                                 + " left join tblTempstkOpenbal on tblDorrevikTranDetl.strDorrevikCode=tblTempstkOpenbal.strDorrevikCode left join tblWhMst on tblDorrevikTranDetl.strWhCode=tblWhMst.strWhCode "
                                 + " where tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and NOT(strMoveType = 'PO' OR strMoveType = 'ALC') AND fIsAllocation = 0 and curMoveQty<>0 and tblStockMst.strDorrevikType <> 'V' and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode "
                                 +" and tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode  and tblDorrevikTranDetl.strDorrevikCode=tblTempstkOpenbal.strDorrevikCode and tblDorrevikTranDetl.strWhCode=tblTempstkOpenbal.strWhCode"
                                 + strCond
                                 +" ORDER by tblDorrevikTranDetl.strDorrevikCode";
                }

                // Every branch runs through this single call, with no parameters, because all
                // values are already inside the text.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception){ throw; }

         }

        public DataSet getStockOptions()
        {
            try
            {
                // Returns every column and row of tblStockOptions through objutils rather than
                // SqlHelper.
                return objutils.getDataSet("select * from tblStockOptions");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Reads the opening quantity for one product and warehouse from tblTempstkOpenbal, so the
        /// result reflects the period last passed to InsertTempOpeningStock. If the table has not
        /// been filled or has no matching row, the DataSet holds an empty table.
        /// </summary>
        public DataSet getOpeningStockValue(string StrProduct, string strWH)
        {
            try
            {
                string str = "select curOpenDorrevik from tblTempstkOpenbal where strDorrevikCode=@DorrevikCode and strWhCode=@WhCode";
                // The two values are bound as parameters rather than spliced into the text. Null
                // arguments are turned into empty strings, so a string value is always bound.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str,
                                                new SqlParameter("@DorrevikCode", StrProduct ?? ""),
                                                new SqlParameter("@WhCode", strWH ?? ""));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Rebuilds tblTempstkOpenbal with the quantity held per product and warehouse at the start
        /// of periodNo in yearNo. This is the summary opening balance plus all earlier
        /// non-allocation movements.
        /// </summary>
        public void InsertTempOpeningStock(int periodNo, int yearNo)
        {
            try
            {
                // Every row is removed first, so each call replaces the whole table rather than
                // adding to it. The delete and the insert are two separate commands. If the insert
                // throws, the table stays empty.
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, "delete from tblTempstkOpenbal");
                // The inner UNION ALL lists each summary opening quantity and each qualifying
                // movement quantity, then groups them per product and warehouse. A movement counts
                // if it is in an earlier period of the same year or in any earlier year. With
                // periodNo 4 and yearNo 10, year 10 periods 1 to 3 and all of year 9 and before
                // are included, and year 10 period 4 onward is not. Movements with a NULL
                // warehouse are grouped under 'WHOUSE'. 'PO' and 'ALC' types and allocations are
                // excluded.
                string strSock = "INSERT INTO tblTempstkOpenBal(strDorrevikCode, strWhCode, curOpenDorrevik) SELECT strDorrevikCode, strWhcode,  ISNULL(SUM(Qty),0)  AS CurOpenDorrevik " 
                                 + "FROM (SELECT strDorrevikCode, strWhcode, curOpenDorrevik as Qty from tblDorrevikSummary Union All  SELECT tblDorrevikTranDetl.strDorrevikCode, " 
                                 + "(CASE WHEN tblDorrevikTranDetl.strWhCode IS NULL THEN 'WHOUSE' ELSE tblDorrevikTranDetl.strWhCode END), tblDorrevikTranDetl.curMoveQty as qty "
                                 + "FROM tblDorrevikTranDetl INNER JOIN tblDorrevikTranHd ON  tblDorrevikTranDetl.curmoveno = tblDorrevikTranHd.curmoveno "
                                 + "WHERE  ((tblDorrevikTranHd.intPeriod < " + periodNo.ToString() + " AND tblDorrevikTranHd.intYearNo = " + yearNo.ToString() + ") OR tblDorrevikTranHd.intYearNo < " + yearNo.ToString() + ") AND NOT(strMoveType = 'PO' OR strMoveType = 'ALC') AND fIsAllocation = 0) AS Q1 GROUP BY strDorrevikCode, strWhcode";
                // periodNo and yearNo are ints formatted into the text, so only numeric values
                // reach the query.
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSock); 
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Returns one row per product and warehouse, or per product, warehouse and batch when
        /// IsbatchRef is true. Qty is the summed movement quantity plus the opening balance from
        /// tblTempstkOpenbal. StockValue is that total times strPrice, rounded to four places. With
        /// movements summing to 5, an opening balance of 10 and price 2.5, Qty is 15 and StockValue
        /// is 37.5.
        /// </summary>
        public DataSet GetStockSummaryData(string strCond,string strPrice,bool IsbatchRef)
        {
            try
            {
                string str = "";                
                // Both branches build the same query. The batch branch only adds the batch column,
                // shown as 'NoBatch' when empty, and strBatchRef in GROUP BY.
                if (IsbatchRef == false)
                {
                     // strPrice appears in the SELECT, in the StockValue product and at the end of
                     // GROUP BY. It must be an expression that is valid in all three places, such
                     // as a single column name. The warehouse code uses a case-sensitive collation
                     // in both the SELECT and the GROUP BY, so they match and codes that differ
                     // only in case stay separate. strCond comes before GROUP BY, so it can only
                     // add WHERE conditions. Only products with at least one matching movement row
                     // appear.
                     str = "select tblDorrevikTranDetl.strDorrevikCode,tblDorrevikTranDetl.strDorrevikCode as 'ProductCode',"
                                     + "      strDorrevikDesc as 'Description',(tblDorrevikTranDetl.strWhCode)COLLATE SQL_Latin1_General_CP1_CS_AS as 'WH', " + strPrice + " as Price," 
                                        + "cast(round(sum(curMoveQty)+tblTempstkOpenbal.curOpenDorrevik,2) as int) as 'Qty', cast(0 as varchar) as 'QtySumm',round((" 
                                        + strPrice + "*(sum(curMoveQty)+tblTempstkOpenbal.curOpenDorrevik)),4) as 'StockValue',strUOM as 'UnitSeperator'," 
                                        + "lngPartsPerUnit as 'Parts Per Unit',strUnitSeperator from " 
                                        + " tblDorrevikTranDetl left join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on " 
                                        + " tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode " 
                                        + "left join tblTempstkOpenbal on tblDorrevikTranDetl.strDorrevikCode=tblTempstkOpenbal.strDorrevikCode where " 
                                        + " tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and tblStockMst.strDorrevikType <> 'V' "
                                        + "and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode and tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode and " 
                                        + " tblDorrevikTranDetl.strWhCode=tblTempstkOpenbal.strWhCode " 
                                        + " and (fIsAllocation=0 and strMoveType<>'PO' and strMoveType<>'ALC') "
                                        + strCond + "  group by " 
                                        + " tblDorrevikTranDetl.strDorrevikCode,tblDorrevikTranDetl.strWhCode  COLLATE SQL_Latin1_General_CP1_CS_AS,strDorrevikDesc,lngPartsPerUnit,strUOM,strUnitSeperator,tblTempstkOpenbal.curOpenDorrevik," 
                                        +strPrice +" order by tblDorrevikTranDetl.strDorrevikCode";
                }
                else
                {
                    // Here the opening balance is held per product and warehouse, but grouping is
                    // per batch. Each batch row therefore adds the whole opening balance of its
                    // product and warehouse to its own movement sum.
                    str = "select tblDorrevikTranDetl.strDorrevikCode,tblDorrevikTranDetl.strDorrevikCode as 'ProductCode',case when ((strBatchRef IS NULL) or strBatchRef='') then 'NoBatch' else strBatchRef end as strBatchRef ,"
                                     + "      strDorrevikDesc as 'Description',(tblDorrevikTranDetl.strWhCode)COLLATE SQL_Latin1_General_CP1_CS_AS as 'WH', " + strPrice + " as Price,"
                                     + "cast(round(sum(curMoveQty)+tblTempstkOpenbal.curOpenDorrevik,2) as int)  as 'Qty', cast(0 as varchar) as 'QtySumm',round((" + strPrice + "*(sum(curMoveQty)+tblTempstkOpenbal.curOpenDorrevik)),4) as 'StockValue',strUOM as 'UnitSeperator'," 
                                        +"lngPartsPerUnit as 'Parts Per Unit',strUnitSeperator from " 
                                        +" tblDorrevikTranDetl left join tblDorrevikTranHd on tblDorrevikTranDetl.curMoveNo=tblDorrevikTranHd.curMoveNo left join tblDorrevikSummary on " 
                                        + " tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblStockMst on tblDorrevikTranDetl.strDorrevikCode=tblStockMst.strDorrevikCode " 
                                        + "left join tblTempstkOpenbal on tblDorrevikTranDetl.strDorrevikCode=tblTempstkOpenbal.strDorrevikCode where " 
                                        + " tblDorrevikTranHd.curMoveNo=tblDorrevikTranDetl.curMoveNo and tblDorrevikTranDetl.strDorrevikCode=tblDorrevikSummary.strDorrevikCode and tblStockMst.strDorrevikType <> 'V' "
                                        + "and tblDorrevikTranDetl.strWhCode=tblDorrevikSummary.strWhCode and tblStockMst.strDorrevikCode=tblDorrevikTranDetl.strDorrevikCode and " 
                                        + " tblDorrevikTranDetl.strWhCode=tblTempstkOpenbal.strWhCode " 
                                        + " and (fIsAllocation=0 and strMoveType<>'PO' and strMoveType<>'ALC') "
                                        + strCond + "  group by " 
                                        + " tblDorrevikTranDetl.strDorrevikCode,tblDorrevikTranDetl.strWhCode  COLLATE SQL_Latin1_General_CP1_CS_AS,strBatchRef,strDorrevikDesc,lngPartsPerUnit,strUOM,strUnitSeperator,tblTempstkOpenbal.curOpenDorrevik," 
                                        +strPrice +" order by tblDorrevikTranDetl.strDorrevikCode";
                }

                // The query text is run as is, with no parameters.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Runs the caller's complete SQL text unchanged, so the caller owns its whole content.
        /// </summary>
        public DataSet getMovementAnalysisRptData(string str)
        {
            try{ return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str);}
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This Function Returns Profit Analysis Report data or Sales Analysis Report data
        /// </summary>
        public DataSet getProfitAnalysisRptData(string code1, string code2, string code1Desc, string code2Desc, string custTbl,
                                                        string strcondition, bool IsProfitOnCost, string ReportName,int IsSummary)
        {
            try
            {
                String strQury = "";
                // IsProfitOnCost only chooses the divisor for Col5. When it is true, Col5 is
                // SUM(col41) over SUM(col21) times 100. With Col41 summing to 20 and Col21 to 80,
                // Col5 is 25. A zero divisor is replaced by 1, so the same 20 then gives 2000.
                if (IsProfitOnCost == true)
                {
                    if (ReportName == "Profit Analysis-Options" || ReportName == "Sales Analysis-Options" || ReportName == "Purchase Analysis-Options")
                    {
                        if (IsSummary == 1)
                        {
                            // Summary rows leave out Date, Email and PostCode, so each group
                            // covers all dates for the code pair and product. The sums are cast to
                            // varchar, so callers receive text.
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col21) = 0 THEN 1 else SUM(col21) END)) * 100)as varchar) AS Col5 FROM  ";
                        }
                        else if (ReportName== "Purchase Analysis-Options")
                        {
                            // The purchase layout leaves out Col6 and Col7, because the purchase
                            // inner query defines no Col51 or Col61.
                            strQury = "SELECT " + code1Desc + "," + code2Desc + " ,Email, PostCode, Product,Date, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col21) = 0 THEN 1 else SUM(col21) END)) * 100)as varchar) AS Col5 FROM  ";
                        }
                        else
                        {
                            // Detail rows add Date, Email and PostCode, and take Col51 and Col61
                            // unsummed as Col6 and Col7. That is why those two columns appear in
                            // the detail GROUP BY below.
                            strQury = "SELECT " + code1Desc + "," + code2Desc + " ,Email, PostCode, Product,Date, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col21) = 0 THEN 1 else SUM(col21) END)) * 100)as varchar) AS Col5,cast(Col51 as varchar) AS Col6 ,cast(Col61 as varchar) AS Col7 FROM  ";
                        }
                    }
                    else
                    {
                        // These layouts are used for ReportName values outside the three
                        // "-Options" names. Email and PostCode are not selected here.
                        if (IsSummary == 1)
                        {
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2,cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col21) = 0 THEN 1 else SUM(col21) END)) * 100)as varchar) AS Col5 FROM  ";
                        }
                        else if (ReportName == "Purchase Analysis-Options")
                        {
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Date, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col21) = 0 THEN 1 else SUM(col21) END)) * 100)as varchar) AS Col5 FROM  ";
                        }
                        else
                        {
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Date, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col21) = 0 THEN 1 else SUM(col21) END)) * 100)as varchar) AS Col5, cast(Col51 as varchar) AS Col6,cast(Col61 as varchar) AS Col7 FROM  ";

                        }
                    }
                }
                else
                {
                    // When IsProfitOnCost is false, Col5 divides by SUM(col31) instead, with the
                    // same zero-to-one replacement. With Col41 summing to 20 and Col31 to 200,
                    // Col5 is 10.
                    if (ReportName == "Profit Analysis-Options")
                    {
                        if (IsSummary == 1)
                        {
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col31) = 0 THEN 1 else SUM(col31) END)) * 100)as varchar) AS Col5 FROM  ";
                        }
                        else
                        {
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Description, Date,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col31) = 0 THEN 1 else SUM(col31) END)) * 100)as varchar) AS Col5, cast(Col51 as varchar) AS Col6,cast(Col61 as varchar) AS Col7 FROM  ";
                        }
                    }
                    else
                    {
                        if (IsSummary == 1)
                        {
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Description,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col31) = 0 THEN 1 else SUM(col31) END)) * 100)as varchar) AS Col5 FROM  ";
                        }
                        else
                        {
                            strQury = "SELECT " + code1Desc + "," + code2Desc + ", Product, Description, Date,strUnitSeperator, lngPartsPerUnit, cast(sum(col11) as varchar) AS Col1,cast(sum(col21) as varchar) AS Col2, cast(Sum(col31) as varchar) AS Col3, cast(sum(col41) as varchar) AS Col4,cast((SUM(col41)/((CASE WHEN SUM(col31) = 0 THEN 1 else SUM(col31) END)) * 100)as varchar) AS Col5, cast(Col51 as varchar) AS Col6,cast(Col61 as varchar) AS Col7 FROM  ";
                        }
                    }
                }

                
                // Only the three "-Options" reports pull Email and PostCode from custTbl. ISNULL
                // turns missing values into empty strings, so rows without them still group
                // together.
                if (ReportName == "Profit Analysis-Options" || ReportName == "Sales Analysis-Options" || ReportName == "Purchase Analysis-Options")
                {
                    // Date is the full datMoveDate value. In detail grouping, movements with
                    // different timestamps on the same day therefore form separate rows.
                    strQury += "(  SELECT  ISNULL(" + code1 + ",'')  AS " + code1Desc +
                               ",ISNULL(" + code2 + ",'')  AS " + code2Desc + " ,ISNULL(" + custTbl + ".strEmail,'')as Email, ISNULL(" + custTbl + ".strPostCode,'')as PostCode, tblDorrevikTranDetl.strDorrevikCode AS Product, tblStockMst.strDorrevikDesc AS Description, tblDorrevikTranHd.datMoveDate AS Date, strUnitSeperator,lngPartsPerUnit, ";
                }
                else
                {
                    strQury += "(  SELECT  ISNULL(" + code1 + ",'')  AS " + code1Desc +
                               ",ISNULL(" + code2 + ",'')  AS " + code2Desc + ", tblDorrevikTranDetl.strDorrevikCode AS Product, tblStockMst.strDorrevikDesc AS Description, tblDorrevikTranHd.datMoveDate AS Date, strUnitSeperator,lngPartsPerUnit, ";
                }


                // Profit: Col11 is quantity, Col21 cost of goods and Col31 transaction value.
                // Col41 is the negated transaction value minus cost. A curTransValue of -100 with
                // cost 60 gives Col41 = 100 - 60 = 40.
                if (ReportName == "Profit Analysis-Options")
                {
                    strQury += " tblDorrevikTranDetl.curMoveQty AS Col11,  tblDorrevikTranDetl.curCostOfGoods AS Col21, tblDorrevikTranDetl.curTransValue AS Col31, -(tblDorrevikTranDetl.curTransValue) - tblDorrevikTranDetl.curCostOfGoods AS Col41,(tblDorrevikTranDetl.curUnitPrice) AS Col51,tblDorrevikTranDetl.strsourcedocRef as Col61"; 
                }
                else if (ReportName == "Sales Analysis-Options")
                {
                    // Sales splits each row by fIsAllocation. Non-allocation rows fill Col11 and
                    // Col31, and allocation rows fill Col21 and Col41, with the other pair set to
                    // 0.
                    strQury += "(CASE WHEN tblDorrevikTranDetl.fIsAllocation = 1 THEN 0 ELSE tblDorrevikTranDetl.curMoveQty END) AS Col11,\r\n                          (CASE WHEN tblDorrevikTranDetl.fIsAllocation = 1 THEN tblDorrevikTranDetl.curMoveQty ELSE 0 END) AS Col21,\r\n                         (CASE WHEN tblDorrevikTranDetl.fIsAllocation = 1 THEN 0 ELSE tblDorrevikTranDetl.curTransValue END) AS Col31,\r\n                         (CASE WHEN tblDorrevikTranDetl.fIsAllocation = 1 THEN tblDorrevikTranDetl.curTransValue ELSE 0 END) AS Col41,\r\n                         (tblDorrevikTranDetl.curUnitPrice) AS Col51,tblDorrevikTranDetl.strsourcedocRef as Col61";
                }
                else if (ReportName == "Purchase Analysis-Options")
                {
                    // Purchase splits by header move type. 'PO' rows fill Col11 and Col31, while
                    // 'PUR' and 'PUT' rows fill Col21 and Col41. No Col51 or Col61 are produced.
                    strQury += "(CASE WHEN tblDorrevikTranHd.strMoveType = 'PO' THEN tblDorrevikTranDetl.curMoveQty ELSE 0 END) AS Col11,\r\n        (CASE WHEN tblDorrevikTranHd.strMoveType = 'PUR' OR tblDorrevikTranHd.strMoveType = 'PUT' THEN tblDorrevikTranDetl.curMoveQty ELSE 0 END) AS Col21, \r\n        (CASE WHEN tblDorrevikTranHd.strMoveType = 'PO' THEN tblDorrevikTranDetl.curTransValue ELSE 0 END) AS Col31,\r\n        (CASE WHEN tblDorrevikTranHd.strMoveType = 'PUR' OR tblDorrevikTranHd.strMoveType = 'PUT' THEN tblDorrevikTranDetl.curTransValue ELSE 0 END) AS Col41  ";
                }
                

                // The tables are joined with a comma list plus WHERE equalities. Rows without a
                // stock master, warehouse, header or custTbl match are dropped. When custTbl is
                // "tblPLCustomerMaster", the header's strSuppCode is matched to its strCustCode.
                // Any other table is matched through the header's strCustCode.
                strQury += " FROM tblDorrevikTranDetl, tblStockMst, tblWhMst, tblDorrevikTranHd, " + custTbl +

                            " WHERE tblDorrevikTranDetl.strDorrevikCode = tblStockMst.strDorrevikCode And tblStockMst.strDorrevikType <> 'V' AND " +
                            " tblDorrevikTranDetl.strwhcode = tblWhMst.strwhcode AND tblDorrevikTranHd.curMoveNo = tblDorrevikTranDetl.curMoveNo and " + (custTbl == "tblPLCustomerMaster" ? "tblDorrevikTranHd.strSuppCode=" + custTbl + ".strCustCode" : "tblDorrevikTranHd.strCustCode=" + custTbl + ".strCustCode");
                // The purchase report keeps 'PUR', 'PUT' and 'PO' movements. Every other report
                // keeps only 'SAI' and 'SAR'.
                if (ReportName == "Purchase Analysis-Options")
                {
                    strQury += " and (tblDorrevikTranHd.strMoveType= 'PUR' OR tblDorrevikTranHd.strMoveType= 'PUT' OR tblDorrevikTranHd.strMoveType= 'PO') ";
                }
                else
                {
                    strQury += " and (tblDorrevikTranHd.strMoveType= 'SAI' OR tblDorrevikTranHd.strMoveType= 'SAR') ";
                }
                // strcondition goes inside the derived table, before its closing parenthesis. It
                // must be WHERE conditions starting with a connective, and it can only refer to
                // the inner tables, not to Q1's aliases.
                strQury +=  strcondition +" ) AS Q1";

                // The GROUP BY must list every non-aggregated outer column. That is why it changes
                // with the same IsSummary and ReportName choices as the SELECT, and a change to
                // one needs the same change to the other. The ORDER BY never includes Date, so the
                // order of rows with equal keys is not fixed.
                if (IsSummary == 1)
                {
                    strQury += " Group by " + code1Desc + "," + code2Desc + " , Product, Description, strUnitSeperator, lngPartsPerUnit Order by " 
                    + code1Desc + "," + code2Desc + ", Product, Description, strUnitSeperator, lngPartsPerUnit";
                }
                else if (ReportName == "Profit Analysis-Options" || ReportName == "Sales Analysis-Options")
                {
                    // Profit and sales detail rows also group by Col51 and Col61, so rows that
                    // differ in unit price or source document reference are not merged.
                    strQury += " Group by " + code1Desc + "," + code2Desc + " , Email  ,PostCode , Product, Description, Date, strUnitSeperator, lngPartsPerUnit,Col51,Col61 Order by "
                    + code1Desc + "," + code2Desc + ", Product, Description, strUnitSeperator, lngPartsPerUnit";
                }
                else if (ReportName == "Purchase Analysis-Options")
                {
                    strQury += " Group by " + code1Desc + "," + code2Desc + " , Email ,PostCode , Product, Description, Date, strUnitSeperator, lngPartsPerUnit  Order by "
                    + code1Desc + "," + code2Desc + ", Product, Description, strUnitSeperator, lngPartsPerUnit";
                }
                else
                {
                    strQury += " Group by " + code1Desc + "," + code2Desc + " , Product, Description, Date, strUnitSeperator, lngPartsPerUnit,Col51,Col61 Order by "
                        + code1Desc + "," + code2Desc + ", Product, Description, strUnitSeperator, lngPartsPerUnit";
                }
                
                // The assembled text runs without parameters, so every fragment must already be
                // valid SQL.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQury);
            }
            catch (Exception) { throw; }
        }
    }
}
