/*
 * Keeps the document find boxes on DocumentList in step with their DevExpress grid views, and
 * handles the grids' filter, sort and focus events. Typing in a find box copies its text into the
 * matching view's FindFilterText, wrapped in double quotes unless it already holds one. Down moves
 * the selection into the grid, and Return opens the selected row through that grid's double-click
 * handler. Form-level handlers reset the main find box when the form is activated or the Options
 * dialog closes, and save the layout on deactivation and after a sort. The fields enter and
 * needSelect decide whether a click in the purchase request box selects all its text, and
 * isLastRowFocused records whether the focused row is the last visible one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        #region Public Method

        /// <summary>
        /// Public so the Options bar button can be wired to it. Opens the options form, then resets
        /// the main search.
        /// </summary>
        public void barBtnOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
               
               OptionFormSOPO objOptionForm = new OptionFormSOPO();
                // ShowDialog is modal and blocks until the options form closes, so the search
                // reset below runs only after the user leaves the dialog.
                objOptionForm.ShowDialog();
                // Clears txtFind and the grdvw find filter, so the main grid shows every row again
                // once the options have been changed.
                ClearSearchText();    
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading Options form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Runs each time the form becomes active. It empties the main find box and puts the caret
        /// back in it, so the user can type a new search straight away.
        /// </summary>
        private void DocumentList_Activated(object sender, EventArgs e)
        {
            try
            { 
                 string strText = txtFind.Text;
                 txtFind.Text = "";
                 // Only a null filter is replaced with an empty string; a filter already on grdvw
                 // stays as it is, even though txtFind is now blank.
                 if (grdvw.FindFilterText == null)
                 {
                     grdvw.FindFilterText = "";
                 }
                 txtFind.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // The finally block puts the cursor back to the default arrow whether or not an
                // exception was caught above.
                Cursor.Current = Cursors.Default;
            }
        }

       
        #endregion

        #region Private Methods

        /// <summary>
        /// Unlike DocumentList_Activated, this always sets grdvw.FindFilterText to an empty string.
        /// Any exception is rethrown, so a caller such as barBtnOptions_ItemClick reports it with
        /// its own message.
        /// </summary>
        private void ClearSearchText()
        {
            try
            {
                string strText = txtFind.Text;
                txtFind.Text = ""; 
                grdvw.FindFilterText = "";
                txtFind.Focus();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the layout whenever the form loses activation, so grid changes made on this form
        /// are kept when the user switches to another window.
        /// </summary>
        private void DocumentList_Deactivate(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Queued by txtPurReqFind_Enter through BeginInvoke. It clears enter once the messages
        /// already waiting for the focus change have been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        #endregion

        #region Purchase Request
        /// <summary>
        /// Works together with txtPurReqFind_MouseDown and txtPurReqFind_MouseUp so that a click
        /// which gives this box focus selects all its text.
        /// </summary>
        private void txtPurReqFind_Enter(object sender, EventArgs e)
        {
            try
            {
               // Set before the posted reset so that a MouseDown handled in the same click, before
               // ResetEnterFlag runs, still sees enter as true.
               enter= true;
               // BeginInvoke posts ResetEnterFlag to the form's message queue instead of calling
               // it now. The flag therefore stays true for the rest of the current mouse-down
               // processing.
               BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Empties the eight per-document find boxes; txtFind is not among them. Any handler wired
        /// to their TextChanged events runs as each box is emptied.
        /// </summary>
        public void clear()
        {
            txtPurReqFind.Text = "";
            txtQuoFind.Text = "";
            txtSearchGrid.Text = "";
            txtGoodRecFind.Text = "";
            txtInvFind.Text = "";
            txtCashFind.Text = "";
            txtPurRetFind.Text = "";
            txtPeriodicFind.Text = "";
        }

        /// <summary>
        /// Called by both mouse handlers, so every find box listed in clear(), including the
        /// clicked one, is emptied before the selection is decided.
        /// </summary>
        private void txtPurReqFind_MouseDown(object sender, MouseEventArgs e)
        {
           clear();
            // Captures whether this click arrived while enter was still true, which happens right
            // after the Enter event of a click that gave the box focus.
            needSelect = enter;
            // Flips enter on every MouseDown. Repeated clicks while the box keeps focus therefore
            // alternate the value read into needSelect on the next click.
            enter = !enter;
        }

        /// <summary>
        /// Finishes the click-to-select behaviour: text is selected only when MouseDown recorded
        /// needSelect, and clear() runs first either way.
        /// </summary>
        private void txtPurReqFind_MouseUp(object sender, MouseEventArgs e)
        {
            clear();
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

            //Purchase Order
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves from the find box into the grid and Return opens the selected document,
            // so the user can search and open a document without the mouse.
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // The selected row handles; only the first one is used as the starting point.
                    int[] iSel = grdvwPurchaseOrderList.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwPurchaseOrderList.Focus();
                        // Moves one row on from the first selected row. For example, if row handle
                        // 3 is selected, row 4 is selected and focused.
                        grdvwPurchaseOrderList.SelectRow(iSel[0] + 1);
                        grdvwPurchaseOrderList.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwPurchaseOrderList.GetSelectedRows().Length > 0)
                        grdvwPurchaseOrderList_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
       

        /// <summary>
        /// Feeds the purchase order find box into the grid's find filter on every keystroke.
        /// </summary>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwPurchaseOrderList.FindFilterText = txtSearchGrid.Text;

                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPurchaseOrderList.FindFilterText) && !grdvwPurchaseOrderList.FindFilterText.Contains("\""))
                {
                    grdvwPurchaseOrderList.FindFilterText = "\"" + grdvwPurchaseOrderList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Purchase Quotation

            //PO Request
        private void txtPurReqFind_KeyDown(object sender, KeyEventArgs e)
        { 
            // Same keyboard path as the purchase order box, but against grdvwPURequestList. On
            // Return the double-click handler receives the text box and the KeyEventArgs, not the
            // grid and mouse arguments.
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] iSel = grdvwPURequestList.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwPURequestList.Focus();
                        grdvwPURequestList.SelectRow(iSel[0] + 1);
                        grdvwPURequestList.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwPURequestList.GetSelectedRows().Length > 0)
                        grdvwPURequestList_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirrors the purchase request find box into grdvwPURequestList's find filter, quoting it
        /// as the other find boxes do.
        /// </summary>
        private void txtPurReqFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwPURequestList.FindFilterText = txtPurReqFind.Text;
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPURequestList.FindFilterText) && !grdvwPURequestList.FindFilterText.Contains("\""))
                {
                    grdvwPURequestList.FindFilterText = "\"" + grdvwPURequestList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

            //PO Quotation
        private void txtQuoFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Return handling for the quotation find box against grdvwQuotationList.
            // Nothing happens when no row is selected.
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] iSel = grdvwQuotationList.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwQuotationList.Focus();
                        grdvwQuotationList.SelectRow(iSel[0] + 1);
                        grdvwQuotationList.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwQuotationList.GetSelectedRows().Length > 0)
                        grdvwQuotationList_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }  
        }

        /// <summary>
        /// Mirrors the quotation find box into grdvwQuotationList's find filter. An empty box
        /// clears the filter and is not quoted.
        /// </summary>
        private void txtQuoFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwQuotationList.FindFilterText = txtQuoFind.Text;

                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwQuotationList.FindFilterText) && !grdvwQuotationList.FindFilterText.Contains("\""))
                {
                    grdvwQuotationList.FindFilterText = "\"" + grdvwQuotationList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

            //Good Receipt

        private void txtGoodRecFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Return handling for the goods receipt find box against
            // grdvwGoodReceiptList.
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] iSel = grdvwGoodReceiptList.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwGoodReceiptList.Focus();
                        grdvwGoodReceiptList.SelectRow(iSel[0] + 1);
                        grdvwGoodReceiptList.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwGoodReceiptList.GetSelectedRows().Length > 0)
                        grdvwGoodReceiptList_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirrors the goods receipt find box into grdvwGoodReceiptList's find filter.
        /// </summary>
        private void txtGoodRecFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwGoodReceiptList.FindFilterText = txtGoodRecFind.Text;

                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwGoodReceiptList.FindFilterText) && !grdvwGoodReceiptList.FindFilterText.Contains("\""))
                {
                    grdvwGoodReceiptList.FindFilterText = "\"" + grdvwGoodReceiptList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }


        #endregion

        #region Purchase Invoice

            //PO Invoice
        private void txtInvFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Return handling for the purchase invoice find box against
            // grdvwPOInvoiceList.
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] iSel = grdvwPOInvoiceList.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwPOInvoiceList.Focus();
                        grdvwPOInvoiceList.SelectRow(iSel[0] + 1);
                        grdvwPOInvoiceList.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwPOInvoiceList.GetSelectedRows().Length > 0)
                        grdvwPOInvoiceList_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirrors the invoice find box into grdvwPOInvoiceList's find filter.
        /// </summary>
        private void txtInvFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwPOInvoiceList.FindFilterText = txtInvFind.Text;
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPOInvoiceList.FindFilterText) && !grdvwPOInvoiceList.FindFilterText.Contains("\""))
                {
                    grdvwPOInvoiceList.FindFilterText = "\"" + grdvwPOInvoiceList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

            //PO Cash Invoice
        private void txtCashFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Return handling for the cash invoice find box against grdvwPOCashInvList.
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] iSel = grdvwPOCashInvList.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwPOCashInvList.Focus();
                        grdvwPOCashInvList.SelectRow(iSel[0] + 1);
                        grdvwPOCashInvList.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwPOCashInvList.GetSelectedRows().Length > 0)
                        grdvwPOCashInvList_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirrors the cash invoice find box into grdvwPOCashInvList's find filter.
        /// </summary>
        private void txtCashFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwPOCashInvList.FindFilterText = txtCashFind.Text;
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPOCashInvList.FindFilterText) && !grdvwPOCashInvList.FindFilterText.Contains("\""))
                {
                    grdvwPOCashInvList.FindFilterText = "\"" + grdvwPOCashInvList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Purchase Return

        /// <summary>
        /// Mirrors the purchase return find box into grdvwPOReturnList's find filter. The grid's
        /// ColumnFilterChanged handler applies the same quoting check, so the two never nest
        /// quotes.
        /// </summary>
        private void txtPurRetFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwPOReturnList.FindFilterText = txtPurRetFind.Text;

                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPOReturnList.FindFilterText) && !grdvwPOReturnList.FindFilterText.Contains("\""))
                {
                    grdvwPOReturnList.FindFilterText = "\"" + grdvwPOReturnList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Down and Return handling for the purchase return find box against grdvwPOReturnList.
        /// </summary>
        private void txtPurRetFind_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] iSel = grdvwPOReturnList.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwPOReturnList.Focus();
                        grdvwPOReturnList.SelectRow(iSel[0] + 1);
                        grdvwPOReturnList.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwPOReturnList.GetSelectedRows().Length > 0)
                        grdvwPOReturnList_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Periodicdocs

            //Periodicdocs
        private void txtPeriodicFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Return handling for the periodic documents find box against
            // grdvwPeriodicDocs.
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] iSel = grdvwPeriodicDocs.GetSelectedRows();
                    if (iSel.Length > 0)
                    {
                        grdvwPeriodicDocs.Focus();
                        grdvwPeriodicDocs.SelectRow(iSel[0] + 1);
                        grdvwPeriodicDocs.FocusedRowHandle = iSel[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    if (grdvwPeriodicDocs.GetSelectedRows().Length > 0)
                        grdvwPeriodicDocs_DoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirrors the periodic find box into grdvwPeriodicDocs' find filter.
        /// </summary>
        private void txtPeriodicFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwPeriodicDocs.FindFilterText = txtPeriodicFind.Text;
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPeriodicDocs.FindFilterText) && !grdvwPeriodicDocs.FindFilterText.Contains("\""))
                {
                    grdvwPeriodicDocs.FindFilterText = "\"" + grdvwPeriodicDocs.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPeriodicDocs_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Quotes the find filter again when it changes through the grid rather than the text
            // box. Setting FindFilterText here can raise this event again, but on that pass the
            // text already contains a quote, so nothing more is changed.
            try
            {
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPeriodicDocs.FindFilterText) && !grdvwPeriodicDocs.FindFilterText.Contains("\""))
                {
                    grdvwPeriodicDocs.FindFilterText = "\"" + grdvwPeriodicDocs.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);

            }
        }

        private void grdvwPeriodicDocs_EndSorting(object sender, EventArgs e)
        {
            // Runs after the user sorts the periodic grid. It saves the new sort order with the
            // layout and returns focus to the top-left cell.
            try
            {
                // When the grid is empty the layout is not saved, and the focus is not moved,
                // because there is no row 0 to focus.
                if (grdvwPeriodicDocs.RowCount > 0)
                {
                    saveLayout();
                    grdvwPeriodicDocs.FocusedRowHandle = 0;
                    // VisibleColumns[0] needs at least one visible column; otherwise the indexer
                    // throws, and the catch shows the sorting message.
                    grdvwPeriodicDocs.FocusedColumn = grdvwPeriodicDocs.VisibleColumns[0];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while sorting data. ", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPeriodicDocs_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps isLastRowFocused in step with the focused row, because that flag is shared by
            // all the grids' handlers.
            try
            {
                if (grdvwPeriodicDocs.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPeriodicDocs_GotFocus(object sender, EventArgs e)
        {
            // An empty grid sends focus straight back to its find box, so the user is not left on
            // a grid with no rows to select.
            try
            {
                if (grdvwPeriodicDocs.RowCount <= 0)
                {
                    txtPeriodicFind.Focus();
                }
                // With zero rows there is no last row, but the flag is set to true anyway. Any
                // reader of isLastRowFocused then treats an empty grid like one whose last row is
                // focused.
                if (grdvwPeriodicDocs.RowCount == 0)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Purchase Return

            //Purchase Return

        private void grdvwPOReturnList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The same re-quoting as the periodic grid, applied to grdvwPOReturnList when its
            // filter changes through the grid.
            try
            {
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPOReturnList.FindFilterText) && !grdvwPOReturnList.FindFilterText.Contains("\""))
                {
                    grdvwPOReturnList.FindFilterText = "\"" + grdvwPOReturnList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);

            }
        }

        private void grdvwPOReturnList_EndSorting(object sender, EventArgs e)
        {
            // After a sort of grdvwPOReturnList with rows, saves the layout and focuses the first
            // row and the first visible column.
            try
            {
                if (grdvwPOReturnList.RowCount > 0)
                {
                    saveLayout();
                    grdvwPOReturnList.FocusedRowHandle = 0;
                    grdvwPOReturnList.FocusedColumn = grdvwPOReturnList.VisibleColumns[0];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while sorting data. ", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPOReturnList_GotFocus(object sender, EventArgs e)
        {
            // If the return grid is empty when it gets focus, focus goes back to txtPurRetFind and
            // isLastRowFocused is set.
            try
            {
                if (grdvwPOReturnList.RowCount <= 0)
                {
                    txtPurRetFind.Focus();
                }
                if (grdvwPOReturnList.RowCount == 0)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPOReturnList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Records whether the focused return row is the last visible one. The field is shared,
            // so the grid that changed focus most recently decides its value.
            try
            {
                if (grdvwPOReturnList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Purchase Cash Invoice

        //Purchase Cash Invoice

        private void grdvwPOCashInvList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The same re-quoting for grdvwPOCashInvList when its filter changes through the grid.
            try
            {
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPOCashInvList.FindFilterText) && !grdvwPOCashInvList.FindFilterText.Contains("\""))
                {
                    grdvwPOCashInvList.FindFilterText = "\"" + grdvwPOCashInvList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);

            }
        }

        private void grdvwPOCashInvList_EndSorting(object sender, EventArgs e)
        {
            try
            {
                // After a sort of grdvwPOCashInvList with rows, saves the layout and focuses the
                // first row and the first visible column.
                if (grdvwPOCashInvList.RowCount > 0)
                {
                    saveLayout();
                    grdvwPOCashInvList.FocusedRowHandle = 0;
                    grdvwPOCashInvList.FocusedColumn = grdvwPOCashInvList.VisibleColumns[0];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while sorting data. ", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPOCashInvList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Records whether the focused cash invoice row is the last visible one, in the shared
            // isLastRowFocused field.
            try
            {
                if (grdvwPOCashInvList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPOCashInvList_GotFocus(object sender, EventArgs e)
        {
            // If the cash invoice grid is empty when it gets focus, focus goes back to txtCashFind
            // and isLastRowFocused is set.
            try
            {
                if (grdvwPOCashInvList.RowCount <= 0)
                {
                    txtCashFind.Focus();
                }
                if (grdvwPOCashInvList.RowCount == 0)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting document.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Purchase Invoice

        //Purchase Invoice

        private void grdvwPOInvoiceList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The same re-quoting for grdvwPOInvoiceList when its filter changes through the grid;
            // a filter that already contains a quote is left alone.
            try
            {
                //Add quotes around the search string for multi-word searches.
                if (!string.IsNullOrEmpty(grdvwPOInvoiceList.FindFilterText) && !grdvwPOInvoiceList.FindFilterText.Contains("\""))
                {
                    grdvwPOInvoiceList.FindFilterText = "\"" + grdvwPOInvoiceList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", DataAccess.GlobalVeriables.CompanyName);

            }
        }

        #endregion
    }
}
