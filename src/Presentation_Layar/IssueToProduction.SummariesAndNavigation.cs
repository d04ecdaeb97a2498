/*
 * Part of the form that posts production stock movements and lets the user browse and search saved
 * work orders. The save helpers all run inside the caller's SqlTransaction, read the grid and
 * header fields, and use GlobalVeriables.FormName and a pass number to choose move types,
 * references and which records to write. SaveDorrevikSummary posts issue and receive summary rows
 * for the component lines, SaveDorrevikTranHd and SaveWorkOrder write each pass's header and work
 * order row, and updateFinalProductSummary posts the receipt of the finished product.
 * btnSearch_ItemClick builds dtDocumentList and the CurrencyManager objCurMng that the First and
 * Previous handlers move through, so a search must run before those handlers can navigate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Form for issuing stock to production
    /// </summary>
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        #region SaveDorrevikSummary
        /// <summary>
        /// Walks the grid rows and, for each product found in tblstockmst, writes summary entries
        /// through AddDorrevikSummary. Pass j = 0 issues from the row's "From WH" and pass j = 1
        /// receives into "To WH". One SOPProperties object is reused for every row and pass, so
        /// each field keeps its last value unless it is set again.
        /// </summary>
        private void SaveDorrevikSummary(SqlTransaction tran)
        {
            try
            {
                // iLoopCnt holds the product's parts per unit, not a loop counter. iQty is whole
                // units and iQtyKg is the remaining parts.
                int iQty = 0, iQtyKg=0,iLoopCnt=1;
                SOPProperties objSop = new SOPProperties();
                POPProperties objPop = new POPProperties();

                objSop.QtyForAvgPrice = 0;
                objSop.curTotalCost = 0;
                for (int i = 0; i < grdvwIssueToProduction.RowCount; i++)
                {
                    // Convert.ToString turns a null cell into an empty string. The first row with
                    // no Product ends the whole loop, so no rows after it are posted, even filled
                    // ones.
                    if (Convert.ToString(grdvwIssueToProduction.GetRowCellValue(i, "Product")) == null || Convert.ToString(grdvwIssueToProduction.GetRowCellValue(i, "Product")) == "")
                        break;

                    string strQuery = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                    DataSet DS = SqlHelper.ExecuteDataset(tran,CommandType.Text,strQuery,
                        new SqlParameter("@DorrevikCode", grdvwIssueToProduction.GetRowCellValue(i, "Product").ToString().Trim()));
                    // A product code missing from tblstockmst is skipped without any message and
                    // gets no summary entry.
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // ReceiveFinishedGoods posts only the issue pass (j = 0) and never the
                            // receive pass.
                            if (GlobalVeriables.FormName == "ReceiveFinishedGoods" && j > 0)
                                continue;

                            objSop.DORREVIKCode = grdvwIssueToProduction.GetRowCellValue(i, "Product").ToString().Trim();
                            objSop.BinCode = "";
                            objSop.OpenDorrevik = System.Convert.ToDecimal("0.00");

                            iLoopCnt = System.Convert.ToInt32(DS.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            // With more than one part per unit, Quantity is text such as "3/5"
                            // (whole units, separator, parts). With 12 parts per unit and
                            // separator "/", that gives iQty 3 and iQtyKg 5, so 3 * 12 + 5 = 41
                            // parts. The separator must appear in the text, or Substring gets a
                            // negative length and throws. The exception then propagates to the
                            // caller.
                            if (iLoopCnt > 1)
                            {
                                iQty = System.Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().Substring(0, grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().IndexOf(DS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                iQtyKg = System.Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().Substring(grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().IndexOf(DS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                iQty = System.Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(i, "Quantity"));
                                iQtyKg = 0;
                            }

                            if (j == 0) //Issue
                            {
                                objSop.WhCode = grdvwIssueToProduction.GetRowCellValue(i, "From WH").ToString().Trim();
                                // All quantities are stored in parts, as iQty * iLoopCnt + iQtyKg.
                                objSop.QtyIssued = Convert.ToDecimal(iQty * iLoopCnt + iQtyKg);
                                objSop.QtyReceived = Convert.ToDecimal("0.00");
                                objSop.QtyForAvgPrice = Convert.ToDecimal(iQty * iLoopCnt + iQtyKg);
                                decimal dUnitPrice = Convert.ToDecimal(grdvwIssueToProduction.GetRowCellValue(i, "Unit Price"));
                                // The unit price is per whole unit, so cost is price times parts
                                // divided by parts per unit. With price 24, 41 parts and 12 per
                                // unit, the cost is 24 * 41 / 12 = 82, rounded to 8 places with
                                // midpoint values away from zero.
                                objSop.curTotalCost = Math.Round((dUnitPrice * objSop.QtyForAvgPrice)/iLoopCnt, 8, MidpointRounding.AwayFromZero);
                                // An issue lowers physical and free stock, so both are posted as
                                // the negated issued quantity.
                                objSop.PhysicalQty = (-1) * objSop.QtyIssued;
                                objSop.FreeQty = (-1) * objSop.QtyIssued;
                                objSop.PeriodDemand = Convert.ToDecimal("0.00");
                                objSop.TotalDemand = Convert.ToDecimal("0.00");
                                objSop.YearDemand = Convert.ToDecimal("0.00");
                            }
                            else //Receive
                            {
                                // The receive pass does not reset QtyForAvgPrice or curTotalCost,
                                // so it carries the values set on the issue pass of the same row.
                                objSop.WhCode = grdvwIssueToProduction.GetRowCellValue(i, "To WH").ToString().Trim();
                                objSop.QtyIssued = Convert.ToDecimal(iQty*iLoopCnt+iQtyKg) ;
                                objSop.QtyReceived = Convert.ToDecimal(iQty * iLoopCnt + iQtyKg);
                                objSop.PhysicalQty = Convert.ToDecimal("0.00");
                                objSop.FreeQty = Convert.ToDecimal("0.00");
                                // The received quantity is also posted to period, total and year
                                // demand, while physical and free quantity stay zero.
                                objSop.PeriodDemand = Convert.ToDecimal(iQty * iLoopCnt + iQtyKg);
                                objSop.TotalDemand = Convert.ToDecimal(iQty * iLoopCnt + iQtyKg);
                                objSop.YearDemand = Convert.ToDecimal(iQty * iLoopCnt + iQtyKg);
                            }


                            // If the grid has no warehouse, it falls back to the warehouse on the
                            // first tblDorrevikSummary row returned for the product. If that is
                            // also blank, it uses the first warehouse returned from tblWhMst. If
                            // both are empty, WhCode stays blank.
                            if (objSop.WhCode == "")
                            {
                                strQuery = "select * from tblDorrevikSummary where strstkcode=@DorrevikCode";
                                DataSet DS1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery,
                                    new SqlParameter("@DorrevikCode", grdvwIssueToProduction.GetRowCellValue(i, "Product").ToString().Trim()));
                                if (DS1.Tables[0].Rows.Count>0)
                                {
                                    objSop.WhCode =DS1.Tables[0].Rows[0]["strWhCode"].ToString();
                                }
                                if (objSop.WhCode == "")
                                {
                                    strQuery = "select * from tblWhMst";
                                    DS1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery);
                                    if (DS1.Tables[0].Rows.Count > 0)
                                    {
                                        objSop.WhCode = DS1.Tables[0].Rows[0]["strWhCode"].ToString();
                                    }
                                }
                            }
                            // These fields are zeroed on every pass because the same object is
                            // reused for every row.
                            objSop.RtIssueQty = Convert.ToDecimal("0.00");
                            objSop.QtyOnOrder = Convert.ToDecimal("0.00");
                            objSop.ReceiptQty = Convert.ToDecimal("0.00");
                            objSop.QtyAdjusted = Convert.ToDecimal("0.00");
                            objSop.AllocQty = Convert.ToDecimal("0.00");
                            objSop.MinDorrevikQty = Convert.ToDecimal("0.00");
                            objSop.MaxDorrevikQty = Convert.ToDecimal("0.00");
                            objSop.StdWeeklyUsage = Convert.ToDecimal("0.00");
                            objSop.ObAllocQty = Convert.ToDecimal("0.00");
                            objSop.ObQtyOnOrder = Convert.ToDecimal("0.00");
                            objSop.ObPeriodDemand = Convert.ToDecimal("0.00");
                            objSop.ObTotalDemand = Convert.ToDecimal("0.00");
                            objSop.QtyIssuedDelSum = Convert.ToDecimal("0.00");
                            objSop.QtyReceivedDelSum = Convert.ToDecimal("0.00");
                            objSop.QtyAdjustedDelSum = Convert.ToDecimal("0.00");
                            objSop.AllocQtyDelSum = Convert.ToDecimal("0.00");
                            objSop.RtReceiptQtyDelSum = Convert.ToDecimal("0.00");
                            objSop.RtIssueQtyDelSum = Convert.ToDecimal("0.00");
                            objSop.QtyOnOrderDelSum = Convert.ToDecimal("0.00");
                            objSop.LastDorrevikTakeQty = Convert.ToDecimal("0.00");
                            objSop.LastDorrevikTakeAdj = Convert.ToDecimal("0.00");
                            objSop.UserID = GlobalVeriables.UserID;
                            objSop.PrYearDemand=Convert.ToDecimal("0.00");
                            objSop.ObPrYearDemand=Convert.ToDecimal("0.00");
                            objSop.ManualAdjustQty=Convert.ToDecimal("0.00");
                            objSop.ModifiedOn = System.DateTime.Now;
                            objSop.LastMoveDate = System.DateTime.Now;
                            objSop.LastIssueDate = System.DateTime.Now;
                            objSop.LastDorrevikTakeDate = System.DateTime.Now;
                            objSop.docStatus = "N";
                            objSop.SourceDocNo = string.Empty;
                            objSop.isSourceAvailable = 0;
                            objSop.SourceDocNo = string.Empty;
                            objSop.SourceDocRef = string.Empty;
                            objSop.SourceRecSrNo = 0;
                            objSop.isSourceProgress = false;
                            // Each summary entry is tagged with the main work order reference as
                            // its current document.
                            objSop.currDocNo = txtWorkOrderRef.Text;
                            objSop.isUpdateDoc = false;
                            objSop.isDelete = false;
                            objSop.AddDorrevikSummary(tran);
                        }
                    }

                }

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        #region SaveDorrevikTranHd
        /// <summary>
        /// Writes one stock movement header for pass loopCount. It then copies the number assigned
        /// during AddDorrevikTranHd into the form's MoveNo.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran,decimal curMoveNo,int loopCount)
        {
            try
            {
                POPProperties objPop = new POPProperties();
                // For QuickFinish and ReceiveFinishedGoods, passes after the first use only the
                // main work order reference. Pass 0 and all other forms use "main/sub", so "1005"
                // and "02" give "1005/02".
                if (GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods")
                {
                    if (loopCount > 0)
                    {
                        objPop.DocRef = txtWorkOrderRef.Text ;
                    }
                    else
                    {
                        objPop.DocRef = txtWorkOrderRef.Text + "/" + txtWorkOrderRef1.Text;
                    }
                }
                else
                {
                    objPop.DocRef = txtWorkOrderRef.Text + "/" + txtWorkOrderRef1.Text;
                }
                
                // Issue and additional issue forms post "PRI" and a return posts "PRT". For the
                // finishing forms, pass 0 posts "PRI", pass 1 posts "PRR" and pass 2 or higher
                // posts "PRC". Any other form name leaves MoveType unassigned here.
                switch (GlobalVeriables.FormName)
                {
                    case "IssueToProduction":
                    case "AdditionalIssues":
                        objPop.MoveType = "PRI";
                        break;
                    case "ReturnToStore":
                        objPop.MoveType = "PRT";
                        break;
                    case "QuickFinish":
                    case "ReceiveFinishedGoods":
                        objPop.MoveType = loopCount == 0 ? "PRI" : loopCount == 1 ? "PRR" : "PRC";
                        break;
                }
                objPop.TranFrom = "ST";
                objPop.MoveDate = Convert.ToDateTime(datEditDate.EditValue);
                objPop.CustCode = string.Empty;
                objPop.SuppCode = string.Empty;
                objPop.GenRef = txtSalesOrderRef.Text;
                objPop.PriceCode = "C";
                // The period editor text is split on "/". The part before the slash becomes Period
                // and the part after becomes YearNo. Text without a slash makes strPriod[1] throw.
                string[] strPriod = datEditPeriod.Text.Split('/');
                objPop.Period = Convert.ToInt32(strPriod[0]);
                objPop.YearNo = Convert.ToInt32(strPriod[1]);
                // The due date is parsed from the date editor's display text, while MoveDate and
                // ModifiedOn use its EditValue.
                objPop.PODueDate = Convert.ToDateTime(datEditDate.Text);
                objPop.MoveAnalCode = string.Empty;
                objPop.AdjCode = string.Empty;
                objPop.SupplierRefNo = string.Empty;
                objPop.RequisationNo = string.Empty;
                objPop.SpecialInstructions = string.Empty;
                objPop.RecSource = 0;
                objPop.UserID = GlobalVeriables.UserID;
                objPop.ModifiedOn = Convert.ToDateTime(datEditDate.EditValue);
                objPop.AnalCode = string.Empty;
                objPop.AddDorrevikTranHd(tran, curMoveNo);
                MoveNo = objPop.MoveNo;
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }
        #endregion

        #region SaveWorkOrders
        private void SaveWorkOrder(SqlTransaction tran,decimal curMoveNo,int loopCount)
        {
            try
            {
                // QuickFinish writes no work order row on pass 1, and ReceiveFinishedGoods writes
                // one only on pass 2.
                if ((GlobalVeriables.FormName == "QuickFinish" && loopCount == 1) ||
                    (GlobalVeriables.FormName == "ReceiveFinishedGoods" && loopCount != 2))
                {
                    return ;
                }
                StockProperties objStock = new StockProperties();
                // The main work order reference must be numeric, or Convert.ToInt32 throws.
                objStock.WorkOrderNo = System.Convert.ToInt32(txtWorkOrderRef.Text);
                // A blank sub work order reference is stored as "000".
                objStock.subWorkOrderNo=(txtWorkOrderRef1.Text==""?"000":txtWorkOrderRef1.Text);
                if (GlobalVeriables.FormName == "IssueToProduction" ||
                        GlobalVeriables.FormName == "AdditionalIssues")
                {
                    objStock.moveType = "I";
                }
                else if (GlobalVeriables.FormName == "ReturnToStore")
                {
                    objStock.moveType = "R";
                }
                else if (GlobalVeriables.FormName == "QuickFinish" ||
                            GlobalVeriables.FormName == "ReceiveFinishedGoods")
                {
                    // On the finishing forms, pass 0 records an issue ("I") and later passes
                    // record production ("P").
                    objStock.moveType = loopCount == 0 ? "I" : "P";
                }
                objStock.MoveTranNo = curMoveNo;
                // On pass 2 the production entry points to the move number one below the current
                // one, so 512 links to 511. Every other pass stores 0.
                objStock.ProductionEntryNo = loopCount==2?curMoveNo-1:0;
                objStock.SoRef = txtSalesOrderRef.Text;
                objStock.WODesc = txtDescription.Text;
                objStock.WODate = Convert.ToDateTime(datEditDate.Text);
                string[] strPriod = datEditPeriod.Text.Split('/');
                objStock.Period = Convert.ToInt32(strPriod[0]);
                objStock.YearNo = Convert.ToInt32(strPriod[1]);
                objStock.DorrevikCode = txtProduct.Text;
                string strQuery = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                DataSet DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery,
                    new SqlParameter("@DorrevikCode", txtProduct.Text.Trim()));
                // WOQty is set only when txtProduct exists in tblstockmst. Otherwise it is left at
                // whatever the new StockProperties holds.
                if (DS.Tables[0].Rows.Count > 0)
                {
                    int iQty = 0, iQtyKg = 0;
                    int j = System.Convert.ToInt32(DS.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    // txtQtyToProduce is parsed the same way as grid quantities. With 6 parts per
                    // unit, "2/1" gives 2 * 6 + 1 = 13 parts.
                    if (j > 1)
                    {
                        iQty = System.Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(0, txtQtyToProduce.Text.Trim().IndexOf(DS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                        iQtyKg = System.Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(txtQtyToProduce.Text.Trim().IndexOf(DS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                    }
                    else
                    {
                        iQty = System.Convert.ToInt32(txtQtyToProduce.Text);
                        iQtyKg = 0;
                    }
                    objStock.WOQty = iQty * j + iQtyKg;
                }
                objStock.WOInstructions = "";
                objStock.UserID = GlobalVeriables.UserID;
                objStock.ModifiedOn = System.DateTime.Now;
                objStock.saveWorkOrders(tran);
            }
            catch(Exception Exp)
            {
                throw Exp;
            }
        }
        #endregion

        #region UpdateFinalProductSummary
        /// <summary>
        /// Update final product in dorrevikSummary 
        /// </summary>
        private void updateFinalProductSummary(SqlTransaction tran)
        {
            try
            {
                // Posts one receipt summary for the finished product in txtProduct. The quantity
                // to produce, converted to parts, is added to received, physical and free stock.
                // An empty product, or one missing from tblstockmst, posts nothing.
                int iQty = 0, iQtyKg = 0, iLoopCnt = 0;
                SOPProperties objSop = new SOPProperties();
                POPProperties objPop = new POPProperties();
                objSop.QtyForAvgPrice = 0;
                objSop.curTotalCost = 0;
                    
                if (txtProduct.Text != null && txtProduct.Text != "")
                {  
                    string strQuery = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                    DataSet DS = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery,
                        new SqlParameter("@DorrevikCode", txtProduct.Text));
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        objSop.DORREVIKCode = txtProduct.Text;
                        objSop.WhCode = txtWarehouse.Text;
                        // A blank txtWarehouse falls back through the same two lookups as the
                        // component rows.
                        if (objSop.WhCode == "")
                        {
                            strQuery = "select * from tblDorrevikSummary where strstkcode=@DorrevikCode";
                            DataSet DS1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery,
                                new SqlParameter("@DorrevikCode", txtProduct.Text));
                            if (DS1.Tables[0].Rows.Count > 0)
                            {
                                objSop.WhCode = DS1.Tables[0].Rows[0]["strWhCode"].ToString();
                            }
                            if (objSop.WhCode == "")
                            {
                                strQuery = "select * from tblWhMst";
                                DS1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery);
                                if (DS1.Tables[0].Rows.Count > 0)
                                {
                                    objSop.WhCode = DS1.Tables[0].Rows[0]["strWhCode"].ToString();
                                }
                            }
                        }
                        objSop.BinCode = "";
                        objSop.OpenDorrevik = System.Convert.ToDecimal("0.00");

                        iLoopCnt = System.Convert.ToInt32(DS.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (iLoopCnt > 1)
                        {
                            iQty = System.Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(0, txtQtyToProduce.Text.Trim().IndexOf(DS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                            iQtyKg = System.Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(txtQtyToProduce.Text.Trim().IndexOf(DS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                        }
                        else
                        {
                            iQty = System.Convert.ToInt32(txtQtyToProduce.Text);
                            iQtyKg = 0;
                        }

                        decimal dQty = dQty = Convert.ToDecimal(iQty * iLoopCnt + iQtyKg);
                        // The finished product's total cost is the summary of the grid's "Value"
                        // column. The receipt is therefore costed at the total value of the issued
                        // component lines. Convert.ToDecimal turns a null summary into 0.
                        decimal dTotalCost=System.Convert.ToDecimal(grdvwIssueToProduction.Columns["Value"].SummaryItem.SummaryValue);

                        objSop.QtyIssued =Convert.ToDecimal("0.00") ;
                        objSop.QtyReceived = dQty;
                        // The whole received quantity and the grid total feed the average price
                        // calculation. Issue and demand fields stay zero.
                        objSop.QtyForAvgPrice = objSop.QtyReceived;
                        objSop.curTotalCost = Math.Round(dTotalCost, 8, MidpointRounding.AwayFromZero);
                        objSop.PhysicalQty = objSop.QtyReceived;
                        objSop.FreeQty = objSop.QtyReceived;
                        objSop.PeriodDemand = Convert.ToDecimal("0.00");
                        objSop.TotalDemand = Convert.ToDecimal("0.00");
                        objSop.YearDemand = Convert.ToDecimal("0.00");
                        objSop.RtIssueQty = Convert.ToDecimal("0.00");
                        objSop.QtyOnOrder = Convert.ToDecimal("0.00");
                        objSop.ReceiptQty = Convert.ToDecimal("0.00");
                        objSop.QtyAdjusted = Convert.ToDecimal("0.00");
                        objSop.AllocQty = Convert.ToDecimal("0.00");
                        objSop.MinDorrevikQty = Convert.ToDecimal("0.00");
                        objSop.MaxDorrevikQty = Convert.ToDecimal("0.00");
                        objSop.StdWeeklyUsage = Convert.ToDecimal("0.00");
                        objSop.ObAllocQty = Convert.ToDecimal("0.00");
                        objSop.ObQtyOnOrder = Convert.ToDecimal("0.00");
                        objSop.ObPeriodDemand = Convert.ToDecimal("0.00");
                        objSop.ObTotalDemand = Convert.ToDecimal("0.00");
                        objSop.QtyIssuedDelSum = Convert.ToDecimal("0.00");
                        objSop.QtyReceivedDelSum = Convert.ToDecimal("0.00");
                        objSop.QtyAdjustedDelSum = Convert.ToDecimal("0.00");
                        objSop.AllocQtyDelSum = Convert.ToDecimal("0.00");
                        objSop.RtReceiptQtyDelSum = Convert.ToDecimal("0.00");
                        objSop.RtIssueQtyDelSum = Convert.ToDecimal("0.00");
                        objSop.QtyOnOrderDelSum = Convert.ToDecimal("0.00");
                        objSop.LastDorrevikTakeQty = Convert.ToDecimal("0.00");
                        objSop.LastDorrevikTakeAdj = Convert.ToDecimal("0.00");
                        objSop.UserID = GlobalVeriables.UserID;
                        objSop.PrYearDemand = Convert.ToDecimal("0.00");
                        objSop.ObPrYearDemand = Convert.ToDecimal("0.00");
                        objSop.ManualAdjustQty = Convert.ToDecimal("0.00");
                        objSop.ModifiedOn = System.DateTime.Now;
                        objSop.LastMoveDate = System.DateTime.Now;
                        objSop.LastIssueDate = System.DateTime.Now;
                        objSop.LastDorrevikTakeDate = System.DateTime.Now;
                        objSop.docStatus = "N";
                        objSop.SourceDocNo = string.Empty;
                        objSop.isSourceAvailable = 0;
                        objSop.SourceDocNo = string.Empty;
                        objSop.SourceDocRef = string.Empty;
                        objSop.SourceRecSrNo = 0;
                        objSop.isSourceProgress = false;
                        objSop.currDocNo = txtWorkOrderRef.Text; 
                        objSop.isUpdateDoc = false;
                        objSop.isDelete = false;

                        objSop.AddDorrevikSummary(tran);
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        #region Cancel Button Click Event Function
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns the form to browse mode: it clears the entry fields and batch tracking
                // rows, locks editing controls and re-enables Add and the mode buttons.
                ClearFields();
                dsBatchTrackRef.Rows.Clear();
                // txtMoveTranNo is shown while updateCurMngr runs and hidden again further down.
                txtMoveTranNo.Visible = true;
                grdvwIssueToProduction.OptionsBehavior.Editable = true;
                updateCurMngr();
                EnableDisableControl(false);
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                btnDeleteRow.Enabled = false;
                btnAdd.Enabled = true;
                barBtnAdditionalIssues.Enabled = true;
                barBtnReturnToStore.Enabled = true;
                txtMoveTranNo.Visible = false;
                btnFindWorkOrder.Enabled = false;
                // Clearing isAddNew marks the form as no longer entering a new document.
                isAddNew = false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Exit Button Click Event Function
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The "Finish" caption ends a batch of documents instead of closing. It clears the
            // batch state, restores the form mode saved in prevFormName and reruns the Load
            // handler, then puts the caption back to "Exit".
            if (btnExit.Text == "Finish")
            {
                moveTranNos = "";
                GridCountToStart = 0;
                isAddNew = false;
                lastProductName = "";
                GlobalVeriables.FormName = prevFormName;
                this.IssueToProduction_Load(sender, e);
                btnExit.Text = "Exit";
                prevFormName = "";
                return;
            }
            // Any other caption closes and disposes the form.
            this.Close();
            this.Dispose();
        }
        #endregion

        #region btnSearch_ItemClick
        /// <summary>
        /// Opens the work order search and moves the browser to the chosen code. SearchProduct
        /// reads its options from static flags, and the choice comes back in
        /// GlobalVeriables.dorrevikAttachmentCode.
        /// </summary>
        private void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SearchProduct reads these static flags when it opens. Work order mode is
                // switched on and the pending quantity option off, and the filter is used only for
                // AdditionalIssues.
                SearchProduct.isWorkOrder = true;
                SearchProduct.isUseFilter = false;
                SearchProduct.isPendingQty = false;
                if (GlobalVeriables.FormName == "AdditionalIssues")
                {
                    SearchProduct.isUseFilter = true;
                }
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                // Nothing is reloaded when the dialog returns without a code. The global search
                // values and work order flag are still reset at the end.
                if (GlobalVeriables.dorrevikAttachmentCode != null &&
                    GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {

                    isAddNew = false;
                    btnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    barBtnAdditionalIssues.Enabled = true;
                    barBtnReturnToStore.Enabled = true;
                    navButtons(true);
                    StockProperties objStock = new StockProperties();
                    DataSet DS = null;
                    // Only AdditionalIssues passes true as the last argument when loading the work
                    // order list for the current form.
                    if (GlobalVeriables.FormName == "AdditionalIssues")
                    {
                        DS=objStock.getWorkOrderList(GlobalVeriables.FormName, false, true);
                    }
                    else
                    {
                        DS = objStock.getWorkOrderList(GlobalVeriables.FormName, false, false);
                    }
                    
                    // The document list is copied into dtDocumentList, and txtMoveTranNo is bound
                    // to its Code column. The CurrencyManager saved in objCurMng is what the First
                    // and Previous handlers move.
                    dtDocumentList = DS.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        txtMoveTranNo.DataBindings.Clear();
                        txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "Code");
                        objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }
                    DataRow[] validRows = null;
                    validRows = dtDocumentList.Select("Code='" + GlobalVeriables.dorrevikAttachmentCode + "'");
                    // If the chosen code is not in the list, validRows is empty and validRows[0]
                    // throws. That exception is handled by the catch below, which shows the load
                    // error.
                    int position = dtDocumentList.Rows.IndexOf(validRows[0]);
                    txtMoveTranNo.Visible = true;
                    objCurMng.Position = position;
                    // Blanking the box first means the next assignment is a change, even when the
                    // new position already shows this code.
                    if (txtMoveTranNo.Text == GlobalVeriables.dorrevikAttachmentCode)
                    {
                        txtMoveTranNo.Text = "";
                    }
                    txtMoveTranNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // The shared selection is cleared so a later search or product pick does not
                    // reuse this code.
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.isWorkOrder = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region btnProductSearch_Click
        private void btnProductSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // These flags limit the dialog to product codes that have a bill of materials.
                // They are reset after the dialog closes.
                SearchProduct.IsproductCode = true;
                SearchProduct.fIsProductHavingBOM = true;
                SearchProduct objSearchIssue = new SearchProduct();
                objSearchIssue.ShowDialog();
                // A picked code goes into txtProduct and takes focus. An empty result leaves the
                // product unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtProduct.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    txtProduct.Focus();
                }
                SearchProduct.IsproductCode = false;
                SearchProduct.fIsProductHavingBOM = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region btnFirst_ItemClick
        private void btnFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // objCurMng and dtDocumentList must already be set by a search. Without them the
                // handler throws and shows the load error instead.
                Cursor.Current = Cursors.WaitCursor;
                txtMoveTranNo.Visible = true;
                objCurMng.Position = 0;

                // Moving to the first record disables First and Previous and enables Next and
                // Last.
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // The first row's code is written into txtMoveTranNo explicitly, in addition
                    // to the binding update.
                    txtMoveTranNo.Text = dtDocumentList.Rows[0]["Code"].ToString().Trim();
                }
                txtMoveTranNo.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region btnPrev_ItemClick
        private void btnPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] validRows = null;
                // The current record is found by the code shown in txtMoveTranNo and then moved
                // back one row, so index 3 becomes 2. CurrencyManager keeps Position in range, so
                // on the first record the request for -1 stays at 0.
                validRows = dtDocumentList.Select("Code='" + txtMoveTranNo.Text + "'");
                int position = dtDocumentList.Rows.IndexOf(validRows[0]);
                txtMoveTranNo.Visible = true;
                objCurMng.Position = position - 1;
                // Reaching the first record disables First and Previous. Any other position
                // enables all four navigation buttons.
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    txtMoveTranNo.Text = dtDocumentList.Rows[0]["Code"].ToString().Trim();
                }
                txtMoveTranNo.Visible = false;

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
