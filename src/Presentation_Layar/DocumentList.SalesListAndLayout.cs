/*
 * Builds and shows the sales-side document lists on this form, restores each grid's saved column
 * layout and opens a document when its row is double-clicked. LoadSODocList reads the current
 * period and year from tblSLOptions and builds one SQL query from the combo boxes, the search box
 * and the paging fields. It binds the result to the grid chosen by DocName, then calls
 * ReLoadLayout. ReLoadLayout fetches the stored layout text, and on a first load the two combo
 * selections, and hands the text to LoadLayoutModuleWise to apply. The form-level fields grdvw,
 * txtFind, dtDocumentList1, gridQuery and IsTempLoadFirst carry state between these methods and
 * the event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.IO;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        #region Private Methods

        #region Load PO Form List

        #region Load SO Form List
        /// <summary>
        /// Fills one document grid, picked by DocName, with header rows whose document number
        /// starts with docPrefix and whose type is docType. isLoadFirstTime is passed on to
        /// ReLoadLayout and decides whether saved combo selections are restored. The method leaves
        /// grdvw, txtFind, dtDocumentList1 and gridQuery pointing at the chosen grid's view, search
        /// box, table copy and unpaged query.
        /// </summary>
        public void LoadSODocList(string DocName, string docPrefix, string docType, bool isLoadFirstTime)
        {
            try
            {
                AB = DocName.ToString();
                ED1 = true;
                string inCurMonth = "";
                string inCurYear = "";
                
                // The options row supplies the current period and year numbers used by the
                // "Current Month" and "Current Year" filters.
                string q = "select * from tblSLOptions";

                // The filters below read only the first row, so tblSLOptions must hold at least
                // one row when a period filter is chosen.
                DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, q);


                // The header is left-joined to detail lines, so one document can yield several
                // rows; distinct on the selected columns folds identical ones back together. The
                // inner join to tblCurrencyMaster drops any header whose currency code has no
                // master row. The text ends in "AND", so a filter condition must always follow it.
                string queryPart1 = "Select distinct(tblHeaderTran.strSOPDocNo)as [Doc No],LTRIM(str(intYearNo)) + '/' + CONVERT(VARCHAR, intPeriod) as Period, strInvAccCode as [Invoice Acc.],strInvAccName as [Invoice A/C Name],tblHeaderTran.strCurCode as [Currency],tblHeaderTran.strWhCode as [Warehouse], cast(curInvoiceTotal as decimal(18,2)) as [Goods Value],strDelAdd2 as [Delivery Address2],strSLTranDesc as [SL Description],strPayDays as [Payment Days], cast(curVatTotal as decimal(18,2)) as [Total VAT],strSourceDocNo as [Source Doc No.],datDocDate as Date,datPrevFollowUp as [Last Follow-up],datNextFollowUp as [Last Follow-up], cast(curDocValue as decimal(18,2)) as [Document Value],strDelAccCode as [Delivery Acc.],curExchRate as [Exch.Rate],tblHeaderTran.datDelDueDate as [Delivery Due On], datPayDueDate as [Payment Due Date],intOrderPriority as [Doc.Priority],strCustOrderRef as [Supp.Order Ref],strDelAccName as [Delivery Name], strDelAdd1 as [Delivery Address1],strDelAdd3 as [Delivery Address3],strDelAdd4 as [Delivery Address4],strDelComment1 as [Delivery Comments1], strDelComment2 as [Delivery Comments2],strInvAccName as [Inv A/c Name],strInvAdd1 as [Inv A/c Address1],strInvAdd2 as [Inv A/c Address2], strInvAdd3 as [Inv A/c Address3],strInvAdd4 as [Inv A/c Address4],strInvComment as [Inv A/c Comment1],strInvComment1 as [Inv A/c Comment2], strVatCode as [VAT Code],strCountryCode as [Country],strVATRegnNo as [VAT Regn.],strCustClass as [Classification], tblHeaderTran.strMoveAnalCode as [Movement Ref],tblHeaderTran.strUdSLAnalCode as [Salesman],strInvPostCode as [Invoice Acc PostCode],strDelPostCode as [Delivery Acc PostCode] ,strCurSymbl as [Symbol],tblHeaderTran.strDiscCategory as [Disc Category] from tblHeaderTran left join tblDetailTran on tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo " + " inner join tblCurrencyMaster on tblCurrencyMaster.strCurCode=tblHeaderTran.strCurCode " + " where tblHeaderTran.strDocType = '" + EscapeSqlLiteral(docType) + "' AND ";
                // Search text is applied only when paging is on and PageSize is non-zero. In that
                // case the paging clause further down is skipped, so a search runs over every
                // matching document rather than one page.
                if (txtFind.Text != "" && fIsPaging == true && PageSize != 0)
                {
                    // LIKE with '%' on both sides matches the search text anywhere in the document
                    // number. Only quotes are escaped, so % and _ typed by the user still act as
                    // wildcards.
                    filterCondition = " tblHeaderTran.strSOPDocNo LIKE '%" + EscapeSqlLiteral(txtFind.Text) + "%' AND UPPER(LEFT(tblHeaderTran.strSOPDocNo,3)) = '" + EscapeSqlLiteral(docPrefix) + "'";
                }
                else
                {
                    // Documents are picked by the first three characters of their number,
                    // upper-cased before comparison. For example, "abc0012" yields "ABC" and
                    // matches a docPrefix of "ABC". A lower-case docPrefix would never match.
                    filterCondition = " UPPER(LEFT(tblHeaderTran.strSopDocNo,3)) = '" + EscapeSqlLiteral(docPrefix) + "'";
                }

                // Index 0 adds no period filter. Index 1 limits rows to the options row's current
                // period and year, and index 2 to the year only.
                if (cboForPeriod.SelectedIndex == 1) //Current Month
                {
                    inCurMonth = " and intPeriod=" + ds.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim();
                    inCurYear = " and intYearNo=" + ds.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                    filterCondition = filterCondition + inCurMonth + inCurYear;
                }
                if (cboForPeriod.SelectedIndex == 2)//Current Year
                {
                    inCurYear = " and intYearNo=" + ds.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                    filterCondition += inCurYear;
                }
                // Index 0 adds no status filter. Which of the remaining indexes applies depends on
                // the combo's item order, which the inline comments name.
                if (cboViewDocList.SelectedIndex == 1)//All Docs
                {
                    // Invoice-like types (INV, CSN, CRN, INX) are treated as outstanding while
                    // unprinted. Every other type is outstanding while quantity is still pending
                    // and the status is neither C nor H.
                    if (docType == "INV" || docType == "CSN" || docType == "CRN"|| docType == "INX")
                    {
                        filterCondition += "and fIsPrinted = 0 ";
                    }
                    else
                    {
                        filterCondition += " and curPendingQty > 0 AND strDocStatus <> 'C' AND strDocStatus <> 'H' ";
                    }
                }
                else if (cboViewDocList.SelectedIndex == 2)//Approved Docs Only
                {
                    filterCondition = filterCondition + " and strDocStatus = 'C' ";
                }
                else if (cboViewDocList.SelectedIndex == 3)//On Hold Docs Only
                {
                    filterCondition = filterCondition + " and strDocStatus = 'H' ";
                }
                else if (cboViewDocList.SelectedIndex == 4)//Today's Followup
                {
                    // The date is formatted as yyyyMMdd so it compares with datNextFollowUp as an
                    // unseparated year-month-day value, which includes overdue follow-ups as well
                    // as today's.
                    filterCondition = filterCondition + " and datNextFollowUp <= '" + DateTime.Now.ToString("yyyyMMdd") + "'";
                }
                // The ORDER BY is appended before paging because SQL Server accepts OFFSET ...
                // FETCH only after an ORDER BY clause.
                queryPart1 = queryPart1 + filterCondition + " order by tblHeaderTran.strSOPDocNo";
                // gridQuery keeps the full filtered query without OFFSET/FETCH, so other code can
                // rerun it over every matching row.
                gridQuery = queryPart1;
                if (txtFind.Text == "" && fIsPaging == true && PageSize != 0)
                {
                    // StartIndex counts rows skipped from zero. For example, StartIndex 40 with
                    // PageSize 20 returns rows 41 to 60 of the ordered result.
                    queryPart1 = queryPart1 + " OFFSET " + StartIndex.ToString() + " ROWS FETCH NEXT " + PageSize.ToString() + " ROWS ONLY";
                }
                dsDocList = objutils.getDataSet(queryPart1);
                // Each DocName value is paired with one of eight grids, as in
                // LoadLayoutModuleWise. Here the sales "Quotation" list lives in the
                // purchase-request grid. If DocName matches none of them, no grid is filled and
                // grdvw keeps the view it held before.
                if (DocName == "Quotation")
                {
                    grdPURequestList.BeginUpdate();
                    // The grid is bound to the table's DefaultView, which is why the code below
                    // casts DataSource back to DataView.
                    grdPURequestList.DataSource = dsDocList.Tables[0].DefaultView;
                    // PopulateColumns rebuilds the columns from the new table. ReLoadLayout then
                    // runs after EndUpdate so the saved layout is applied to the fresh columns
                    // rather than being overwritten by them.
                    grdPURequestList.MainView.PopulateColumns();
                    grdPURequestList.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwPURequestList;


                    // The existence check keeps the styling from running against a result with no
                    // "Payment Days" column.
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    // From here on txtFind refers to this tab's search box. The query above read
                    // txtFind before this assignment, so it used whichever box txtFind held when
                    // the method was entered.
                    txtFind = txtPurReqFind;

                    DataView view = (DataView)grdPURequestList.DataSource;
                    // The sort applies to the view the grid shows. AcceptChanges marks every row
                    // unchanged before the table is copied.
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    // dtDocumentList1 receives a separate copy of the underlying table, so later
                    // edits to it do not touch the grid's data.
                    dtDocumentList1 = view.Table.Copy();

                    // The product button is enabled only when the grid shows at least one row, so
                    // an empty or fully filtered list disables it.
                    if (this.grdvwPURequestList.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                else if (DocName == "Proforma")
                {
                    grdQuotationList.BeginUpdate();
                    grdQuotationList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdQuotationList.MainView.PopulateColumns();
                    grdQuotationList.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwQuotationList;
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    txtFind = txtQuoFind;
                    DataView view = (DataView)grdvwQuotationList.DataSource;
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocumentList1 = view.Table.Copy();

                    if (this.grdvwQuotationList.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                else if (DocName == "Sales Order")
                {
                    grdPurchaseOrderList.BeginUpdate();
                    grdPurchaseOrderList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPurchaseOrderList.MainView.PopulateColumns();
                    grdPurchaseOrderList.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwPurchaseOrderList;
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    txtFind = txtSearchGrid;
                    DataView view = (DataView)this.grdvwPurchaseOrderList.DataSource;
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocumentList1 = view.Table.Copy();

                    if (this.grdvwPurchaseOrderList.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                else if (DocName == "Despatch Note")
                {
                    grdGoodReceiptList.BeginUpdate();
                    grdGoodReceiptList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdGoodReceiptList.MainView.PopulateColumns();
                    grdGoodReceiptList.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwGoodReceiptList;
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    txtFind = txtGoodRecFind;
                    DataView view = (DataView)grdvwGoodReceiptList.DataSource;
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocumentList1 = view.Table.Copy();

                    if (this.grdvwGoodReceiptList.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                else if (DocName == "Invoice")
                {
                    grdPOInvoiceList.BeginUpdate();
                    grdPOInvoiceList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPOInvoiceList.MainView.PopulateColumns();
                    grdPOInvoiceList.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwPOInvoiceList;
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    txtFind = txtInvFind;
                    DataView view = (DataView)this.grdvwPOInvoiceList.DataSource;
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocumentList1 = view.Table.Copy();

                    if (this.grdvwPOInvoiceList.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                else if (DocName == "Cash Invoice")
                {
                    grdPOCashInvList.BeginUpdate();
                    grdPOCashInvList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPOCashInvList.MainView.PopulateColumns();
                    grdPOCashInvList.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwPOCashInvList;
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    txtFind = txtCashFind;
                    DataView view = (DataView)this.grdvwPOCashInvList.DataSource;
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocumentList1 = view.Table.Copy();

                    if (this.grdvwPOCashInvList.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                else if (DocName == "Credit Note")
                {
                    grdPOReturnList.BeginUpdate();
                    grdPOReturnList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPOReturnList.MainView.PopulateColumns();
                    grdPOReturnList.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwPOReturnList;
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    txtFind = txtPurRetFind;
                    DataView view = (DataView)this.grdvwPOReturnList.DataSource;
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocumentList1 = view.Table.Copy();

                    if (this.grdvwPOReturnList.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                else if (DocName == "Periodic Documents")
                {
                    grdPeriodicDocs.BeginUpdate();
                    grdPeriodicDocs.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPeriodicDocs.MainView.PopulateColumns();
                    grdPeriodicDocs.EndUpdate();
                    ReLoadLayout(isLoadFirstTime);
                    grdvw = grdvwPeriodicDocs;
                    if (grdvw.Columns.Contains(grdvw.Columns["Payment Days"]))
                    {
                        grdvw.Columns["Payment Days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    txtFind = txtPeriodicFind;
                    // Here the DataView is read from the grid control rather than its main view.
                    // Both hold the same DefaultView assigned just above.
                    DataView view = (DataView)this.grdPeriodicDocs.DataSource;
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocumentList1 = view.Table.Copy();

                    if (this.grdvwPeriodicDocs.RowCount < 1)
                    {
                        barBtnProduct.Enabled = false;
                    }
                    else
                    {
                        barBtnProduct.Enabled = true;
                    }
                }
                

                //Set gridcolumn allowfocus property 
                foreach (GridColumn col in grdvw.Columns)
                {
                    // Only the first visible column can take focus. Hidden columns have
                    // VisibleIndex -1, so they also lose focus.
                    if (col.VisibleIndex != 0)
                    {
                        grdvw.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }
                }
                // The search text is cleared only after the query has used it, so the next reload
                // starts unfiltered unless the user types again.
                ClearSearchText();
            }
            catch (Exception)
            {
                // A bare throw passes the exception to the caller with its original stack trace.
                // The combo handler below catches it and shows a message.
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Picks the layout text for the current grid and applies it. When isLoadFirstTime is true
        /// it also restores the two filter combos from the stored record. The record saved under
        /// "DocumentList" is tried first. When that has no rows, the module default is used
        /// (SODocumentList, INDocumentList or PODocumentList), and both combos are reset to index
        /// 0.
        /// </summary>
        private void ReLoadLayout(bool isLoadFirstTime)
        {
            try
            {

                string reportBytesTemp = "";

                ReportLayoutsQueries dblReportLayoutsQueries = new ReportLayoutsQueries();
                string moduleType = "";
                // moduleType stays empty for any module other than SO or IN. The else branch below
                // then substitutes "PODocumentList" for every module except IN.
                if (GlobalVeriables.ModuleType == "SO")
                {
                    moduleType = "SODocumentList";
                }
                else if (GlobalVeriables.ModuleType == "IN")
                {
                    moduleType = "INDocumentList";
                }
                DataSet reportLayouts = dblReportLayoutsQueries.getLayout("DocumentList", true);

                if (GlobalVeriables.ModuleType == "SO")
                {
                    // A stored "DocumentList" row carries the layout in LayoutBytes, while a
                    // module default row carries it in reportBytes.
                    if (reportLayouts.Tables[0].Rows.Count > 0)
                    {
                        reportBytesTemp = reportLayouts.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                        // On later reloads the stored layout text is still applied by the call at
                        // the end of the method, but the combo selections are left as the user has
                        // them.
                        if (isLoadFirstTime == true)
                        {
                            // IsTempLoadFirst stays true while the combos are set from the stored
                            // record, so the period combo handler skips saveLayout for these
                            // programmatic changes.
                            IsTempLoadFirst = true;
                            LoadLayoutModuleWise(reportBytesTemp);
                            // strSortField1 and strSortField2 hold combo indexes as numbers.
                            // Convert.ToInt32 throws on non-numeric text, and the catch below
                            // passes that on to the caller.
                            cboViewDocList.SelectedIndex = Convert.ToInt32(reportLayouts.Tables[0].Rows[0]["strSortField1"]);
                            cboForPeriod.SelectedIndex = Convert.ToInt32(reportLayouts.Tables[0].Rows[0]["strSortField2"]);
                            IsTempLoadFirst = false;
                        }
                    }
                    else
                    {
                        // This default lookup runs even on reloads, so while no "DocumentList"
                        // record exists each reload resets both combos to index 0.
                        reportLayouts = dblReportLayoutsQueries.getLayout(moduleType, false);
                        if (reportLayouts.Tables[0].Rows.Count > 0)
                        {
                            reportBytesTemp = reportLayouts.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                            cboViewDocList.SelectedIndex = 0;
                            cboForPeriod.SelectedIndex = 0;
                        }
                    }
                }
                else if (reportLayouts.Tables[0].Rows.Count > 0)
                {
                    reportBytesTemp = reportLayouts.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                    if (isLoadFirstTime == true)
                    {
                        IsTempLoadFirst = true;
                        LoadLayoutModuleWise(reportBytesTemp);
                        cboViewDocList.SelectedIndex = Convert.ToInt32(reportLayouts.Tables[0].Rows[0]["strSortField1"]);
                        cboForPeriod.SelectedIndex = Convert.ToInt32(reportLayouts.Tables[0].Rows[0]["strSortField2"]);
                        IsTempLoadFirst = false;
                    }
                }
                else
                {
                    reportLayouts = dblReportLayoutsQueries.getLayout(GlobalVeriables.ModuleType == "IN" ? moduleType : "PODocumentList", false);
                    if (reportLayouts.Tables[0].Rows.Count > 0)
                    {
                        reportBytesTemp = reportLayouts.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                        cboViewDocList.SelectedIndex = 0;
                        cboForPeriod.SelectedIndex = 0;
                    }
                }
                // This applies the layout on every path. On a first load with a stored record, the
                // layout is therefore applied twice: once before and once after the combos change.
                // An empty string leaves the grid's current layout in place.
                LoadLayoutModuleWise(reportBytesTemp);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns the stored layout text back into a stream and restores it on one grid view. The
        /// module type and GlobalVeriables.FormName select which view. If the form name matches
        /// none of the cases, nothing is restored.
        /// </summary>
        private void LoadLayoutModuleWise(string reportBytesTemp)
        {
            try
            {
                // Null or empty text means no layout is stored, so the grids keep the columns that
                // PopulateColumns produced.
                if ((reportBytesTemp != null) && (reportBytesTemp != ""))
                {
                    // The stored layout is turned back into bytes as UTF-8, as it was read.
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(reportBytesTemp)))
                    {
                        // Purchase form names and sales form names map onto the same eight grid
                        // views. For example, "Purchase Order" and "Sales Order" both restore
                        // grdvwPurchaseOrderList.
                        if (GlobalVeriables.ModuleType == "PO")
                        {
                            switch (GlobalVeriables.FormName)
                            {
                                case "Purchase Request":
                                    grdvwPURequestList.RestoreLayoutFromStream(
                                       stream);
                                    break;
                                case "Quotation":
                                    grdvwQuotationList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Purchase Order":
                                    grdvwPurchaseOrderList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Goods Receipt":
                                    grdvwGoodReceiptList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case " Invoice":
                                    grdvwPOInvoiceList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Cash Purchase":
                                    grdvwPOCashInvList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Purchase Return":
                                    grdvwPOReturnList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Periodic Documents":
                                    grdvwPeriodicDocs.RestoreLayoutFromStream(
                                        stream);
                                    break;
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        {
                            // SO and IN share one mapping, so an IN form name must use the sales
                            // names to match.
                            switch (GlobalVeriables.FormName)
                            {
                                case "Quotation":
                                    grdvwPURequestList.RestoreLayoutFromStream(
                                       stream);
                                    break;
                                case "Proforma":
                                    grdvwQuotationList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Sales Order":
                                    grdvwPurchaseOrderList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Despatch Note":
                                    grdvwGoodReceiptList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Invoice":
                                    grdvwPOInvoiceList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Cash Invoice":
                                    grdvwPOCashInvList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Credit Note":
                                    grdvwPOReturnList.RestoreLayoutFromStream(
                                        stream);
                                    break;
                                case "Periodic Documents":
                                    grdvwPeriodicDocs.RestoreLayoutFromStream(
                                        stream);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs when the period filter changes. It stores the current layout unless a first-time
        /// restore is in progress, then reloads the list for the current form with isLoadFirstTime
        /// false. Passing false keeps ReLoadLayout from overwriting the combo values the user just
        /// picked.
        /// </summary>
        private void cboForPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // While ReLoadLayout is setting the combos from the stored record, IsTempLoadFirst
                // is true, so the layout is not saved half-restored.
                if (IsTempLoadFirst == false)
                {
                    saveLayout();
                }
               

                // Purchase lists are reloaded through LoadPODocList and sales or inventory lists
                // through LoadSODocList. DocPrifix and GlobalVeriables.curDocType supply the
                // prefix and type for the open form.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    saveLayout();
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any failure while reloading, including one rethrown from LoadSODocList or
                // ReLoadLayout, ends here as a single generic message.
                XtraMessageBox.Show("An error occurred while filtering document list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The finally block restores the cursor whether loading succeeded or failed.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the focused sales-order or purchase-order document. It passes that row and a
        /// sorted copy of the whole list to loadDocDetails, then focuses the same row handle again
        /// once loadDocDetails returns.
        /// </summary>
        private void grdvwPurchaseOrderList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // A missing data source or an empty grid makes the double-click do nothing.
                if ((this.grdvwPurchaseOrderList.DataSource != null) && (this.grdvwPurchaseOrderList.RowCount > 0))
                {
                    DataRow row = null;
                    // GetDataRow returns the DataRow behind the focused grid row, which is the row
                    // handed to loadDocDetails.
                    row = grdvwPurchaseOrderList.GetDataRow(grdvwPurchaseOrderList.FocusedRowHandle);
                    int rHandle = grdvwPurchaseOrderList.FocusedRowHandle;
                    DataTable dtDocTemp = null;
                    DataView view = (DataView)this.grdvwPurchaseOrderList.DataSource;
                    // The view is sorted by document number before the table is copied, matching
                    // the sort applied when the list was loaded.
                    view.Sort = "[Doc No] ASC";
                    view.Table.AcceptChanges();
                    dtDocTemp = view.Table.Copy();
                    loadDocDetails(row, dtDocTemp);
                    grdvwPurchaseOrderList.FocusedRowHandle = rHandle;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the focused document from the purchase-request grid, which also holds sales
        /// quotations. Unlike the order grid, it copies the table without setting a sort first.
        /// </summary>
        private void grdvwPURequestList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if ((this.grdvwPURequestList.DataSource != null) && (this.grdvwPURequestList.RowCount > 0))
                {
                    DataRow row = null;
                    row = grdvwPURequestList.GetDataRow(grdvwPURequestList.FocusedRowHandle);
                    int rHandle = grdvwPURequestList.FocusedRowHandle;
                    DataTable dtDocTemp = null;
                    DataView view = (DataView)this.grdvwPURequestList.DataSource;
                    // AcceptChanges marks every row unchanged, so the copy handed to
                    // loadDocDetails carries no pending row states.
                    view.Table.AcceptChanges();
                    dtDocTemp = view.Table.Copy();
                    loadDocDetails(row, dtDocTemp);
                    grdvwPURequestList.FocusedRowHandle = rHandle;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the focused document from the quotation grid, which also holds proforma documents,
        /// in the same way as the purchase-request handler.
        /// </summary>
        private void grdvwQuotationList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if ((this.grdvwQuotationList.DataSource != null) && (this.grdvwQuotationList.RowCount > 0))
                {
                    DataRow row = null;
                    row = grdvwQuotationList.GetDataRow(grdvwQuotationList.FocusedRowHandle);
                    int rHandle = grdvwQuotationList.FocusedRowHandle;
                    DataTable dtDocTemp = null;
                    DataView view = (DataView)this.grdvwQuotationList.DataSource;
                    view.Table.AcceptChanges();
                    dtDocTemp = view.Table.Copy();
                    loadDocDetails(row, dtDocTemp);
                    grdvwQuotationList.FocusedRowHandle = rHandle;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        #endregion

        #region Helper Methods

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. For example,
        /// a'b becomes a''b. A null input returns null, which string concatenation then treats as
        /// empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

    }
}
