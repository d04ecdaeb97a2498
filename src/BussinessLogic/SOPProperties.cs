using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Stock side of the sales and purchase documents: one stock movement line
    /// (AddDorrevikTranDetl), one stock summary movement (AddDorrevikSummary), the stock,
    /// warehouse and discount matrix look-ups the document forms make, and the saved report
    /// designs of the document and analysis reports. One instance is often reused for every grid
    /// line, so callers set every field before each call.
    /// </summary>
    public partial class SOPProperties
    {
        #region Stock summary fields (AddDorrevikSummary)
        public string DORREVIKCode { get; set; }
        public string WhCode { get; set; }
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
        public DateTime LastIssueDate { get; set; }
        public DateTime LastMoveDate { get; set; }
        public decimal LastDorrevikTakeQty { get; set; }
        public decimal LastDorrevikTakeAdj { get; set; }
        public DateTime LastDorrevikTakeDate { get; set; }
        public string UserID { get; set; }
        public DateTime ModifiedOn { get; set; }
        public decimal YearDemand { get; set; }
        public decimal PrYearDemand { get; set; }
        public decimal ObYearDemand { get; set; }
        public decimal ObPrYearDemand { get; set; }
        public decimal ManualAdjustQty { get; set; }
        public Int32 isSourceAvailable { get; set; }
        public string SourceDocNo { get; set; }
        public string currDocNo { get; set; }
        public string docStatus { get; set; }
        public decimal curTotalCost { get; set; }
        public Int32 SourceDocQty { get; set; }
        public bool isUpdateDoc { get; set; }
        public Int32 SourceRecSrNo { get; set; }
        public bool isSourceProgress { get; set; }
        public bool isDelete { get; set; }
        public decimal QtyForAvgPrice { get; set; }
        #endregion

        #region Stock movement line fields (AddDorrevikTranDetl)
        public decimal MoveNo { get; set; }
        public string SourceDocRef { get; set; }
        public string DorrevikCode { get; set; }
        public string BatchRef { get; set; }
        public string Narration { get; set; }
        public decimal MoveQty { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TransValue { get; set; }
        public Int32 CumQty { get; set; }
        public decimal CumAmount { get; set; }
        public decimal CumTransAvg { get; set; }
        public decimal CostOfGoods { get; set; }
        public decimal ReceiptQty { get; set; }
        public decimal ReturnQty { get; set; }
        public decimal ClearedQty { get; set; }
        public decimal PendingQty { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string VerNo { get; set; }
        public string ToWhCode { get; set; }
        public Int32 FIsAllocation { get; set; }
        public DateTime? ExpDate { get; set; }
        public Int32 ActualSrlNo { get; set; }
        public Int32 SourceActutalSrlNo { get; set; }
        #endregion

        #region Report design fields (tblReportDesign)
        public string strReportId { get; set; }
        public string strReportType { get; set; }
        public string strReportName { get; set; }
        public string strComponentName { get; set; }
        public string strComponentValue { get; set; }
        public Int32 intComponentSeq { get; set; }
        #endregion

        private static SqlParameter textParam(string name, string value)
        {
            return new SqlParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// A null value is sent as a database null, so the parameter is still passed to the
        /// procedure.
        /// </summary>
        private static SqlParameter valueParam(string name, object value)
        {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        #region Stock movements
        /// <summary>
        /// Posts the stock summary movement held in this object for DORREVIKCode in WhCode,
        /// inside the caller's transaction. The quantities are the change this document line
        /// makes (callers pass negated figures to reverse a line, isDelete marking such
        /// reversals), so they are added to the warehouse's summary row; a product with no row
        /// in that warehouse yet gets one holding these figures, with the bin, reorder levels,
        /// weekly usage and stock take figures given. On an existing row those settings are left
        /// as they are (a bin is only filled in when the row has none), the last move date is
        /// set and the last issue date only when stock is issued. curTotalCost and
        /// QtyForAvgPrice (the value and quantity in parts that the movement brings in or takes
        /// back) move the product's average cost price, before the quantities change, on a line
        /// that issues nothing and whose QtyForAvgPrice is the change it makes to physical stock
        /// (QtyForAvgPrice 0 with a value: a change of price alone). Other lines leave the
        /// average: stock leaves at the average, and issues, transfers and adjustments pass
        /// other figures (the quantity issued unsigned, the line's unit price with no quantity).
        /// </summary>
        public void AddDorrevikSummary(SqlTransaction trans)
        {
            try
            {
                if ((curTotalCost != 0 || QtyForAvgPrice != 0) && QtyForAvgPrice == PhysicalQty && QtyIssued == 0)
                {
                    updateAverageCost(trans);
                }

                string strUpdate = "update tblDorrevikSummary set"
                    + " curOpenDorrevik=isnull(curOpenDorrevik,0)+@OpenDorrevik,"
                    + " curQtyIssued=isnull(curQtyIssued,0)+@QtyIssued,"
                    + " curQtyReceived=isnull(curQtyReceived,0)+@QtyReceived,"
                    + " curQtyAdjusted=isnull(curQtyAdjusted,0)+@QtyAdjusted,"
                    + " curAllocQty=isnull(curAllocQty,0)+@AllocQty,"
                    + " curRtReceiptQty=isnull(curRtReceiptQty,0)+@RtReceiptQty,"
                    + " curRtIssueQty=isnull(curRtIssueQty,0)+@RtIssueQty,"
                    + " curQtyOnOrder=isnull(curQtyOnOrder,0)+@QtyOnOrder,"
                    + " curPhysicalQty=isnull(curPhysicalQty,0)+@PhysicalQty,"
                    + " curFreeQty=isnull(curFreeQty,0)+@FreeQty,"
                    + " curPeriodDemand=isnull(curPeriodDemand,0)+@PeriodDemand,"
                    + " curTotalDemand=isnull(curTotalDemand,0)+@TotalDemand,"
                    + " curObAllocQty=isnull(curObAllocQty,0)+@ObAllocQty,"
                    + " curObQtyOnOrder=isnull(curObQtyOnOrder,0)+@ObQtyOnOrder,"
                    + " curObPeriodDemand=isnull(curObPeriodDemand,0)+@ObPeriodDemand,"
                    + " curObTotalDemand=isnull(curObTotalDemand,0)+@ObTotalDemand,"
                    + " curQtyIssuedDelSum=isnull(curQtyIssuedDelSum,0)+@QtyIssuedDelSum,"
                    + " curQtyReceivedDelSum=isnull(curQtyReceivedDelSum,0)+@QtyReceivedDelSum,"
                    + " curQtyAdjustedDelSum=isnull(curQtyAdjustedDelSum,0)+@QtyAdjustedDelSum,"
                    + " curAllocQtyDelSum=isnull(curAllocQtyDelSum,0)+@AllocQtyDelSum,"
                    + " curRtReceiptQtyDelSum=isnull(curRtReceiptQtyDelSum,0)+@RtReceiptQtyDelSum,"
                    + " curRtIssueQtyDelSum=isnull(curRtIssueQtyDelSum,0)+@RtIssueQtyDelSum,"
                    + " curQtyOnOrderDelSum=isnull(curQtyOnOrderDelSum,0)+@QtyOnOrderDelSum,"
                    + " curYearDemand=isnull(curYearDemand,0)+@YearDemand,"
                    + " curPrYearDemand=isnull(curPrYearDemand,0)+@PrYearDemand,"
                    + " curObYearDemand=isnull(curObYearDemand,0)+@ObYearDemand,"
                    + " curObPrYearDemand=isnull(curObPrYearDemand,0)+@ObPrYearDemand,"
                    + " curManualAdjustQty=isnull(curManualAdjustQty,0)+@ManualAdjustQty,"
                    + " strBinCode=case when isnull(strBinCode,'')='' then @BinCode else strBinCode end,"
                    + " datLastMoveDate=isnull(@LastMoveDate,datLastMoveDate),"
                    + " datLastIssueDate=case when @QtyIssued>0 then isnull(@LastIssueDate,datLastIssueDate) else datLastIssueDate end,"
                    + " strUserID=@UserID, datModifiedOn=@ModifiedOn"
                    + " where strDorrevikCode=@DorrevikCode and strWhCode=@WhCode";
                SqlParameter[] parameters = summaryParams();
                // A delivery or invoice raised from a sales order issues the stock the order
                // allocated: the allocation falls by what the line takes from stock less what its
                // callers take from free stock (the part issued beyond the order), so free stock
                // stays physical stock less allocations.
                if (isSourceAvailable == 1 && isSourceProgress && AllocQty == 0 && PhysicalQty != FreeQty
                    && Convert.ToString(SqlHelper.ExecuteScalar(trans, CommandType.Text, "select strDocType from tblHeaderTran where strSopDocNo=@SourceDocNo", textParam("@SourceDocNo", SourceDocNo))) == "ORD")
                {
                    Array.Find(parameters, p => p.ParameterName == "@AllocQty").Value = PhysicalQty - FreeQty;
                }
                // A receipt or invoice raised from a purchase order line takes off order what it
                // receives within the line's pending quantity (SourceDocQty is what it receives
                // beyond it), and the order's summary records it as received.
                if (isSourceAvailable == 1 && isSourceProgress && !isUpdateDoc && SourceRecSrNo > 0 && QtyOnOrder == 0 && QtyReceived > 0
                    && Convert.ToString(SqlHelper.ExecuteScalar(trans, CommandType.Text, "select strDocType from tblPOPHeaderTran where strSopDocNo=@SourceDocNo", textParam("@SourceDocNo", SourceDocNo))) == "ORD")
                {
                    decimal ordered = QtyReceived - SourceDocQty;
                    Array.Find(parameters, p => p.ParameterName == "@QtyOnOrder").Value = -ordered;
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, "update tblPOSummary set curReceiptQty=isnull(curReceiptQty,0)+@Qty, curPendingQty=isnull(curPendingQty,0)-@Qty"
                        + " where curPoNo=@SourceDocNo and strDorrevikCode=@DorrevikCode and strWhCode=@WhCode",
                        new SqlParameter("@Qty", ordered), textParam("@SourceDocNo", SourceDocNo), textParam("@DorrevikCode", DORREVIKCode), textParam("@WhCode", WhCode));
                }
                int rows = SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strUpdate, parameters);

                if (rows == 0)
                {
                    string strInsert = "insert into tblDorrevikSummary (strDorrevikCode, strWhCode, strBinCode, curOpenDorrevik, curQtyIssued, curQtyReceived,"
                        + " curQtyAdjusted, curAllocQty, curRtReceiptQty, curRtIssueQty, curQtyOnOrder, curPhysicalQty, curFreeQty, curMinDorrevikQty,"
                        + " curMaxDorrevikQty, curStdWeeklyUsage, curPeriodDemand, curTotalDemand, curObAllocQty, curObQtyOnOrder, curObPeriodDemand,"
                        + " curObTotalDemand, curQtyIssuedDelSum, curQtyReceivedDelSum, curQtyAdjustedDelSum, curAllocQtyDelSum, curRtReceiptQtyDelSum,"
                        + " curRtIssueQtyDelSum, curQtyOnOrderDelSum, datLastIssueDate, datLastMoveDate, curLastDorrevikTakeQty, curLastDorrevikTakeAdj,"
                        + " datLastDorrevikTakeDate, strUserID, datModifiedOn, curYearDemand, curPrYearDemand, curObYearDemand, curObPrYearDemand, curManualAdjustQty)"
                        + " values (@DorrevikCode, @WhCode, @BinCode, @OpenDorrevik, @QtyIssued, @QtyReceived,"
                        + " @QtyAdjusted, @AllocQty, @RtReceiptQty, @RtIssueQty, @QtyOnOrder, @PhysicalQty, @FreeQty, @MinDorrevikQty,"
                        + " @MaxDorrevikQty, @StdWeeklyUsage, @PeriodDemand, @TotalDemand, @ObAllocQty, @ObQtyOnOrder, @ObPeriodDemand,"
                        + " @ObTotalDemand, @QtyIssuedDelSum, @QtyReceivedDelSum, @QtyAdjustedDelSum, @AllocQtyDelSum, @RtReceiptQtyDelSum,"
                        + " @RtIssueQtyDelSum, @QtyOnOrderDelSum, @LastIssueDate, @LastMoveDate, @LastDorrevikTakeQty, @LastDorrevikTakeAdj,"
                        + " @LastDorrevikTakeDate, @UserID, @ModifiedOn, @YearDemand, @PrYearDemand, @ObYearDemand, @ObPrYearDemand, @ManualAdjustQty)";
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strInsert, summaryParams());
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The values of the stock summary row, for the statements of AddDorrevikSummary.
        /// </summary>
        private SqlParameter[] summaryParams()
        {
            return new SqlParameter[] {
                textParam("@DorrevikCode", DORREVIKCode),
                textParam("@WhCode", WhCode),
                textParam("@BinCode", BinCode),
                new SqlParameter("@OpenDorrevik", OpenDorrevik),
                new SqlParameter("@QtyIssued", QtyIssued),
                new SqlParameter("@QtyReceived", QtyReceived),
                new SqlParameter("@QtyAdjusted", QtyAdjusted),
                new SqlParameter("@AllocQty", AllocQty),
                new SqlParameter("@RtReceiptQty", RtReceiptQty),
                new SqlParameter("@RtIssueQty", RtIssueQty),
                new SqlParameter("@QtyOnOrder", QtyOnOrder),
                new SqlParameter("@PhysicalQty", PhysicalQty),
                new SqlParameter("@FreeQty", FreeQty),
                new SqlParameter("@MinDorrevikQty", MinDorrevikQty),
                new SqlParameter("@MaxDorrevikQty", MaxDorrevikQty),
                new SqlParameter("@StdWeeklyUsage", StdWeeklyUsage),
                new SqlParameter("@PeriodDemand", PeriodDemand),
                new SqlParameter("@TotalDemand", TotalDemand),
                new SqlParameter("@ObAllocQty", ObAllocQty),
                new SqlParameter("@ObQtyOnOrder", ObQtyOnOrder),
                new SqlParameter("@ObPeriodDemand", ObPeriodDemand),
                new SqlParameter("@ObTotalDemand", ObTotalDemand),
                new SqlParameter("@QtyIssuedDelSum", QtyIssuedDelSum),
                new SqlParameter("@QtyReceivedDelSum", QtyReceivedDelSum),
                new SqlParameter("@QtyAdjustedDelSum", QtyAdjustedDelSum),
                new SqlParameter("@AllocQtyDelSum", AllocQtyDelSum),
                new SqlParameter("@RtReceiptQtyDelSum", RtReceiptQtyDelSum),
                new SqlParameter("@RtIssueQtyDelSum", RtIssueQtyDelSum),
                new SqlParameter("@QtyOnOrderDelSum", QtyOnOrderDelSum),
                dateParam("@LastIssueDate", LastIssueDate),
                dateParam("@LastMoveDate", LastMoveDate),
                new SqlParameter("@LastDorrevikTakeQty", LastDorrevikTakeQty),
                new SqlParameter("@LastDorrevikTakeAdj", LastDorrevikTakeAdj),
                dateParam("@LastDorrevikTakeDate", LastDorrevikTakeDate),
                textParam("@UserID", UserID),
                dateParam("@ModifiedOn", ModifiedOn),
                new SqlParameter("@YearDemand", YearDemand),
                new SqlParameter("@PrYearDemand", PrYearDemand),
                new SqlParameter("@ObYearDemand", ObYearDemand),
                new SqlParameter("@ObPrYearDemand", ObPrYearDemand),
                new SqlParameter("@ManualAdjustQty", ManualAdjustQty)
            };
        }

        /// <summary>
        /// Moves the product's average cost price (per unit of lngPartsPerUnit parts) by the
        /// movement's value curTotalCost for QtyForAvgPrice parts: the stock held in every
        /// warehouse at the old average plus the movement, divided by the quantity after it.
        /// With no stock on hand before, the movement's own price is taken. Nothing changes when
        /// no stock would be left.
        /// </summary>
        private void updateAverageCost(SqlTransaction trans)
        {
            DataSet dsStock = SqlHelper.ExecuteDataset(trans, CommandType.Text,
                "select curAvgCostPrice, lngPartsPerUnit from tblStockMst where strDorrevikCode=@DorrevikCode",
                textParam("@DorrevikCode", DORREVIKCode));
            if (dsStock.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow drStock = dsStock.Tables[0].Rows[0];
            decimal partsPerUnit = drStock["lngPartsPerUnit"] == DBNull.Value ? 1 : Convert.ToDecimal(drStock["lngPartsPerUnit"]);
            if (partsPerUnit < 1)
            {
                partsPerUnit = 1;
            }
            decimal oldAverage = drStock["curAvgCostPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(drStock["curAvgCostPrice"]);
            object onHand = SqlHelper.ExecuteScalar(trans, CommandType.Text,
                "select sum(curPhysicalQty) from tblDorrevikSummary where strDorrevikCode=@DorrevikCode",
                textParam("@DorrevikCode", DORREVIKCode));
            decimal oldQty = (onHand == null || onHand == DBNull.Value) ? 0 : Convert.ToDecimal(onHand);

            decimal newAverage;
            if (oldQty <= 0)
            {
                if (QtyForAvgPrice <= 0)
                {
                    return;
                }
                newAverage = curTotalCost * partsPerUnit / QtyForAvgPrice;
            }
            else
            {
                decimal newQty = oldQty + QtyForAvgPrice;
                if (newQty <= 0)
                {
                    return;
                }
                newAverage = (oldAverage * oldQty / partsPerUnit + curTotalCost) * partsPerUnit / newQty;
            }
            if (newAverage < 0)
            {
                return;
            }
            SqlHelper.ExecuteNonQuery(trans, CommandType.Text,
                "update tblStockMst set curAvgCostPrice=@AvgCostPrice where strDorrevikCode=@DorrevikCode",
                new SqlParameter("@AvgCostPrice", Math.Round(newAverage, 4, MidpointRounding.AwayFromZero)),
                textParam("@DorrevikCode", DORREVIKCode));
        }

        /// <summary>
        /// Writes the stock movement line held in this object under move number curMoveNo through
        /// spAddDorrevikTranDetl, inside the caller's transaction. The line number within the move
        /// and the master movement number (numbering every line of every move) are taken here,
        /// inside the same transaction, as the next free numbers; the master number is also kept
        /// in tblStockOptions.curMasterMoveNo.
        /// </summary>
        public void AddDorrevikTranDetl(SqlTransaction trans, decimal curMoveNo)
        {
            try
            {
                MoveNo = curMoveNo;

                string strSrl = "select max(intMoveSrlNo) from tblDorrevikTranDetl where curMoveNo=@MoveNo";
                object lastSrl = SqlHelper.ExecuteScalar(trans, CommandType.Text, strSrl, new SqlParameter("@MoveNo", MoveNo));
                Int32 moveSrlNo = (lastSrl == null || lastSrl == DBNull.Value) ? 1 : Convert.ToInt32(lastSrl) + 1;

                Int64 masterMoveSlNo = nextMasterMoveNo(trans);

                SqlParameter[] sqlparam = new SqlParameter[33];
                sqlparam[0] = new SqlParameter("@MoveNo", MoveNo);
                sqlparam[1] = new SqlParameter("@MoveSrlNo", moveSrlNo);
                sqlparam[2] = new SqlParameter("@MasterMoveSlNo", masterMoveSlNo);
                sqlparam[3] = valueParam("@SourceDocRef", SourceDocRef);
                sqlparam[4] = valueParam("@DorrevikCode", DorrevikCode);
                sqlparam[5] = valueParam("@WhCode", WhCode);
                sqlparam[6] = valueParam("@BatchRef", BatchRef);
                sqlparam[7] = valueParam("@Narration", Narration);
                sqlparam[8] = new SqlParameter("@MoveQty", MoveQty);
                sqlparam[9] = new SqlParameter("@AllocQty", AllocQty);
                sqlparam[10] = new SqlParameter("@UnitPrice", UnitPrice);
                sqlparam[11] = new SqlParameter("@TransValue", TransValue);
                sqlparam[12] = new SqlParameter("@CumQty", Convert.ToInt64(CumQty));
                sqlparam[13] = new SqlParameter("@CumAmount", CumAmount);
                sqlparam[14] = new SqlParameter("@CumTransAvg", CumTransAvg);
                sqlparam[15] = new SqlParameter("@CostOfGoods", CostOfGoods);
                sqlparam[16] = new SqlParameter("@ReceiptQty", ReceiptQty);
                sqlparam[17] = new SqlParameter("@ReturnQty", ReturnQty);
                sqlparam[18] = new SqlParameter("@ClearedQty", ClearedQty);
                sqlparam[19] = new SqlParameter("@PendingQty", PendingQty);
                sqlparam[20] = valueParam("@DeliveryDate", DeliveryDate);
                sqlparam[21] = valueParam("@VerNo", VerNo);
                sqlparam[22] = valueParam("@UserID", UserID);
                sqlparam[23] = valueParam("@ModifiedOn", dateOrNull(ModifiedOn));
                sqlparam[24] = valueParam("@ToWhCode", ToWhCode);
                sqlparam[25] = new SqlParameter("@FIsAllocation", Convert.ToByte(FIsAllocation));
                sqlparam[26] = valueParam("@ExpDate", ExpDate);
                sqlparam[27] = new SqlParameter("@ActutalSrlNo", Convert.ToDecimal(ActualSrlNo));
                sqlparam[28] = new SqlParameter("@SourceActutalSrlNo", SourceActutalSrlNo);
                sqlparam[29] = new SqlParameter("@isSourceAvailable", isSourceAvailable);
                sqlparam[30] = valueParam("@SourceDoc", SourceDocNo);
                sqlparam[31] = new SqlParameter("@isUpdate", Convert.ToInt32(isUpdateDoc));
                sqlparam[32] = new SqlParameter("@isSourceProgress", Convert.ToInt32(isSourceProgress));

                SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddDorrevikTranDetl", sqlparam);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the next stock move number, one above the highest number used by any movement
        /// header or line, read inside the caller's transaction. The first move is 1. The header
        /// and the lines of one move share the number.
        /// </summary>
        public decimal DorrevikDtlAutoIncrement(SqlTransaction trans)
        {
            try
            {
                string strSql = "select max(MoveNo) from (select max(curMoveNo) as MoveNo from tblDorrevikTranHd"
                              + " union all select max(curMoveNo) as MoveNo from tblDorrevikTranDetl) as Moves";
                object lastMove = SqlHelper.ExecuteScalar(trans, CommandType.Text, strSql);
                if (lastMove == null || lastMove == DBNull.Value)
                {
                    return 1;
                }
                return Convert.ToDecimal(lastMove) + 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the next master movement number: one above both the highest line number stored
        /// and the counter in tblStockOptions, and writes it back to the counter.
        /// </summary>
        private Int64 nextMasterMoveNo(SqlTransaction trans)
        {
            string strSql = "select max(MasterNo) from (select max(intMasterMoveSlNo) as MasterNo from tblDorrevikTranDetl"
                          + " union all select max(curMasterMoveNo) as MasterNo from tblStockOptions) as Masters";
            object lastMaster = SqlHelper.ExecuteScalar(trans, CommandType.Text, strSql);
            Int64 nextNo = (lastMaster == null || lastMaster == DBNull.Value) ? 1 : Convert.ToInt64(lastMaster) + 1;
            SqlHelper.ExecuteNonQuery(trans, CommandType.Text, "update tblStockOptions set curMasterMoveNo=@MasterMoveNo",
                new SqlParameter("@MasterMoveNo", Convert.ToDecimal(nextNo)));
            return nextNo;
        }

        /// <summary>
        /// Rewrites a stock take line already stored under curMoveNo for the product in
        /// DorrevikCode: the adjusted quantity (MoveQty), its value and pending quantity, the
        /// counted quantity (AllocQty), price, batch and expiry. Warehouse and the other line
        /// fields stay as stored.
        /// </summary>
        public void updateStockTakeEntry(SqlTransaction trans, decimal curMoveNo)
        {
            try
            {
                string strSql = "update tblDorrevikTranDetl set curMoveQty=@MoveQty, curTransValue=@TransValue, curPendingQty=@PendingQty,"
                              + " curAllocQty=@AllocQty, curUnitPrice=@UnitPrice, strBatchRef=@BatchRef, datExpDate=@ExpDate,"
                              + " strVerNo=@VerNo, strUserID=@UserID, datModifiedOn=@ModifiedOn"
                              + " where curMoveNo=@MoveNo and strDorrevikCode=@DorrevikCode";
                SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strSql,
                    new SqlParameter("@MoveQty", MoveQty),
                    new SqlParameter("@TransValue", TransValue),
                    new SqlParameter("@PendingQty", PendingQty),
                    new SqlParameter("@AllocQty", AllocQty),
                    new SqlParameter("@UnitPrice", UnitPrice),
                    textParam("@BatchRef", BatchRef),
                    valueParam("@ExpDate", ExpDate),
                    textParam("@VerNo", VerNo),
                    textParam("@UserID", UserID),
                    valueParam("@ModifiedOn", dateOrNull(ModifiedOn)),
                    new SqlParameter("@MoveNo", curMoveNo),
                    textParam("@DorrevikCode", DorrevikCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The movement lines stored for a document (strSourceDocRef), read inside the caller's
        /// transaction.
        /// </summary>
        public DataSet getStockTranDetail(string docNo, SqlTransaction trans)
        {
            try
            {
                string strSql = "select * from tblDorrevikTranDetl where strSourceDocRef=@DocNo order by curMoveNo, intMoveSrlNo";
                return SqlHelper.ExecuteDataset(trans, CommandType.Text, strSql, textParam("@DocNo", docNo));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the quantity produced, in parts, to the issue lines ('I') of the work order and
        /// sub-number.
        /// </summary>
        public void UpdateProducedStock(SqlTransaction trans, Int32 workOrderNo, string subWorkOrderNo, Int32 producedQty)
        {
            try
            {
                string strSql = "update tblWorkOrders set curProducedQty=isnull(curProducedQty,0)+@ProducedQty"
                              + " where curWorkOrderNo=@WorkOrderNo and strWorkOrderSub=@SubWorkOrderNo and strMoveType='I'";
                SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strSql,
                    new SqlParameter("@ProducedQty", Convert.ToDecimal(producedQty)),
                    new SqlParameter("@WorkOrderNo", Convert.ToDecimal(workOrderNo)),
                    textParam("@SubWorkOrderNo", subWorkOrderNo));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Makes price the item's cost price (home currency), inside the caller's transaction.
        /// </summary>
        public void UpdateStockPrice(SqlTransaction trans, string dorrevikCode, decimal price)
        {
            UpdateStockPrice(trans, dorrevikCode, price, false, string.Empty, string.Empty);
        }

        /// <summary>
        /// Makes price the item's cost price. For a foreign-currency account the price is the
        /// foreign cost price in curCode; when exchRate holds a rate other than zero the home cost
        /// price is converted from it as the documents do (divided by the rate under the
        /// currency's "D" conversion method, multiplied otherwise). Without a rate only the
        /// foreign cost price changes.
        /// </summary>
        public void UpdateStockPrice(SqlTransaction trans, string dorrevikCode, decimal price, bool isForeignCurrency, string curCode, string exchRate)
        {
            try
            {
                if (!isForeignCurrency)
                {
                    string strSql = "update tblStockMst set curUdCostPrice=@CostPrice, datLastChngDate=@ChangeDate where strDorrevikCode=@DorrevikCode";
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strSql,
                        new SqlParameter("@CostPrice", price),
                        new SqlParameter("@ChangeDate", DateTime.Now),
                        textParam("@DorrevikCode", dorrevikCode));
                    return;
                }

                string strFcSql = "update tblStockMst set curUdFcCostPrice=@CostPrice, strCostCurrency=@CurCode, datLastChngDateFC=@ChangeDate where strDorrevikCode=@DorrevikCode";
                SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strFcSql,
                    new SqlParameter("@CostPrice", price),
                    textParam("@CurCode", curCode),
                    new SqlParameter("@ChangeDate", DateTime.Now),
                    textParam("@DorrevikCode", dorrevikCode));

                decimal rate;
                if (exchRate != null && decimal.TryParse(exchRate.Trim(), out rate) && rate != 0)
                {
                    object convMethod = SqlHelper.ExecuteScalar(trans, CommandType.Text,
                        "select strConvMethod from tblCurrencyMaster where strCurCode=@CurCode", textParam("@CurCode", curCode));
                    decimal homePrice = Convert.ToString(convMethod).Trim() == "D" ? price / rate : price * rate;
                    string strSql = "update tblStockMst set curUdCostPrice=@CostPrice, datLastChngDate=@ChangeDate where strDorrevikCode=@DorrevikCode";
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strSql,
                        new SqlParameter("@CostPrice", Math.Round(homePrice, 4, MidpointRounding.AwayFromZero)),
                        new SqlParameter("@ChangeDate", DateTime.Now),
                        textParam("@DorrevikCode", dorrevikCode));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static SqlParameter dateParam(string name, DateTime value)
        {
            return valueParam(name, dateOrNull(value));
        }

        /// <summary>
        /// DateTime.MinValue (never set) cannot be stored as a SQL datetime; it is sent as null.
        /// </summary>
        private static object dateOrNull(DateTime value)
        {
            if (value == DateTime.MinValue)
            {
                return null;
            }
            return value;
        }
        #endregion

        #region Stock look-ups
        /// <summary>
        /// Every column of the stock options row.
        /// </summary>
        public DataSet getStockSettings()
        {
            try
            {
                string strSql = "select * from tblStockOptions";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The stock master row of one product (fIsBatchRef, lngPartsPerUnit, prices ...).
        /// </summary>
        public DataSet getStockDetails(string dorrevikCode)
        {
            try
            {
                string strSql = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, textParam("@DorrevikCode", dorrevikCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Switches batch tracking on for the product.
        /// </summary>
        public void setBatchTrack(string dorrevikCode)
        {
            try
            {
                string strSql = "update tblStockMst set fIsBatchRef=1 where strDorrevikCode=@DorrevikCode";
                SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSql, textParam("@DorrevikCode", dorrevikCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The bin code recorded for the product in its stock summary rows (the first warehouse
        /// that has one), read inside the caller's transaction. Empty when it has none.
        /// </summary>
        public string getBinCode(string dorrevikCode, SqlTransaction trans)
        {
            try
            {
                string strSql = "select top 1 strBinCode from tblDorrevikSummary where strDorrevikCode=@DorrevikCode"
                              + " and strBinCode is not null and strBinCode<>'' order by strWhCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(trans, CommandType.Text, strSql, textParam("@DorrevikCode", dorrevikCode)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The warehouse code when it exists in tblWhMst, otherwise an empty string.
        /// </summary>
        public string isValidWareHouse(string whCode)
        {
            try
            {
                string strSql = "select strWhCode from tblWhMst where strWhCode=@WhCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, textParam("@WhCode", whCode)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The default warehouse of the stock options; "WHOUSE" when the options have no row.
        /// </summary>
        public string getDefaultWareHouse()
        {
            try
            {
                string strSql = "select strDefaultWhCode from tblStockOptions";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim();
                }
                return "WHOUSE";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The sales document number when a document with lines exists under it, otherwise an
        /// empty string.
        /// </summary>
        public string isSOPDocNameAvailable(string DocNo)
        {
            try
            {
                string strsql = "select tblHeaderTran.strSOPDocNo from tblHeaderTran, tblDetailTran where " +
                                "tblHeaderTran.strSOPDocNo=@DocNo and tblHeaderTran.strSOPDocNo=tblDetailTran.strSOPDocNo";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strsql, textParam("@DocNo", DocNo)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The documents of the current module for the document number search, as Code and
        /// Description (the account name).
        /// </summary>
        public DataSet getDocDetails()
        {
            try
            {
                string tblHeader = GlobalVeriables.ModuleType == "PO" ? "tblPOPHeaderTran" : "tblHeaderTran";
                string strSql = "select strSopDocNo as Code, strInvAccName as Description from " + tblHeader + " order by strSopDocNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
