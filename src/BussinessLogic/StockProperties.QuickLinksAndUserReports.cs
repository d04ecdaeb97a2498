/*
 * Reads stock, sales order, purchase order and report data from SQL Server and returns it as
 * DataSets or scalar values. Each query binds its values through SqlParam. Table and column names
 * that callers pass in are wrapped by QuoteIdentifier before they enter the SQL text. The two
 * order-processing methods take the caller's SqlTransaction, so their reads join that unit of
 * work. Every other method runs on the shared Connection.conn outside any transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    partial class StockProperties
    {

        /// <summary>
        /// Builds a query parameter, swapping a null value for an empty string so the query
        /// compares against '' instead of NULL.
        /// </summary>
        private static SqlParameter SqlParam(string name, object value)
        {
            return new SqlParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// Brackets each dot-separated part of a name so it can be placed in SQL text as an
        /// identifier. For example, "dbo.[Stock]" becomes "[dbo].[Stock]" and "a]b" becomes
        /// "[a]]b]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            string[] parts = name.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();
                // Strips one pair of existing outer brackets so an already-quoted part is not
                // wrapped twice.
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                {
                    part = part.Substring(1, part.Length - 2);
                }
                // Doubling a closing bracket keeps it inside the identifier instead of ending it.
                parts[i] = "[" + part.Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }

        #region OrderProcessing

        /// <summary>
        /// Totals the quantity already carried forward from one source document line into later
        /// documents. It excludes cancelled headers (status 'C') and the document now being saved,
        /// so an edited document does not count its own quantity.
        /// </summary>
        public long totalSOPQtyProgressed(string Product, int SrlNo, string SourceDoc, string SourceDocType,string curDocNo, SqlTransaction tran)
        {
            long totalQty = 0;
            string TranType = string.Empty;

            // Maps the source type to the document types that may follow it. Any other source type
            // leaves the list empty, and the method returns 0 without querying.
            switch (SourceDocType)
            {
                case "ORD":
                    // The list is a literal built here, not caller input, so it can be spliced
                    // into the IN clause. An ORD source counts DES, INV, CSN and CRN lines.
                    TranType = "'DES','INV','CSN','CRN'";
                    break;
                case "DES":
                    TranType = "'INV','CSN','CRN'";
                    break;
                case "INV":
                    TranType = "'CRN'";
                    break;
                case "CSN":
                    TranType = "'CRN'";
                    break;
            }

            if (TranType != "")
            {
                string strSQL = "select sum(dt.curDocQty) as TotalProgressed from "+
                    " tblDetailTran dt, tblHeaderTran hd where "+
                    " dt.strSopDocNo=hd.strSopDocNo  and hd.strDocType in ("+TranType+") "+
                    " and hd.strSourceDocNo=@SourceDoc and dt.lngSourceRecSlNo=@SrlNo and dt.strstkcode=@Product "+
                    " and hd.strDocStatus<>'C' and hd.strsopDocNo<>@CurDocNo"; 

                DataSet data = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQL,
                    SqlParam("@SourceDoc", SourceDoc), SqlParam("@SrlNo", SrlNo),
                    SqlParam("@Product", Product), SqlParam("@CurDocNo", curDocNo));

                // SUM yields NULL when no rows match, and NULL reads back as "", so the total
                // stays 0. For example, with a DES source, an INV line of 5 and a CRN line of 2,
                // the total is 7.
                if (data.Tables[0].Rows[0]["TotalProgressed"].ToString() != "" && data.Tables[0].Rows[0]["TotalProgressed"].ToString() != null)
                {
                    totalQty = Convert.ToInt64(data.Tables[0].Rows[0]["TotalProgressed"]);
                }
            }
            return totalQty;

        }

        /// <summary>
        /// Returns the pending quantity stored on the source line, keyed by product, line serial
        /// number and document number. If no row matches, ExecuteScalar gives null, which
        /// Convert.ToInt64 turns into 0.
        /// </summary>
        public Int64 getSOPSourcePendingQty(string Product, int SrlNo, string SourceDoc, SqlTransaction tran)
        {
            try
            {
                string strSQL = "select curPendingQty from tblDetailTran where strstkCode=@Product and lngRecSlNo=@SrlNo and strSopDocNo=@SourceDoc";
                return Convert.ToInt64(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSQL,
                    SqlParam("@Product", Product), SqlParam("@SrlNo", SrlNo), SqlParam("@SourceDoc", SourceDoc)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Product master

        /// <summary>
        /// Loads the markup rows for one product code.
        /// </summary>
        public DataSet get_MarkupData(string strDorrevikCode)
        {
            string StrSql = "";
            DataSet ds = null;
            try
            {
                StrSql = "select * from tblDorrevikMarkupValues where strDorrevikCode=@DorrevikCode";
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, StrSql, SqlParam("@DorrevikCode", strDorrevikCode));
                // Appends 50 blank rows after the fetched rows, so callers receive the query
                // result followed by 50 empty rows.
                for (int i = 0; i < 50; i++)
                {
                    ds.Tables[0].Rows.Add();
                }
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        } 

        #endregion

        #region Quick Links

        /// <summary>
        /// Looks up the document type registered for a form name, then returns every header of that
        /// type. If the form has no hierarchy row, ExecuteScalar returns null and the ToString call
        /// throws.
        /// </summary>
        public DataSet get_AllDocument(string FormName)
        {
            string StrSql = "";
            string DocType = "";
            
            try
            {
                string StrSql2 = "select strDocType from tblDocHierarchy where strDocName = @FormName";
                DocType = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, StrSql2, SqlParam("@FormName", FormName)).ToString();
                StrSql = "SELECT * from tblHeaderTran where strDocType = @DocType";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, StrSql, SqlParam("@DocType", DocType));
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the document type of one header. A missing document number makes ExecuteScalar
        /// return null, so ToString throws rather than returning "".
        /// </summary>
        public string get_Doctype(string DocumentNo)
        {
            string doctye = "";
            try
            {
                string StrSql = "SELECT strDocType from tblHeaderTran where strSopDocNo =  @DocumentNo";
                doctye = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, StrSql, SqlParam("@DocumentNo", DocumentNo)).ToString();
                
            }
            catch ( Exception )
            {
              throw;
            }
            return doctye;

        }

        /// <summary>
        /// Reads special price rows for a stock code and account code, with no filter on
        /// fIsSupplier.
        /// </summary>
        public DataSet getSpecialPriceDetails(string stockCode,string SupplierCode)
        {
            try
            {
                string strSQL = "Select * from  tblSplCustPriceMaster where strstkcode=@StockCode and strcustcode=@SupplierCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL,
                    SqlParam("@StockCode", stockCode), SqlParam("@SupplierCode", SupplierCode));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         /// <summary>
         /// Same key as getSpecialPriceDetails, but reads the description table and keeps only rows
         /// flagged fIsSupplier=1.
         /// </summary>
         public DataSet getSpecialPriceDesc(string stockCode, string SupplierCode)
        {
            try
            {
                string strSQL ="Select * from tblSplCustPriceDesc where strstkcode=@StockCode and strcustcode=@SupplierCode and fIsSupplier=1";
             return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL,
                 SqlParam("@StockCode", stockCode), SqlParam("@SupplierCode", SupplierCode));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

         /// <summary>
         /// Returns three DataSets for one stock code, always in this order. Index 0 is the grouped
         /// PO line view, index 1 holds the raw ORD lines with pending quantity and pricing fields,
         /// and index 2 is the tblPOSummary rows.
         /// </summary>
         public DataSet[] getPODetails(string stockCode)
         {
             try
             {
                 DataSet[] data = new DataSet[3];

                 // Sums quantity and value per PO, warehouse, due date and reference. The CASE has
                 // no ELSE, so 'Supplier Ref' shows the stock master reference only when the
                 // line's own strOtherRef is null; otherwise it is null.
                 string strSQL = @"
select PD.strSopDocNo as 'PO Ref',PD.strDorrevikCode as 'Product Code',PD.strDorrevikDesc as 'Description',PD.datDelDueDate as 'Delivery Due Date',PD.strWhCode as 'WH',strWhDesc as 'WH Description',PH.strInvAccCode as 'Supplier',PH.strCurCode as Currency,case when PD.strOtherRef Is null then tblStockMst.strUDRefDesc end as 'Supplier Ref' ,SUM(curDocQty) as 'PO Qty',SUM(curTotalTranAmt) as 'PO Value'
from tblPOPDetailTran  PD inner join tblPOPHeaderTran PH on PD.strSopDocNo=PH.strSopDocNo 
left join tblWhMst on PD.strWhCode=tblWhMst.strWhCode left join tblStockMst on Pd.strDorrevikCode=tblStockMst.strDorrevikCode  where PH.strDocType='ORD' and
PD.strDorrevikCode=@StockCode group by PD.strSopDocNo,PD.strDorrevikCode,PD.strWhCode,strWhDesc,PD.strDorrevikDesc,strWhDesc,strInvAccCode,strCurCode,PD.datDelDueDate,tblStockMst.strUDRefDesc,PD.strOtherRef";

                 data[0] = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, SqlParam("@StockCode", stockCode));

                 // Unlike the first query, this one is ungrouped, so each ORD line appears once
                 // with its own pending quantity.
                 string str = @"select PH.strSopDocNo,PD.strDorrevikCode,PD.strWhCode,curPendingQty,curPriceForStock,lngPartsPerUnit,sngVatPer
from tblPOPDetailTran  PD inner join tblPOPHeaderTran PH on PD.strSopDocNo=PH.strSopDocNo where PH.strDocType='ORD' and
PD.strDorrevikCode=@StockCode";

                 data[1] = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, SqlParam("@StockCode", stockCode));

                 string stSql = @"select * from tblPOSummary where strstkCode=@StockCode";

                 data[2] = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, stSql, SqlParam("@StockCode", stockCode));
                 return data;

             }
             catch (Exception)
             {
                 throw;
             }
         }
         /// <summary>
         /// Lists the ORD detail lines for one product with display-named columns. 'Adjusted Qty.'
         /// and 'Pending Qty. Value' are fixed 0.00 constants, not stored values.
         /// </summary>
         public DataSet getSODetails(string stock)
         {
             try
             {
                 String strQry = @"select D.strSopDocNo as [SO Ref.],strDorrevikCode as [Product Code],D.curPriceForStock,D.sngVatPer,D.lngPartsPerUnit,strDorrevikDesc as [Description],D.datDelDueDate as [Delivery Date],
strDelAccCode as [Customer],H.strCurCode as [Currency],curDocQty as [So Qty.],curPriceForStock as [Unit Price],curTotalTranAmt as [So Value],
curServicedQty as [Service Qty.],curReturnedQty as [Return Qty.],0.00 as [Adjusted Qty.],curPendingQty as [Pending Qty.],0.00 as [Pending Qty. Value] 
from tblDetailTran as D inner join tblHeaderTran H on D.strSopDocNo=H.strSopDocNo where D.strDocType='ORD' and strDorrevikCode=@Stock";
                 return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, SqlParam("@Stock", stock));
             }
             catch (Exception)
             {
                 throw;
             }
         }

         #endregion

        #region User Defined Report

         /// <summary>
         /// Picks a lookup query from the field name and returns rows whose key lies between from
         /// and to. BETWEEN includes both ends and compares strings, so "A" to "C" includes "B1"
         /// and "C" but not "C1".
         /// </summary>
         public DataSet getData(string fieldName, string from, string to)
         {
             try
             {
                 string strSQL = "";
                 // The field name is spliced into the SQL only in branches where it has already
                 // matched this exact literal.
                 if (fieldName == "strDorrevikCode")
                 {
                     strSQL = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc AS Description FROM  tblStockMst WHERE  " + fieldName + " between @From and @To order by tblStockMst.strDorrevikCode ";
                 }
                 else if(fieldName=="strAnalCode")
                 {
                     strSQL = "SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and " + fieldName + " between @From and @To order by strAnalCode";
                 }
                 else if(fieldName=="strDorrevikCategCode")
                 {
                     strSQL = " select strDorrevikCategCode, strDorrevikCategCode as Code, strDorrevikCategDesc as Description from tblDorrevikCategMst WHERE  "+fieldName+" between @From and @To order by strDorrevikCategCode";
                 }
                 else if (fieldName == "strBatchRef")
                 {
                     strSQL = "select * from tblDorrevikTranDetl where strBatchRef between @From and @To";
                 }
                 else if (fieldName == "strCustCode")
                 {
                     strSQL = "select * from tblCustomerMaster where strCustCode between @From and @To";
                 }
                 else if (fieldName == "strAnalCode")
                 {
                     strSQL = "select * from tblDorrevikTranHd where strAnalCode between @From and @To";
                 }
                 else if (fieldName == "strLAAnalCode")
                 {
                     // strLAAnalCode reads the same table and column as the strAnalCode
                     // transaction-header query.
                     strSQL = "select * from tblDorrevikTranHd where strAnalCode between @From and @To";
                 }
                 else if (fieldName == "strWhCode")
                 {
                     strSQL = "Select * from tblWhMst where strWhCode between @From and @To";
                 }
                 else if (fieldName == "strSuppCode")
                 {
                     strSQL = "Select * from tblPLCustomerMaster where strCustCode between @From and @To";
                 }
                 else if (fieldName == "strSLAnalCode")
                 {
                     // This branch reads tblSLAnalMaster with the same 'PG' filter and column
                     // layout as the strAnalCode branch above.
                     strSQL = strSQL = "SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode between @From and @To order by strAnalCode";
                 }
                 // A field name that matches no branch leaves strSQL empty when it reaches
                 // ExecuteDataset.
                 return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL,
                     SqlParam("@From", from), SqlParam("@To", to));
             }
             catch (Exception)
             {
                 throw;
             }
         }



         #endregion

        #region UserDefinedReport
         /// <summary>
         /// Generic range query over any table and column the caller names. Both names pass through
         /// QuoteIdentifier, while the bounds stay parameters.
         /// </summary>
         public DataSet getData(string fieldName, string from, string to, string tableName)
         {
             try
             {
                 string strSQL = "";

                 strSQL = "select * from " + QuoteIdentifier(tableName) + " where " + QuoteIdentifier(fieldName) + " between @From and @To";
                 return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL,
                     SqlParam("@From", from), SqlParam("@To", to));
             }
             catch (Exception)
             {
                 throw;
             }
         }
         /// <summary>
         /// Same as the four-argument overload, plus a strAnalType match on groupType. The named
         /// table must therefore have a strAnalType column.
         /// </summary>
         public DataSet getData(string fieldName, string from, string to, string tableName,string groupType)
         {
             try
             {
                 string strSQL = "";

                 strSQL = "select * from " + QuoteIdentifier(tableName) + " WHERE strAnalType=@GroupType and " + QuoteIdentifier(fieldName) + " between @From and @To";
                 return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL,
                     SqlParam("@GroupType", groupType), SqlParam("@From", from), SqlParam("@To", to));
             }
             catch (Exception)
             {
                 throw;
             }
         }
         #endregion

    }
}
