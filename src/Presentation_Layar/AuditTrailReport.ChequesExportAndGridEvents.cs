/*
 * Loads the post-dated cheque and all-transactions views of the audit trail report, exports the
 * grid, custom-paints total rows, handles the exit key and saves the grid layout when the form
 * closes. Each view handler highlights its button and binds one table of the shared dsGridList
 * data set to the grid: table 5 for post-dated cheques and table 6 for all transactions. It then
 * sets the report name and the global ReportType, subReportName and ChildReportName values, and
 * calls columnVisibleFalse and bindGridtotal. Last, it restores the default layout stored under
 * those same global values. Export copies the grid's bound view, drops hidden columns, turns dates
 * into text and sends the result, with a five-row header table, to objGlobal.ExportDataToExcel.
 * The two grid events spot subtotal and grand total rows by the text in the Customer or Supplier
 * column and restyle them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia;
using ZalmeNia.Report_GridView;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailReport : DevExpress.XtraEditors.XtraForm
    {
        #region Local Variables

        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal: it's
        /// becomes it''s. Null passes through as null, and string concatenation then treats it as
        /// an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Shows the post-dated cheque view from table 5 of dsGridList and sets the other view
        /// buttons from their tables' row counts; when table 5 is empty it falls back to the
        /// invoices view.
        /// </summary>
        private void barBtnPostDatedCheque_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The other view buttons are reset to transparent so that only this button carries
                // the system highlight colour.
                this.barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnPostDatedCheque.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;

                Cursor.Current = Cursors.WaitCursor;

                // Records the active view in the form's tableNo field.
                tableNo = 5;
                #region == Check Report Buttons Security Status

                // Each view button is enabled only when its table has rows, so tables 0 to 4 back
                // invoices, payments, credit notes, invoice adjustments and payment adjustments.
                // dsGridList must hold at least six tables; with fewer, the indexing throws and
                // the catch below shows the generic message.
                if (dsGridList != null && dsGridList.Tables[0].Rows.Count > 0)
                {
                    this.barBtnInvoices.Enabled = true;
                }
                else
                {
                    this.barBtnInvoices.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                {
                    this.barBtnPayments.Enabled = true;
                }
                else
                {
                    this.barBtnPayments.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                {
                    this.barBtnCreditNote.Enabled = true;
                }
                else
                {
                    this.barBtnCreditNote.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                {
                    this.barBtnInvoiceAdjustment.Enabled = true;
                }
                else
                {
                    this.barBtnInvoiceAdjustment.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                {
                    this.barBtnPaymentAdjustment.Enabled = true;
                }
                else
                {
                    this.barBtnPaymentAdjustment.Enabled = false;
                }

                if (dsGridList != null)
                {
                    int postDatedCount = dsGridList.Tables[5].Rows.Count;
                }
                #endregion

                // ModuleType SL gives the sales ledger title, and any other value, not only PL,
                // gives the purchase ledger title.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    AuditTrailReport.ReportName = "Sales Ledger Post Dated Cheque - Standard Report";
                }
                else
                {
                    AuditTrailReport.ReportName = "Purchase Ledger Post Dated Cheque - Standard Report";
                }

                this.lblReportName.Text = AuditTrailReport.ReportName;

                StockProperties objStock = new StockProperties();

                // Unlike the title above, ReportType is set only for SL and PL. Any other module
                // type keeps the previous ReportType, and that value then feeds the layout lookup.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "SL";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "PL";
                }

                // These three globals form the key that the saved layout is looked up by further
                // down, so they must be set before that query is built.
                ZalmeNia.DataAccess.GlobalVeriables.subReportName = AuditTrailReport.ReportName;
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = AuditTrailReport.labelNames + " - " + AuditTrailReport.ChildReportName;

                if (dsGridList != null && dsGridList.Tables[5].Rows.Count > 0)
                {
                    // BeginUpdate suspends grid redraws while the data source, the columns and the
                    // layout change; EndUpdate below resumes them.
                    grdReportGrid.BeginUpdate();
                    grdReportGrid.DataSource = dsGridList.Tables[5].DefaultView;
                    // PopulateColumns rebuilds the columns from the newly bound table, so the
                    // per-column options in the loop below are applied again each time the view
                    // changes.
                    grdReportGrid.MainView.PopulateColumns();

                    for (int i = 0; i < grdvwReportGrid.Columns.Count; i++)
                    {
                        grdvwReportGrid.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.True;
                        grdvwReportGrid.Columns[i].BestFit();
                        grdvwReportGrid.Columns[i].OptionsColumn.AllowEdit = false;
                        grdvwReportGrid.Columns[i].OptionsColumn.AllowFocus = false;
                    }

                    // Columns["Period"] gives null when there is no such column, and
                    // Contains(null) is false, so the width and centring apply only when the
                    // column exists.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                    {
                        grdvwReportGrid.Columns["Period"].Width = 60;
                        grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    // These run on the freshly populated columns; the saved layout is restored
                    // after them, so its settings are applied last.
                    columnVisibleFalse();
                    bindGridtotal();

                    string fileData = "";
                    // Fetches the layout marked IsDefault for the current ReportType,
                    // subReportName and ChildReportName. Each value is passed through EscapeSql
                    // before it is joined into the query text.
                    fileData = objStock.getReportLayout("select * from ReportLayout where reportType='" + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.ReportType) + "' and subReportName='" + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.subReportName) + "' and childReportName= '" + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                    // A null or empty result keeps the freshly populated columns and their
                    // settings as they are.
                    if (fileData != null && fileData != "")
                    {
                        // convert data into memorystream
                        using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(fileData)))
                        {
                            // The stored layout text is encoded as UTF-8 bytes for the restore;
                            // the closing handler reads saved layouts with a StreamReader, which
                            // defaults to UTF-8.
                            grdvwReportGrid.RestoreLayoutFromStream(stream);
                        }
                    }
                    grdReportGrid.EndUpdate();
                }
                else
                {
                    // With no post-dated cheques, the user is told so and the invoices view is
                    // loaded instead by calling its click handler with the same arguments.
                    XtraMessageBox.Show("Post Dated Cheque are not available", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    barBtnInvoices_ItemClick(sender, e);
                }
            }
            catch (Exception Ex)
            {
                // Any failure shows a generic message without the exception detail, including a
                // dsGridList with too few tables.
                XtraMessageBox.Show("An error occurred while loading details.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the normal cursor on both the success and failure paths.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes this form, then creates an AuditTrailOptions form and calls Activate
        /// on it.
        /// </summary>
        private void barbtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose(); 

                AuditTrailOptions frmAuditTrailOptions = new AuditTrailOptions();
                frmAuditTrailOptions.Activate();
                
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only opens the save dialog, and its result is ignored here; the export itself
                // runs in saveFileDialog1_FileOk once the user accepts a file name.
                this.saveFileDialog1.ShowDialog();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the export table from the grid's bound view, adds a five-row header table and
        /// passes both, with the chosen path, to objGlobal.ExportDataToExcel.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objNLAccListProperties = new NLAccListProperties();

                string path = saveFileDialog1.FileName;
                string sheetName = "Audit Trail Report";

                DataView dv = new DataView();
                // The grid's DataSource is the DefaultView set by the view handlers, so the cast
                // to DataView holds; ToTable copies its rows into a new table that can be altered
                // without touching the grid.
                DataTable dt = ((DataView)grdvwReportGrid.DataSource).ToTable();
                // Remove Invisible Column from Datatable , don't remove Total field column even Not Visible
                #region "Format Datatable as Report Layout in Export to Excel"
                if (dt.Rows.Count > 0)
                {
                    // Hidden columns are first collected by name and removed in a second pass,
                    // because removing them from dt.Columns during the indexed loop would shift
                    // the indexes.
                    DataTable dtColToRemove = new DataTable();
                    dtColToRemove.Columns.Add("RemoveCol");
                    dtColToRemove.AcceptChanges();

                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Table column i is paired with grid column i by position, which matches
                        // the order in which PopulateColumns created the grid columns from the
                        // table.
                        if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns[i]))
                        {
                            if (!grdvwReportGrid.Columns[i].Visible)
                            {
                                if (dt.Columns.Contains(dt.Columns[i].ToString()))
                                {
                                    dtColToRemove.Rows.Add(new object[] { dt.Columns[i].ToString() });
                                }
                            }
                        }
                    }
                    dtColToRemove.AcceptChanges();
                    if (dtColToRemove.Rows.Count > 0)
                    {
                        foreach (DataRow item in dtColToRemove.Rows)
                        {
                            if (dt.Columns.Contains(item[0].ToString()))
                            {
                                // Net, Vat and Total stay in the export even when hidden in the
                                // grid, and every other hidden column is dropped. For example,
                                // hidden Vat and Period columns leave Vat in and take Period out.
                                if (item[0].ToString() == "Net" || item[0].ToString() == "Vat" || item[0].ToString() == "Total")
                                { }
                                else { dt.Columns.Remove(item[0].ToString()); }
                            }
                        }
                    }
                    dt.AcceptChanges();

                    // Clone copies the schema without rows, so the two date columns can be retyped
                    // to string before any rows are imported; a column's DataType cannot be
                    // changed once it holds data.
                    DataTable dtReportLayout = dt.Clone();
                    if (dt.Columns.Contains("TransactionDate"))
                    {
                        dtReportLayout.Columns["TransactionDate"].DataType = typeof(String);
                    }
                    if (dt.Columns.Contains("DueDate"))
                    {
                        dtReportLayout.Columns["DueDate"].DataType = typeof(String);
                    }

                    // ImportRow stores the date values as text in the string-typed columns, and
                    // Convert.ToDateTime parses that text back below before reformatting it.
                    foreach (DataRow row in dt.Rows)
                    { dtReportLayout.ImportRow(row); }
                    dtReportLayout.AcceptChanges();

                    // Dates are rewritten as short date strings in the current culture. Blank
                    // cells, including DBNull, whose text is empty, are left as they are.
                    foreach (DataRow row in dtReportLayout.Rows)
                    {
                        if (dtReportLayout.Columns.Contains("TransactionDate"))
                        {
                            if (row["TransactionDate"].ToString().Trim() != "")
                            {
                                row["TransactionDate"] = Convert.ToDateTime(row["TransactionDate"]).ToShortDateString();
                            }
                        }
                        if (dtReportLayout.Columns.Contains("DueDate"))
                        {
                            if (row["DueDate"].ToString().Trim() != "")
                            {
                                row["DueDate"] = Convert.ToDateTime(row["DueDate"]).ToShortDateString();
                            }
                        }
                    }
                    dtReportLayout.AcceptChanges();

                    dt = null;
                    // dt is replaced by a copy of the formatted table, so the export receives the
                    // text dates. When the table has no rows, this block is skipped and dt goes
                    // out with all columns and the original types.
                    dt = dtReportLayout.Copy();
                    dt.AcceptChanges();

                }
                #endregion

                // The header table has one string column and five rows, in this order: company
                // name, report title, the names label, the transaction-by label and the date
                // label.
                DataTable dtrptParam = new DataTable();
                DataColumn newCol = new DataColumn();
                newCol.DataType = System.Type.GetType("System.String");
                newCol.ColumnName = "Company Name";
                dtrptParam.Columns.Add(newCol);

                for (int i = 0; i < 5; i++)
                {
                    DataRow drrptParam = dtrptParam.NewRow();
                    switch (i)
                    {
                        case 0:
                            {
                                // base.CompanyName is the Control.CompanyName property, taken from
                                // the assembly's company attribute, not the
                                // GlobalVeriables.CompanyName used in the message titles.
                                drrptParam[0] = base.CompanyName;
                                break;
                            }
                        case 1:
                            {
                                drrptParam[0] = this.lblReportName.Text;
                                break;
                            }
                        case 2:
                            {
                                drrptParam[0] = this.lblNames.Text;
                                break;
                            }
                        case 3:
                            {
                                drrptParam[0] = this.lblTransactionBy.Text;
                                break;
                            }
                        case 4:
                            {
                                drrptParam[0] = this.lblDate.Text;
                                break;
                            }
                    }
                    dtrptParam.Rows.Add(drrptParam);

                }
                // The returned bool alone decides which message appears; the final false argument
                // is passed through unchanged.
                bool IsReportExported = objGlobal.ExportDataToExcel(dtrptParam, dt, path, sheetName, false);

                if (IsReportExported)
                {
                    XtraMessageBox.Show("Report exported to Excel successfully.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Paints every cell itself: setting Handled suppresses default drawing, then the
        /// background and the display text are painted, and lines are added on total rows.
        /// </summary>
        private void grdvwReportGrid_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            try
            {
                // The sender is the view raising the event, and it is used to read the row's
                // Customer or Supplier value.
                GridView View = sender as GridView;

                System.Drawing.Rectangle r = e.Bounds;
                e.Handled = true;
                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, e.DisplayText, r);


                // Net & VAT & Total
                if (e.Column.FieldName == "Net" || e.Column.FieldName == "Vat" || e.Column.FieldName == "Total"
                    || e.Column.FieldName == "FCNet" || e.Column.FieldName == "FCVat" || e.Column.FieldName == "FCTotal"
                    || e.Column.FieldName == "PaymentAmount" || e.Column.FieldName == "Discount"
                    || e.Column.FieldName == "FCPayAmount" || e.Column.FieldName == "FCDiscount"
                    || e.Column.FieldName == "VatCode")
                {
                    String fldName = "";
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        // ToString is called on the cell value directly, so under SL this needs a
                        // Customer column, and otherwise a Supplier column, holding a value. Any
                        // exception is rethrown by the catch below.
                        fldName = View.GetRowCellValue(e.RowHandle, View.Columns["Customer"]).ToString();
                    }
                    else
                    {
                        fldName = View.GetRowCellValue(e.RowHandle, View.Columns["Supplier"]).ToString();
                    }
                    // Subtotal rows are matched by the exact text Sub Total with a trailing space,
                    // and only the amount and VatCode cells of those rows get the lines.
                    if (fldName == "Sub Total ")
                    {
                        // One line runs along the bottom edge and one just inside the top edge,
                        // framing the subtotal figure above and below.
                        e.Graphics.DrawLine(Pens.Black, r.Left - 1, r.Bottom - 1, r.Right, r.Bottom - 1);
                        e.Graphics.DrawLine(Pens.Black, r.Right, r.Top + 1, r.X - 1, r.Y + 1);
                    }
                }

            // Grand Total
                String fldName1 = "";
                // The grand total check runs for every column, so a Grand Total row gets the top
                // and bottom lines across its full width.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    fldName1 = View.GetRowCellValue(e.RowHandle, View.Columns["Customer"]).ToString();
                }
                else
                {
                    fldName1 = View.GetRowCellValue(e.RowHandle, View.Columns["Supplier"]).ToString();
                }
                if (fldName1 == "Grand Total ")
                {
                    e.Graphics.DrawLine(Pens.Black, r.Left - 1, r.Bottom - 1, r.Right, r.Bottom - 1);
                    e.Graphics.DrawLine(Pens.Black, r.Right, r.Top + 1, r.X - 1, r.Y + 1);
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets cell colours before painting. On Sub Total rows the name cell text turns white and
        /// the amount cells turn blue; on a Grand Total row every cell turns blue.
        /// </summary>
        private void grdvwReportGrid_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // Text column
                if (e.Column.FieldName == "Customer" || e.Column.FieldName == "Supplier")
                    {
                        String fldName = "";
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            // The subtotal checks compare display text, while the grand total
                            // check below compares the raw value's ToString; both must equal the
                            // label including its trailing space.
                            fldName = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Customer"]);
                        }
                        else
                        {
                            fldName = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Supplier"]);
                        }
                        if (fldName == "Sub Total ")
                        {
                            e.Appearance.ForeColor = Color.White;
                        }
                    }

                    // Net & VAT & Total
                    if (e.Column.FieldName == "Net" || e.Column.FieldName == "Vat" || e.Column.FieldName == "Total"
                        || e.Column.FieldName == "FCNet" || e.Column.FieldName == "FCVat" || e.Column.FieldName == "FCTotal"
                        || e.Column.FieldName == "PaymentAmount" || e.Column.FieldName == "Discount"
                        || e.Column.FieldName == "FCPayAmount" || e.Column.FieldName == "FCDiscount"
                        || e.Column.FieldName == "VatCode")
                    {
                        String fldName = "";
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            fldName = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Customer"]);
                        }
                        else
                        {
                            fldName = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Supplier"]);
                        }

                        if (fldName == "Sub Total ")
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        }
                    }

                    // Grand Total
                    String fldName1 = "";
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        fldName1 = View.GetRowCellValue(e.RowHandle, View.Columns["Customer"]).ToString();
                    }
                    else
                    {
                        fldName1 = View.GetRowCellValue(e.RowHandle, View.Columns["Supplier"]).ToString();
                    }
                    if (fldName1 == "Grand Total ")
                    {
                        e.Appearance.ForeColor = Color.Blue;
                    }

                }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the print settings dialog modally with the form's PrintReportType and
                // ReportName.
                new PrintCustomizationOptions() { ReportType = PrintReportType, ReportName = ReportName }.ShowDialog();

            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks before closing when the pressed key matches the configured exit key. Button2, which
        /// is No, is the default, so pressing Enter at the prompt keeps the form open.
        /// </summary>
        private void AuditTrailReport_KeyDown(object sender, KeyEventArgs e)
        {
            int closingForm = 0;
            try
            {
                // GlobalVeriables.Exit holds the exit key as a numeric string that is compared
                // with the KeyCode value. If int.Parse fails, closingForm is still 0 and the error is
                // ignored silently; closingForm = 1 limits the message to failures after the key has
                // matched.
                if ((int)e.KeyCode == int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    if (XtraMessageBox.Show("Do you want to exit?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Close raises the form's FormClosing event before Dispose runs.
                        this.Close();
                        this.Dispose();
                    }
                }
            }
            catch (Exception Ex)
            {
                if (closingForm == 1)
                {
                XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
        }

        private void lblNames_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the post-dated cheque flow but binds table 6 and sets tableNo to 0. It leaves
        /// the other buttons' enabled state unchanged, and an empty table 6 shows no message and
        /// keeps the grid as it was.
        /// </summary>
        private void barBtnAlltransactions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnAlltransactions.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                this.barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnPostDatedCheque.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;

                Cursor.Current = Cursors.WaitCursor;

                tableNo = 0;

                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    AuditTrailReport.ReportName = "Sales Ledger Audit Trail Invoices - Standard Report";
                }
                else
                {
                    AuditTrailReport.ReportName = "Purchase Ledger Audit Trail Invoices - Standard Report";
                }

                this.lblReportName.Text = AuditTrailReport.ReportName;

                StockProperties objStock = new StockProperties();

                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "SL";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "PL";
                }

                ZalmeNia.DataAccess.GlobalVeriables.subReportName = AuditTrailReport.ReportName;
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = AuditTrailReport.labelNames + " - " + AuditTrailReport.ChildReportName;

                if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                {
                    grdReportGrid.BeginUpdate();
                    grdReportGrid.DataSource = dsGridList.Tables[6].DefaultView;
                    grdReportGrid.MainView.PopulateColumns();

                    for (int i = 0; i < grdvwReportGrid.Columns.Count; i++)
                    {
                        grdvwReportGrid.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.True;
                        grdvwReportGrid.Columns[i].BestFit();
                        grdvwReportGrid.Columns[i].OptionsColumn.AllowEdit = false;
                        grdvwReportGrid.Columns[i].OptionsColumn.AllowFocus = false;
                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                    {
                        grdvwReportGrid.Columns["Period"].Width = 60;
                        grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                    // TransactionDate is centred only in this view, and only when the column
                    // exists.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["TransactionDate"]))
                    {
                        grdvwReportGrid.Columns["TransactionDate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    columnVisibleFalse();
                    bindGridtotal();

                    string fileData = "";
                    fileData = objStock.getReportLayout("select * from ReportLayout where reportType='" + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.ReportType) + "' and subReportName='" + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.subReportName) + "' and childReportName= '" + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                    if (fileData != null && fileData != "")
                    {
                        // convert data into memorystream
                        using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(fileData)))
                        {
                            grdvwReportGrid.RestoreLayoutFromStream(stream);
                        }
                    }
                    grdReportGrid.EndUpdate();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while loading details.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Serialises the current grid layout to text and writes it to the database each time the
        /// form closes.
        /// </summary>
        private void AuditTrailReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.IO.Stream str = new System.IO.MemoryStream();
                this.grdvwReportGrid.SaveLayoutToStream(str);
                // The stream is rewound after SaveLayoutToStream; otherwise ReadToEnd would start
                // at the end and return an empty string.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                String strStream = new System.IO.StreamReader(str).ReadToEnd();

                #region "Save /Update into Database"
                ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
                SaveDialogForm frmSaveDialog = new SaveDialogForm();
                // The table returned for an empty-string argument decides between updating
                // existing rows and inserting a new layout.
                DataTable dtRptLayoutList = objRptLayout.getReportlayoutsList(string.Empty);
                frmSaveDialog.dtRptLayoutList = dtRptLayoutList; //Local Report layoutList passing to child form here
                // isDefaultFlag is set to true just before the test, so the branch depends only on
                // whether the list has rows; the save dialog itself is never shown.
                frmSaveDialog.isDefaultFlag = true;

                if (frmSaveDialog.isDefaultFlag && dtRptLayoutList != null && dtRptLayoutList.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtRptLayoutList.Rows)
                    {
                        // Every row in the returned list gets the same layout text, with 1 as the
                        // second argument.
                        objRptLayout.UpdateLayout(Convert.ToInt32(dr["Id"]), 1, strStream);
                    }
                }
                else
                {
                    string layoutName = "default Layout";
                    // With no rows, a layout named default Layout is inserted, and the true flag
                    // is converted to 1.
                    objRptLayout.InsertNewLayout(layoutName, strStream, Convert.ToInt32(frmSaveDialog.isDefaultFlag));   
                }
                #endregion
            }
            catch (Exception Ex)
            {
                // A failed save shows a message, but the close still goes ahead because e.Cancel
                // is never set.
                XtraMessageBox.Show("An error occurred while exit.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void grdReportGrid_Click(object sender, EventArgs e)
        {

        }

        private void AuditTrailReport_DoubleClick(object sender, EventArgs e)
        {
            
        }



    }
}
