/*
 * Builds SQL text for the stock reports and code lookups of StockProperties and returns the
 * results as DataSets. getReportResult picks one SELECT by report name and splices in the caller's
 * filter fragment plus a price-column or sort fragment. It reads the class fields
 * isFromProductList and IsTrue, and clears IsTrue after use. getStockReord runs three queries
 * through SqlHelper on Connection.conn and returns them in a fixed array order. getPriceDetails
 * reads the price description columns, and the two getRecord overloads look up codes with the
 * search value passed as a SQL parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using System.Data;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
  internal partial class StockProperties
    {
        /// <summary>
        /// This method is used to get full set of data for export
        /// </summary>
        public DataSet getReportResult(string strquery, string Report , string PriceField)
        {
            // Each branch assigns sSql, and the chosen text runs once at the end. strquery goes
            // right after the fixed WHERE conditions, so it must hold only row conditions that
            // start with their own connector, such as " AND strSuppCode='X'". Several branches
            // join it without a space, so it should also start with a space.
            try
            {
                //variable declaration
                String sSql = "";

                //logic to load the data
                if (Report == "Product List-Options")
                {
                    // The isFromProductList field picks between two result shapes for the same
                    // report name. The first is grouped per product with summed quantities. The
                    // second has one row per summary row with min and max levels.
                    if (isFromProductList)
                    {
                        // Type letters become labels: F, R, S and C are named, and anything else
                        // falls to 'Labour'. The WHERE clause drops type 'L'. The LEFT JOIN keeps
                        // products that have no summary rows, and ISNULL turns their sums into 0.
                        // Non-stock items always show 0.00, and each quantity comes back as a
                        // VARCHAR(50) string. Example: a stock item with summary rows of physical
                        // 5 and 7 gives CurrentStock '12'. The GROUP BY must list every
                        // non-aggregated column in the select, so adding a column means adding it
                        // in both places.
                        sSql = "select tblStockMst.strDorrevikCode as [Product Code],strDorrevikDesc as [Description],strUOM as Unit, (CASE WHEN strDorrevikType = 'F' THEN 'Finished goods' ELSE (CASE WHEN strDorrevikType = 'R' THEN 'RawMaterials' ELSE  (CASE WHEN strDorrevikType='S' THEN 'Sub-Assembly' ELSE  (CASE WHEN strDorrevikType='C' THEN 'Components' ELSE 'Labour' END)  END)  END)  END) as Type, strPlProdGroupCode as [PL Prod Group],curWeight as Weight,lngPartsPerUnit as PartPerUnit, strUnitSeperator as UnitSeperator,tblStockMst.intLeadTime as LeadTime,strUDRefDesc as [Suppliers Ref.], strVatCode as [Vat Code],strSuppCode as [Supplier],strSlProdGroupCode as [SL Prod Group], strDorrevikCategCode as [Prod Cat],strDiscCateg as [Disc Cat], (CASE WHEN fIsObsolete = 1 THEN 'Yes' ELSE 'No' END) as Obsolete, (CASE WHEN fIsNonStock = 1 THEN 'Yes' ELSE '' END) as NonStock,(CASE WHEN fIsBatchRef = 1 THEN 'Yes' ELSE '' END) as BatchTrack, curUdCostPrice as 'Cost Price',curAvgCostPrice as 'Average Price',curLastPrice as 'Previous Price',curUdSalePrice1 as Price1, curUdSalePrice2 as Price2,curUdSalePrice3 as Price3,curUdSalePrice4 as Price4,curUdSalePrice5 as Price5,curUdSalePrice6 as Price6, curUdSalePrice7 as Price7, (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curOpenDorrevik), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Opening , (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyReceived), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Reciepts , (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyIssued), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Issues ,  (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyAdjusted), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as Adjustments , (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curQtyOnOrder), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) AS  QtyOnOrder,  (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curAllocQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as QtyAllocated ,  (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curFreeQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as FreeStock ,  (CASE WHEN fIsNonStock=0 THEN CONVERT(VARCHAR(50),ISNULL(SUM(curPhysicalQty), 0)) ELSE CONVERT(VARCHAR(50), 0.00) END) as CurrentStock,  strNLAccCode as NominalAccount  " +
  "FROM tblStockMst LEFT JOIN tblDorrevikSummary ON tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode   " +
  "WHERE tblStockMst.strDorrevikCode <> ''  AND strDorrevikType <> 'L' " + strquery + " " +
  "GROUP BY tblStockMst.strDorrevikCode, tblStockMst.strDorrevikDesc, strUOM, strDorrevikType, curUdCostPrice, strSlProdGroupCode,     " +
  "strPlProdGroupCode, curWeight, lngPartsPerUnit,  " +
  "strUnitSeperator, strSuppCode, tblStockMst.intLeadTime, strVatCode, strDorrevikCategCode, strDiscCateg,  " +
  "fIsObsolete, fIsNonStock, fIsBatchRef, curUdCostPrice, curAvgCostPrice, curLastPrice,  " +
  "curUdSalePrice1,  curUdSalePrice2,curUdSalePrice3, curUdSalePrice4, curUdSalePrice5,  " +
  "curUdSalePrice6, curUdSalePrice7,strNLAccCode,strUDRefDesc";
                    }
                    else
                    {
                        // The inner join drops products that have no summary row. There is no
                        // grouping, so a product with two summary rows appears twice, each with
                        // its own MinQty and MaxQty.
                        sSql = "select tblStockMst.strDorrevikCode as [Product Code],strDorrevikDesc as [Description],strUOM as Unit,strUDRefDesc as [Suppliers Ref.],strVatCode as [Vat Code],strSuppCode as [Supplier],strSlProdGroupCode as [SL Prod Group],strDorrevikCategCode as [Prod Cat],strDiscCateg as [Disc Cat],tblDorrevikSummary.curMinDorrevikQty as [MinQty],tblDorrevikSummary.curMaxDorrevikQty as [MaxQty],(case when fIsObsolete = 0 then 'No' else 'Yes' end) as [Obsolete ?] from tblStockMst inner join tblDorrevikSummary on tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode where tblDorrevikSummary.strDorrevikCode != '' " + strquery + "";
                    }
                }
                else if (Report == "Price List-Options")
                {
                    // PriceField is placed after a comma and must be one or more complete column
                    // expressions with no trailing comma. This report reads only tblStockMst, so
                    // each product gives one row.
                    sSql = "select strDorrevikCode as [Product Code],strDorrevikDesc as [Description],strUOM as Unit,strUDRefDesc as [Suppliers Ref.],strSlProdGroupCode as [SL Prod Group],strDorrevikCategCode as [Prod Cat]," + PriceField + " from tblStockMst where strDorrevikCode!=''" + strquery + "";

                }
                else if (Report == "Extended Product List-Options")
                {
                    // Here PriceField sits directly before strVatCode with no separator, so the
                    // caller must end it with a comma, e.g. "curUdSalePrice1 as [Price 1],". An
                    // empty PriceField also works, because the fixed text then continues with the
                    // next column.
                    sSql = "select strDorrevikCode as [Product Code],strDorrevikDesc as [Description],memSuppDorrevikExtraDesc as [ExtraDescription],strSuppCode as [Supplier],intLeadTime as [Lead Time]," + PriceField + " strVatCode as [Vat Code],strSlProdGroupCode as [SL Prod Group],strDorrevikCategCode as [Prod Cat],case when fIsObsolete=0 then 'No' else 'Yes' end as [Obsolete?] from tblStockMst where strDorrevikCode!=''" + strquery + "";
                }
                else if (Report == "Extended Price List-Options")
                {
                    // Same comma rule as the extended product list: PriceField must end with a
                    // comma or be empty.
                    sSql = "select strDorrevikCode as [Product Code],strDorrevikDesc as [Description]," + PriceField + " strSlProdGroupCode as [SL Prod Group],strDorrevikCategCode as [Prod Cat],case when fIsObsolete=0 then 'No' else 'Yes' end as [Obsolete?] from tblStockMst where strDorrevikCode!=''" + strquery + "";
                }
                else if (Report == "Stock Value List-Options")
                {
                    // [Stock Value] is the constant 0.00 in every row, so any real value has to be
                    // worked out from the returned price and stock columns. Rows come per summary
                    // row, so one per warehouse entry. A NULL curPhysicalQty shows as 0. Non-stock
                    // items and type 'V' are left out. PriceField is followed by a comma here, so
                    // it must not end in one.
                    sSql = "select tblStockMst.strDorrevikCode  as [Product Code],strDorrevikDesc as [Description],strUOM as Unit," + PriceField + ", 0.00 as [Stock Value],tblDorrevikSummary.strWhCode as [WH],strBinCode as [Bin Reference],(case when curPhysicalQty is null then 0 else curPhysicalQty end) as [Physical Stock],case when fIsObsolete=0 then 'No' else 'Yes' end as [Obsolete] from tblStockMst inner join tblDorrevikSummary on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblWhMst on tblDorrevikSummary.strWhCode=tblWhMst.strWhCode where" + "" + " fIsNonStock = 0 And tblStockMst.strDorrevikType <> 'V'  " + strquery + "";
                }
                else if (Report == "Excess Stock Listing" || Report == "Below Min. Level Stock List")
                {
                    // The excess and below-minimum reports share this text, so any difference
                    // between them must come in through strquery. Action Quantity is physical
                    // stock minus twice the weekly usage, and it becomes 0 when either value is
                    // NULL. Example: physical 50 and weekly usage 20 give '10', while physical 50
                    // with no usage figure gives '0'. Every number is cast to VARCHAR. The WHERE
                    // clause repeats the warehouse match, so rows whose warehouse code is not in
                    // tblWhMst are dropped despite the left join.
                    sSql = "select tblStockMst.strDorrevikCode  as [Product Code],strDorrevikDesc as [Description],intLeadTime as [Lead Time],tblDorrevikSummary.strWhCode as [WH],\n" +
                           "strBinCode as [Bin Reference],CAST((case when curPhysicalQty is null then 0 else curPhysicalQty end) as VARCHAR)  as [Physical Stock],CAST((case when curQtyOnOrder is null then 0 else curQtyOnOrder end) as VARCHAR)  as [Quantity On Order],\n" +
                           " CAST((case when curAllocQty is null then 0 else curAllocQty end) as VARCHAR) as [Quantity Allocated], CAST((case when curMinDorrevikQty is null then 0 else curMinDorrevikQty end) as VARCHAR) as [Minimum Stock], CAST((case when curStdWeeklyUsage is null then 0 else curStdWeeklyUsage end) as VARCHAR) as [std.Weekly Usage], CAST((case when curPeriodDemand is null then 0 else curPeriodDemand end) as VARCHAR) as [Period Demand],\n" +
                           " CAST((case when curTotalDemand is null then 0 else curTotalDemand end) as VARCHAR) as [Total Demand], CAST((case when curPhysicalQty - (2 * curStdWeeklyUsage) is null then 0 else curPhysicalQty - (2 * curStdWeeklyUsage) end) as VARCHAR) as [Action Quantity]\n" +
                           "                           from tblStockMst inner join tblDorrevikSummary on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblWhMst on tblDorrevikSummary.strWhCode=tblWhMst.strWhCode where tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode And \n" +
                           "                           tblDorrevikSummary.strWhCode = tblWhMst.strWhCode And tblStockMst.strDorrevikType <> 'V'  AND fIsNonStock = 0 and tblStockMst.strDorrevikCode!='' " + strquery + "";
                }
                else if (Report == "Quantity Detail List-Options")
                {
                    // Uses the same filters and warehouse match as the stock listings above, adds
                    // parts per unit, and has no price fragment. NULL quantities show as '0'.
                    sSql = "select tblStockMst.strDorrevikCode  as [Product Code],strDorrevikDesc as [Description],strUOM as [Unit],lngPartsPerUnit as [Parts Per Unit],intLeadTime as [Lead Time],tblDorrevikSummary.strWhCode as [WH],strBinCode as [Bin Reference], cast((case when curPhysicalQty is null then 0 else curPhysicalQty end) as varchar) as [Physical Stock], cast((case when curQtyOnOrder is null then 0 else curQtyOnOrder end) as varchar) as [Quantity On Order], cast((case when curAllocQty is null then 0 else curAllocQty end) as varchar) as [Quantity Allocated], cast((case when curPeriodDemand is null then 0 else curPeriodDemand end) as varchar) as [Period Demand], cast((case when curTotalDemand is null then 0 else curTotalDemand end) as varchar) as [Total Demand] " +
                           "                            from tblStockMst inner join tblDorrevikSummary on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblWhMst on tblDorrevikSummary.strWhCode=tblWhMst.strWhCode where tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode And " +
                           " tblDorrevikSummary.strWhCode = tblWhMst.strWhCode And tblStockMst.strDorrevikType <> 'V'  AND fIsNonStock = 0 and tblStockMst.strDorrevikCode!=''" + strquery + "";
                }
                else if (Report == "Obsolete Stock List-Options")
                {
                    // This is the only branch filtered on fIsObsolete=1. It has no non-stock, type
                    // or empty-code condition, so obsolete non-stock items also appear when they
                    // have summary rows. [Stock Value] is a constant 0.00.
                    sSql = " select tblStockMst.strDorrevikCode  as [Product Code],strDorrevikDesc as [Description],strUOM as [Unit]," + PriceField + ",tblDorrevikSummary.strWhCode as [WH],strBinCode as [Bin Reference], cast((case when curPhysicalQty is null then 0 else curPhysicalQty end) as varchar) as [Physical Stock],0.00 as [Stock Value] from tblStockMst inner join tblDorrevikSummary on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblWhMst on tblDorrevikSummary.strWhCode=tblWhMst.strWhCode where tblStockMst.fIsObsolete=1 " + strquery + "";
                }
                else if (Report == "Slow Moving Items List-Options")
                {
                    // Obsolete items are not excluded here, and datLastIssueDate is passed through
                    // as stored, so ordering or age limits have to come from strquery.
                    sSql = " select tblStockMst.strDorrevikCode  as [Product Code],strDorrevikDesc as [Description],strUOM as [Unit]," + PriceField + ",tblDorrevikSummary.strWhCode as [WH],strBinCode as [Bin Reference], cast((case when curPhysicalQty is null then 0 else curPhysicalQty end) as varchar) as [Physical Stock],0.00 as [Stock Value],tblDorrevikSummary.datLastIssueDate as [Last Issue Date] from tblStockMst inner join tblDorrevikSummary on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode left join tblWhMst on tblDorrevikSummary.strWhCode=tblWhMst.strWhCode where " + "" + " tblStockMst.strDorrevikCode!='' and fIsNonStock = 0 and tblStockMst.strDorrevikType <> 'V' " + strquery + "";
                }
                else if (Report == "Pending Sales Order List-Options")
                {
                    // Quantities are scaled by lngPartsPerUnit when it is above 1. Example:
                    // curDocQty 24 with 12 parts per unit gives SO Qty 2, and with a unit price of
                    // 5 the SO Value is 10. The tables are joined with commas, and every match is
                    // in the WHERE clause. Only 'ORD' lines with a non-zero pending quantity are
                    // kept. PriceField is used as the ORDER BY expression here, not as a column.
                    // The last three columns are returned without aliases under their own names.
                    sSql = "SELECT DISTINCT tblDetailTran.strSopDocNo as [SO Ref.], tblStockMst.strDorrevikCode as [Product Code], \n" +
                            "                           tblStockMst.strDorrevikDesc as [Description],tblHeaderTran.datDelDueDate as [Delivery Due Date], tblHeaderTran.strDelAccCode as [Customer],\n" +
                           "                           tblCustomerMaster.strCurCode as [Currency] ,CAST((case when tblStockMst.lngPartsPerUnit>1 then curDocQty/tblStockMst.lngPartsPerUnit ELSE curDocQty end) as varchar)  as [SO Qty.],curUnitPrice as [Unit Price],case when tblStockMst.lngPartsPerUnit>1 then ((curDocQty/tblStockMst.lngPartsPerUnit)* curUnitPrice) else curDocQty * curUnitPrice  end as [SO Value],cast(curServicedQty as varchar) as [Service Qty.],\n" +
                           "                           cast(curReturnedQty as varchar) as [Return Qty.],cast(curClearedQty as varchar) as [Adjusted Qty.],cast((case when tblStockMst.lngPartsPerUnit>1 then tblDetailTran.curPendingQty/tblStockMst.lngPartsPerUnit ELSE tblDetailTran.curPendingQty end) as varchar) as PendingQty,\n" +
                           "                           0.00 as [Pending Qty. Value],curTotalTranAmt,tblStockMst.strUnitSeperator,tblStockMst.lngPartsPerUnit From tblDetailTran, tblHeaderTran, tblWhMst, \n" +
                           "                           tblStockMst,tblCustomerMaster WHERE tblCustomerMaster.strCustCode=tblHeaderTran.strDelAccCode and tblDetailTran.strWhCode = tblWhMst.strWhCode And \n" +
                           "                           tblDetailTran.strDorrevikCode = tblStockMst.strDorrevikCode And \n" +
                           "                           tblDetailTran.curPendingQty <> 0 And tblHeaderTran.strSOPDocNo=tblDetailTran.strSOPDocNo And tblDetailTran.StrDocType='ORD'" + strquery + " Order by " + PriceField + "";
                   
                }
                else if (Report == "Pending Purchase Order List-Options")
                {
                    // The first SELECT links each pending PO summary row to its POP header and
                    // detail lines, supplier and warehouse. strquery is not added here but after
                    // the optional UNION below.
                    sSql = "SELECT DISTINCT tblPOSummary.curPONo as [PO Ref.],tblStockMst.strDorrevikCode as [Product Code],tblStockMst.strDorrevikDesc as [Description],\n" +
                           "tblPOPHeaderTran.datDelDueDate as [Delivery Due Date],tblPOSummary.strWhCode [WH],tblWhMst.strWhDesc as [WH Description], tblPOSummary.strSuppCode as [Supplier],\n" +
                           "tblPLCustomerMaster.strCurCode [Currency],cast(tblPOSummary.curPOQty as varchar) as [PO Qty.], curTotalTranAmt as [PO Value],\n" +
                           "cast(tblPOSummary.curReceiptQty as varchar) as [Receipt Qty.],cast(tblPOSummary.curReturnQty as varchar) as [Return Qty.],\n" +
                           "cast(tblPOSummary.curAdjustQty as varchar) as [Adjusted Qty.],cast(tblPOSummary.curPendingQty as varchar) As [PendingQty] ,0.00 as [Pending Qty. Value],\n" +
                           "tblStockMst.strUdRefDesc as [Supplier Ref.],tblPOPHeaderTran.strRefDocNo as [Transaction From],curTotalTranAmt,tblStockMst.lngPartsPerUnit,tblStockMst.strUnitSeperator\n" +
                           "From tblPoSummary,tblWhMst,tblStockMst,tblPOPHeaderTran,tblPOPDetailTran,tblPLCustomerMaster Where\n" +
                           " tblPoSummary.strWhCode = tblWhMst.strWhCode And tblPoSummary.strDorrevikCode = tblStockMst.strDorrevikCode  and tblPOPDetailTran.strDorrevikCode=tblPOSummary.strstkCode and tblPOPDetailTran.strWhCode=tblPOSummary.strWhCode and\n" +
                           "  tblPoSummary.curPONo = tblPOPHeaderTran.strSopDocNo and tblPOPDetailTran.strSopDocNo=tblPOSummary.curPoNo and tblPOSummary.strSuppCode=tblPLCustomerMaster.strCustCode And  tblPOSummary.curPendingQty <> 0  ";

                    // When the IsTrue field is set, a second SELECT is appended. It returns the
                    // same columns, taking the due date and source from tblDorrevikTranHD rows
                    // marked 'ST'. UNION removes duplicate rows across both parts, and both
                    // SELECTs must keep the same column count and order.
                    if (IsTrue == true)
                    {

                        sSql += " Union SELECT DISTINCT tblPOSummary.curPONo as [PO Ref.],tblStockMst.strDorrevikCode as [Product Code],tblStockMst.strDorrevikDesc as [Description],\n" +
                                "tblDorrevikTranHD.datPODueDate  as [Delivery Due Date],tblPOSummary.strWhCode [WH],tblWhMst.strWhDesc as [WH Description],\n" +
                                " tblPOSummary.strSuppCode as [Supplier],tblPLCustomerMaster.strCurCode [Currency],cast(tblPOSummary.curPOQty as varchar) as [PO Qty.], \n" +
                                "curTotalTranAmt as [PO Value],cast(tblPOSummary.curReceiptQty as varchar) as [Receipt Qty.],cast(tblPOSummary.curReturnQty as varchar) as [Return Qty.],\n" +
                                "cast(tblPOSummary.curAdjustQty as varchar) as [Adjusted Qty.],cast(tblPOSummary.curPendingQty as varchar) As [PendingQty] ,0.00 as [Pending Qty. Value],\n" +
                                "tblStockMst.strUdRefDesc as [Supplier Ref.],tblDorrevikTranHD.strTranFrom as [Transaction From],curTotalTranAmt,tblStockMst.lngPartsPerUnit,tblStockMst.strUnitSeperator\n" +
                                "                        From tblPoSummary,tblWhMst,tblStockMst,tblDorrevikTranHD,tblPOPDetailTran,tblPLCustomerMaster Where tblPoSummary.strWhCode = tblWhMst.strWhCode\n" +
                                " And tblPoSummary.strDorrevikCode = tblStockMst.strDorrevikCode And tblPoSummary.curPONo = tblDorrevikTranHd.strDocRef and tblPOPDetailTran.strSopDocNo=tblPOSummary.curPoNo and tblPOPDetailTran.strDorrevikCode=tblPOSummary.strstkCode and tblPOPDetailTran.strWhCode=tblPOSummary.strWhCode and  tblPOSummary.strSuppCode=tblPLCustomerMaster.strCustCode \n" +
                                " And tblPOSummary.curPendingQty <> 0 And tblDorrevikTranHD.strTranFrom ='ST' ";
                    }

                    // The filter and sort are added after the optional UNION, so with the union
                    // present the strquery conditions join only the second SELECT's WHERE, while
                    // the ORDER BY sorts the combined result. PriceField must then name a column
                    // of the select list.
                    sSql = sSql + "" + strquery + " order by " + PriceField + "";

                    // Clearing IsTrue means every later call omits the UNION unless IsTrue is set
                    // again before that call.
                    IsTrue = false;
                }
                else if (Report == "Purchase Recommendation-Options")
                {
                    // WIP adds two sums for the product across all movements: positive quantities
                    // of 'PRI' movements plus negative quantities of 'PRC' or 'PRT' movements.
                    // Example: PRI moves of +10 and +5 and a PRC move of -4 give 15 + (-4) = '11'.
                    // This figure is per product, but rows are per summary row, so it repeats on
                    // each warehouse row. Action Qty and Comment come back as empty strings.
                    sSql = "SELECT DISTINCT tblStockMst.strDorrevikCode as [Product Code], tblStockMst.strDorrevikDesc as [Description], tblStockMst.strUOM as [Unit],  tblStockMst.strSuppCode as [Supplier], tblStockMst.intLeadTime as [Lead Time],  strWhCode as [Warehouse], cast(curPhysicalQty as varchar) As [Physical Stock], cast(((Select isnull(Sum(CurMoveQty),0) From tblDorrevikTranDetl Where tblstockmst.StrDorrevikCode=tblDorrevikTranDetl.StrDorrevikCode And CurMoveQty>0 And Exists(Select CurMoveNo From tblDorrevikTranHd Where tblDorrevikTranDetl.CurMoveNo=tblDorrevikTranHd.CurMoveNo And StrMoveType In('PRI')))  + (Select isnull(Sum(CurMoveQty),0) From tblDorrevikTranDetl Where tblstockmst.StrDorrevikCode=tblDorrevikTranDetl.StrDorrevikCode And CurMoveQty<0 And Exists(Select CurMoveNo From tblDorrevikTranHd \n" +
                           "Where tblDorrevikTranDetl.CurMoveNo=tblDorrevikTranHd.CurMoveNo And StrMoveType In('PRC','PRT')))) as varchar) as [WIP], cast(curQtyOnOrder as varchar) as [Qty. On Order],cast(tblDorrevikSummary.curAllocQty  as varchar) as [Qty. Allocated],  \n" +
                           "cast(curMinDorrevikQty  as varchar) as [Minimum Stock],cast(curStdWeeklyUsage  as varchar) as [std.Weekly Usage],cast(curPeriodDemand  as varchar) as [Period Demand],cast(curTotalDemand  as varchar) as [Total Demand],'' [Action Qty],'' [Comment],strUnitSeperator,lngPartsPerUnit  From\n" +
                           " ((tblstockmst INNER JOIN tblDorrevikSummary ON tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode) \n" +
                           " LEFT JOIN tblPLCustomerMaster SupplierMaster  ON tblstockmst.strsuppcode =  SupplierMaster.strcustcode) \n" +
                           "WHERE fIsNonStock = 0 AND fIsObsolete = 0 And tblStockMst.strDorrevikType <> 'V' " + strquery + "";
                     // PriceField is the sort expression here, so it must name a column or
                     // expression that is valid in ORDER BY with DISTINCT.
                     sSql = sSql + " order by " + PriceField + "";
                }
                else if (Report == "Purchase Recommendation by Min/Max Qty-Options")
                {
                    // Summary rows are summed per product, supplier, unit, lead time and
                    // warehouse. Total is physical plus on order, and FreeStock subtracts
                    // allocated. Example: 10 physical, 5 on order and 3 allocated give Total '15'
                    // and FreeStock '12'. Rows where both min and max are 0 are removed before
                    // grouping. strquery therefore lands before GROUP BY and cannot test summed
                    // values. Suggested Order is the string '0.00'.
                    sSql = "SELECT DISTINCT tblStockMst.strDorrevikCode as [Product Code], tblStockMst.strSuppCode as [Supplier],strWhCode as [Warehouse],cast(Sum(curPhysicalQty) as varchar) As [Physical Stock]\n" +
                           ",cast(Sum(curQtyOnOrder) as varchar) As OnOrder,cast((Sum(curPhysicalQty)+Sum(curQtyOnOrder))  as varchar) as Total,cast(Sum(tblDorrevikSummary.curAllocQty)  as varchar) As [Less Allocated],\n" +
                           " cast((Sum(curPhysicalQty)+Sum(curQtyOnOrder))-Sum(tblDorrevikSummary.curAllocQty) as varchar) as FreeStock,cast(Sum(CurMinDorrevikQty) as varchar) As MinStock,cast(Sum(CurMaxDorrevikQty) as varchar) as MaxStock,tblStockMst.strUOM,cast(0.00  as varchar) as [Suggested Order],tblStockMst.intLeadTime as [Lead Time],lngPartsPerUnit,strUnitSeperator From \n" +
                           " (tblstockmst INNER JOIN tblDorrevikSummary ON tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode) \n" +
                           " WHERE fIsNonStock = 0 AND fIsObsolete = 0 And tblStockMst.strDorrevikType <> 'V' \n" +
                            " " + " AND NOT (tblDorrevikSummary.CurMinDorrevikQty = 0 AND tblDorrevikSummary.CurMaxDorrevikQty = 0 )" + strquery + " Group By tblStockMst.strDorrevikCode, tblStockMst.strUOM,tblStockMst.intLeadTime,lngPartsPerUnit,strUnitSeperator,tblStockMst.strSuppCode ,strWhCode" ;
                    sSql = sSql + " order by " + PriceField + "";
                }
                // A report name that matches no branch leaves sSql as the empty string, and that
                // text is what gets passed to objutils.getDataSet.
                return objutils.getDataSet(sSql);
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace. Errors from building or
                // running the query reach the caller unchanged.
                throw;
            }
        }


        /// <summary>
        /// This method is used to get data of Stock Card report
        /// </summary>
        public DataSet[] getStockReord(string Report, string strQuery)
        {
            // Returns three DataSets at fixed positions: [0] the product rows for the chosen
            // report, [1] every row of tblStockOptions, and [2] each summary row's movement
            // figures. Callers depend on this index order.
            try
            {
                //variable declaration
                DataSet[] ds = new DataSet[3];
                String sSql = "";


                // 'Stock Record-Options' also groups by warehouse, last move date and bin, so one
                // product can give several rows with the quantities summed per group. The other
                // branch gives one row per product with only physical stock summed.
                if (Report == "Stock Record-Options")
                {
                    // The memo columns are converted to NVARCHAR(100) in both the select and the
                    // GROUP BY, because the grouped expression must match the selected one. Only
                    // the first 100 characters come back. strWhSort also carries the ORDER BY, so
                    // strQuery has to sit before it and contain only WHERE conditions.
                    String strWhSort = " group by tblDorrevikSummary.strWhCode, tblStockMst.strDorrevikCode,tblStockMst.strDorrevikDesc,strUOM,lngPartsPerUnit,strUnitSeperator,strVatCode,strSuppCode,intLeadTime,strUDRefDesc,fIsObsolete,fIsNonStock,fIsBatchRef,strDorrevikType,strDorrevikCategCode,strSlProdGroupCode,strPlProdGroupCode,curUdSalePrice1,curUdSalePrice2,curUdSalePrice3,curUdSalePrice4,curUdSalePrice5,\n" +
                                        "curUdSalePrice6,curUdSalePrice7,curUdCostPrice,curAvgCostPrice,curLastPrice,\n" +
                                        "strDiscCateg,sngDiscPer,tblDorrevikSummary.datLastMoveDate,strBinCode,\n" +
                                        "CONVERT(NVARCHAR(100),memDorrevikExtraDesc),CONVERT(nvarchar(100),memDorrevikMemo) order by tblStockMst.strDorrevikCode";

                    // Type 'v' maps to 'Service', and any type without a WHEN gives NULL. Average
                    // cost is rounded to 2 places and then shown with 4, so 12.3456 becomes
                    // 12.3500. With the left join and no ISNULL, products without summary rows
                    // return NULL sums.
                    sSql = "\n" +
                           "select tblStockMst.strDorrevikCode,tblStockMst.strDorrevikDesc,strUOM,lngPartsPerUnit,strUnitSeperator,strVatCode,strSuppCode,intLeadTime,strUDRefDesc,case when  fIsObsolete=0 then 'No' else 'Yes' end as fIsObsolete ,case when fIsNonStock=0 then 'No' else 'Yes' end as fIsNonStock,\n" +
                           "case when fIsBatchRef=0 then 'No' else 'Yes' end as fIsBatchRef,\n" +
                           "case when strDorrevikType='F' then 'Finished Goods' when strDorrevikType='R' then 'Raw Materials' when strDorrevikType='C' then 'Components' when strDorrevikType='S' then 'Sub-Assembly' when strDorrevikType='v' then 'Service' end as strDorrevikType \n" +
                           ",strDorrevikCategCode,strSlProdGroupCode,strPlProdGroupCode,curUdSalePrice1,curUdSalePrice2,curUdSalePrice3,curUdSalePrice4,curUdSalePrice5,curUdSalePrice6,curUdSalePrice7,curUdCostPrice,cast(round(curAvgCostPrice,2) as decimal(18,4)) as curAvgCostPrice,curLastPrice,strDiscCateg,sngDiscPer,CONVERT(NVARCHAR(100),memDorrevikExtraDesc) as memDorrevikExtraDesc,CONVERT(nvarchar(100),memDorrevikMemo) as memDorrevikMemo,tblDorrevikSummary.datLastMoveDate,strBinCode\n" +
                           ",sum(curOpenDorrevik) as curOpenDorrevik, sum(curQtyReceived)  as curQtyReceived,SUM(curQtyIssued) as curQtyIssued , SUM(curQtyAdjusted)  as curQtyAdjusted, " +
                           "SUM(curPhysicalQty)  as curPhysicalQty, SUM(curQtyOnOrder)as  curQtyOnOrder,SUM(curAllocQty) as curAllocQty, SUM(curFreeQty) as curFreeQty , " +
                           "SUM(curStdWeeklyUsage)  as curStdWeeklyUsage, SUM(curPeriodDemand)  as curPeriodDemand, SUM(curTotalDemand) as curTotalDemand, SUM(curMinDorrevikQty) as curMinDorrevikQty\n" +
                           "from tblStockMst  left join tblDorrevikSummary  on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode " +
                           "where tblStockMst.strDorrevikCode!='' " + strQuery + strWhSort + "";
                }
                else
                {
                    // Ungrouped on warehouse, so summary rows from every warehouse merge into one
                    // row per product, which is then ordered by product code.
                    String strWhSort = " group by tblStockMst.strDorrevikCode,tblStockMst.strDorrevikDesc,strUOM,lngPartsPerUnit,strUnitSeperator,strVatCode,strSuppCode,intLeadTime,strUDRefDesc,fIsObsolete\n" +
                                         ",fIsNonStock,fIsBatchRef,strDorrevikType,strDorrevikCategCode,strSlProdGroupCode,strPlProdGroupCode,curUdSalePrice1,curUdSalePrice2,curUdSalePrice3,curUdSalePrice4,curUdSalePrice5,curUdSalePrice6,curUdSalePrice7,curUdCostPrice,curAvgCostPrice,curLastPrice,strDiscCateg,sngDiscPer,CONVERT(NVARCHAR(100),memDorrevikExtraDesc),CONVERT(nvarchar(100),memDorrevikMemo) order by tblStockMst.strDorrevikCode ";

                    // Only curPhysicalQty is aggregated in this shape. The movement figures come
                    // from ds[2] instead.
                    sSql = "  select tblStockMst.strDorrevikCode,tblStockMst.strDorrevikDesc,strUOM,lngPartsPerUnit,strUnitSeperator,strVatCode,strSuppCode,intLeadTime,strUDRefDesc,case when  fIsObsolete=0 then 'No' else 'Yes' end as fIsObsolete ,case when fIsNonStock=0 then 'No' else 'Yes' end as fIsNonStock,\n" +
                    "case when fIsBatchRef=0 then 'No' else 'Yes' end as fIsBatchRef,\n" +
                    "case when strDorrevikType='F' then 'Finished Goods' when strDorrevikType='R' then 'Raw Materials' when strDorrevikType='C' then 'Components' when strDorrevikType='S' then 'Sub-Assembly' when strDorrevikType='v' then 'Service' end as strDorrevikType \n" +
                    ",SUM(curPhysicalQty) as curPhysicalQty ,strDorrevikCategCode,strSlProdGroupCode,strPlProdGroupCode,curUdSalePrice1,curUdSalePrice2,curUdSalePrice3,curUdSalePrice4,curUdSalePrice5,curUdSalePrice6,curUdSalePrice7,curUdCostPrice,cast(round(curAvgCostPrice,2) as decimal(18,4)) as curAvgCostPrice,curLastPrice,strDiscCateg,sngDiscPer,CONVERT(NVARCHAR(100),memDorrevikExtraDesc) as memDorrevikExtraDesc,CONVERT(nvarchar(100),memDorrevikMemo) as memDorrevikMemo\n" +
                    "from tblStockMst left join tblDorrevikSummary on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode where tblStockMst.strDorrevikCode!='' " + strQuery + strWhSort + "";

                }
                //Get Data for Stock Recored
                ds[0] = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSql);

                //variable initialization
                sSql = "select * from tblStockOptions";
                //Get Data for Stock Record footer
                ds[1] = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSql);


                //variable initialization
                sSql = "select tblDorrevikSummary.strDorrevikCode,strWhCode,curOpenDorrevik,curQtyReceived,curQtyIssued,curQtyAdjusted,curPhysicalQty from tblStockMst inner join tblDorrevikSummary on tblStockMst.strDorrevikCode=tblDorrevikSummary.strDorrevikCode where tblDorrevikSummary.strDorrevikCode!=''" + strQuery;
                //Get Data for Stock Record footer
                ds[2] = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSql);

                // ds[2] uses an inner join, so products with no summary row can be present in
                // ds[0] but absent from ds[2]. strQuery is applied to ds[0] and ds[2] but not to
                // ds[1].
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This Method is used to get Price field name
        /// </summary>
        public DataSet getPriceDetails()
        {
            // Takes the display names for the cost price and the seven sale prices from
            // tblStockOptions. There is no WHERE clause, so every options row is returned.
            try
            {
                //variable declaration
                String sSql = "";

                //Query
                sSql = " select strUdCostPriceDesc,strUdSalePrice1Desc,strUdSalePrice2Desc,strUdSalePrice3Desc,strUdSalePrice4Desc,strUdSalePrice5Desc,strUdSalePrice6Desc,strUdSalePrice7Desc from tblStockOptions";
                //logic to load the data

                return objutils.getDataSet(sSql);
            }
            catch (Exception)
            {
                // Rethrows unchanged, as in the other methods.
                throw;
            }
        }

        /// <summary>
        /// This method is used to get record
        /// </summary>
        public DataSet getRecord(String fieldName, String field)
        {
            // fieldName only selects one of the fixed queries. In the first three branches the
            // name spliced into the text is the very literal that was just matched. The value is
            // always sent as @field. An unknown fieldName leaves sSql empty.
            try
            {
                //variable declaration
                String sSql = "";

                //set query
                if (fieldName == "strDorrevikCode")
                {
                    // The code is returned twice, once under its own name and once as Code, next
                    // to Description.
                    sSql = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc AS Description FROM  tblStockMst WHERE  " + fieldName + " = @field order by tblStockMst.strDorrevikCode ";
                }
                else if (fieldName == "strAnalCode")
                {
                    // 'strAnalCode' searches the PL analysis table and 'strSLAnalCode' searches
                    // the SL one, both limited to strAnalType 'PG'.
                    sSql = "SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and " + fieldName + " = @field order by strAnalCode";

                }
                else if (fieldName == "strDorrevikCategCode")
                {
                    sSql = " select strDorrevikCategCode, strDorrevikCategCode as Code, strDorrevikCategDesc as Description from tblDorrevikCategMst WHERE  " + fieldName + " = @field order by strDorrevikCategCode";

                }
                else if (fieldName == "strBatchRef")
                {
                    // These branches return every column of every matching row, so a batch
                    // reference used on several movement lines gives several rows.
                    sSql = "select * from tblDorrevikTranDetl where strBatchRef = @field";

                }
                else if (fieldName == "strCustCode")
                {
                    sSql = "select * from tblCustomerMaster where strCustCode = @field";

                }
                else if (fieldName == "strLAAnalCode")
                {
                    // The key 'strLAAnalCode' is matched against the strAnalCode column of
                    // tblDorrevikTranHd.
                    sSql = "select * from tblDorrevikTranHd where strAnalCode = @field";

                }
                else if (fieldName == "strWhCode")
                {
                    sSql = "Select * from tblWhMst where strWhCode = @field";

                }
                else if (fieldName == "strSuppCode")
                {
                    // The key 'strSuppCode' is matched against strCustCode in tblPLCustomerMaster.
                    sSql = "Select * from tblPLCustomerMaster where strCustCode = @field";
                }
                else if (fieldName == "strSLAnalCode")
                {
                    sSql = sSql = "SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @field order by strAnalCode";
                }

                // A SqlParameter with a null Value counts as not supplied, so ?? sends the empty
                // string instead. A null field therefore matches rows whose column is ''.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSql, new SqlParameter("@field", field ?? ""));
            }
            catch (Exception)
            {
                throw;
            }

        }


        /// <summary>
        /// This method is used to get record
        /// </summary>
        public DataSet getRecord(String fieldName, String field,string tableName,string groupType)
        {
            // tableName and fieldName are joined into the text as given, so they must be a real
            // table and column. The table must also have a strAnalType column. Only groupType and
            // field travel as parameters.
            try
            {
                //variable declaration
                String sSql = "";

                //set query
                sSql = "select * from " + tableName + " WHERE strAnalType=@groupType and " + fieldName + " = @field";

                // Both values are turned from null into the empty string, as in the first
                // overload, so each parameter always carries a value.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sSql,
                    new SqlParameter("@groupType", groupType ?? ""),
                    new SqlParameter("@field", field ?? ""));
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
