/*
 * These are the grid event handlers for the batch invoice form. They choose an editor for each
 * column, number the row indicators, fill a row's Period from its Date, and draw and drive search
 * buttons in several column headers. The mouse handlers share the isPressed and colname fields, so
 * they depend on each other's order. MouseDown sets them when a header button is clicked while its
 * column is focused. MouseMove clears isPressed if the pointer leaves that button, and MouseUp
 * clears it and repaints the header. objMasterAcc does the header geometry, drawing and button
 * click work, and analysisFlag and AnalName decide which analysis column headers get a button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Handling custom row cell edit event 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The checks below are independent ifs, not an else chain, so if a field name passes
            // more than one test the later assignment wins. Columns that match none of them keep
            // the editor assigned in the designer.
            try
            {
                // The vat, net and gross columns share one text editor, whatever field names those
                // members hold.
                if (e.Column.FieldName == vat) e.RepositoryItem = this.repositoryItemTextEdit2;
                if (e.Column.FieldName == net) e.RepositoryItem = this.repositoryItemTextEdit2;
                if (e.Column.FieldName == gross) e.RepositoryItem = this.repositoryItemTextEdit2;
                // These four lookup columns share the Acc editor, so a change to Acc affects all
                // of them.
                if ((e.Column.FieldName == "Account") || (e.Column.FieldName == "Prod. Group") || (e.Column.FieldName == "NL A/C") || (e.Column.FieldName == AnalName)) e.RepositoryItem = this.Acc;
                if (e.Column.FieldName == "NL Anal.") e.RepositoryItem = this.Analysis;
                if (e.Column.FieldName == "Date") e.RepositoryItem = this.repositoryItemDateEdit;
                if (e.Column.FieldName == "Period") e.RepositoryItem = this.repositoryItemTextEdit3;
                if (e.Column.FieldName == "VAT") e.RepositoryItem = this.VAtCode;
            }
            catch (Exception)
            {
                // The error is reported here and not rethrown, so the cell falls back to whichever
                // editor was set before the failure.
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }



        /// <summary>
        /// Handling grid column got focus event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_GotFocus(object sender, System.EventArgs e)
        {
            // The editor opens automatically only when the grid is bound, the focused column is
            // Account and the focused row handle maps to a DataRow.
            try
            {
                if (this.grdBatchInv.DataSource != null && grdvwBatchInv.FocusedColumn.FieldName == "Account")
                {
                    // GetDataRow gives null for handles with no underlying DataRow, such as group
                    // rows, so no editor is forced open there.
                    if (grdvwBatchInv.GetDataRow(grdvwBatchInv.FocusedRowHandle) != null)
                    {
                        grdvwBatchInv.ShowEditor();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here, including a missing focused column, is shown with its message
                // instead of being passed on.
                XtraMessageBox.Show("An error occurred while selecting grid column. " + ex.Message, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Load period information
        /// </summary>
        /// <param name="dsSLPLSettings"></param>
        private void loadPeriodInfo(DataSet dsSLPLSettings)
        {
            // Sets the focused row's Period to "PP/Y", the two-digit period number and the year
            // number, taken from the period mapping range that contains the row's Date. For
            // example, intPeriod 3 and intYearNo 12 give "03/12".
            try
            {
                this.Cursor = Cursors.WaitCursor;

                POPProperties objPOP = new POPProperties();
                StockProperties objStock = new StockProperties();
                AddJournalEntry objAddJournal = new AddJournalEntry();
                // Each row of the mapping table is expected to hold datFrom, datTo, intPeriod and
                // intYearNo.
                DataSet ds = objAddJournal.getPeriodMappingDetl();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Converting the date to a short date string and back drops the time part, so
                    // the range test below compares whole days. The round trip uses the current
                    // culture in both directions.
                    DateTime datChkDate = Convert.ToDateTime(Convert.ToDateTime(grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Date")).ToShortDateString());
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Both bounds are inclusive, and the first matching row wins because of
                        // the break. If ranges overlap, the table's row order decides the period.
                        if (datChkDate >= Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) && datChkDate <= Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                        {
                            grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Period", ds.Tables[0].Rows[i]["intPeriod"].ToString().PadLeft(2, '0') + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString());
                            break;
                        }
                    }
                }
                // This fallback only runs when Period is still empty. A Period value already in
                // the cell stays in place when no range matches, and a null cell value would throw
                // here.
                if(grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Period").ToString() == "")
                {
                    // The fallback uses the current period and NL year from the first row of the
                    // settings passed in. If that table is empty, Period stays blank.
                    if(dsSLPLSettings.Tables[0].Rows.Count > 0)
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Period", dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString());
                }                
            }
            catch (Exception ex)
            {
                // Exceptions are not reported here but go on to the caller.
                throw ex;
            }
            finally
            {
                // The cursor is reset on both success and failure, so a thrown exception does not
                // leave the form showing the wait cursor.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handling custom draw row indicator event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Negative handles, such as group rows and the new item row, keep their default
                // indicator. A data row shows its handle plus one, so handle 0 shows "1".
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handling custom column display text event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Null and empty values keep the grid's default text.
                if (e.Value != null && e.Value.ToString() != "")
                {
                    // This matches the column's Name, not its FieldName. For that column the raw
                    // value string replaces any formatting the editor would apply.
                    if (e.Column.Name == "colNLAnal.")
                    {
                        e.DisplayText = e.Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Determine position of mouse over header button of column
        /// </summary>
        /// <param name="col"></param>
        /// <returns></returns>
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                // Control.MousePosition is in screen coordinates, so it is converted to grid
                // client coordinates before the hit test.
                System.Drawing.Point p = grdBatchInv.PointToClient(Control.MousePosition);
                GridHitInfo hitInfo = grdvwBatchInv.CalcHitInfo(p);
                // The result is true only when the pointer is over this column's header in the
                // column panel and inside the button rectangle objMasterAcc works out from the
                // header bounds.
                if (hitInfo.InColumnPanel && hitInfo.Column == col)
                {
                    Rectangle r = objMasterAcc.GetColumnHeaderBounds(grdvwBatchInv, hitInfo.Column);
                    r = objMasterAcc.GetButtonBoundsByHeaderBounds(r);
                    if (r.Contains(p))
                        return true;
                }
                return false;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the mouse handler that called this
                // reports it.
                throw;
            }
        }

        /// <summary>
        /// Handling grid column lost focus event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_LostFocus(object sender, EventArgs e)
        {
            // Stores the focused row handle in lastRowIndex when the view loses focus.
            lastRowIndex = grdvwBatchInv.FocusedRowHandle;
        }

        /// <summary>
        /// Handling custom draw column header event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // Every header paint goes through these calls, each with one column name. Account,
                // NL A/C, NL Anal. and VAT always get a call.
                objMasterAcc.DrawColumnsHeader("Account", grdBatchInv, grdvwBatchInv, e);
                // An analysisFlag of "P" gives only Prod. Group a header button and "S" gives only
                // the AnalName column one. Any other value gives both.
                if (analysisFlag == "P")
                    objMasterAcc.DrawColumnsHeader("Prod. Group", grdBatchInv, grdvwBatchInv, e);
                else if (analysisFlag == "S")
                    objMasterAcc.DrawColumnsHeader(AnalName, grdBatchInv, grdvwBatchInv, e);
                else
                {
                    objMasterAcc.DrawColumnsHeader("Prod. Group", grdBatchInv, grdvwBatchInv, e);
                    objMasterAcc.DrawColumnsHeader(AnalName, grdBatchInv, grdvwBatchInv, e);
                }
                objMasterAcc.DrawColumnsHeader("NL A/C", grdBatchInv, grdvwBatchInv, e);
                objMasterAcc.DrawColumnsHeader("NL Anal.", grdBatchInv, grdvwBatchInv, e);
                objMasterAcc.DrawColumnsHeader("VAT", grdBatchInv, grdvwBatchInv, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handling mouse down event for search button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // This is an else-if chain, so only the first column whose header button is under
                // the pointer is handled. Each branch follows one pattern. A click while the
                // column is not focused just focuses it and opens its editor. A click while it is
                // already focused also runs the header button action.
                if (IsMouseOverHeaderButton(grdvwBatchInv.Columns["Account"]))
                {
                    if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["Account"])
                    {
                        // Marking the event handled keeps the grid from applying its own header
                        // click behaviour. isPressed and the repaint show the button as pressed
                        // until MouseMove or MouseUp clear it.
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        this.isPressed = true;
                        grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns["Account"]);
                        // This branch does not update colname, so MouseMove and MouseUp work with
                        // whatever column name was stored last.
                        objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["Account"], InitCustomer());
                    }
                    grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                    grdvwBatchInv.ShowEditor();
                }
                else if (IsMouseOverHeaderButton(grdvwBatchInv.Columns["Prod. Group"]))
                {
                    // Every lookup other than Account needs Account filled on the focused row.
                    // Without it, focus moves to the first visible column with its editor open. A
                    // null Account cell makes ToString throw, which is caught below.
                    if (grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Account").ToString().Trim() == "")
                    {
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                        grdvwBatchInv.ShowEditor();
                        grdvwBatchInv.ClearSelection();
                    }
                    else
                    {
                        if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["Prod. Group"])
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            this.isPressed = true;
                            // colname is stored so MouseMove and MouseUp know which header to
                            // repaint.
                            colname = "Prod. Group";
                            grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns["Prod. Group"]);
                            // The lookup for this column comes from InitProductGroup and is passed
                            // along with the focused row and column.
                            objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["Prod. Group"], InitProductGroup());
                        }
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Prod. Group"];
                        grdvwBatchInv.ShowEditor();
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwBatchInv.Columns[AnalName]))
                {
                    if (grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Account").ToString().Trim() == "")
                    {
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                        grdvwBatchInv.ShowEditor();
                        grdvwBatchInv.ClearSelection();
                    }
                    else
                    {
                        if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns[AnalName])
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            this.isPressed = true;
                            // The column name here is AnalName as it stands, so the stored colname
                            // and the repaint target follow that field's value.
                            colname = AnalName;
                            grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns[AnalName]);
                            objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns[AnalName], InitSecondaryAnal());
                        }
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns[AnalName];
                        grdvwBatchInv.ShowEditor();
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwBatchInv.Columns["NL A/C"]))
                {
                    if (grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Account").ToString().Trim() == "")
                    {
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                        grdvwBatchInv.ShowEditor();
                        grdvwBatchInv.ClearSelection();
                    }
                    else
                    {
                        if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["NL A/C"])
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            this.isPressed = true;
                            colname = "NL A/C";
                            grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns["NL A/C"]);
                            // NL A/C uses the InitNominalAccount lookup. Otherwise it takes the
                            // same path as the branches above.
                            objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["NL A/C"], InitNominalAccount());
                        }
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL A/C"];
                        grdvwBatchInv.ShowEditor();
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwBatchInv.Columns["NL Anal."]))
                {
                    if (grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Account").ToString().Trim() == "")
                    {
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                        grdvwBatchInv.ShowEditor();
                        grdvwBatchInv.ClearSelection();
                    }
                    else
                    {
                        if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["NL Anal."])
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            this.isPressed = true;
                            colname = "NL Anal.";
                            grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns["NL Anal."]);
                            // NL Anal. uses the InitNominalAnalysis lookup.
                            objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["NL Anal."], InitNominalAnalysis());
                        }
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL Anal."];
                        grdvwBatchInv.ShowEditor();
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwBatchInv.Columns["VAT"]))
                {
                    if (grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Account").ToString().Trim() == "")
                    {
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                        grdvwBatchInv.ShowEditor();
                        grdvwBatchInv.ClearSelection();
                    }
                    else
                    {
                        if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["VAT"])
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            this.isPressed = true;
                            colname = "VAT";
                            grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns["VAT"]);
                            // VAT uses the InitVat lookup.
                            objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["VAT"], InitVat());
                        }
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["VAT"];
                        grdvwBatchInv.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in a branch, including a null cell, is reported here, and the header
                // may then stay in its pressed state until MouseUp.
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handling mouse move event for search button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // While a button is held down, moving off it releases the pressed look at once.
                // Moving back over it does not press it again, because only MouseDown sets
                // isPressed.
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdvwBatchInv.Columns[colname]))
                {
                    // Marking the event handled keeps the grid from reacting to this move while
                    // the pressed state is being cleared.
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    this.isPressed = false;
                    grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns[colname]);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handling mouse up event for grid control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwBatchInv_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The release is taken over only when MouseDown pressed a button, so ordinary
                // clicks reach the grid as usual.
                if (this.isPressed)
                {
                    this.isPressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    // The header is repainted only when a column name is known, so it returns to
                    // its unpressed look.
                    if (colname != "")
                        grdvwBatchInv.InvalidateColumnHeader(grdvwBatchInv.Columns[colname]);
                }
            }
            catch (Exception)
            {
                // A failure during the repaint is reported here, and isPressed has already been
                // reset by then.
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    }
}
