/*
 * Handles the batch invoice grid's delete-line and insert-line buttons, and releases the form's
 * components on disposal. Deleting edits the bound grid in place, then rebuilds the net, VAT and
 * gross column sums and copies the rounded totals into the form's total fields and batch total
 * box. Inserting works on a copy of the underlying table and rebinds the grid to that new table.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : XtraForm
    {
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataRow dr = grdvwBatchInv.GetDataRow(grdvwBatchInv.FocusedRowHandle);
                // Only a line with a non-empty Account is offered for deletion; otherwise nothing
                // is removed, but the row-count check below still runs.
                if (dr["Account"].ToString() != "" && dr["Account"].ToString() != null)
                {
                    // The prompt numbers lines from one, and No is the default button, so pressing
                    // Enter keeps the line.
                    if (XtraMessageBox.Show("Delete line " + (grdvwBatchInv.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        grdvwBatchInv.DeleteRow(grdvwBatchInv.FocusedRowHandle);
                        // When FIsEditPostInv is false, a fresh grid row is appended after the
                        // deletion.
                        if (!FIsEditPostInv)
                        {
                            grdvwBatchInv.AddNewRow();
                        }
                        addNewRow();
                        // Focus goes back to the first row and first visible column.
                        grdvwBatchInv.FocusedRowHandle = 0;
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                        reloadLayout();
                        // The summaries are cleared and added again as sums with two decimals in
                        // CurrCulture, so the footers and the values read below reflect the
                        // remaining rows.
                        grdvwBatchInv.Columns[net].Summary.Clear();
                        grdvwBatchInv.Columns[vat].Summary.Clear();
                        grdvwBatchInv.Columns[gross].Summary.Clear();
                        grdvwBatchInv.Columns[net].Summary.Add(DevExpress.Data.SummaryItemType.Sum, net, "{0:N" + 2.ToString() + "}", CurrCulture);
                       
                        grdvwBatchInv.Columns[vat].Summary.Add(DevExpress.Data.SummaryItemType.Sum, vat, "{0:N" + 2.ToString() + "}", CurrCulture);
                       
                        grdvwBatchInv.Columns[gross].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gross, "{0:N" + 2.ToString() + "}", CurrCulture);
                        // Each total is rounded to two places away from zero, so a summed gross of
                        // 12.345 becomes 12.35.
                        grossTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[gross].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        vatTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[vat].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        netTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[net].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        txtBatchTotal.Text = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero).ToString();
                    }
                }
                // Save and Store are disabled once the grid has no rows, whether or not a line was
                // deleted.
                if (grdvwBatchInv.RowCount <= 0)
                {
                    btnSave.Enabled = false;
                    btnStore.Enabled = false;
                }
            }
            catch (Exception es)
            {
                XtraMessageBox.Show("An error occurred while deleting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The wait cursor set at the start is restored on every path, including after an
                // error.
                Cursor = Cursors.Default;
            }

        }

        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataView gridDataView = (DataView)grdvwBatchInv.DataSource;

                DataTable newTableData = null;
                int indx = grdvwBatchInv.FocusedRowHandle;

                // Pending edits are committed before copying, so the copy holds the current
                // values.
                gridDataView.Table.AcceptChanges();
                if (gridDataView != null)
                {

                    newTableData = gridDataView.Table.Copy();
                }

                DataTable newTable = null;
                newTable = newTableData.Clone();

                if (newTableData != null)
                {

                    if (newTableData.Rows.Count > 0)
                    {

                        DataRow newRow = newTable.NewRow();
                        int i = 0;
                        foreach (DataRow rProc in newTableData.Rows)
                        {

                            // Rows are appended in order, so when i reaches the focused index the
                            // new table holds exactly indx rows. Inserting there places the blank
                            // row just above the focused line: with focus on row 2, rows 0 and 1
                            // come first, then the blank row, then the old row 2 at index 3. A
                            // negative focused handle never matches, so the table is copied
                            // without a blank row.
                            if (i == indx)
                            {
                                newTable.Rows.InsertAt(newRow, grdvwBatchInv.FocusedRowHandle);
                                newTable.Rows.Add(rProc.ItemArray);
                            }
                            else
                            {

                                newTable.Rows.Add(rProc.ItemArray);
                            }
                            i++;
                        }

                        newTable.AcceptChanges();
                    }

                }

                // Rebinding and rebuilding the columns inside BeginUpdate/EndUpdate keeps the grid
                // from redrawing until the new table is fully in place.
                grdBatchInv.BeginUpdate();
                grdBatchInv.DataSource = newTable.DefaultView;

                grdBatchInv.MainView.PopulateColumns();

                grdBatchInv.EndUpdate();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while inserting new grid row.", GlobalVeriables.CompanyName);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit dispose, and the base form
            // is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        }
}
