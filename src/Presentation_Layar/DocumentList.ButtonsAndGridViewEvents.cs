/// <summary>
/// XtraForm class that listing and filtering the documents for the specified module. 
/// </summary>
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FastReport;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        #region Button click events

        /// <summary>
        /// Event handler for barBtnDeleteDocument control click. 
        /// This method will show delete documents form.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        public void barBtnDeleteDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The CASE turns the bit flag into the text 'True' or 'False', so the check below
                // compares strings rather than a bool.
                object objCount = objutils.ExecuteScalar("select  Case When fisShowDeleteOption=1 Then 'True' Else 'False' End As fisShowDeleteOption from tblNlOptions ");
                // The dialog opens only when a value came back and its text is not "True". A null
                // result goes to the else branch and shows the denial message.
                if ((objCount != null) && objCount.ToString() != "True")
                {

                    ZalmeNia.Presentation_Layar.DeleteDocuments objDeleteDocuments = new ZalmeNia.Presentation_Layar.DeleteDocuments();
                    // ShowDialog blocks until the dialog closes, so the list reloads only after
                    // any changes made in it. The reload runs whatever the dialog result is.
                    objDeleteDocuments.ShowDialog();
                    // Only PO, SO and IN modules reload here. Any other module type keeps the list
                    // as it was before the dialog opened.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // SO and IN share the sales loader. The same form name, prefix and
                        // document type are passed in, so the same list is shown again.
                        LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Access denied to  Delete Document.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                // Errors from the query or the dialog go up to the caller unchanged.
                throw;
            }
        }//barBtnDeleteDocument_Itemclick

        /// <summary>
        /// Event handler for barBtnDiscMatrix control click. 
        /// This method will show Discount Matrix form.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        public void barBtnDiscMatrix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ZalmeNia.Presentation_Layar.DiscountMatrix objDiscountMatrix = new ZalmeNia.Presentation_Layar.DiscountMatrix();
                // Any change made in the discount matrix is picked up by the reload below, which
                // runs only after the modal dialog closes.
                objDiscountMatrix.ShowDialog();
                // Same module routing as the delete handler: PO reloads the purchase list, SO and
                // IN reload the sales list, and other module types do not reload.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }//barBtnDiscMatrix_Itemclick

        #endregion

        #region Grid and Gridview events

        #region Purchaseinvoice Grid

        /// <summary>
        /// Event handler for grdvwPOInvoiceList control EndSorting. 
        /// This method will set the define grid cell with focus after sorting.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPOInvoiceList_EndSorting(object sender, EventArgs e)
        {
            try
            {
                // The row-count check keeps the code from focusing row 0 or reading
                // VisibleColumns[0] on an empty grid. The layout is saved before focus moves, so
                // the new sort order is stored.
                if (grdvwPOInvoiceList.RowCount > 0)
                {
                    this.saveLayout();
                    grdvwPOInvoiceList.FocusedRowHandle = 0;
                    // After every sort, focus goes back to the first row and first visible column,
                    // whatever row was focused before.
                    grdvwPOInvoiceList.FocusedColumn = grdvwPOInvoiceList.VisibleColumns[0];
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sorting data. "
                , GlobalVeriables.CompanyName
                );
            }
        }//grdvwPOInvoiceList_EndSorting

        /// <summary>
        /// Event handler for grdvwPOInvoiceList control GotFocus. 
        /// This method will check whether the grid has record or not. If grid has no row then focus will set to its filter control.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPOInvoiceList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty grid sends focus on to its find box, so typing goes straight into a
                // search.
                if (grdvwPOInvoiceList.RowCount <= 0)
                {
                    txtInvFind.Focus();
                }
                if (grdvwPOInvoiceList.RowCount == 0)
                {
                    // With no rows there is no last row to reach, so the flag is set here to let
                    // Tab leave the grid at once.
                    isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwPOInvoiceList_GotFocus

        /// <summary>
        /// Event handler for grdvwPOInvoiceList control FocusedRowChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPOInvoiceList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // isLastRowFocused is one field shared by every grid on the form, so it holds the
                // state of whichever grid changed its focused row last. The KeyDown handlers read
                // it to decide whether Tab leaves the grid.
                if (grdvwPOInvoiceList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwPOInvoiceList_FocusedRowChanged

        #endregion

        #region GoodReceipt Grid

        /// <summary>
        /// Event handler for grdvwGoodReceiptList control ColumnFilterChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwGoodReceiptList_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // Quoting the find text makes the find panel match it as one exact phrase, so "abc
                // 12" is sought as a whole rather than as "abc" and "12" separately. The Contains
                // check skips text that already holds a quote, so a phrase is wrapped once; if
                // setting FindFilterText raises this event again, the check ends the cycle.
                if (!string.IsNullOrEmpty(grdvwGoodReceiptList.FindFilterText) && !grdvwGoodReceiptList.FindFilterText.Contains("\""))
                {
                    // Example: typing abc 12 sets the find text to "abc 12" with the quotes
                    // included.
                    grdvwGoodReceiptList.FindFilterText = "\"" + grdvwGoodReceiptList.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwGoodReceiptList_ColumnFilterChanged

        /// <summary>
        /// Event handler for grdvwGoodReceiptList control FocusedRowChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwGoodReceiptList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The flag follows the focused row, so Tab leaves this grid only from its last
                // visible row.
                if (grdvwGoodReceiptList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwGoodReceiptList_FocusedRowChanged

        /// <summary>
        /// Event handler for grdvwGoodReceiptList control EndSorting. 
        /// This method will set the define grid cell with focus after sorting.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwGoodReceiptList_EndSorting(object sender, EventArgs e)

        {

            try
            {

                // Same guard as the other lists: the layout is saved and the first cell focused
                // only when there are rows.
                if (grdvwGoodReceiptList.RowCount > 0)
                {
                    this.saveLayout();
                    grdvwGoodReceiptList.FocusedRowHandle = 0;
                    grdvwGoodReceiptList.FocusedColumn = grdvwGoodReceiptList.VisibleColumns[0];
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sorting data. "
                , GlobalVeriables.CompanyName
                );

            }

        }//grdvwGoodReceiptList_EndSorting

        /// <summary>
        /// Event handler for grdvwGoodReceiptList control GotFocus. 
        /// This method will check whether the grid has record or not. If grid has no row then focus will set to it's filter control.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwGoodReceiptList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty goods receipt list hands focus to its own find box.
                if (grdvwGoodReceiptList.RowCount <= 0)
                {
                    txtGoodRecFind.Focus();
                }
                if (grdvwGoodReceiptList.RowCount == 0)
                {
                    // The flag is set so that Tab moves out of the empty grid.
                    isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }

        #endregion 

        #region PurchaseOrder Grid
        /// <summary>
        /// Event handler for grdvwPurchaseOrderList control ColumnFilterChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPurchaseOrderList_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // Same exact-phrase rule as the goods receipt grid: text without a quote gets
                // wrapped once in quotes, and text that already holds a quote is left as typed.
                if (!string.IsNullOrEmpty(grdvwPurchaseOrderList.FindFilterText) && !grdvwPurchaseOrderList.FindFilterText.Contains("\""))
                {
                    grdvwPurchaseOrderList.FindFilterText = "\"" + grdvwPurchaseOrderList.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwPurchaseOrderList_ColumnFilterChanged


        /// <summary>
        /// This event will handle filter amounts in purchase order grid with Currency Symbol.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPurchaseOrderList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Only these three amount columns get the currency prefix. Every other column
                // keeps the grid's default display text.
                if (e.Column.FieldName == "Goods Value" || e.Column.FieldName == "Total VAT" || e.Column.FieldName == "Document Value")
                {
                    // Check for the row corresponding to the Summary Information
                    if (e.ListSourceRowIndex == Int32.MinValue)
                    {
                        // Returning leaves the summary cell's default text alone, because summary
                        // rows have no source row to read a Symbol from.
                        return;
                    }
                    // Get the associated currency symbol from the underlying data source
                    string symbol = ((GridView)sender).GetListSourceRowCellValue(e.ListSourceRowIndex, "Symbol").ToString();
                    // The three branches build the same text, so every value that converts to
                    // decimal is shown the same way. A value that cannot be converted throws, and
                    // the catch below shows a message instead.
                    if (Convert.ToDecimal(e.Value) > 0)
                    {
                        // Rounding is half away from zero, then "N2" formats with CurrCulture.
                        // Example: symbol "£" and 1234.565 give "£ 1,234.57" under a culture that
                        // groups with commas; -2.5 gives "£ -2.50".
                        e.DisplayText = symbol + " " + Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero).ToString("N2", CurrCulture);
                    }
                    if (Convert.ToDecimal(e.Value) < 0)
                    {
                        e.DisplayText = symbol + " " + Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero).ToString("N2", CurrCulture);
                    }
                    if (Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = symbol + " " + Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero).ToString("N2", CurrCulture);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
                    , GlobalVeriables.CompanyName
                    );
            }
        }

        /// <summary>
        /// Event handler for grdvwPurchaseOrderList control FocusedRowChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPurchaseOrderList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Same rule as the other lists: only the last visible row lets Tab move on to the
                // view combo.
                if (grdvwPurchaseOrderList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwPurchaseOrderList_FocusedRowChanged

        /// <summary>
        /// Event handler for grdvwPurchaseOrderList control EndSorting. 
        /// This method will set the define grid cell with focus after sorting.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPurchaseOrderList_EndSorting(object sender, EventArgs e)

        {

            try
            {

                // Same rule as the other lists: the sort guard needs at least one row before it
                // focuses row 0.
                if (grdvwPurchaseOrderList.RowCount > 0)
                {
                    this.saveLayout();
                    grdvwPurchaseOrderList.FocusedRowHandle = 0;
                    grdvwPurchaseOrderList.FocusedColumn = grdvwPurchaseOrderList.VisibleColumns[0];
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sorting data. "
                , GlobalVeriables.CompanyName
                );

            }

        }//grdvwPurchaseOrderList_EndSorting

        /// <summary>
        /// Event handler for grdvwPurchaseOrderList control GotFocus. 
        /// This method will check whether the grid has record or not. If grid has no row then focus will set to it's filter control.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPurchaseOrderList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty purchase order list sends focus to txtSearchGrid, which is its find
                // box.
                if (grdvwPurchaseOrderList.RowCount <= 0)
                {
                    txtSearchGrid.Focus();
                }
                if (grdvwPurchaseOrderList.RowCount == 0)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwPurchaseOrderList_GotFocus

        #endregion 

        #region Quotation Grid

        /// <summary>
        /// Event handler for grdvwQuotationList control ColumnFilterChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwQuotationList_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // Same exact-phrase rule as the other lists: unquoted find text is wrapped in
                // quotes once, so the search treats it as one phrase.
                if (!string.IsNullOrEmpty(grdvwQuotationList.FindFilterText) && !grdvwQuotationList.FindFilterText.Contains("\""))
                {
                    grdvwQuotationList.FindFilterText = "\"" + grdvwQuotationList.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwQuotationList_ColumnFilterChanged

        /// <summary>
        /// Event handler for grdvwQuotationList control EndSorting. 
        /// This method will set the define grid cell with focus after sorting.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwQuotationList_EndSorting(object sender, EventArgs e)

        {

            try
            {

                // Same rule as the other lists: the layout is saved and focus reset only when rows
                // exist.
                if (grdvwQuotationList.RowCount > 0)
                {
                    this.saveLayout();
                    grdvwQuotationList.FocusedRowHandle = 0;
                    grdvwQuotationList.FocusedColumn = grdvwQuotationList.VisibleColumns[0];
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sorting data. "
                , GlobalVeriables.CompanyName
                );

            }

        }//grdvwQuotationList_EndSorting

        /// <summary>
        /// Event handler for grdvwQuotationList control FocusedRowChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwQuotationList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The same shared flag, updated for the quotation grid.
                if (grdvwQuotationList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else

                    isLastRowFocused = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwQuotationList_FocusedRowChanged

        /// <summary>
        /// Event handler for grdvwQuotationList control GotFocus. 
        /// This method will check whether the grid has record or not. If grid has no row then focus will set to it's filter control.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwQuotationList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty quotation list sends focus to its find box.
                if (grdvwQuotationList.RowCount <= 0)
                {
                    txtQuoFind.Focus();
                }
                if (grdvwQuotationList.RowCount == 0)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting document."
                 , GlobalVeriables.CompanyName
                 );
            }
        }

        #endregion

        #region PURequest Grid

        /// <summary>
        /// Event handler for grdvwPURequestList control EndSorting. 
        /// This method will set the define grid cell with focus after sorting.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPURequestList_EndSorting(object sender, EventArgs e)

        {

            try
            {

                // Same rule as the other lists: sorting an empty request list changes neither the
                // saved layout nor the focus.
                if (grdvwPURequestList.RowCount > 0)
                {
                    this.saveLayout();
                    grdvwPURequestList.FocusedRowHandle = 0;
                    grdvwPURequestList.FocusedColumn = grdvwPURequestList.VisibleColumns[0];
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sorting data. "
                , GlobalVeriables.CompanyName
                );

            }

        }//grdvwPURequestList_EndSorting

        /// <summary>
        /// Event handler for grdvwPURequestList control FocusedRowChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPURequestList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The same shared flag, updated for the request grid.
                if (grdvwPURequestList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwPURequestList_FocusedRowChanged

        /// <summary>
        /// Event handler for grdvwPURequestList control ColumnFilterChanged. 
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPURequestList_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // Same exact-phrase rule as the other lists; the quote check keeps the wrap from
                // being applied twice.
                if (!string.IsNullOrEmpty(grdvwPURequestList.FindFilterText) && !grdvwPURequestList.FindFilterText.Contains("\""))
                {
                    grdvwPURequestList.FindFilterText = "\"" + grdvwPURequestList.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }//grdvwPURequestList_ColumnFilterChanged

        /// <summary>
        /// Event handler for grdvwPURequestList control GotFocus. 
        /// This method will check whether the grid has record or not. If grid has no row then focus will set to it's filter control.
        /// </summary>
        /// <param name="sender">Contains the object which generate this event</param>
        /// <param name="e">Event arguements</param>
        private void grdvwPURequestList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty request list sends focus to its find box.
                if (grdvwPURequestList.RowCount <= 0)
                {
                    txtPurReqFind.Focus();
                }
                if (grdvwPURequestList.RowCount == 0)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting document."
                    , GlobalVeriables.CompanyName
                    );
            }
        }

        #endregion

        /// <summary>
        /// Enter opens the focused document through the double-click handler, so the keyboard and
        /// the mouse follow one path. Tab on the last row moves focus out to the view-selection
        /// combo.
        /// </summary>
        private void grdPURequestList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The KeyEventArgs is passed on as the EventArgs the double-click handler expects.
                if (e.KeyCode == Keys.Return)
                {
                    grdvwPURequestList_DoubleClick(sender, e);
                }
                // Tab on a row other than the last keeps its normal behaviour inside the grid.
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwPURequestList.RowCount == 1 && grdvwPURequestList.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
                   , GlobalVeriables.CompanyName
                   );
            }
        }//grdPURequestList_KeyDown

        /// <summary>
        /// Same Enter and Tab handling for the quotation grid.
        /// </summary>
        private void grdQuotationList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwQuotationList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwQuotationList.RowCount == 1 && grdvwQuotationList.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
              , GlobalVeriables.CompanyName
              );
            }
        }//grdQuotationList_KeyDown

        /// <summary>
        /// Same Enter and Tab handling for the purchase order grid.
        /// </summary>
        private void grdPurchaseOrderList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwPurchaseOrderList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwPurchaseOrderList.RowCount == 1 && grdvwPurchaseOrderList.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
               , GlobalVeriables.CompanyName
               );
            }
        }//grdPurchaseOrderList_KeyDown

        /// <summary>
        /// Same Enter and Tab handling for the goods receipt grid.
        /// </summary>
        private void grdGoodReceiptList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwGoodReceiptList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwGoodReceiptList.RowCount == 1 && grdvwGoodReceiptList.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
              , GlobalVeriables.CompanyName
              );
            }
        }//grdGoodReceiptList_KeyDown

        /// <summary>
        /// Same Enter and Tab handling for the purchase invoice grid.
        /// </summary>
        private void grdPOInvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwPOInvoiceList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwPOInvoiceList.RowCount == 1 && grdvwPOInvoiceList.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
              , GlobalVeriables.CompanyName
              );
            }
        }//grdPOInvoiceList_KeyDown

        /// <summary>
        /// Same Enter and Tab handling for the cash invoice grid.
        /// </summary>
        private void grdPOCashInvList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwPOCashInvList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwPOCashInvList.RowCount == 1 && grdvwPOCashInvList.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
              , GlobalVeriables.CompanyName
              );
            }
        }//grdPOCashInvList_KeyDown

        /// <summary>
        /// Same Enter and Tab handling for the purchase return grid.
        /// </summary>
        private void grdPOReturnList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwPOReturnList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwPOReturnList.RowCount == 1 && grdvwPOReturnList.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
               , GlobalVeriables.CompanyName
               );
            }
        }//grdPOReturnList_KeyDown

        /// <summary>
        /// Same Enter and Tab handling for the recurring-document grid. Enter opens the selected
        /// document through its double-click handler.
        /// </summary>
        private void grdPeriodicDocs_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwPeriodicDocs_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    if (isLastRowFocused || (grdvwPeriodicDocs.RowCount == 1 && grdvwPeriodicDocs.FocusedRowHandle == 1))
                    {
                        cboViewDocList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting row."
               , GlobalVeriables.CompanyName
               );
            }
        }//grdPeriodicDocs_KeyDown
        #endregion


        #region PeriodicDocFunctions

        /// <summary>
        /// This method Load the  details of configured periodic doc.
        /// </summary>
        /// <param name="SopDocNo">Contains document no of selected document</param>
        /// <param name="layoutCode">Contain layout code of selected document</param>
        /// <returns>Returns a dataset containg periodic doc details</returns>
        private DataSet getPeriodicDocDetl(string SopDocNo, int layoutCode)
        {
            try
            {
                // Only documents of type 'PER' are returned, and only when the first three
                // characters of the document number, upper-cased, equal the prefix of the given
                // layout. The left join keeps a header that has no detail lines and returns one
                // row per detail line otherwise. The inner join drops any document whose currency
                // code has no row in tblCurrencyMaster. The layout code is an int, so its
                // concatenated text can only be digits. The document number travels as a
                // parameter. The prefix subquery has to return at most one row, because SQL Server
                // raises an error when an "=" subquery returns more than one.
                string strQuery = @" Select distinct(tblHeaderTran.strSOPDocNo)as [Doc No], CONVERT(VARCHAR, intPeriod) + '/' +LTRIM(str(intYearNo)) as Period, strInvAccCode as [Invoice Acc.],strInvAccName as [Invoice A/C Name],tblHeaderTran.strCurCode as [Currency],
                    tblHeaderTran.strWhCode as [Warehouse], cast(curInvoiceTotal as decimal(18,2)) as [Goods Value],strDelAdd2 as [Delivery Address2],strSLTranDesc as [SL Description],strPayDays as [Payment Days],
                    cast(curVatTotal as decimal(18,2)) as [Total VAT],  strSourceDocNo as [Source Doc No.],datDocDate as Date,datPrevFollowUp as [Last Follow-up],datNextFollowUp as [Last Follow-up],
                    cast(curDocValue as decimal(18,2)) as [Document Value],strDelAccCode as [Delivery Acc.],curExchRate as [Exch.Rate],tblHeaderTran.datDelDueDate as [Delivery Due On],
                    datPayDueDate as [Payment Due Date],intOrderPriority as [Doc.Priority],strCustOrderRef as [Supp.Order Ref],strDelAccName as [Delivery Name], strDelAdd1 as [Delivery Address1],strDelAdd3 as [Delivery Address3],strDelAdd4 as [Delivery Address4],strDelComment1 as [Delivery Comments1],
                    strDelComment2 as [Delivery Comments2],strInvAccName as [Inv A/c Name],strInvAdd1 as [Inv A/c Address1],strInvAdd2 as [Inv A/c Address2], strInvAdd3 as [Inv A/c Address3],
                    strInvAdd4 as [Inv A/c Address4],strInvComment as [Inv A/c Comment1],strInvComment1 as [Inv A/c Comment2],
                    strCountryCode as [Country],strVATRegnNo as [VAT Regn.],strCustClass as [Classification], tblHeaderTran.strMoveAnalCode as  [Movement Ref],tblHeaderTran.strUdSLAnalCode as [Salesman],
                    strCurSymbl as [Symbol],tblDetailTran.strDorrevikCode as Product,tblDetailTran.lngRecSlNo as curDocSrNo, tblDetailTran.curDiscPrice as [Discounted Rate],tblDetailTran.curDocQty as Quantity,
                    tblDetailTran.strNLAccountCode as NLAccount,tblDetailTran.markupValue as markupValue,strFolioNumber as folioNo,strDorrevikDesc as [Description],curSettlDiscAmt as settlDisc,curVatAmount as VAT,strProdVatCode as [VAT Code],curTotalTranAmt as [Total Value],tblDetailTran.fIsEditable as isProgress,strCustOrderRef as custOrderRef,tblDetailTran.strPriceCode as PriceCode,sngDiscount as Discount,tblDetailTran.curUnitPrice as Rate,tblDetailTran.lngSourceRecSlNo as sourceSlNo,tblDetailTran.curCOGS as curCOGS ,strDocStatus as DocStatus,strPaytBankAcc as BankAccount,strPaytDescription as PaytDescription  from tblHeaderTran left join tblDetailTran on tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo 
                    inner join tblCurrencyMaster on tblCurrencyMaster.strCurCode= tblHeaderTran.strCurCode where tblHeaderTran.strDocType = 'PER' and  UPPER(LEFT(tblHeaderTran.strSopDocNo,3)) = (select strDocPrefix from tblDocMaster where strLayoutCode='" + layoutCode.ToString() + @"') 
                     and  tblHeaderTran.strSOPDocNo=@SopDocNo";

                // A null document number is sent as an empty string rather than as DBNull. The
                // result holds the header columns repeated on every detail row.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@SopDocNo", SopDocNo ?? string.Empty));
            }
            catch (Exception)
            {
                // The exception is rethrown with its stack intact, so the caller decides how to
                // report it. Unlike the grid handlers, nothing is shown here.
                throw;
            }
        }//getPeriodicDocDetl
        #endregion
    }
}
