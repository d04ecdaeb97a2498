/*
 * Three toolbar handlers on the audit-trail report form each switch the shared grid grdReportGrid
 * to one table of the form's dataset dsGridList: table 1 for payments, table 2 for credit notes
 * and table 3 for invoice adjustments. Each handler highlights its own button, clears the
 * highlight on the others, records the shown table in tableNo, and enables each other button only
 * when that button's table has rows. It then sets the report name from GlobalVeriables.ModuleType
 * and stores the report type, sub-report and child-report names in GlobalVeriables. It binds the
 * table, makes every column sortable and read-only, calls columnVisibleFalse and bindGridtotal,
 * and applies a saved default layout if one exists. An empty or missing table shows a message and
 * falls back to barBtnInvoices_ItemClick; any exception shows a generic message, and the cursor is
 * reset on every path.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Report_GridView;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailReport : XtraForm
    {

        #region Events

        /// <summary>
        /// Shows the payments table, Tables[1], with the sales-ledger or purchase-ledger report
        /// name and any saved default layout.
        /// </summary>
        private void barBtnPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is set first, and the finally block puts back the default cursor
                // whether the grid loads, falls back or throws.
                Cursor.Current = Cursors.WaitCursor;

                // tableNo is set before the row check, so it already holds 1 when the empty-table
                // branch calls the invoices handler.
                tableNo = 1;
                // Only this handler's own button is highlighted; the six others are set
                // transparent so just one button looks selected.
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                barBtnAlltransactions.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPostDatedCheque.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;

                // Each of the other buttons is enabled only when its table has at least one row:
                // table 0 invoices, 2 credit notes, 3 invoice adjustments, 4 payment adjustments,
                // 5 post-dated cheques, 6 all transactions. If dsGridList is null, all six are
                // disabled. The payments button's own Enabled state is left unchanged.
                if (dsGridList != null && dsGridList.Tables[0].Rows.Count > 0)
                {
                    barBtnInvoices.Enabled = true;
                }
                else
                {
                    barBtnInvoices.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                {
                    barBtnCreditNote.Enabled = true;
                }
                else
                {
                    barBtnCreditNote.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                {
                    barBtnInvoiceAdjustment.Enabled = true;
                }
                else
                {
                    barBtnInvoiceAdjustment.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                {
                    barBtnPaymentAdjustment.Enabled = true;
                }
                else
                {
                    barBtnPaymentAdjustment.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[5].Rows.Count > 0)
                {
                    barBtnPostDatedCheque.Enabled = true;
                }
                else
                {
                    barBtnPostDatedCheque.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                {
                    barBtnAlltransactions.Enabled = true;
                }
                else
                {
                    barBtnAlltransactions.Enabled = false;
                }
                // "SL" gives the Sales Ledger title, and any other value, "PL" included, gives the
                // Purchase Ledger title.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    ReportName = "Sales Ledger Audit Trail Payments Received - Standard Report";
                }
                else
                {
                    ReportName = "Purchase Ledger Audit Trail Payments Made - Standard Report";
                }
                // The report name is assigned to the label before the table is checked, so it is
                // already set when the fallback handler runs.
                lblReportName.Text = ReportName;
                StockProperties objReportLayoutDetails = new StockProperties();
                // ReportType changes only for "SL" or "PL"; any other ModuleType leaves the
                // previous ReportType, and that value goes into the layout query below.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    GlobalVeriables.ReportType = "SL";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    GlobalVeriables.ReportType = "PL";
                }
                // subReportName and ChildReportName, together with ReportType, are the keys used
                // to look up the saved layout. The child name joins the labelNames and
                // ChildReportName fields with " - ".
                GlobalVeriables.subReportName = ReportName;
                GlobalVeriables.ChildReportName = labelNames + " - " + ChildReportName;


                // A null dataset or a payments table with zero rows goes to the else branch
                // instead of binding an empty grid.
                if (dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                {
                    // Updates are suspended while the source, columns and layout change, and are
                    // resumed by EndUpdate after the layout is restored.
                    grdReportGrid.BeginUpdate(); grdReportGrid.DataSource = dsGridList.Tables[1].DefaultView;

                    // PopulateColumns rebuilds the columns from the newly bound table and drops
                    // those of the table shown before, so all the column setup below has to follow
                    // it.
                    grdReportGrid.MainView.PopulateColumns();
                    // Every column is made sortable, sized to its content, and set to neither edit
                    // nor take focus, so the grid is read-only.
                    foreach (GridColumn column in grdvwReportGrid.Columns)
                    {
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DefaultBoolean.True;
                        grdvwReportGrid.Columns[column.ColumnHandle].BestFit();

                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }

                    // The Contains check means the block runs only when the bound table actually
                    // has a Period column.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                    {
                        grdvwReportGrid.Columns["Period"].Width = 60;
                        grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["TransactionDate"]))
                    {
                        grdvwReportGrid.Columns["TransactionDate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    // These helpers are called after the columns are rebuilt and styled, so they
                    // work on the new column set.
                    columnVisibleFalse();
                    bindGridtotal();


                    string settings = "";
                    // The query picks the layout row marked IsDefault='True' for the current
                    // report type, sub-report and child report. Only the child report name has its
                    // single quotes doubled, so a name such as Dealer's is sent as Dealer''s.
                    settings = objReportLayoutDetails.getReportLayout("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and childReportName= '" + GlobalVeriables.ChildReportName.Replace("'", "''") + "' and IsDefault='True'");
                    // A null or empty result keeps the column setup done above.
                    if (settings != null && settings != "")
                    {
                        // The stored layout is turned back into bytes as UTF-8 before it is parsed.
                        using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(settings)))
                        {
                            // The stored layout is applied last, so its widths, alignment and
                            // visibility override the settings made above.
                            grdvwReportGrid.RestoreLayoutFromStream(stream);
                        }
                    }

                    // Redraws the grid once with the new source, columns and restored layout.
                    grdReportGrid.EndUpdate();

                }
                else
                {
                    // After the message, the invoices view is shown with the same sender and event
                    // arguments.
                    XtraMessageBox.Show("Payments are not available", GlobalVeriables.CompanyName);
                    barBtnInvoices_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                // Any exception lands here, including a dataset with fewer tables than the indexes
                // used above. Only a generic message is shown, and the exception detail is
                // discarded.
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every path, after the fallback handler too.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the credit notes table, Tables[2], in the same way as the payments handler. It
        /// also gives the Net, Vat and Total columns numeric formats.
        /// </summary>
        private void barBtnCreditNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnAlltransactions.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                // Here the wait cursor is set only after the button colours are changed.
                barBtnPostDatedCheque.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent; Cursor.Current = Cursors.WaitCursor;

                // Records table 2 as shown before its row count is checked.
                tableNo = 2;
                // Enables the invoices, payments, invoice adjustment, payment adjustment,
                // post-dated cheque and all-transactions buttons from tables 0, 1, 3, 4, 5 and 6
                // in turn. A null dataset disables them all, and the credit note button itself is
                // left as it was.
                if (dsGridList != null && dsGridList.Tables[0].Rows.Count > 0)
                {
                    barBtnInvoices.Enabled = true;
                }
                else
                {
                    barBtnInvoices.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                {
                    barBtnPayments.Enabled = true;
                }
                else
                {
                    barBtnPayments.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                {
                    barBtnInvoiceAdjustment.Enabled = true;
                }
                else
                {
                    barBtnInvoiceAdjustment.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                {
                    barBtnPaymentAdjustment.Enabled = true;
                }
                else
                {
                    barBtnPaymentAdjustment.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[5].Rows.Count > 0)
                {
                    barBtnPostDatedCheque.Enabled = true;
                }
                else
                {
                    barBtnPostDatedCheque.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                {
                    barBtnAlltransactions.Enabled = true;
                }
                else
                {
                    barBtnAlltransactions.Enabled = false;
                }
                // Repeats the table 6 check just above with the same result.
                if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                {
                    barBtnAlltransactions.Enabled = true;
                }
                else
                {
                    barBtnAlltransactions.Enabled = false;
                }
                // Titles follow the same rule as for payments: "SL" gives sales ledger, anything
                // else gives purchase ledger.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    ReportName = "Sales Ledger Audit Trail Credit Notes - Standard Report";
                }
                else
                {
                    ReportName = "Purchase Ledger Audit Trail Credit Notes - Standard Report";
                }
                lblReportName.Text = ReportName;
                StockProperties objReportLayoutDetails = new StockProperties();
                // As with payments, any module other than "SL" or "PL" keeps the earlier
                // ReportType for the layout lookup.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    GlobalVeriables.ReportType = "SL";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    GlobalVeriables.ReportType = "PL";
                }
                GlobalVeriables.subReportName = ReportName;
                GlobalVeriables.ChildReportName = labelNames + " - " + ChildReportName;


                // An empty or missing credit notes table skips binding and goes to the fallback.
                if (dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                {
                    grdReportGrid.BeginUpdate(); grdReportGrid.DataSource = dsGridList.Tables[2].DefaultView;

                    // Columns are regenerated from table 2, so the formats below apply to this
                    // table's columns only.
                    grdReportGrid.MainView.PopulateColumns();
                    foreach (GridColumn column in grdvwReportGrid.Columns)
                    {
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DefaultBoolean.True;
                        grdvwReportGrid.Columns[column.ColumnHandle].BestFit();

                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                    {
                        grdvwReportGrid.Columns["Period"].Width = 60;
                        grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["TransactionDate"]))
                    {
                        grdvwReportGrid.Columns["TransactionDate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }


                    // Net and Vat get upper-case captions. The "n2" format shows two decimals with
                    // group separators, so 1234.5 shows as 1,234.50 under an English culture.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Net"]))
                    {
                        grdvwReportGrid.Columns["Net"].Caption = "NET";
                        grdvwReportGrid.Columns["Net"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        grdvwReportGrid.Columns["Net"].DisplayFormat.FormatString = "n2";
                    }
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Vat"]))
                    {
                        grdvwReportGrid.Columns["Vat"].Caption = "VAT";
                        grdvwReportGrid.Columns["Vat"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        grdvwReportGrid.Columns["Vat"].DisplayFormat.FormatString = "n2";
                    }
                    // Total gets the same two-decimal numeric format but keeps its caption.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Total"]))
                    {
                        grdvwReportGrid.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        grdvwReportGrid.Columns["Total"].DisplayFormat.FormatString = "n2";
                    }
                    // Called after the formats are set, so the helpers see the final column set.
                    columnVisibleFalse();
                    bindGridtotal();


                    string settings = "";
                    // Same default-layout lookup as for payments, now keyed by the credit notes
                    // report name just stored in subReportName.
                    settings = objReportLayoutDetails.getReportLayout("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and childReportName= '" + GlobalVeriables.ChildReportName.Replace("'", "''") + "' and IsDefault='True'");
                    if (settings != null && settings != "")
                    {
                        using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(settings)))
                        {
                            // A saved layout is applied after the formats, so it can replace the
                            // captions and formats set above.
                            grdvwReportGrid.RestoreLayoutFromStream(stream);
                        }
                    }

                    grdReportGrid.EndUpdate();

                }
                else
                {
                    // After the message, control passes to the invoices handler.
                    XtraMessageBox.Show("Credit Notes are not available", GlobalVeriables.CompanyName);
                    barBtnInvoices_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                // Any failure while loading shows the same generic message.
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the invoice adjustments table, Tables[3]. Here columnVisibleFalse runs before the
        /// Period column is sized, and no TransactionDate alignment is applied.
        /// </summary>
        private void barBtnInvoiceAdjustment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnAlltransactions.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPostDatedCheque.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                // The wait cursor is set after the highlight change and before tableNo.
                Cursor.Current = Cursors.WaitCursor;
                tableNo = 3;
                // Enables the invoices, payments, credit note, payment adjustment, post-dated
                // cheque and all-transactions buttons from tables 0, 1, 2, 4, 5 and 6. The invoice
                // adjustment button keeps its current state.
                if (dsGridList != null && dsGridList.Tables[0].Rows.Count > 0)
                {
                    barBtnInvoices.Enabled = true;
                }
                else
                {
                    barBtnInvoices.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                {
                    barBtnPayments.Enabled = true;
                }
                else
                {
                    barBtnPayments.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                {
                    barBtnCreditNote.Enabled = true;
                }
                else
                {
                    barBtnCreditNote.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                {
                    barBtnPaymentAdjustment.Enabled = true;
                }
                else
                {
                    barBtnPaymentAdjustment.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[5].Rows.Count > 0)
                {
                    barBtnPostDatedCheque.Enabled = true;
                }
                else
                {
                    barBtnPostDatedCheque.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                {
                    barBtnAlltransactions.Enabled = true;
                }
                else
                {
                    barBtnAlltransactions.Enabled = false;
                }
                // The same ModuleType rule gives either the sales ledger or the purchase ledger
                // invoice adjustment title.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    ReportName = "Sales Ledger Audit Trail Invoice Adjustment - Standard Report";
                }
                else
                {
                    ReportName = "Purchase Ledger Audit Trail Invoice Adjustment - Standard Report";
                }
                lblReportName.Text = ReportName;
                StockProperties objReportLayoutDetails = new StockProperties();
                // ReportType is updated only for "SL" and "PL"; other values keep the earlier one.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    GlobalVeriables.ReportType = "SL";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    GlobalVeriables.ReportType = "PL";
                }
                GlobalVeriables.subReportName = ReportName;
                GlobalVeriables.ChildReportName = labelNames + " - " + ChildReportName;


                // If the invoice adjustments table is empty or the dataset is null, the grid is
                // not bound and the fallback runs.
                if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                {
                    grdReportGrid.BeginUpdate(); grdReportGrid.DataSource = dsGridList.Tables[3].DefaultView;

                    grdReportGrid.MainView.PopulateColumns();
                    foreach (GridColumn column in grdvwReportGrid.Columns)
                    {
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DefaultBoolean.True;
                        grdvwReportGrid.Columns[column.ColumnHandle].BestFit();

                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }

                    // Called before the Period column is adjusted, so the width and alignment set
                    // next come after this helper's changes.
                    columnVisibleFalse();
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                    {
                        grdvwReportGrid.Columns["Period"].Width = 60;
                        grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                    // Totals are set up after the Period column changes and before any saved
                    // layout is restored.
                    bindGridtotal();


                    string settings = "";
                    // Looks up the default layout stored for the invoice adjustment report name.
                    settings = objReportLayoutDetails.getReportLayout("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and childReportName= '" + GlobalVeriables.ChildReportName.Replace("'", "''") + "' and IsDefault='True'");
                    if (settings != null && settings != "")
                    {
                        using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(settings)))
                        {
                            // A restored layout overrides the Period width and any visibility set
                            // above.
                            grdvwReportGrid.RestoreLayoutFromStream(stream);
                        }
                    }

                    grdReportGrid.EndUpdate();

                }
                else
                {
                    // After the message, the invoices view is loaded with the same arguments.
                    XtraMessageBox.Show("Invoice Adjustments are not available", GlobalVeriables.CompanyName);
                    barBtnInvoices_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                // Any exception, wherever it is raised in the try block, ends here with a generic
                // message.
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Events

    }
}
