/*
 * Part of the AuditTrailReport form. It fills the report grid from dsGridList, a DataSet whose
 * tables map to the transaction tabs: 0 Invoices, 1 Payments, 2 Credit Notes, 3 Invoice
 * Adjustments, 4 Payments Adjustments, 5 Post Dated Cheques, 6 All Transactions. The tab handler
 * and loadgrid share one binding sequence: set tableNo and ReportName, write the GlobalVeriables
 * report keys, bind the table, rebuild and configure the columns, call columnVisibleFalse and
 * bindGridtotal, then apply any default layout stored in ReportLayout. Every query value goes
 * through sqlLiteral.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using System.Data.Sql;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views;
using DevExpress;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailReport : DevExpress.XtraEditors.XtraForm
    {
      
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. For example,
        /// O'Brien becomes O''Brien. Null is returned unchanged.
        /// </summary>
        private static string sqlLiteral(string value)
        {
            // Replace acts on every occurrence, so a value of two adjacent quotes becomes four. No
            // other character is altered.
            return value == null ? null : value.Replace("'", "''");
        }
       
        /// <summary>
        /// Shows the Payments Adjustments tab (table 4). It highlights this button, recomputes
        /// which other tabs are enabled from their row counts, and writes the report title and
        /// layout keys. If table 4 has rows, it binds the grid and restores any default layout.
        /// Otherwise it hands control to the invoices handler.
        /// </summary>
        private void barBtnPaymentAdjustment_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Every dsGridList.Tables[n] access below sits inside this try. A dataset with fewer
            // than seven tables fails at the first missing index, and that failure reaches the
            // generic message in the catch.
            try
            {
                //diabled remain tabs and enabled his tab
                barBtnPayments.ItemAppearance.Normal.BackColor = Color.Transparent;
                // All tab buttons except this one are reset to Transparent, so only one tab keeps
                // the Highlight colour after any tab switch.
                barBtnAlltransactions.ItemAppearance.Normal.BackColor = Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = Color.Transparent;
                barBtnCreditNote.ItemAppearance.Normal.BackColor = Color.Transparent;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = Color.Transparent;
                // SystemColors.Highlight follows the Windows colour scheme, so the selected tab's
                // colour depends on the user's system settings.
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = SystemColors.Highlight;
                barBtnPostDatedCheque.ItemAppearance.Normal.BackColor = Color.Transparent;


                // The wait cursor covers the rebind and the database layout lookup below. The
                // finally block restores it on every exit path.
                Cursor.Current = Cursors.WaitCursor;

                // Matches the index of dsGridList.Tables[4] bound below.
                tableNo = 4;

                                //Enabling button if grid getting any rows
                if (dsGridList != null && dsGridList.Tables[0].Rows.Count > 0)
                {
                    // Each tab button is enabled only when its table has at least one row. Tables
                    // 0, 1, 2, 3, 5 and 6 drive Invoices, Payments, Credit Notes, Invoice
                    // Adjustments, Post Dated Cheques and All Transactions.
                    barBtnInvoices.Enabled = true;
                }
                else
                {
                    // The null test short-circuits, so when dsGridList is null no table is indexed
                    // and every tab reached this way is disabled.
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


                if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                {
                    barBtnInvoiceAdjustment.Enabled = true;
                }
                else
                {
                    barBtnInvoiceAdjustment.Enabled = false;
                }


                // Table 4 is left out of this sequence. Its own row count decides below whether
                // this tab is shown or the invoices fallback runs.
                if (dsGridList != null && dsGridList.Tables[5].Rows.Count > 0)
                {
                    barBtnPostDatedCheque.Enabled = true;
                }
                else
                {
                    barBtnPostDatedCheque.Enabled = false;
                }



                // Table 6 is last in index order, although All Transactions is the first button on
                // the Transactions bar.
                if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                {
                    barBtnAlltransactions.Enabled = true;
                }
                else
                {
                    barBtnAlltransactions.Enabled = false;
                }

                //Changing all tab heading with select tab
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // ModuleType is compared exactly and case-sensitively. Any value other than
                    // "SL", including null, takes the Purchase Ledger title in the else branch.
                    ReportName = "Sales Ledger Audit Trail Payments Adjustment - Standard Report";
                }
                else
                {
                    ReportName = "Purchase Ledger Audit Trail Payments Adjustment - Standard Report";
                }

                // The label shows the same string that becomes subReportName. The visible title
                // and the layout lookup key therefore always agree.
                lblReportName.Text = ReportName;

                // Created before the row check but used only in the bound branch, for the layout
                // lookup.
                BussinessLogic.StockProperties objStockProperties = new BussinessLogic.StockProperties();
                //Settinng global veriables
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // When ModuleType is neither "SL" nor "PL", ReportType is not assigned here
                    // and keeps the value it already held.
                    GlobalVeriables.ReportType = "SL";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    GlobalVeriables.ReportType = "PL";
                }

                // These keys are written before the row check, so they are updated even when table
                // 4 is empty and the invoices fallback runs next.
                GlobalVeriables.subReportName = ReportName;
                // Part of the layout key. For example, labelNames "Customer" and ChildReportName
                // "Details" give "Customer - Details".
                GlobalVeriables.ChildReportName = labelNames + " - " + ChildReportName;



                if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                {

                    // Suppresses repainting while the source and columns are swapped. The matching
                    // EndUpdate sits at the end of this branch, so keep both inside it.
                    grdReportGrid.BeginUpdate();
                    // Binding to DefaultView means any Sort or RowFilter set on that DataView
                    // elsewhere also applies to what the grid shows.
                    grdReportGrid.DataSource = dsGridList.Tables[4].DefaultView;
                    // PopulateColumns rebuilds the column set from the newly bound table, so every
                    // per-column setting below must come after this call.
                    grdReportGrid.MainView.PopulateColumns();

                    // The loop changes only column options and never adds or removes columns, so
                    // the foreach over the same collection stays valid.
                    foreach (GridColumn column in grdvwReportGrid.Columns)
                    {

                        // AllowEdit and AllowFocus set to false keep the grid read-only. BestFit
                        // sizes each column to its content before any saved layout is applied.
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        grdvwReportGrid.Columns[column.ColumnHandle].BestFit();
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;


                    }

                    // Columns["Period"] yields null when the table has no such column, and
                    // Contains(null) is false. The formatting is then skipped instead of throwing.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                    {
                        // The fixed width is in pixels and replaces the BestFit width from the
                        // loop.
                        grdvwReportGrid.Columns["Period"].Width = 60;
                        // Centring and the 60-pixel width apply only until a saved default layout
                        // is restored further down.
                        grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    // TransactionDate and PaymentAmount are centred only in this handler. When
                    // loadgrid binds table 4, it centres Period alone, so those columns keep their
                    // default alignment unless a saved layout sets it.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["TransactionDate"]))
                    {
                        grdvwReportGrid.Columns["TransactionDate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["PaymentAmount"]))
                    {
                        grdvwReportGrid.Columns["PaymentAmount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    
                    // Runs after PopulateColumns and the column setup, because a later
                    // PopulateColumns would recreate the columns.
                    columnVisibleFalse();
                    bindGridtotal();

                    string xmlReport="";
                    // The saved layout is found by an exact match on reportType, subReportName and
                    // childReportName. The report title set above therefore also serves as a
                    // lookup key, and rewording it loses every layout saved under the old text.
                    // Each value goes through sqlLiteral because it sits inside a single-quoted
                    // literal.
                    xmlReport = objStockProperties.getReportLayout("select * from ReportLayout where reportType='" + sqlLiteral(GlobalVeriables.ReportType) + "' and subReportName='" + sqlLiteral(GlobalVeriables.subReportName) + "' and childReportName= '" + sqlLiteral(GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                    // Null or empty means no default layout is saved, so the columns keep the
                    // settings made above.
                    if (xmlReport != null && xmlReport != "")
                    {
                        // The stored layout is turned back into bytes as UTF-8 before the grid
                        // reads it.
                        using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlReport)))
                        {
                            // The layout is restored last so the user's default overrides the
                            // widths, alignments and visibility set above.
                            grdvwReportGrid.RestoreLayoutFromStream(ms);
                        }
                    }
                    // Ends the update begun after the row check. The grid repaints once, with the
                    // columns, totals and restored layout all applied.
                    grdReportGrid.EndUpdate();
               
                }
                else
                {
                    // With no payments-adjustment rows the grid is not rebound. The invoices
                    // handler runs instead, so the screen moves to that tab.
                    XtraMessageBox.Show("Payments Adjustments are not available", GlobalVeriables.CompanyName);
                    // The original sender and e are passed through, so the invoices handler runs
                    // as if its own button had been clicked. Any exception it lets escape is
                    // handled by the catch below.
                    barBtnInvoices_ItemClick(sender, e);
                }


               
            }
            catch (Exception exceptionObj)
            {
                // The exception detail is not shown; the user sees only this message.
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every exit, including the fallback and the error path, so the wait
                // cursor is reset whenever the handler returns.
                Cursor.Current = Cursors.Default;
            }
        }

        #region all grid details
        /// <summary>
        /// Binds tables 0 to 4 in turn, one pass per table. Each pass overwrites DataSource, so the
        /// grid ends on the highest-numbered of these tables that has rows. lblReportName, the
        /// global report names and tableNo end on the values of that same table. Tables 5 and 6
        /// are never bound here.
        /// </summary>
        private void loadgrid()
        {
            // Declared outside the loop, but read only inside it as the pass number.
            int i = 0;

        try
        {
            // Example: when only tables 1 and 3 have rows, pass 0 sets the Invoices title but
            // binds nothing. Pass 1 binds table 1, pass 3 binds table 3, and passes 2 and 4 change
            // nothing. The call therefore ends showing table 3, with tableNo 3 and the Invoice
            // Adjustment title.
            for (i = 0; i <= 4; i++)
            {

                // Each pass opens its own update block, closed by the EndUpdate at the end of the
                // loop body.
                grdReportGrid.BeginUpdate();
                // Unlike passes 1 to 4, the naming in this branch has no row-count guard. tableNo
                // 0, the Invoices title and the layout keys are always written first, and they
                // survive to the end only when tables 1 to 4 are all empty.
                if (i == 0)
                {
                    tableNo = 0;

                    // The same exact "SL" test as the tab handler. Any other ModuleType gets the
                    // Purchase Ledger wording.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        ReportName = "Sales Ledger Audit Trail Invoices - Standard Report";
                    }
                    else
                    {
                        ReportName = "Purchase Ledger Audit Trail Invoices - Standard Report";
                    }

                    // The label is overwritten by each later pass whose table has rows, so it ends
                    // on the title of the last table bound.
                    lblReportName.Text = ReportName;


                    // A new instance is created on each pass that reaches this point, and it is
                    // used only for that pass's layout query.
                    BussinessLogic.StockProperties objStockProperties = new BussinessLogic.StockProperties();

                    // As in the tab handler, ReportType is left as it was when ModuleType matches
                    // neither "SL" nor "PL".
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        GlobalVeriables.ReportType = "SL";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        GlobalVeriables.ReportType = "PL";
                    }

                    GlobalVeriables.subReportName = ReportName;
                    // Built the same way as in the tab handler, so a layout saved from either path
                    // matches here, provided labelNames and ChildReportName hold the same values.
                    GlobalVeriables.ChildReportName = labelNames + " - " + ChildReportName;

                    // When this table is empty the grid stays bound to whatever an earlier pass
                    // set.
                    if (dsGridList != null && dsGridList.Tables[0].Rows.Count > 0)
                    {
                        // The first assignment of DataSource in the loop. A later pass that binds
                        // replaces it, together with all the column work done here.
                        grdReportGrid.DataSource = dsGridList.Tables[0].DefaultView;
                        // Discards every column left by an earlier binding, including the settings
                        // of any layout restored before.
                        grdReportGrid.MainView.PopulateColumns();

                        foreach (GridColumn column in grdvwReportGrid.Columns)
                        {

                            // Same per-column setup as in the tab handler: sortable, best-fitted,
                            // not editable, not focusable.
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                            grdvwReportGrid.Columns[column.ColumnHandle].BestFit();
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                           
                        }

                        // The null-safe Contains check lets a table without a Period column skip
                        // the fixed width and centring.
                        if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                        {
                            grdvwReportGrid.Columns["Period"].Width = 60;
                            grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }



                        // Runs on this pass's fresh columns. Calling it before PopulateColumns
                        // would act on columns that are about to be replaced.
                        columnVisibleFalse();
                        bindGridtotal();

                        string xmlReport="";

                        // Each pass that binds sends its own query. With all five tables filled,
                        // one call to loadgrid makes five layout lookups, and only the last
                        // restored layout remains on screen.
                        xmlReport = objStockProperties.getReportLayout("select * from ReportLayout where reportType='" + sqlLiteral(GlobalVeriables.ReportType) + "' and subReportName='" + sqlLiteral(GlobalVeriables.subReportName) + "' and childReportName= '" + sqlLiteral(GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                        // An empty or null result keeps the columns as configured above.
                        if (xmlReport != null && xmlReport != "")
                        {
                            // UTF-8 is used to turn the stored text back into bytes, so the layout
                            // must be stored in a form that reads back correctly as UTF-8.
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlReport)))
                            {
                                grdvwReportGrid.RestoreLayoutFromStream(ms);
                            }
                        }




                    }

  
                } if (i == 1 && dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                {

                    // This pass and those after it run only when their table has rows. An empty
                    // table leaves tableNo, the title and the grid as an earlier pass set them.
                    tableNo = 1;

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // The Payments title differs by ledger: "Payments Received" for SL and
                        // "Payments Made" for PL. Each exact wording is part of its own layout
                        // key.
                        ReportName = "Sales Ledger Audit Trail Payments Received - Standard Report";
                    }
                    else
                    {
                        ReportName = "Purchase Ledger Audit Trail Payments Made - Standard Report";
                    }

                    lblReportName.Text = ReportName;


                    BussinessLogic.StockProperties objStockProperties = new BussinessLogic.StockProperties();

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
                                       

                    if (dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                    {

                        // Replaces the table 0 binding, if pass 0 made one, so table 0 shows only
                        // when tables 1 to 4 are all empty.
                        grdReportGrid.DataSource = dsGridList.Tables[1].DefaultView;
                        grdReportGrid.MainView.PopulateColumns();

                        foreach (GridColumn column in grdvwReportGrid.Columns)
                        {

                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                            grdvwReportGrid.Columns[column.ColumnHandle].BestFit();
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                            
                        }

                        if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                        {
                            grdvwReportGrid.Columns["Period"].Width = 60;
                            grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }

                        columnVisibleFalse();
                        bindGridtotal();

                        string xmlReport="";

                        xmlReport = objStockProperties.getReportLayout("select * from ReportLayout where reportType='" + sqlLiteral(GlobalVeriables.ReportType) + "' and subReportName='" + sqlLiteral(GlobalVeriables.subReportName) + "' and childReportName= '" + sqlLiteral(GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                        if (xmlReport != null && xmlReport != "")
                        {
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlReport)))
                            {
                                grdvwReportGrid.RestoreLayoutFromStream(ms);
                            }
                        }

                    }



                } if (i == 2 && dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                {

                    // Credit Notes use the same wording in both ledgers apart from the Sales or
                    // Purchase prefix.
                    tableNo = 2;

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        ReportName = "Sales Ledger Audit Trail Credit Notes - Standard Report";
                    }
                    else
                    {
                        ReportName = "Purchase Ledger Audit Trail Credit Notes - Standard Report";
                    }

                    lblReportName.Text = ReportName;


                    BussinessLogic.StockProperties objStockProperties = new BussinessLogic.StockProperties();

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
                    

                    if (dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                    {

                        // Any columns or restored layout from passes 0 and 1 are lost once
                        // PopulateColumns runs on this table.
                        grdReportGrid.DataSource = dsGridList.Tables[2].DefaultView;
                        grdReportGrid.MainView.PopulateColumns();

                        foreach (GridColumn column in grdvwReportGrid.Columns)
                        {

                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                            grdvwReportGrid.Columns[column.ColumnHandle].BestFit();
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                           
                        }

                        if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                        {
                            grdvwReportGrid.Columns["Period"].Width = 60;
                            grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }

                        columnVisibleFalse();
                        bindGridtotal();

                        string xmlReport="";

                        xmlReport = objStockProperties.getReportLayout("select * from ReportLayout where reportType='" + sqlLiteral(GlobalVeriables.ReportType) + "' and subReportName='" + sqlLiteral(GlobalVeriables.subReportName) + "' and childReportName= '" + sqlLiteral(GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                        if (xmlReport != null && xmlReport != "")
                        {
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlReport)))
                            {
                                grdvwReportGrid.RestoreLayoutFromStream(ms);
                            }
                        }

                    }


                }
                 // Table 3 feeds the Invoice Adjustments tab. Its title is the layout key for
                 // layouts saved under that tab.
                 if (i == 3 && dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                {
                    tableNo = 3;

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        ReportName = "Sales Ledger Audit Trail Invoice Adjustment - Standard Report";
                    }
                    else
                    {
                        ReportName = "Purchase Ledger Audit Trail Invoice Adjustment - Standard Report";
                    }

                    lblReportName.Text = ReportName;


                    BussinessLogic.StockProperties objStockProperties = new BussinessLogic.StockProperties();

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
                   

                    if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                    {

                        // Binding here is followed by pass 4, which takes over whenever table 4
                        // also has rows.
                        grdReportGrid.DataSource = dsGridList.Tables[3].DefaultView;
                        grdReportGrid.MainView.PopulateColumns();

                        foreach (GridColumn column in grdvwReportGrid.Columns)
                        {

                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                            grdvwReportGrid.Columns[column.ColumnHandle].BestFit();
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                        
                        }

                        if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                        {
                            grdvwReportGrid.Columns["Period"].Width = 60;
                            grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }

                        columnVisibleFalse();
                        bindGridtotal();

                        string xmlReport="";

                        xmlReport = objStockProperties.getReportLayout("select * from ReportLayout where reportType='" + sqlLiteral(GlobalVeriables.ReportType) + "' and subReportName='" + sqlLiteral(GlobalVeriables.subReportName) + "' and childReportName= '" + sqlLiteral(GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                        if (xmlReport != null && xmlReport != "")
                        {
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlReport)))
                            {
                                grdvwReportGrid.RestoreLayoutFromStream(ms);
                            }
                        }

                    }
              
                   
                }

                 // These titles match the strings in barBtnPaymentAdjustment_ItemClick exactly.
                 // Layouts saved while table 4 is shown are therefore found by both paths.
                 if (i == 4 && dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                 {
                     tableNo = 4;

                     if (GlobalVeriables.ModuleType == "SL")
                     {
                         ReportName = "Sales Ledger Audit Trail Payments Adjustment - Standard Report";
                     }
                     else
                     {
                         ReportName = "Purchase Ledger Audit Trail Payments Adjustment - Standard Report";
                     }

                     lblReportName.Text = ReportName;


                     BussinessLogic.StockProperties objStockProperties = new BussinessLogic.StockProperties();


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
                     

                     if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                    {

                        // When table 4 has rows, this is the final binding of the call, and the
                        // grid ends on the Payments Adjustments data.
                        grdReportGrid.DataSource = dsGridList.Tables[4].DefaultView;
                        grdReportGrid.MainView.PopulateColumns();

                        foreach (GridColumn column in grdvwReportGrid.Columns)
                        {

                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                            grdvwReportGrid.Columns[column.ColumnHandle].BestFit();
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                           
                        }

                        // Only Period is formatted here. TransactionDate and PaymentAmount keep
                        // their default alignment unless the restored layout changes them.
                        if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                        {
                            grdvwReportGrid.Columns["Period"].Width = 60;
                            grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }

                        columnVisibleFalse();
                        bindGridtotal();

                        string xmlReport="";

                        // The last layout lookup of the call. Its result, if any, is what remains
                        // applied after the loop ends.
                        xmlReport = objStockProperties.getReportLayout("select * from ReportLayout where reportType='" + sqlLiteral(GlobalVeriables.ReportType) + "' and subReportName='" + sqlLiteral(GlobalVeriables.subReportName) + "' and childReportName= '" + sqlLiteral(GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                        if (xmlReport != null && xmlReport != "")
                        {
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlReport)))
                            {
                                grdvwReportGrid.RestoreLayoutFromStream(ms);
                            }
                        }

                    }
                 
                }
                
                // Closes the update block of the current pass, so each of the five passes repaints
                // once.
                grdReportGrid.EndUpdate();

                 
            }

            
        }

                catch (Exception exceptionObj)
            {
                // Rethrows with the original stack trace so the caller decides how to report the
                // failure.
                throw;
            }
        }





        #endregion
    }
}
