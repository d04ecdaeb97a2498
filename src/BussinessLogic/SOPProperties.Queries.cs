using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Discount matrix, report design and document report queries of SOPProperties.
    /// </summary>
    public partial class SOPProperties
    {
        #region Discount matrix (tblDiscMatrixMaster)
        /// <summary>
        /// One row per customer/product category pairing, as "customer-product" in Discount. The
        /// same key is also returned as curSlJrnlNo, the column DiscountMatrix binds to after a
        /// save.
        /// </summary>
        public DataSet getDistictDiscountCategoryDetail()
        {
            try
            {
                string strSql = "select Discount, Discount as curSlJrnlNo from (select distinct isnull(strCustDiscCode,'') + '-' + isnull(strDorrevikDiscCode,'') as Discount"
                              + " from tblDiscMatrixMaster) as Pairings order by Discount";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The quantity tiers of one customer/product category pairing, lowest quantity first.
        /// </summary>
        public DataSet getDiscountCatDetails(string custCategory, string prodCategory)
        {
            try
            {
                string strSql = "select * from tblDiscMatrixMaster where isnull(strCustDiscCode,'')=@CustDiscCode"
                              + " and isnull(strDorrevikDiscCode,'')=@DorrevikDiscCode order by curFromQty";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql,
                    textParam("@CustDiscCode", custCategory), textParam("@DorrevikDiscCode", prodCategory));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the tiers of a pairing with the rows of dtDiscMatrix (MinimumQty, Discount%),
        /// inside the caller's transaction. Each tier runs from its minimum quantity up to one
        /// below the next tier's minimum; the highest tier has no upper limit.
        /// </summary>
        public void updateInsertDiscountMatrix(SqlTransaction trans, string custCategory, string prodCategory, DataTable dtDiscMatrix)
        {
            try
            {
                deleteDiscountMatrix(trans, custCategory, prodCategory);

                List<DataRow> tiers = dtDiscMatrix.Rows.Cast<DataRow>()
                    .Where(r => r.RowState != DataRowState.Deleted && r["MinimumQty"].ToString().Trim() != "")
                    .OrderBy(r => Convert.ToDecimal(r["MinimumQty"]))
                    .ToList();

                string strSql = "insert into tblDiscMatrixMaster (strCustDiscCode, strDorrevikDiscCode, lngSlNo, curFromQty, curToQty, sngDiscPer, intRecSource, strUserID, datModifiedOn)"
                              + " values (@CustDiscCode, @DorrevikDiscCode, @SlNo, @FromQty, @ToQty, @DiscPer, 0, @UserID, @ModifiedOn)";
                for (int i = 0; i < tiers.Count; i++)
                {
                    decimal fromQty = Convert.ToDecimal(tiers[i]["MinimumQty"]);
                    object toQty = DBNull.Value;
                    if (i + 1 < tiers.Count)
                    {
                        toQty = Convert.ToDecimal(tiers[i + 1]["MinimumQty"]) - 1;
                    }
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strSql,
                        textParam("@CustDiscCode", custCategory),
                        textParam("@DorrevikDiscCode", prodCategory),
                        new SqlParameter("@SlNo", Convert.ToInt64(i + 1)),
                        new SqlParameter("@FromQty", fromQty),
                        new SqlParameter("@ToQty", toQty),
                        new SqlParameter("@DiscPer", Convert.ToSingle(tiers[i]["Discount%"])),
                        textParam("@UserID", GlobalVeriables.UserID),
                        new SqlParameter("@ModifiedOn", DateTime.Now));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every tier of a pairing, inside the caller's transaction.
        /// </summary>
        public void deleteDiscountMatrix(SqlTransaction trans, string custCategory, string prodCategory)
        {
            try
            {
                string strSql = "delete from tblDiscMatrixMaster where isnull(strCustDiscCode,'')=@CustDiscCode"
                              + " and isnull(strDorrevikDiscCode,'')=@DorrevikDiscCode";
                SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strSql,
                    textParam("@CustDiscCode", custCategory), textParam("@DorrevikDiscCode", prodCategory));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The tiers defined for a customer discount code.
        /// </summary>
        public DataSet getCustDiscMatrixDetail(string custDiscCode)
        {
            try
            {
                string strSql = "select * from tblDiscMatrixMaster where strCustDiscCode=@CustDiscCode order by strDorrevikDiscCode, curFromQty";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@CustDiscCode", custDiscCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The tiers defined for a product discount category.
        /// </summary>
        public DataSet getProdDiscMatrixDetail(string prodDiscCode)
        {
            try
            {
                string strSql = "select * from tblDiscMatrixMaster where strDorrevikDiscCode=@DorrevikDiscCode order by strCustDiscCode, curFromQty";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@DorrevikDiscCode", prodDiscCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The tiers of a customer/product category pairing that a quantity reaches, lowest first,
        /// so the last row holds the discount for that quantity.
        /// </summary>
        public DataSet getDiscMatrixDetailPercentage(string custDiscCode, string prodDiscCode, Int32 qty)
        {
            try
            {
                string strSql = "select * from tblDiscMatrixMaster where isnull(strCustDiscCode,'')=@CustDiscCode"
                              + " and strDorrevikDiscCode=@DorrevikDiscCode and curFromQty<=@Qty order by curFromQty";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql,
                    textParam("@CustDiscCode", custDiscCode), textParam("@DorrevikDiscCode", prodDiscCode),
                    new SqlParameter("@Qty", Convert.ToDecimal(qty)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The tiers of a product discount category that a quantity reaches, lowest first, so the
        /// last row holds the discount for that quantity.
        /// </summary>
        public DataSet getProdDiscMatrixDetailPercentage(string prodDiscCode, Int32 qty)
        {
            try
            {
                string strSql = "select * from tblDiscMatrixMaster where strDorrevikDiscCode=@DorrevikDiscCode and curFromQty<=@Qty order by curFromQty";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql,
                    textParam("@DorrevikDiscCode", prodDiscCode), new SqlParameter("@Qty", Convert.ToDecimal(qty)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The pairings for the search list: Code is the customer category and Description the
        /// product category.
        /// </summary>
        public DataSet getDiscountMatrixSearch()
        {
            try
            {
                string strSql = "select distinct isnull(strCustDiscCode,'') as Code, isnull(strDorrevikDiscCode,'') as Description"
                              + " from tblDiscMatrixMaster order by Code, Description";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The customer discount codes for the search list, each with the number of product
        /// categories it covers as its description.
        /// </summary>
        public DataSet getCustomerDiscountMatrixSearch()
        {
            try
            {
                string strSql = "select strCustDiscCode as Code, cast(count(distinct strDorrevikDiscCode) as varchar(10)) + ' product categories' as Description"
                              + " from tblDiscMatrixMaster where strCustDiscCode is not null and strCustDiscCode<>''"
                              + " group by strCustDiscCode order by strCustDiscCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The product discount categories for the search list, each with the number of customer
        /// categories it is paired with as its description.
        /// </summary>
        public DataSet getProductDiscountMatrixSearch()
        {
            try
            {
                string strSql = "select strDorrevikDiscCode as Code, cast(count(distinct isnull(strCustDiscCode,'')) as varchar(10)) + ' customer categories' as Description"
                              + " from tblDiscMatrixMaster where strDorrevikDiscCode is not null and strDorrevikDiscCode<>''"
                              + " group by strDorrevikDiscCode order by strDorrevikDiscCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Report designs (tblReportDesign)
        /// <summary>
        /// The saved designs of a report type ("DOC", "SAL"), as Code and Description.
        /// </summary>
        public DataTable getDocListDesign(string reportType)
        {
            try
            {
                string strSql = "select strReportId as Code, max(strReportName) as Description from tblReportDesign"
                              + " where strReportType=@ReportType group by strReportId order by strReportId";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@ReportType", reportType)).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every saved component value of one design, in component order.
        /// </summary>
        public DataSet getDocDesignDetails(string reportType, string reportId)
        {
            try
            {
                string strSql = "select * from tblReportDesign where strReportType=@ReportType and strReportId=@ReportId order by intComponentSeq";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql,
                    textParam("@ReportType", reportType), textParam("@ReportId", reportId));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the component value held in this object for the design strReportId of type
        /// strReportType, on its own connection.
        /// </summary>
        public void updateRptDesign(bool isEdit)
        {
            try
            {
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();
                    updateRptDesign(isEdit, trans);
                    trans.Commit();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the component value held in this object inside the caller's transaction. When
        /// editing, the stored row of the component is updated (with the design name); a
        /// component the design did not have yet, or a new design, gets a new row.
        /// </summary>
        public void updateRptDesign(bool isEdit, SqlTransaction trans)
        {
            try
            {
                int updated = 0;
                if (isEdit)
                {
                    string strUpdate = "update tblReportDesign set strComponentValue=@ComponentValue, intComponentSeq=@ComponentSeq, strReportName=@ReportName"
                                     + " where strReportType=@ReportType and strReportId=@ReportId and strComponentName=@ComponentName";
                    updated = SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strUpdate,
                        textParam("@ComponentValue", strComponentValue),
                        new SqlParameter("@ComponentSeq", Convert.ToInt64(intComponentSeq)),
                        textParam("@ReportName", strReportName),
                        textParam("@ReportType", strReportType),
                        textParam("@ReportId", strReportId),
                        textParam("@ComponentName", strComponentName));
                }
                if (updated == 0)
                {
                    string strInsert = "insert into tblReportDesign (strReportId, strReportType, strReportName, strComponentName, strComponentValue, intComponentSeq)"
                                     + " values (@ReportId, @ReportType, @ReportName, @ComponentName, @ComponentValue, @ComponentSeq)";
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strInsert,
                        textParam("@ReportId", strReportId),
                        textParam("@ReportType", strReportType),
                        textParam("@ReportName", strReportName),
                        textParam("@ComponentName", strComponentName),
                        textParam("@ComponentValue", strComponentValue),
                        new SqlParameter("@ComponentSeq", Convert.ToInt64(intComponentSeq)));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes every saved component of one design.
        /// </summary>
        public void deleteRptDesign(string reportType, string reportId)
        {
            try
            {
                string strSql = "delete from tblReportDesign where strReportType=@ReportType and strReportId=@ReportId";
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql,
                    textParam("@ReportType", reportType), textParam("@ReportId", reportId));
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Document list and pending document list
        /// <summary>
        /// Builds the document list (isPending false) or the pending document list (isPending
        /// true) of the current module for rptgrdCustomDocumentList. Tables[0] holds the
        /// descriptive columns first (strSopDocNo, date, account, and for "Detailed" the product),
        /// then one numeric column per figure and strCurCode last; a "Summary" adds the lines of
        /// each document up. filters and includeFilters are the callers' " and ..." conditions on
        /// the module's header and detail tables. The figures of the document list are the ones
        /// chosen in showFig1..4 ("Value", "Quantity", "Margin", "Value Outstanding", "Margin
        /// Outstanding", "Quantity Outstanding"; "Blank Column" adds none); the pending list shows
        /// the quantity, the outstanding quantity and the outstanding value of lines still
        /// pending on documents that are not cancelled. A non-empty caption (the salesman list)
        /// adds the salesman as the first column. dtReportValue describes the descriptive columns
        /// (strRepFldName, strRepHeading, intRepColWidth, intReportLevel: 1 for document columns,
        /// 2 for line columns).
        /// </summary>
        public DataSet getPendingDocQtyList(bool isPending, string reportType, string sortBy, string docType, string filters, string includeFilters,
            string showFig1, string showFig2, string showFig3, string showFig4, string caption, out DataTable dtReportValue)
        {
            try
            {
                string hd = GlobalVeriables.ModuleType == "PO" ? "tblPOPHeaderTran" : "tblHeaderTran";
                string dt = GlobalVeriables.ModuleType == "PO" ? "tblPOPDetailTran" : "tblDetailTran";
                bool isSummary = reportType == "Summary";
                bool bySalesman = !string.IsNullOrEmpty(caption);

                dtReportValue = new DataTable();
                dtReportValue.Columns.Add("strRepFldName", typeof(string));
                dtReportValue.Columns.Add("strRepHeading", typeof(string));
                dtReportValue.Columns.Add("intRepColWidth", typeof(int));
                dtReportValue.Columns.Add("intReportLevel", typeof(int));

                List<string> keyColumns = new List<string>();
                List<string> selectColumns = new List<string>();
                if (bySalesman)
                {
                    keyColumns.Add(hd + ".strUdSLAnalCode");
                    selectColumns.Add("isnull(" + hd + ".strUdSLAnalCode,'') as strUdSLAnalCode");
                    dtReportValue.Rows.Add("strUdSLAnalCode", "Salesman", 10, 1);
                }
                keyColumns.Add(hd + ".strSopDocNo");
                keyColumns.Add(hd + ".datDocDate");
                keyColumns.Add(hd + ".strInvAccCode");
                keyColumns.Add(hd + ".strInvAccName");
                selectColumns.Add(hd + ".strSopDocNo");
                selectColumns.Add(hd + ".datDocDate");
                selectColumns.Add(hd + ".strInvAccCode");
                selectColumns.Add(hd + ".strInvAccName");
                dtReportValue.Rows.Add("strSopDocNo", "Document", 12, 1);
                dtReportValue.Rows.Add("datDocDate", "Date", 10, 1);
                dtReportValue.Rows.Add("strInvAccCode", "Customer", 10, 1);
                dtReportValue.Rows.Add("strInvAccName", "Name", 25, 1);
                if (!isSummary)
                {
                    keyColumns.Add(dt + ".lngRecSlNo");
                    keyColumns.Add(dt + ".strDorrevikCode");
                    keyColumns.Add(dt + ".strDorrevikDesc");
                    selectColumns.Add(dt + ".strDorrevikCode");
                    selectColumns.Add(dt + ".strDorrevikDesc");
                    dtReportValue.Rows.Add("strDorrevikCode", "Product", 12, 2);
                    dtReportValue.Rows.Add("strDorrevikDesc", "Description", 25, 2);
                }

                List<string> figures = new List<string>();
                if (isPending)
                {
                    if (!isSummary)
                    {
                        figures.Add("Quantity");
                        figures.Add("Quantity Outstanding");
                    }
                    figures.Add("Value Outstanding");
                }
                else
                {
                    foreach (string fig in new string[] { showFig1, showFig2, showFig3, showFig4 })
                    {
                        if (figureExpression(fig, dt) != null && !figures.Contains(fig))
                        {
                            figures.Add(fig);
                        }
                    }
                }
                foreach (string fig in figures)
                {
                    string expr = figureExpression(fig, dt);
                    selectColumns.Add((isSummary ? "sum(" + expr + ")" : expr) + " as [" + fig + "]");
                }
                keyColumns.Add(hd + ".strCurCode");
                selectColumns.Add("isnull(" + hd + ".strCurCode,'') as strCurCode");

                string strSql = "select " + string.Join(", ", selectColumns.ToArray())
                              + " from " + hd + " inner join " + dt + " on " + hd + ".strSopDocNo=" + dt + ".strSopDocNo"
                              + " where " + hd + ".strDocType in (" + docTypeCodes(docType) + ")";
                if (isPending)
                {
                    strSql = strSql + " and " + dt + ".curPendingQty>0 and isnull(" + hd + ".strDocStatus,'')<>'C'";
                }
                strSql = strSql + (filters ?? "") + (includeFilters ?? "");
                if (isSummary)
                {
                    strSql = strSql + " group by " + string.Join(", ", keyColumns.ToArray());
                }

                List<string> order = new List<string>();
                if (bySalesman)
                {
                    order.Add(hd + ".strUdSLAnalCode");
                }
                if (sortBy == "Customer" || sortBy == "Supplier")
                {
                    order.Add(hd + ".strInvAccCode");
                }
                else if (sortBy == "Product" && !isSummary)
                {
                    order.Add(dt + ".strDorrevikCode");
                }
                order.Add(hd + ".strSopDocNo");
                if (!isSummary)
                {
                    order.Add(dt + ".lngRecSlNo");
                }
                strSql = strSql + " order by " + string.Join(", ", order.ToArray());

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Line-level SQL of a report figure, null for "Blank Column" and unknown names.
        /// Outstanding values are the line value in proportion to the pending quantity.
        /// </summary>
        private static string figureExpression(string figure, string dt)
        {
            string pendingShare = "(case when isnull(" + dt + ".curDocQty,0)<>0 then isnull(" + dt + ".curPendingQty,0)/" + dt + ".curDocQty else 0 end)";
            string margin = "(isnull(" + dt + ".curInvoiceAmt,0)-isnull(" + dt + ".curCOGS,0))";
            switch (figure)
            {
                case "Value":
                    return "isnull(" + dt + ".curInvoiceAmt,0)";
                case "Quantity":
                    return "isnull(" + dt + ".curDocQty,0)";
                case "Margin":
                    return margin;
                case "Value Outstanding":
                    return "isnull(" + dt + ".curInvoiceAmt,0)*" + pendingShare;
                case "Margin Outstanding":
                    return margin + "*" + pendingShare;
                case "Quantity Outstanding":
                    return "isnull(" + dt + ".curPendingQty,0)";
                default:
                    return null;
            }
        }

        /// <summary>
        /// The strDocType codes of a document type caption of the report forms.
        /// </summary>
        private static string docTypeCodes(string docType)
        {
            switch (docType)
            {
                case "Quotations":
                    return "'QUO'";
                case "Proformas":
                case "PR":
                    return "'PRO'";
                case "Orders":
                    return "'ORD'";
                case "Despatches":
                case "GRN":
                    return "'DES'";
                case "Invoices":
                    return "'INV','CSN'";
                default:
                    return "'INV','CSN','CRN','ORD','DES','QUO','PRO'";
            }
        }
        #endregion

        #region Sales / purchase analysis
        /// <summary>
        /// Builds the sales (purchase, under module PO) analysis: one row per combination of the
        /// chosen sort keys (sortOn1..3, as returned by the form's getSortOnName) with one value
        /// column per chosen figure (Value1..Value4). Keys come back as code columns (WH, PC, SC,
        /// CA, CL, PG, LA with their names in WHN, PCN ... and MA, BR). A figure names its period
        /// ("Period", "Prev Period", "YTD", "Prev Year Per", "Prev Year YTD", relative to
        /// fromPeriod/toPeriod given as "period/year") and its amount (sales value, or quantity,
        /// cost or margin when the text says so); "Variance" and empty figures are left to the
        /// caller. Invoices, cash documents and credit notes that are not cancelled are counted,
        /// filtered further by filters. With multiCurrency the documents of curCode alone are
        /// taken in their own currency and a Currency column is added; otherwise every document is
        /// taken in the home currency. dtExchRates lists the currencies and rates of the
        /// documents read.
        /// </summary>
        public DataSet getSalesAnalysisData(string reportType, string mainSort, string filters, string sortOn1, string sortOn2, string sortOn3,
            string showValue1, string showValue2, string showValue3, string showValue4, string fromPeriod, string toPeriod,
            string curCode, string baseCurCode, bool multiCurrency, string reportTitle, out DataTable dtExchRates)
        {
            try
            {
                bool isPO = GlobalVeriables.ModuleType == "PO";
                string hd = isPO ? "tblPOPHeaderTran" : "tblHeaderTran";
                string dt = isPO ? "tblPOPDetailTran" : "tblDetailTran";
                string anal = isPO ? "tblPLAnalMaster" : "tblSLAnalMaster";

                int toPer, toYear, fromPer, fromYear;
                if (!readPeriod(toPeriod, out toPer, out toYear))
                {
                    toPer = GlobalVeriables.curPeriod;
                    toYear = GlobalVeriables.curYear;
                }
                if (!readPeriod(fromPeriod, out fromPer, out fromYear))
                {
                    fromPer = 1;
                    fromYear = toYear;
                }
                int noOfPeriods = 12;
                object periods = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, "select intNoOfPeriods from tblNLOptions");
                if (periods != null && periods != DBNull.Value && Convert.ToInt32(periods) > 0)
                {
                    noOfPeriods = Convert.ToInt32(periods);
                }

                List<string> groupColumns = new List<string>();
                List<string> selectColumns = new List<string>();
                List<string> joins = new List<string>();
                if (multiCurrency)
                {
                    selectColumns.Add("@CurCode as Currency");
                }
                foreach (string sortOn in new string[] { sortOn1, sortOn2, sortOn3 })
                {
                    addSortKey(sortOn, hd, dt, anal, groupColumns, selectColumns, joins);
                }

                string[] showValues = new string[] { showValue1, showValue2, showValue3, showValue4 };
                for (int i = 0; i < showValues.Length; i++)
                {
                    string expr = analysisValue(showValues[i], hd, dt, fromPer, fromYear, toPer, toYear, noOfPeriods, multiCurrency);
                    if (expr != null)
                    {
                        selectColumns.Add("sum(" + expr + ") as Value" + (i + 1).ToString());
                    }
                }
                if (selectColumns.Count == 0)
                {
                    selectColumns.Add("count(*) as Lines");
                }

                string strWhere = " where " + hd + ".strDocType in ('INV','CSN','CRN') and isnull(" + hd + ".strDocStatus,'')<>'C'";
                if (multiCurrency)
                {
                    if (curCode == baseCurCode)
                    {
                        strWhere = strWhere + " and (isnull(" + hd + ".strCurCode,'')='' or " + hd + ".strCurCode=@CurCode)";
                    }
                    else
                    {
                        strWhere = strWhere + " and " + hd + ".strCurCode=@CurCode";
                    }
                }

                string strFrom = " from " + hd + " inner join " + dt + " on " + hd + ".strSopDocNo=" + dt + ".strSopDocNo"
                               + " left join tblStockMst on " + dt + ".strDorrevikCode=tblStockMst.strDorrevikCode"
                               + string.Join("", joins.Distinct().ToArray());

                string strSql = "select " + string.Join(", ", selectColumns.ToArray()) + strFrom + strWhere + (filters ?? "");
                if (groupColumns.Count > 0)
                {
                    strSql = strSql + " group by " + string.Join(", ", groupColumns.ToArray())
                           + " order by " + string.Join(", ", groupColumns.ToArray());
                }
                // @CurCode appears in the text only for a multi-currency run.
                DataSet ds = multiCurrency
                    ? SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@CurCode", curCode))
                    : SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);

                string strRates = "select distinct isnull(" + hd + ".strCurCode,'') as strCurCode, " + hd + ".curExchRate" + strFrom + strWhere + (filters ?? "");
                dtExchRates = (multiCurrency
                    ? SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strRates, textParam("@CurCode", curCode))
                    : SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strRates)).Tables[0];

                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads "period/year"; false when the text is not in that form.
        /// </summary>
        private static bool readPeriod(string text, out int period, out int year)
        {
            period = 0;
            year = 0;
            if (string.IsNullOrEmpty(text) || text.IndexOf('/') < 0)
            {
                return false;
            }
            string[] parts = text.Trim().Split('/');
            return int.TryParse(parts[0], out period) && int.TryParse(parts[1], out year);
        }

        /// <summary>
        /// Adds the code and name columns of one analysis sort key, with the join its name needs.
        /// </summary>
        private static void addSortKey(string sortOn, string hd, string dt, string anal, List<string> groupColumns, List<string> selectColumns, List<string> joins)
        {
            switch (sortOn)
            {
                case "Warehouse":
                    groupColumns.Add(dt + ".strWhCode");
                    selectColumns.Add(dt + ".strWhCode as WH");
                    selectColumns.Add("max(tblWhMst.strWhDesc) as WHN");
                    joins.Add(" left join tblWhMst on " + dt + ".strWhCode=tblWhMst.strWhCode");
                    break;
                case "Product Code":
                    groupColumns.Add(dt + ".strDorrevikCode");
                    selectColumns.Add(dt + ".strDorrevikCode as PC");
                    selectColumns.Add("max(" + dt + ".strDorrevikDesc) as PCN");
                    break;
                case "Product Category":
                    groupColumns.Add("tblStockMst.strDorrevikCategCode");
                    selectColumns.Add("tblStockMst.strDorrevikCategCode as SC");
                    selectColumns.Add("max(tblDorrevikCategMst.strDorrevikCategDesc) as SCN");
                    joins.Add(" left join tblDorrevikCategMst on tblStockMst.strDorrevikCategCode=tblDorrevikCategMst.strDorrevikCategCode");
                    break;
                case "Customer Account":
                    groupColumns.Add(hd + ".strInvAccCode");
                    selectColumns.Add(hd + ".strInvAccCode as CA");
                    selectColumns.Add("max(" + hd + ".strInvAccName) as CAN");
                    break;
                case "Customer Class":
                    groupColumns.Add(hd + ".strCustClass");
                    selectColumns.Add(hd + ".strCustClass as CL");
                    selectColumns.Add("max(ClassAnal.strAnalDesc) as CLN");
                    joins.Add(" left join " + anal + " as ClassAnal on ClassAnal.strAnalType='CC' and ClassAnal.strAnalCode=" + hd + ".strCustClass");
                    break;
                case "S/L Product Group":
                    groupColumns.Add(dt + ".strProdGroupCode");
                    selectColumns.Add(dt + ".strProdGroupCode as PG");
                    selectColumns.Add("max(GroupAnal.strAnalDesc) as PGN");
                    joins.Add(" left join " + anal + " as GroupAnal on GroupAnal.strAnalType='PG' and GroupAnal.strAnalCode=" + dt + ".strProdGroupCode");
                    break;
                case "Salesman Code":
                    groupColumns.Add(dt + ".strUdSLAnalCode");
                    selectColumns.Add(dt + ".strUdSLAnalCode as LA");
                    selectColumns.Add("max(LocalAnal.strAnalDesc) as LAN");
                    joins.Add(" left join " + anal + " as LocalAnal on LocalAnal.strAnalType='LA' and LocalAnal.strAnalCode=" + dt + ".strUdSLAnalCode");
                    break;
                case "Movement Code":
                    groupColumns.Add(dt + ".strMoveAnalCode");
                    selectColumns.Add(dt + ".strMoveAnalCode as MA");
                    break;
                case "Batch Reference":
                    groupColumns.Add(dt + ".strBatchRef");
                    selectColumns.Add(dt + ".strBatchRef as BR");
                    break;
            }
        }

        /// <summary>
        /// Line-level SQL of one analysis figure: the amount when the line's document falls in the
        /// figure's periods, otherwise 0. Null for "Variance", empty and unknown figures.
        /// </summary>
        private static string analysisValue(string showValue, string hd, string dt, int fromPer, int fromYear, int toPer, int toYear, int noOfPeriods, bool multiCurrency)
        {
            if (string.IsNullOrEmpty(showValue) || showValue.Contains("Variance"))
            {
                return null;
            }
            string text = showValue.ToUpper();

            string amount;
            string value = multiCurrency
                ? "isnull(" + dt + ".curInvoiceAmt,0)"
                : "(case when isnull(" + dt + ".curHCInvoiceAmt,0)<>0 then " + dt + ".curHCInvoiceAmt else isnull(" + dt + ".curInvoiceAmt,0) end)";
            string cost = multiCurrency
                ? "isnull(" + dt + ".curCOGS,0)"
                : "(case when isnull(" + dt + ".curHCCOGS,0)<>0 then " + dt + ".curHCCOGS else isnull(" + dt + ".curCOGS,0) end)";
            if (text.Contains("QTY") || text.Contains("QUANTITY"))
            {
                amount = "isnull(" + dt + ".curDocQty,0)";
            }
            else if (text.Contains("MARGIN") || text.Contains("PROFIT"))
            {
                amount = "(" + value + "-" + cost + ")";
            }
            else if (text.Contains("COST"))
            {
                amount = cost;
            }
            else if (text.Contains("SALES") || text.Contains("PURCHASE") || text.Contains("VALUE"))
            {
                amount = value;
            }
            else
            {
                return null;
            }

            string per = hd + ".intPeriod";
            string yr = hd + ".intYearNo";
            string condition;
            if (text.Contains("PREV YEAR") && text.Contains("YTD"))
            {
                condition = yr + "=" + (toYear - 1).ToString() + " and " + per + "<=" + toPer.ToString();
            }
            else if (text.Contains("PREV YEAR"))
            {
                condition = periodRange(per, yr, fromPer, fromYear - 1, toPer, toYear - 1);
            }
            else if (text.Contains("YTD"))
            {
                condition = yr + "=" + toYear.ToString() + " and " + per + "<=" + toPer.ToString();
            }
            else if (text.Contains("PREV PERIOD"))
            {
                int prevPer = fromPer - 1;
                int prevYear = fromYear;
                if (prevPer < 1)
                {
                    prevPer = noOfPeriods;
                    prevYear = fromYear - 1;
                }
                condition = per + "=" + prevPer.ToString() + " and " + yr + "=" + prevYear.ToString();
            }
            else
            {
                condition = periodRange(per, yr, fromPer, fromYear, toPer, toYear);
            }
            return "(case when " + condition + " then " + amount + " else 0 end)";
        }

        /// <summary>
        /// SQL condition for the periods from fromPer/fromYear to toPer/toYear inclusive.
        /// </summary>
        private static string periodRange(string per, string yr, int fromPer, int fromYear, int toPer, int toYear)
        {
            int from = fromYear * 1000 + fromPer;
            int to = toYear * 1000 + toPer;
            return "(" + yr + "*1000+" + per + ") between " + from.ToString() + " and " + to.ToString();
        }
        #endregion
    }
}
