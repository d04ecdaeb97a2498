/*
 * Drives the sales and purchase document forms through their own handlers, as a user would, and
 * then checks what they stored and posted in the database. AddCustomerAndProduct seeds a customer
 * and a product, and EnterDocument builds the entry form, types the account or source, enters
 * lines and saves. Any step that opens a modal dialog is run after a Windows Forms timer has been
 * started. The timer's ticks keep arriving during the dialog's modal loop, so the handler can find
 * the dialog in Application.OpenForms, mark it through Tag and press its buttons. Messages the
 * forms show are gathered into a shared list, which most tests then search for error text. Each
 * test sets the GlobalVeriables values before building its form and uses customer and product
 * codes of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// Sales documents entered through DomesticInvoiceAdding as the document list's Enter opens it
    /// (invoices, orders, deliveries raised from them), each line through the line details dialog,
    /// on a customer and product of their own (codes starting with TS).
    /// </summary>
    public class SopTests
    {
        /// <summary>A customer on standard VAT on the price code given, and a product costing 6.00, sold at 10.00 (price 1), with 100 in stock.</summary>
        internal static void AddCustomerAndProduct(string customer, string product, string priceCode = "1")
        {
            // The customer gets VAT code S, currency GBP, sales account 4000, control account
            // 1100, warehouse WHOUSE, 30 days' credit, no discount and a balance of 0. The price
            // code passed in is stored in strInvPriceCode, so a test that passes "C" gets lines
            // priced at the product's cost.
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strCountryCode, strCustSalesAccCode, strCustControlAccCode, strVATCode, strInvPriceCode, curCustDisc, curSetlDisc, strDefaWHCode, intCrDays, curCrLimit, curCustBal, curCustTurnOver) values (@Code, 'Sales test customer', '1 Test Road', 'GBP', 'GB', '4000', '1100', 'S', @PriceCode, 0, 0, 'WHOUSE', 30, 10000, 0, 0)",
                new SqlParameter("@Code", customer), new SqlParameter("@PriceCode", priceCode));
            // The product costs 6 in both cost columns and sells at 10 on price 1 and 9 on price
            // 2. It has one part per unit with '/' as the separator and a weight of 1. Tests that
            // need parts, another VAT code, markup or batches update these columns after this
            // call.
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, lngPartsPerUnit, strUnitSeperator, strVatCode, curUdCostPrice, curAvgCostPrice, curUdSalePrice1, curUdSalePrice2, curWeight, strNLAccCode, fIsNonStock) values (@Code, 'Sales test product', 'EA', 1, '/', 'S', 6, 6, 10, 9, 1, '4000', 0)",
                new SqlParameter("@Code", product));
            // Stock in WHOUSE starts at 100 physical and 100 free, with nothing allocated, issued
            // or on order. The stock asserts therefore count down from 100; for example, an
            // invoice of 4 leaves 96.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curOpenDorrevik, curQtyIssued, curQtyReceived, curQtyAdjusted, curAllocQty, curQtyOnOrder, curPhysicalQty, curFreeQty, curPeriodDemand, curTotalDemand, curYearDemand) values (@Code, 'WHOUSE', 0, 0, 0, 0, 0, 0, 100, 100, 0, 0, 0)",
                new SqlParameter("@Code", product));
        }

        /// <summary>
        /// Enters a document as a user does after the document list's Enter: the invoice account
        /// (or a source document, whose lines come across), then, without a source, one line
        /// through the line details dialog the grid opens (product and quantity, OK, then Finish
        /// on the next line's dialog; a second line, where given, on the second dialog), and Save.
        /// Returns the document number and the messages shown.
        /// </summary>
        internal static string EnterDocument(string formName, string docType, int layout, string customer, string sourceDoc, string product, string quantity, List<string> shown, Action<DomesticInvoiceAdding> beforeSave = null, string price = null, string[] secondLine = null)
        {
            // An invoice entered without a source runs under module IN. Orders, despatches and any
            // document raised from a source run under SO. For example, the despatch raised from an
            // order gets SO, and so does the invoice raised from that despatch.
            GlobalVeriables.ModuleType = docType == "INV" && sourceDoc == null ? "IN" : "SO";
            // These globals are set before the form is constructed below. Callers pass matching
            // pairs, such as "Despatch Note" with "DES" or "Cash Invoice" with "CSN".
            GlobalVeriables.FormName = formName;
            GlobalVeriables.curDocType = docType;
            GlobalVeriables.UserID = "SYSTEM";
            // The form gets a document list that has only the Doc No column and no rows, since the
            // document being entered is new.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            // The tests pass layout 3 for orders, 4 for despatches, 5 for invoices and 7 for cash
            // invoices. The using disposes the form once Save has run, so no entry form stays open
            // after the call.
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding { curLayoutCode = layout, dtDocumentList = list })
            {
                // Messages raised while the form loads are collected into shown rather than being
                // left for a person to answer. A loading error then reaches the caller's error
                // check.
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The document number is read straight after loading and before anything is saved.
                // It is returned even when the save is refused.
                string docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                // With a source document, the account and lines come across from it, so callers
                // pass null for the customer, product and quantity.
                if (sourceDoc != null)
                {
                    TextEdit txtSourceDoc = Company.Field<TextEdit>(form, "txtSourceDoc");
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        // The text is set first and the Leave handler is then called directly, as
                        // tabbing out of the box would raise it.
                        txtSourceDoc.Text = sourceDoc;
                        Company.Call(form, "txtSourceDoc_Leave", txtSourceDoc, EventArgs.Empty);
                    }));
                }
                else
                {
                    // Without a source, the invoice account is typed and left in the same way. A
                    // save without an account is refused, as one test checks.
                    TextEdit txtInvoiceAcc = Company.Field<TextEdit>(form, "txtInvoiceAcc");
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        txtInvoiceAcc.Text = customer;
                        Company.Call(form, "txtInvoiceAcc_Leave", txtInvoiceAcc, EventArgs.Empty);
                    }));
                    // EnteringLines' timer must be running before the ShowingEditor handler opens
                    // the first line details dialog, so the focusing and the handler call are
                    // passed to it as its step.
                    GridView grid = Company.Field<GridView>(form, "grdViewDomesticInvoice");
                    shown.AddRange(Company.AnsweringDialogs(() => EnteringLines(product, quantity, price, () =>
                    {
                        // Row 0 and the Product column are focused before ShowingEditor is called,
                        // as a click into the first line's product cell would leave them.
                        grid.FocusedRowHandle = 0;
                        grid.FocusedColumn = grid.Columns["Product"];
                        Company.Call(form, "grdViewDomesticInvoice_ShowingEditor", grid, new CancelEventArgs());
                    }, secondLine)));
                }
                // beforeSave runs once the lines are in and before Save. The tests use it to set a
                // status, an exchange rate, a bank account or a folio number, to press line keys,
                // to delete a line, or just to capture the form.
                if (beforeSave != null)
                    beforeSave(form);
                // Save runs inside ClosingPrintDialogs, so a layout that prints on save has its
                // preview closed and its printer choice cancelled. The outer AnsweringDialogs
                // catches message boxes such as a refused save. The timer adds its preview and
                // printer notes to shown directly, and the messages arrive through AddRange.
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
                return docNo;
            }
        }

        /// <summary>
        /// Runs a step that prints (a save on a layout with immediate print): the preview window is
        /// noted in shown as "Preview: " and its title, then closed; the printer choice, asked for
        /// when the machine has no default printer, is noted as "Printer choice" and cancelled.
        /// </summary>
        internal static void ClosingPrintDialogs(List<string> shown, Action step)
        {
            // A Windows Forms timer ticks on the UI thread while a modal preview or printer dialog
            // runs its message loop, so the tick handler can close those dialogs. Without it, step
            // would not return until the dialog was closed by hand. Open forms are scanned every
            // 200 ms.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // OpenForms is copied first because Close takes the form out of that
                    // collection, and changing the collection while it is being enumerated throws.
                    foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        // Only visible modal forms are handled. This passes over the document form
                        // itself and any hidden form.
                        if (!open.Visible || !open.Modal)
                            continue;
                        // The preview is matched by its type name. Its caption, such as "Preview -
                        // rptINVLayout", is what the tests look for in shown.
                        if (open.GetType().Name == "PreviewForm")
                        {
                            shown.Add("Preview: " + open.Text);
                            open.Close();
                        }
                        else if (open is SelectPrinter)
                        {
                            // Cancel is pressed rather than OK, so nothing is sent to a printer.
                            // The note lets a test see that the printer choice came up.
                            shown.Add("Printer choice");
                            Company.Call(open, "btnCancel_Click", open, EventArgs.Empty);
                        }
                    }
                };
                // The timer is started before step because step blocks until the dialogs it opens
                // have closed. Leaving the using disposes the timer, so it stops answering dialogs
                // once step returns.
                timer.Start();
                step();
            }
        }

        /// <summary>
        /// Opens a line dialog with the grid key a user presses on a line of the document (the
        /// first unless row is given) and, once the dialog of type T is up, runs answer on it.
        /// </summary>
        private static List<string> PressingLineKey<T>(DomesticInvoiceAdding form, Keys key, Action<T> answer, int row = 0) where T : Form
        {
            // The chosen row and the Quantity column are focused first, so the key acts on that
            // line; row 1, for example, is the second line.
            GridView grid = Company.Field<GridView>(form, "grdViewDomesticInvoice");
            grid.FocusedRowHandle = row;
            grid.FocusedColumn = grid.Columns["Quantity"];
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        // The cast picks out dialogs of type T. Other forms, non-modal ones and
                        // dialogs already tagged are passed over.
                        T dialog = open as T;
                        if (dialog == null || !dialog.Visible || !dialog.Modal || dialog.Tag != null)
                            continue;
                        // The tag is set before answer runs. A tick that arrives while answer is
                        // still working, or while the dialog is closing, therefore does not answer
                        // the same dialog twice.
                        dialog.Tag = "answered";
                        answer(dialog);
                    }
                };
                timer.Start();
                // The key goes to the grid's ProcessGridKey handler as a KeyEventArgs. The tests
                // use F3 for line details, F4 for batch details and F10 for the extra description.
                // Messages shown are returned for the caller to add, and the timer is disposed as
                // the return leaves the using.
                return Company.AnsweringDialogs(() => Company.Call(form, "grdDomesticInvoice_ProcessGridKey", grid, new KeyEventArgs(key)));
            }
        }

        /// <summary>
        /// Runs a step that opens the line details dialog: the first dialog gets the product and
        /// quantity (and the unit price typed key by key, where given) and OK, the next one (the
        /// following empty line) Finish, or the second line's product and quantity and OK.
        /// </summary>
        private static void EnteringLines(string product, string quantity, string price, Action step, string[] secondLine = null)
        {
            // The tick lambda captures this counter, together with product, quantity and price, so
            // the values swapped in for the second line are still there on later ticks.
            int dialogs = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // OpenForms is enumerated directly here because the loop returns after the
                    // first dialog it handles. The enumeration is never resumed after an OK or
                    // Finish has closed a form.
                    foreach (Form open in Application.OpenForms)
                    {
                        frmStockLineDetails line = open as frmStockLineDetails;
                        // Forms that are not line dialogs, hidden or non-modal dialogs, and
                        // dialogs already answered are skipped. The tag stops a dialog whose OK
                        // has just opened the next line's dialog from being answered again.
                        if (line == null || !line.Visible || !line.Modal || line.Tag != null)
                            continue;
                        line.Tag = "answered";
                        // On the second dialog, and only when a second line is given, the captured
                        // values are replaced with that line's. Price is cleared, so the second
                        // line keeps the price the dialog fills in.
                        if (dialogs == 1 && secondLine != null)
                        {
                            product = secondLine[0];
                            quantity = secondLine[1];
                            price = null;
                        }
                        // dialogs++ compares the old count, and the right-hand side then sees the
                        // new one. With a second line: the first dialog (0, now 1) gets the first
                        // line, the second (1, now 2, which equals 2) gets the second line, and
                        // the third (2, now 3) gets Finish. Without a second line, the second
                        // dialog gets Finish.
                        if (dialogs++ == 0 || (dialogs == 2 && secondLine != null))
                        {
                            Company.Field<TextEdit>(line, "txtProduct").Text = product;
                            // The quantity is set and its Leave handler is called before OK, so
                            // the dialog reads it as leaving the box would. For example, "2/06"
                            // with '/' as the separator is 2 units and 6 parts.
                            TextEdit txtQty = Company.Field<TextEdit>(line, "txtQty");
                            txtQty.Text = quantity;
                            Company.Call(line, "txtQty_Leave", txtQty, EventArgs.Empty);
                            if (price != null)
                            {
                                TextEdit txtUnitPrice = Company.Field<TextEdit>(line, "txtUnitPrice");
                                // The price box is focused and its text selected, so the first key
                                // replaces the price the dialog filled in. Each later key is
                                // inserted at the caret after it, so "20" ends up as the whole
                                // text, typed key by key.
                                txtUnitPrice.Focus();
                                txtUnitPrice.SelectAll();
                                foreach (char key in price)
                                    txtUnitPrice.SelectedText = key.ToString();
                                // Leave runs after the last key, as it would when a user moves on.
                                // One test expects a customer's valid special price of 4.50 to be
                                // saved even though 10 was typed.
                                Company.Call(line, "txtUnitPrice_Leave", txtUnitPrice, EventArgs.Empty);
                            }
                            // OK stores the line. On the grid this moves on to the next line,
                            // whose line details dialog a later tick answers.
                            Company.Call(line, "btnOk_Click", line, EventArgs.Empty);
                        }
                        else
                        {
                            // Finish on a later dialog ends line entry. That dialog belongs to the
                            // empty line that opens after the last line's OK.
                            Company.Call(line, "btnFinish_Click", line, EventArgs.Empty);
                        }
                        // Only one dialog is handled per tick. The next dialog, opened by this
                        // one's OK, is answered on a later tick.
                        return;
                    }
                };
                timer.Start();
                // step opens the first dialog and returns only once entry has finished, so all of
                // the answering happens inside this call.
                step();
            }
        }

        /// <summary>
        /// A size box on the sales options form is cleared and then left. Assert.Empty on the
        /// collected messages requires that no dialog appears at all.
        /// </summary>
        [Fact]
        public void SopOptions_LeavingAClearedSizeBoxRaisesNoError()
        {
            GlobalVeriables.ModuleType = "SO";
            GlobalVeriables.UserID = "SYSTEM";
            using (OptionFormSOPO form = new OptionFormSOPO())
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtUdfSize1").Text = "";
                Assert.Empty(Company.AnsweringDialogs(() => Company.Call(form, "txtUdfSize1_Leave", form, EventArgs.Empty)));
            }
        }

        /// <summary>
        /// An invoice for 4 at 10.00 on standard VAT gives goods of 40.00, VAT of 8.00 and a
        /// document value of 48.00. The asserts follow these figures from the header and line
        /// through to the ledger, the customer and the stock.
        /// </summary>
        [Fact]
        public void InvoiceEntry_SavesTheDocumentAndPostsItToTheLedgersAndStock()
        {
            AddCustomerAndProduct("TSC01", "TSP01");
            // Sales account 4000 is shared with other tests, so its credit less debit is read
            // first and only the change is compared: 40.00 for this invoice.
            decimal salesBefore = SalesPurchaseTests.Value("select coalesce(sum(curCr), 0) - coalesce(sum(curDr), 0) from tblNlTran where strNlAccCode = '4000'");
            List<string> shown = new List<string>();

            // The invoice is entered on layout 5 with no source, so the account and the line are
            // typed.
            string docNo = EnterDocument("Invoice", "INV", 5, "TSC01", null, "TSP01", "4", shown);

            // Besides errors, "should be entered" catches a refusal for a field left empty.
            Assert.DoesNotContain(shown, text => text.Contains("error") || text.Contains("should be entered"));
            DataTable header = Company.Query(Company.Conn, "select strInvAccCode, curInvoiceTotal, curVatTotal, curDocValue from tblHeaderTran where strSopDocNo = @No and strDocType = 'INV'", new SqlParameter("@No", docNo));
            // Single requires the number to find exactly one invoice header.
            Assert.Single(header.Rows);
            Assert.Equal("TSC01", header.Rows[0]["strInvAccCode"]);
            Assert.Equal(40m, Convert.ToDecimal(header.Rows[0]["curInvoiceTotal"]));
            // The 8.00 of VAT on 40.00 is a 20 % rate for code S.
            Assert.Equal(8m, Convert.ToDecimal(header.Rows[0]["curVatTotal"]));
            Assert.Equal(48m, Convert.ToDecimal(header.Rows[0]["curDocValue"]));
            DataTable line = Company.Query(Company.Conn, "select strDorrevikCode, curDocQty, curUnitPrice, curVatAmount from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo));
            Assert.Single(line.Rows);
            Assert.Equal("TSP01", line.Rows[0]["strDorrevikCode"]);
            Assert.Equal(4m, Convert.ToDecimal(line.Rows[0]["curDocQty"]));
            Assert.Equal(10m, Convert.ToDecimal(line.Rows[0]["curUnitPrice"]));
            // Posting: the sales ledger item and balance, the sales account, and the stock issued.
            Assert.Equal(48m, SalesPurchaseTests.Value("select curTotalTranAmount from tblTranHeader where strVouchRef = @No", new SqlParameter("@No", docNo)));
            // The customer started with a balance of 0, so the balance equals the 48.00 document
            // value including VAT, the same as the ledger item above.
            Assert.Equal(48m, SalesPurchaseTests.Value("select curCustBal from tblCustomerMaster where strCustCode = 'TSC01'"));
            // Credit less debit on 4000 grows by the net 40.00 only; the VAT does not go to this
            // account.
            Assert.Equal(40m, SalesPurchaseTests.Value("select coalesce(sum(curCr), 0) - coalesce(sum(curDr), 0) from tblNlTran where strNlAccCode = '4000'") - salesBefore);
            // The 100 seeded, less the 4 invoiced.
            Assert.Equal(96m, SalesPurchaseTests.Value("select curPhysicalQty from tblDorrevikSummary where strDorrevikCode = 'TSP01'"));
        }

        /// <summary>
        /// This is the same invoice as the direct entry test, but it is reached through the
        /// dashboard, the ribbon and the document list's Enter, with a product record opened from
        /// the Stock page in between.
        /// </summary>
        [Fact]
        public void InvoiceEntry_FromTheListShownAgainAfterAProductRecord_PostsItsStockAndLedgers()
        {
            AddCustomerAndProduct("TSC13", "TSP13");
            // Only this product is given strDorrevikType R. The asserts expect the invoice to
            // issue its stock and post to the ledgers all the same.
            Company.Execute("update tblStockMst set strDorrevikType = 'R' where strDorrevikCode = 'TSP13'");
            decimal salesBefore = SalesPurchaseTests.Value("select coalesce(sum(curCr), 0) - coalesce(sum(curDr), 0) from tblNlTran where strNlAccCode = '4000'");
            List<string> shown = new List<string>();
            string docNo = null;
            // The dashboard is built under user SYSTEM and company 1, set beforehand.
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            using (Dashboard dashboard = new Dashboard())
            {
                // The Dashboard opens the list of periodic documents due when other tests left some.
                shown.AddRange(Company.AnsweringDialogs(() => StartUp.Closing<PeriodicDocPostingList>(() => dashboard.Show(), form => form.Close())));
                // Inv. Sale, then Stock with a product record opened and closed, then Inv. Sale again.
                RibbonControl ribbon = Company.Field<RibbonControl>(dashboard, "ribbon");
                // Each page is selected by setting the ribbon's SelectedPage, and any messages the
                // change raises are kept in shown.
                Action<string> select = page => shown.AddRange(Company.AnsweringDialogs(() => ribbon.SelectedPage = Company.Field<RibbonPage>(dashboard, page)));
                select("ribbonPageInvSales");
                select("ribbonPageStock");
                // Opens is asserted true, so the product record form did open. The empty handler
                // does nothing with it.
                shown.AddRange(Company.AnsweringDialogs(() => Assert.True(Company.Opens<AddProduct>(() => Company.Call(dashboard, "brbtnDorrevikRecord_ItemClick", null, null), record => { }))));
                select("ribbonPageInvSales");
                // Single requires exactly one DocumentList to be open once Inv. Sales is selected
                // again.
                DocumentList list = Application.OpenForms.OfType<DocumentList>().Single();
                // Here the entry form comes from the list's own Enter handler rather than being
                // built by the test. Its number, account and line are set inside the handler Opens
                // passes it.
                shown.AddRange(Company.AnsweringDialogs(() => Assert.True(Company.Opens<DomesticInvoiceAdding>(() => list.barBtnEnter_ItemClick(null, null), form =>
                {
                    docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                    TextEdit txtInvoiceAcc = Company.Field<TextEdit>(form, "txtInvoiceAcc");
                    txtInvoiceAcc.Text = "TSC13";
                    Company.Call(form, "txtInvoiceAcc_Leave", txtInvoiceAcc, EventArgs.Empty);
                    GridView grid = Company.Field<GridView>(form, "grdViewDomesticInvoice");
                    // The line entry is the same as in EnterDocument: one line, then Finish on the
                    // next line's dialog.
                    EnteringLines("TSP13", "4", null, () =>
                    {
                        grid.FocusedRowHandle = 0;
                        grid.FocusedColumn = grid.Columns["Product"];
                        Company.Call(form, "grdViewDomesticInvoice_ShowingEditor", grid, new CancelEventArgs());
                    });
                    // The preview is noted in shown during this save, which the rptINVLayout
                    // assert below relies on.
                    ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }))));
            }

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Contains("Preview: Preview - rptINVLayout", shown);
            // The posting matches the direct entry: 48.00 to the ledger item and the balance,
            // 40.00 to sales, and 100 - 4 = 96 left in stock.
            Assert.Equal(48m, SalesPurchaseTests.Value("select curTotalTranAmount from tblTranHeader where strVouchRef = @No", new SqlParameter("@No", docNo)));
            Assert.Equal(48m, SalesPurchaseTests.Value("select curCustBal from tblCustomerMaster where strCustCode = 'TSC13'"));
            Assert.Equal(40m, SalesPurchaseTests.Value("select coalesce(sum(curCr), 0) - coalesce(sum(curDr), 0) from tblNlTran where strNlAccCode = '4000'") - salesBefore);
            Assert.Equal(96m, SalesPurchaseTests.Value("select curPhysicalQty from tblDorrevikSummary where strDorrevikCode = 'TSP13'"));
        }

        /// <summary>
        /// An order for 5 is followed by a despatch raised from it and an invoice raised from the
        /// despatch. Each of these is given only the number of its source, so the lines come
        /// across.
        /// </summary>
        [Fact]
        public void SalesOrder_RaisesADeliveryAndAnInvoiceThatProgressIt()
        {
            AddCustomerAndProduct("TSC02", "TSP02");
            List<string> shown = new List<string>();

            string order = EnterDocument("Sales Order", "ORD", 3, "TSC02", null, "TSP02", "5", shown);
            // Saving the order allocates its 5 before anything is delivered.
            Assert.Equal(5m, SalesPurchaseTests.Value("select curAllocQty from tblDorrevikSummary where strDorrevikCode = 'TSP02'"));
            // The customer and product are null because the order supplies them.
            string delivery = EnterDocument("Despatch Note", "DES", 4, null, order, null, null, shown);
            string invoice = EnterDocument("Invoice", "INV", 5, null, delivery, null, null, shown);

            Assert.DoesNotContain(shown, text => text.Contains("error") || text.Contains("should be entered"));
            // Each save previews the document on its own template.
            Assert.Contains("Preview: Preview - rptSORLayout", shown);
            // Each save is followed by a preview of its own layout, which the timer notes in
            // shown.
            Assert.Contains("Preview: Preview - rptDESLayout", shown);
            Assert.Contains("Preview: Preview - rptINVLayout", shown);
            // The delivery stores the order as its source, and the invoice stores the delivery.
            Assert.Equal(order, Company.Query(Company.Conn, "select strSourceDocNo from tblHeaderTran where strSopDocNo = @No", new SqlParameter("@No", delivery)).Rows[0][0]);
            Assert.Equal(delivery, Company.Query(Company.Conn, "select strSourceDocNo from tblHeaderTran where strSopDocNo = @No", new SqlParameter("@No", invoice)).Rows[0][0]);
            // The order and the delivery are fully progressed; the invoice carries the 5 on.
            Assert.Equal(0m, SalesPurchaseTests.Value("select curPendingQty from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", order)));
            // Pending quantities of 0 on both the order line and the delivery line show that each
            // was carried fully on to the next document.
            Assert.Equal(0m, SalesPurchaseTests.Value("select curPendingQty from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", delivery)));
            Assert.Equal(5m, SalesPurchaseTests.Value("select curDocQty from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", invoice)));
            // 5 at 10.00 is 50.00, plus 10.00 VAT, giving 60.00 on the ledger item.
            Assert.Equal(60m, SalesPurchaseTests.Value("select curTotalTranAmount from tblTranHeader where strVouchRef = @No", new SqlParameter("@No", invoice)));
            // The delivery issued the 5 the order allocated; the invoice raised from it issues nothing more.
            Assert.Equal(95m, SalesPurchaseTests.Value("select curPhysicalQty from tblDorrevikSummary where strDorrevikCode = 'TSP02'"));
            // The allocation goes back to 0 and free stock is 100 - 5 = 95, the same as physical
            // stock.
            Assert.Equal(0m, SalesPurchaseTests.Value("select curAllocQty from tblDorrevikSummary where strDorrevikCode = 'TSP02'"));
            Assert.Equal(95m, SalesPurchaseTests.Value("select curFreeQty from tblDorrevikSummary where strDorrevikCode = 'TSP02'"));
        }

        /// <summary>
        /// An order for 5 is partly delivered and then reopened for editing. Deleting its line must
        /// be refused with the progressed message.
        /// </summary>
        [Fact]
        public void SalesOrder_ALinePartlyDelivered_CannotBeDeletedFromTheOrder()
        {
            AddCustomerAndProduct("Y56C2", "Y56P2");
            List<string> shown = new List<string>();
            string order = EnterDocument("Sales Order", "ORD", 3, "Y56C2", null, "Y56P2", "5", shown);
            // A delivery of 3 of the 5 (its quantity changed in the line dialog, F3) leaves 2 to deliver.
            EnterDocument("Despatch Note", "DES", 4, null, order, null, null, shown, form => shown.AddRange(PressingLineKey<frmStockLineDetails>(form, Keys.F3, dialog =>
            {
                // PressingLineKey opens this dialog with F3 on the delivery's first line. 3 is
                // typed and left, then OK is pressed.
                TextEdit txtQty = Company.Field<TextEdit>(dialog, "txtQty");
                txtQty.Text = "3";
                Company.Call(dialog, "txtQty_Leave", txtQty, EventArgs.Empty);
                Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
            })));
            // 5 ordered less 3 delivered leaves 2 pending on the order line.
            Assert.Equal(2m, SalesPurchaseTests.Value("select curPendingQty from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", order)));
            // The order opened from its list, Edit, then Delete Line on that line.
            GlobalVeriables.FormName = "Sales Order";
            // The form name and document type are switched to the order's. ModuleType is still SO
            // from the last EnterDocument call, which had a source.
            GlobalVeriables.curDocType = "ORD";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            // The list holds the order's number, which is also passed as originalDocCode. The
            // constructor taking true is the one these tests use to open a stored document.
            list.Rows.Add(order);
            List<string> deleting;
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 3, dtDocumentList = list, originalDocCode = order })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The first btnSave_Click plays the Edit press that the comment above names. The
                // line is deleted after it.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                Company.Field<GridView>(form, "grdViewDomesticInvoice").FocusedRowHandle = 0;
                // Any question the delete asks is answered No. The result is kept apart from shown
                // so that Single can check it holds one message.
                deleting = Company.Answering("No", () => Company.Call(form, "btnDeleteLine_Click", form, EventArgs.Empty));
            }

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // Contains is applied to the single message's text, so any wording around it does not
            // matter.
            Assert.Contains("The product is progressed. Can not be deleted.", Assert.Single(deleting));
        }

        /// <summary>
        /// An order of two lines is delivered in two goes. The first delivery drops the second
        /// line, and the second delivery takes that line alone and releases its 3 allocated.
        /// </summary>
        [Fact]
        public void SalesOrder_SecondDeliveryOfALineLeftOutOfTheFirst_ReleasesThatLinesAllocation()
        {
            AddCustomerAndProduct("X14C1", "X14P1");
            AddCustomerAndProduct("X14C2", "X14P2");
            List<string> shown = new List<string>();
            // secondLine gives the order X14P2 at 3 as its second line, so the order allocates 5
            // of one product and 3 of the other.
            string order = EnterDocument("Sales Order", "ORD", 3, "X14C1", null, "X14P1", "5", shown, secondLine: new[] { "X14P2", "3" });
            // The first delivery leaves the order's second line out (Delete Line, Yes).
            EnterDocument("Despatch Note", "DES", 4, null, order, null, null, shown, form =>
            {
                // Row 1 in the first delivery is the order's second line, and Yes confirms
                // deleting it from this delivery.
                Company.Field<GridView>(form, "grdViewDomesticInvoice").FocusedRowHandle = 1;
                shown.AddRange(Company.Answering("Yes", () => Company.Call(form, "btnDeleteLine_Click", form, EventArgs.Empty)));
            });
            // The second delivery takes only that line, as its own first line.
            string delivery = EnterDocument("Despatch Note", "DES", 4, null, order, null, null, shown);

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // The order's pending quantities sum to 0, so both lines have been delivered between
            // the two deliveries.
            Assert.Equal(0m, SalesPurchaseTests.Value("select sum(curPendingQty) from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", order)));
            // These are stock moves of type SAR flagged as allocation and referring to the second
            // delivery.
            DataTable released = Company.Query(Company.Conn, "select d.strDorrevikCode, d.curMoveQty from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'SAR' and d.fIsAllocation = 1 and d.strSourceDocRef = @No",
                new SqlParameter("@No", delivery));
            // Each move is rendered as its trimmed code and whole quantity, such as "X14P2 -3".
            // The array must hold exactly that one row, with none for X14P1.
            Assert.Equal(new[] { "X14P2 -3" }, released.Rows.Cast<DataRow>().Select(row => row[0].ToString().Trim() + " " + Convert.ToDecimal(row[1]).ToString("0")).ToArray());
        }

        /// <summary>
        /// A save with no invoice account must show its message and add no header.
        /// </summary>
        [Fact]
        public void Save_WithoutAnInvoiceAccount_IsRefusedAndStoresNothing()
        {
            // Every header is counted, so a header saved by this test would raise the count by
            // one.
            decimal documents = SalesPurchaseTests.Value("select count(*) from tblHeaderTran");
            List<string> shown = new List<string>();

            EnterDocument("Invoice", "INV", 5, "", null, "TSP99", "1", shown);

            Assert.Contains(shown, text => text.Contains("Invoice account should be entered."));
            // The count is unchanged, so nothing was stored.
            Assert.Equal(documents, SalesPurchaseTests.Value("select count(*) from tblHeaderTran"));
        }
        /// <summary>
        /// End-of-month terms of 10 days put the due date 10 days after the end of the invoice's
        /// month, which is tested from the 31st of a month that is followed by a shorter one.
        /// </summary>
        [Fact]
        public void InvoiceEntry_CustomerOnEndOfMonthTerms_IsDueThatManyDaysAfterTheMonthEnd()
        {
            AddCustomerAndProduct("X11C1", "X11P1");
            // PayDays and PayMonths are set on this customer alone.
            Company.Execute("update tblCustomerMaster set PayDays = 10, PayMonths = 'End of Month' where strCustCode = 'X11C1'");
            // The form is built directly, with the same globals EnterDocument sets for a direct
            // invoice, so that the date can be set before the account is entered.
            GlobalVeriables.ModuleType = "IN";
            GlobalVeriables.FormName = "Invoice";
            GlobalVeriables.curDocType = "INV";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            List<string> shown = new List<string>();
            string due;
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding { curLayoutCode = 5, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // Dated on the 31st of a month followed by a shorter one.
                Company.Field<DateEdit>(form, "dateEditDate").Text = new DateTime(2026, 1, 31).ToShortDateString();
                // The date above was set as short-date text in the current culture, so the
                // DateEdit parses it back under that culture. It is set before the account's Leave
                // handler runs.
                TextEdit txtInvoiceAcc = Company.Field<TextEdit>(form, "txtInvoiceAcc");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    txtInvoiceAcc.Text = "X11C1";
                    Company.Call(form, "txtInvoiceAcc_Leave", txtInvoiceAcc, EventArgs.Empty);
                }));
                // The due date is read as text straight after the account's Leave handler, with
                // nothing saved.
                due = Company.Field<DateEdit>(form, "dateEditPaymentDueOn").Text;
            }

            // Only messages that begin with "An error" count as failures here.
            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            // 31 January ends its month, so ten days on is 10 February.
            Assert.Equal(new DateTime(2026, 2, 10).ToShortDateString(), due);
        }

        /// <summary>
        /// A document number typed with a prefix the form did not give must be refused and left as
        /// typed.
        /// </summary>
        [Fact]
        public void DocumentNumber_TypedWithAnotherPrefix_IsRefusedAndKeptAsTyped()
        {
            GlobalVeriables.ModuleType = "IN";
            GlobalVeriables.FormName = "Invoice";
            GlobalVeriables.curDocType = "INV";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            List<string> shown = new List<string>();
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding { curLayoutCode = 5, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                TextEdit txtDocumentNo = Company.Field<TextEdit>(form, "txtDocumentNo");
                // The form's own number is checked not to start with XYZ, so XYZ42 really carries
                // another prefix.
                Assert.False(txtDocumentNo.Text.StartsWith("XYZ"));
                txtDocumentNo.Text = "XYZ42";
                // The number box's Leave handler checks the prefix, and its message is collected.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "txtDocumentNo_Leave", txtDocumentNo, EventArgs.Empty)));

                Assert.Contains(shown, text => text.Contains("Please enter valid document prefix."));
                // The box still holds XYZ42 after the refusal.
                Assert.Equal("XYZ42", txtDocumentNo.Text);
            }
        }

        /// <summary>
        /// For a customer on price code C, the line takes the product's 6.00 cost instead of the
        /// 10.00 sale price. 2 at 6.00 is 12.00, with 2.40 of VAT.
        /// </summary>
        [Fact]
        public void InvoiceLine_OnACostPriceCustomer_IsPricedAtTheProductsCost()
        {
            AddCustomerAndProduct("TSC03", "TSP03", "C");
            List<string> shown = new List<string>();

            string docNo = EnterDocument("Invoice", "INV", 5, "TSC03", null, "TSP03", "2", shown);

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            DataTable line = Company.Query(Company.Conn, "select curUnitPrice, curInvoiceAmt, curVatAmount from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo));
            Assert.Single(line.Rows);
            Assert.Equal(6m, Convert.ToDecimal(line.Rows[0]["curUnitPrice"]));
            Assert.Equal(12m, Convert.ToDecimal(line.Rows[0]["curInvoiceAmt"]));
            // 2.40 is 20 % of 12.00, the same rate as the 8.00 on 40.00 in the first invoice test.
            Assert.Equal(2.4m, Convert.ToDecimal(line.Rows[0]["curVatAmount"]));
        }

        /// <summary>
        /// The invoice layout as seeded prints on save. The test checks that the preview came up
        /// with no error and that the form's print table holds the one line.
        /// </summary>
        [Fact]
        public void InvoiceSave_OnAFreshCompanysLayout_PreviewsTheDocumentWithoutAPrintError()
        {
            AddCustomerAndProduct("TSC04", "TSP04");
            List<string> shown = new List<string>();
            DomesticInvoiceAdding entry = null;

            // beforeSave is used only to capture the form. The form is read after EnterDocument
            // has disposed it, and only its DataTable field is taken from it.
            string docNo = EnterDocument("Invoice", "INV", 5, "TSC04", null, "TSP04", "2", shown, form => entry = form);

            // The seeded invoice layout prints at once on plain paper with a preview; without a
            // default printer the printer choice comes up and, cancelled, nothing is printed.
            Assert.Contains("Preview: Preview - rptINVLayout", shown);
            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // dtDocDeatils is the form's table of document details. It must hold one row, for this
            // invoice and product.
            DataTable printed = Company.Field<DataTable>(entry, "dtDocDeatils");
            Assert.Single(printed.Rows);
            Assert.Equal(docNo, printed.Rows[0]["strSopDocNo"]);
            Assert.Equal("TSP04", printed.Rows[0]["strDorrevikCode"]);
        }

        /// <summary>
        /// The test runs an SMTP server on the loopback address and points layout 5 at it. It then
        /// enters an invoice for a customer set to receive documents by email and checks the sender
        /// and recipient the server was given.
        /// </summary>
        [Fact]
        public void InvoiceEntry_ForACustomerTakingEmail_OnALayoutWithAReplyAddressAndNoEmailSettingType_MailsTheInvoice()
        {
            AddCustomerAndProduct("Y56C4", "Y56P4");
            // The customer is flagged to receive documents by email at a test address.
            Company.Execute("update tblCustomerMaster set FIsSentByEmail = 1, strEMail = 'buyer@example.com' where strCustCode = 'Y56C4'");
            // A mail server on this machine, which keeps the commands it is sent.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            List<string> received = new List<string>();
            // The server runs on a background thread and serves one connection. It sends a 220
            // greeting, then keeps each line received and answers it.
            System.Threading.Thread server = new System.Threading.Thread(() =>
            {
                // The try lets the thread end without a failure when the listener is stopped
                // before a client connects, or when the client drops the connection.
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        // AutoFlush and CRLF line endings make each reply reach the client at
                        // once, in the form SMTP expects.
                        StreamWriter writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                        writer.WriteLine("220 localhost");
                        for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                        {
                            // received is locked because the test thread reads it after Join.
                            lock (received)
                                received.Add(line);
                            // After DATA, 354 asks for the message. Its lines are read and dropped
                            // up to the lone "." that ends it, and 250 Queued then follows on the
                            // next line.
                            if (line == "DATA")
                            {
                                writer.WriteLine("354 Go on");
                                while (reader.ReadLine() != ".")
                                {
                                }
                            }
                            // QUIT gets 221 and any other command, such as MAIL FROM or RCPT TO,
                            // gets 250 OK. The loop ends when the client closes the connection and
                            // ReadLine returns null.
                            writer.WriteLine(line == "DATA" ? "250 Queued" : line == "QUIT" ? "221 Bye" : "250 OK");
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true };
            // IsBackground keeps the thread from holding the process open if no client ever
            // connects.
            server.Start();
            // The invoice layout sends each document by email through that server from a reply
            // address of its own, with no email setting type chosen.
            DataRow layout = Company.Query(Company.Conn, "select fIsSendDocByEmail, strReplyAddress, strSMTPServer, intPortNo, fIsSSL, EmailSettingType from tblDocMaster where strLayoutCode = '5'").Rows[0];
            // Layout 5's email settings, read just above, are set to send through the local server
            // on the port the system chose for the listener, without SSL and with no email setting
            // type. The finally puts them back because layout 5 is used by the other invoice
            // tests.
            Company.Execute("update tblDocMaster set fIsSendDocByEmail = 1, strReplyAddress = 'sales@example.com', strSMTPServer = '127.0.0.1', intPortNo = @Port, fIsSSL = 0, EmailSettingType = null where strLayoutCode = '5'",
                new SqlParameter("@Port", ((IPEndPoint)listener.LocalEndpoint).Port));
            List<string> shown = new List<string>();
            try
            {
                // A single invoice line for 1. The save sends the mail as it runs.
                EnterDocument("Invoice", "INV", 5, "Y56C4", null, "Y56P4", "1", shown);
                // Join waits up to 10 seconds for the client to finish its session; a shorter
                // session returns sooner.
                server.Join(10000);
            }
            finally
            {
                // Stopping the listener ends the thread if it is still waiting to accept.
                listener.Stop();
                // Each column is restored from the row read before, DBNull included, so later
                // invoices on layout 5 are not mailed.
                Company.Execute("update tblDocMaster set fIsSendDocByEmail = @Send, strReplyAddress = @Reply, strSMTPServer = @Server, intPortNo = @Port, fIsSSL = @Ssl, EmailSettingType = @Type where strLayoutCode = '5'",
                    new SqlParameter("@Send", layout["fIsSendDocByEmail"]), new SqlParameter("@Reply", layout["strReplyAddress"]), new SqlParameter("@Server", layout["strSMTPServer"]),
                    new SqlParameter("@Port", layout["intPortNo"]), new SqlParameter("@Ssl", layout["fIsSSL"]), new SqlParameter("@Type", layout["EmailSettingType"]));
            }

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            lock (received)
            {
                // MAIL FROM carries the layout's reply address and RCPT TO the customer's address,
                // exactly as the client sent them.
                Assert.Contains("MAIL FROM:<sales@example.com>", received);
                Assert.Contains("RCPT TO:<buyer@example.com>", received);
            }
        }

        [Fact]
        public void CashInvoice_PostedFromABankStatementLine_KeepsTheLinesDiscountedPrice()
        {
            // Zero-rated, at a 10 % customer discount: 2 at 10.00 are 18.00.
            AddCustomerAndProduct("Y56C3", "Y56P3");
            // The customer and the product are both on VAT code Z, so VAT does not enter the
            // amounts. The customer's 10 % discount makes 2 at 10.00 come to 18.00.
            Company.Execute("update tblCustomerMaster set strVATCode = 'Z', curCustDisc = 10 where strCustCode = 'Y56C3'");
            Company.Execute("update tblStockMst set strVatCode = 'Z' where strDorrevikCode = 'Y56P3'");
            List<string> shown = new List<string>();
            // The cash invoice is entered on layout 7, with bank account 1200 and a folio number
            // set before Save.
            string docNo = EnterDocument("Cash Invoice", "CSN", 7, "Y56C3", null, "Y56P3", "2", shown, form =>
            {
                Company.Field<TextEdit>(form, "txtNLBankAccount").Text = "1200";
                Company.Field<TextEdit>(form, "txtFolioNo").Text = "Y56F3";
            });
            // The bank reconciliation's automatic posting of an 18.00 receipt as a cash sale like it.
            DataTable list = new DataTable();
            // The second form gets an empty document list, as for a new document.
            list.Columns.Add("Doc No");
            // These static flags put the form on its bank reconciliation path. Because they are
            // static, the finally resets them so that later forms, in this test and others, do not
            // see them.
            DomesticInvoiceAdding.isFromBankReconcile = true;
            DomesticInvoiceAdding.BankAccountReconcile = "1200";
            try
            {
                // DocumentNoFromBank names the cash invoice the posting follows. The amount of 18,
                // today's date as dd/MM/yyyy and the period as MM/yyyy are passed in as from the
                // bank line. isImport and saveFromBankReconclie are set as well.
                DomesticInvoiceAdding form = new DomesticInvoiceAdding { curLayoutCode = 7, dtDocumentList = list, saveFromBankReconclie = true, isImport = true, DocumentNoFromBank = docNo, BankReconAmount = 18m,
                    DateFromBank = DateTime.Today.ToString("dd/MM/yyyy"), PeriodFromBank = DateTime.Today.ToString("MM/yyyy") };
                // No Save is pressed; the posting is expected while the form is shown. Show
                // therefore runs inside ClosingPrintDialogs, and the form is left undisposed here.
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => form.Show())));
            }
            finally
            {
                DomesticInvoiceAdding.isFromBankReconcile = false;
                DomesticInvoiceAdding.BankAccountReconcile = "";
            }

            // These are the product's lines on any document other than the first cash invoice,
            // meaning the sale posted from the bank line. They are read before both documents are
            // deleted.
            DataTable lines = Company.Query(Company.Conn, "select curUnitPrice, curDiscPrice, curInvoiceAmt from tblDetailTran where strDorrevikCode = 'Y56P3' and strSopDocNo <> @No", new SqlParameter("@No", docNo));
            // Both cash sales deleted again, from the form each is opened in from the list.
            foreach (DataRow sale in Company.Query(Company.Conn, "select strSopDocNo from tblHeaderTran where strInvAccCode = 'Y56C3'").Rows)
            {
                // Each of the customer's documents is opened by its number and deleted through
                // btnCancel_Click, answered Yes, so the test leaves neither behind.
                DataTable opened = new DataTable();
                opened.Columns.Add("Doc No");
                opened.Rows.Add(sale[0]);
                using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 7, dtDocumentList = opened, originalDocCode = sale[0].ToString() })
                {
                    shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                    shown.AddRange(Company.Answering("Yes", () => Company.Call(form, "btnCancel_Click", form, EventArgs.Empty)));
                }
            }
            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // Two deletion messages are expected, one for each cash sale.
            Assert.Equal(2, shown.Count(text => text.Contains("Document deleted successfully")));
            // 18.00 for 2 is 9.00 each after the 10 % discount, 10.00 before it, as on the invoice
            // it was posted like; the sale is the 18.00 received.
            Assert.Equal(new[] { 10m, 9m, 18m }, Assert.Single(lines.Rows.Cast<DataRow>()).ItemArray.Select(Convert.ToDecimal).ToArray());
        }

        [Fact]
        public void CashInvoice_WithAHalfCentSettlementDiscount_PostsTheBankTheGrossLessTheRoundedDiscount()
        {
            // Zero-rated, so the gross is the price: 8.20 at 2.5 % is a discount of 0.205, booked
            // as 0.21, which leaves 7.99 for the bank.
            AddCustomerAndProduct("TSC35", "TSP35");
            // The customer is zero-rated with 2.5 % settlement discount, and the product's first
            // price is set to 8.20.
            Company.Execute("update tblCustomerMaster set strVATCode = 'Z', curSetlDisc = 2.5 where strCustCode = 'TSC35'");
            Company.Execute("update tblStockMst set strVatCode = 'Z', curUdSalePrice1 = 8.20 where strDorrevikCode = 'TSP35'");
            // bank adds a filter for account 1200 to a sum query. The three queries sum its debits
            // in the nominal journal, the year-to-date account summary and the period summary.
            Func<string, decimal> bank = sql => SalesPurchaseTests.Value(sql + " where strNlAccCode = '1200'");
            string[] ledgers = { "select coalesce(sum(curDr), 0) from tblNlTran", "select coalesce(sum(curYTDDr), 0) from tblAccountSummary", "select coalesce(sum(curDr), 0) from tblPeriodSummary" };
            // The values from before the sale, so that only this sale's change is compared.
            decimal[] before = ledgers.Select(bank).ToArray();
            List<string> shown = new List<string>();

            // The cash invoice is entered on layout 7, with the bank account and folio set before
            // Save.
            string docNo = EnterDocument("Cash Invoice", "CSN", 7, "TSC35", null, "TSP35", "1", shown, form =>
            {
                Company.Field<TextEdit>(form, "txtNLBankAccount").Text = "1200";
                Company.Field<TextEdit>(form, "txtFolioNo").Text = "TSF15";
            });

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // The document value stays at the full 8.20; only the bank's debit has the rounded
            // discount taken off.
            Assert.Equal(8.20m, SalesPurchaseTests.Value("select curDocValue from tblHeaderTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
            // The nominal journal, the account summary and the period summary each take 7.99.
            Assert.Equal(new[] { 7.99m, 7.99m, 7.99m }, ledgers.Select(bank).Zip(before, (after, was) => after - was).ToArray());
            // Deleted from the form it was opened in from the list, it takes the 7.99 out again.
            DataTable list = new DataTable();
            // The document is reopened from a list holding its own number before it is deleted.
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 7, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                shown.AddRange(Company.Answering("Yes", () => Company.Call(form, "btnCancel_Click", form, EventArgs.Empty)));
            }
            Assert.Contains(shown, text => text.Contains("Document deleted successfully"));
            // After the delete, each of the three sums is back to its value before the sale.
            Assert.Equal(before, ledgers.Select(bank).ToArray());
        }

        /// <summary>
        /// With 12 parts to a unit, "2/06" is 2 × 12 + 6 = 30 parts. A cost of 6.00 a unit is 0.50
        /// a part, so the cost of sales is 30 × 0.50 = 15.00.
        /// </summary>
        [Fact]
        public void InvoiceLine_OfAProductSoldInParts_CostsEachPartAtItsShareOfTheUnitCost()
        {
            AddCustomerAndProduct("TSC15", "TSP15");
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12 where strDorrevikCode = 'TSP15'");
            List<string> shown = new List<string>();

            // 2 units and 6 parts of 12 at a cost of 6.00 a unit: 12.00 + 3.00.
            string docNo = EnterDocument("Invoice", "INV", 5, "TSC15", null, "TSP15", "2/06", shown);

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // The document quantity is stored in parts, 30, not in units.
            Assert.Equal(30m, SalesPurchaseTests.Value("select curDocQty from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
            Assert.Equal(15m, SalesPurchaseTests.Value("select curCOGS from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
        }

        /// <summary>
        /// With '.' as the separator, "0.06" is no whole units and 6 parts, which is stored as 6.
        /// </summary>
        [Fact]
        public void InvoiceLine_OfPartsOnlyOfAProductSoldInPartsWithADotSeparator_IsSavedAsThoseParts()
        {
            AddCustomerAndProduct("X50C7", "X50P7");
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'X50P7'");
            List<string> shown = new List<string>();

            // No whole unit and 6 parts of 12.
            string docNo = EnterDocument("Invoice", "INV", 5, "X50C7", null, "X50P7", "0.06", shown);

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Equal(6m, SalesPurchaseTests.Value("select curDocQty from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
        }

        /// <summary>
        /// The price "20", typed key by key in the line dialog, replaces the sale price of 10.00
        /// and is saved.
        /// </summary>
        [Fact]
        public void InvoiceLine_UnitPriceTypedInTheLineDialog_IsSavedAtThatPrice()
        {
            AddCustomerAndProduct("TSC10", "TSP10");
            List<string> shown = new List<string>();

            // price is typed only on the first line; there is no second line here.
            string docNo = EnterDocument("Invoice", "INV", 5, "TSC10", null, "TSP10", "3", shown, price: "20");

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Equal(20m, SalesPurchaseTests.Value("select curUnitPrice from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
        }

        [Fact]
        public void InvoiceLine_UnitPriceTypedForACustomerWithAValidSpecialPrice_IsSavedAtTheSpecialPrice()
        {
            // The special price row for this customer and product applies from 1 unit, runs until
            // a month from today, and has fIsSupplier 0.
            AddCustomerAndProduct("X11C2", "X11P2");
            // 4.50 instead of the sale price 10.00 from one unit on, valid for another month.
            Company.Execute("insert into tblSplCustPriceMaster (strCustCode, strDorrevikCode, curSplCustPrice, curMinQty, datExpiryDate, fIsSupplier) values ('X11C2', 'X11P2', 4.5, 1, @Expiry, 0)", new SqlParameter("@Expiry", DateTime.Today.AddMonths(1)));
            List<string> shown = new List<string>();

            // 10, the sale price itself, is typed, yet the 4.50 special price is expected on the
            // saved line.
            string docNo = EnterDocument("Invoice", "INV", 5, "X11C2", null, "X11P2", "3", shown, price: "10");

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Equal(4.5m, SalesPurchaseTests.Value("select curUnitPrice from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
        }

        /// <summary>
        /// "3/06" is 3 × 12 + 6 = 42 parts, which falls in the band from 21. Price code 2 is 9.00,
        /// and a markup of 120 makes it 9.00 × 120 / 100 = 10.80. Read as 3 units, the quantity
        /// would fall in the 150 band and give 13.50.
        /// </summary>
        [Fact]
        public void InvoiceLine_PriceCodeChangedOnAProductSoldInPartsWithMarkup_TakesTheBandOfTheQuantityInParts()
        {
            AddCustomerAndProduct("X50C6", "X50P6");
            // Sold in twelves, priced by a markup on the price code's price: 150 up to 20 parts, 120 above.
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, fIsUseMarkup = 1, fIsBasedOn = 1 where strDorrevikCode = 'X50P6'");
            // The two markup bands for this product: 1 to 20 at 150, and 21 to 1000 at 120.
            Company.Execute("insert into tblDorrevikMarkupValues (strDorrevikCode, fromQty, toQty, markupValue) values ('X50P6', 1, 20, 150), ('X50P6', 21, 1000, 120)");
            List<string> shown = new List<string>();
            List<string> changing = new List<string>();

            // 3 units and 6 parts (42 parts), then price code 2 (9.00) in the line dialog: 9.00 at 120.
            string docNo = EnterDocument("Invoice", "INV", 5, "X50C6", null, "X50P6", "3/06", shown, form => changing.AddRange(PressingLineKey<frmStockLineDetails>(form, Keys.F3, dialog =>
            {
                // The test takes index 2 of the price code combo as price code 2, and OK then
                // reprices the line.
                Company.Field<ComboBoxEdit>(dialog, "cboPriceCode").SelectedIndex = 2;
                Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
            })));

            // Only the messages from the F3 step are checked. They are kept apart in changing.
            Assert.DoesNotContain(changing, text => text.Contains("error"));
            Assert.Equal(10.8m, SalesPurchaseTests.Value("select curUnitPrice from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
        }

        /// <summary>
        /// F10 on the first line opens the extra description dialog. The text typed there and
        /// confirmed with OK must be stored on the saved line.
        /// </summary>
        [Fact]
        public void ExtraDescription_EnteredWithF10_IsSavedWithTheLine()
        {
            AddCustomerAndProduct("TSC05", "TSP05");
            List<string> shown = new List<string>();

            string docNo = EnterDocument("Invoice", "INV", 5, "TSC05", null, "TSP05", "1", shown, form =>
                shown.AddRange(PressingLineKey<frmExtraDescription>(form, Keys.F10, dialog =>
                {
                    Company.Field<TextEdit>(dialog, "memExtraDesc").Text = "Gift wrapped";
                    Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                })));

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // The description is stored in strExtraProdDesc of the document's single line.
            Assert.Equal("Gift wrapped", Company.Query(Company.Conn, "select strExtraProdDesc from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)).Rows[0][0]);
        }

        /// <summary>
        /// An invoice of two lines, where only the second has an extra description, must lose just
        /// that line when it is deleted.
        /// </summary>
        [Fact]
        public void DeleteLine_OfTheOnlyLineWithAnExtraDescription_RemovesThatLine()
        {
            AddCustomerAndProduct("TSC27", "TSP27");
            AddCustomerAndProduct("TSC28", "TSP28");
            List<string> shown = new List<string>();

            string docNo = EnterDocument("Invoice", "INV", 5, "TSC27", null, "TSP27", "1", shown, form =>
            {
                // Moving to the second line opens its line details, left with Finish; F10 there
                // gives it the document's only extra description.
                using (Timer finish = new Timer { Interval = 200 })
                {
                    // This second timer presses Finish on any line details dialog that comes up
                    // while row 1 is being focused. PressingLineKey's own timer looks only for the
                    // extra description dialog.
                    finish.Tick += (sender, e) =>
                    {
                        // ToList takes a copy of the matching dialogs before Finish closes any of
                        // them.
                        foreach (frmStockLineDetails line in Application.OpenForms.OfType<frmStockLineDetails>().Where(line => line.Visible && line.Modal && line.Tag == null).ToList())
                        {
                            line.Tag = "answered";
                            Company.Call(line, "btnFinish_Click", line, EventArgs.Empty);
                        }
                    };
                    finish.Start();
                    // Row 1 places the description on the second line, TSP28.
                    shown.AddRange(PressingLineKey<frmExtraDescription>(form, Keys.F10, dialog =>
                    {
                        Company.Field<TextEdit>(dialog, "memExtraDesc").Text = "Gift wrapped";
                        Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                    }, 1));
                }
                // Delete Line on the second line, answered Yes.
                Company.Field<GridView>(form, "grdViewDomesticInvoice").FocusedRowHandle = 1;
                // Yes confirms deleting row 1, the second line with its description.
                shown.AddRange(Company.Answering("Yes", () => Company.Call(form, "btnDeleteLine_Click", form, EventArgs.Empty)));
            }, secondLine: new[] { "TSP28", "2" });

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            DataTable lines = Company.Query(Company.Conn, "select strDorrevikCode from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo));
            // Only TSP27 may remain. Codes are trimmed before they are compared.
            Assert.Equal(new[] { "TSP27" }, lines.Rows.Cast<DataRow>().Select(row => row[0].ToString().Trim()).ToArray());
        }

        /// <summary>
        /// A batch-tracked line must refuse OK without a reference. Once a reference is given, it
        /// must issue the line's 3 from that batch and stay with the document when it is reopened.
        /// </summary>
        [Fact]
        public void BatchDetails_EnteredWithF4_IssueTheLineFromTheBatchAndStayWithTheDocument()
        {
            AddCustomerAndProduct("TSC06", "TSP06");
            // Batch tracking is switched on for this product only.
            Company.Execute("update tblStockMst set fIsBatchRef = 1 where strDorrevikCode = 'TSP06'");
            List<string> shown = new List<string>();

            string docNo = EnterDocument("Invoice", "INV", 5, "TSC06", null, "TSP06", "3", shown, form =>
                shown.AddRange(PressingLineKey<frmBatchDetails>(form, Keys.F4, dialog =>
                {
                    // Ok without a batch reference is refused and the dialog stays open.
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty)));
                    // isUpdate is still false after the refused OK.
                    Assert.False(((frmBatchDetails)dialog).isUpdate);
                    // The reference is typed after the refusal, and the same dialog's OK is
                    // pressed again.
                    Company.Field<TextEdit>(dialog, "txtBatchRef").Text = "TSB06";
                    Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                })));

            Assert.Contains(shown, text => text.Contains("Please enter batch reference."));
            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Equal("TSB06", Company.Query(Company.Conn, "select strBatchRef from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)).Rows[0][0]);
            // The batch's stock moves sum to -3, the 3 issued by the invoice.
            Assert.Equal(-3m, SalesPurchaseTests.Value("select sum(curMoveQty) from tblDorrevikTranDetl where strDorrevikCode = 'TSP06' and strBatchRef = 'TSB06'"));
            // Opened again from the document list, the line keeps its batch for F4 and the next save.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 5, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The reopened form's batch table holds one row for TSB06, and it belongs to
                // TSP06.
                DataRow[] batch = Company.Field<DataTable>(form, "dsBatchTrackRef").Select("BatchRef = 'TSB06'");
                Assert.Single(batch);
                Assert.Equal("TSP06", batch[0]["ProdCode"]);
            }
        }

        /// <summary>
        /// An invoice of 2 and 3 units is reopened after one of its products has had its parts per
        /// unit set to 0. It must load without an error and show a total weight of 5.
        /// </summary>
        [Fact]
        public void InvoiceOpened_WithAProductOfNoPartsPerUnit_LoadsItsLinesAndWeight()
        {
            AddCustomerAndProduct("Z63C1", "Z63P1");
            AddCustomerAndProduct("Z63C2", "Z63P2");
            List<string> shown = new List<string>();
            string docNo = EnterDocument("Invoice", "INV", 5, "Z63C1", null, "Z63P1", "2", shown, secondLine: new[] { "Z63P2", "3" });
            // A stock import's Parts per Unit cell of 0 on one product, sold in whole units.
            Company.Execute("update tblStockMst set lngPartsPerUnit = 0 where strDorrevikCode = 'Z63P1'");
            // The stored invoice is opened from a list holding its number.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 5, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // Only messages that begin with "An error" fail the load.
                Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
                // 2 + 3 units of 1.00 each.
                Assert.Equal(5m, Convert.ToDecimal(Company.Field<TextEdit>(form, "txtTotalWeight").Text));
            }
        }

        [Fact]
        public void InvoiceEdit_RaisingOneQuantityAndLoweringAnother_MovesStockByTheDifference()
        {
            // Two products, so that one line can be raised and the other lowered.
            AddCustomerAndProduct("TSC11", "TSP11");
            AddCustomerAndProduct("TSC12", "TSP12");
            List<string> shown = new List<string>();
            // The invoice holds TSP11 at 1 and TSP12 at 3.
            string docNo = EnterDocument("Invoice", "INV", 5, "TSC11", null, "TSP11", "1", shown, secondLine: new[] { "TSP12", "3" });
            // Opened from the invoice list, Edit, each quantity changed in its line dialog (F3), Save.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 5, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The first btnSave_Click is the Edit press, and the line dialogs follow.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                string[] quantities = { "2", "1" };
                // Row 0 goes from 1 to 2 and row 1 from 3 to 1. The lambda reads quantities[row]
                // while the dialog is up, and PressingLineKey returns before the loop moves row
                // on, so each dialog sees its own row.
                for (int row = 0; row < 2; row++)
                    shown.AddRange(PressingLineKey<frmStockLineDetails>(form, Keys.F3, dialog =>
                    {
                        TextEdit txtQty = Company.Field<TextEdit>(dialog, "txtQty");
                        txtQty.Text = quantities[row];
                        Company.Call(dialog, "txtQty_Leave", txtQty, EventArgs.Empty);
                        Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                    }, row));
                // The second save stores the changed quantities, and its preview is closed.
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Equal(2m, SalesPurchaseTests.Value("select curDocQty from tblDetailTran where strSopDocNo = @No and strDorrevikCode = 'TSP11'", new SqlParameter("@No", docNo)));
            Assert.Equal(1m, SalesPurchaseTests.Value("select curDocQty from tblDetailTran where strSopDocNo = @No and strDorrevikCode = 'TSP12'", new SqlParameter("@No", docNo)));
            // Issued, physical and free stock as if the invoice had been entered at 2 and 1.
            DataRow raised = Company.Query(Company.Conn, "select curQtyIssued, curPhysicalQty, curFreeQty from tblDorrevikSummary where strDorrevikCode = 'TSP11'").Rows[0];
            // TSP11: 2 issued, leaving 100 - 2 = 98 physical and free.
            Assert.Equal(new[] { 2m, 98m, 98m }, raised.ItemArray.Select(Convert.ToDecimal).ToArray());
            DataRow lowered = Company.Query(Company.Conn, "select curQtyIssued, curPhysicalQty, curFreeQty from tblDorrevikSummary where strDorrevikCode = 'TSP12'").Rows[0];
            // TSP12: 1 issued, leaving 100 - 1 = 99 physical and free.
            Assert.Equal(new[] { 1m, 99m, 99m }, lowered.ItemArray.Select(Convert.ToDecimal).ToArray());
        }

        /// <summary>
        /// A despatch note saved with status index 1, which the test name calls on hold, is
        /// reopened and saved with index 0, Normal. Its 5 must then be issued as if it had been
        /// saved Normal at once.
        /// </summary>
        [Fact]
        public void DespatchNoteSavedOnHold_MadeNormal_IssuesItsStockFromFreeStock()
        {
            AddCustomerAndProduct("Y83C1", "Y83P1");
            List<string> shown = new List<string>();
            // The status is set through beforeSave, after the line is entered and before the first
            // save.
            string docNo = EnterDocument("Despatch Note", "DES", 4, "Y83C1", null, "Y83P1", "5", shown, form => Company.Field<ComboBoxEdit>(form, "cboStatus").SelectedIndex = 1);
            // Opened from the despatch list, Edit, status Normal, Save.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 4, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The first btnSave_Click is the Edit press, before the status is changed.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                // Back to index 0, Normal.
                Company.Field<ComboBoxEdit>(form, "cboStatus").SelectedIndex = 0;
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // Issued, physical and free stock as if the note had been entered Normal.
            DataRow issued = Company.Query(Company.Conn, "select curQtyIssued, curPhysicalQty, curFreeQty from tblDorrevikSummary where strDorrevikCode = 'Y83P1'").Rows[0];
            // 5 issued, leaving 95 physical and free.
            Assert.Equal(new[] { 5m, 95m, 95m }, issued.ItemArray.Select(Convert.ToDecimal).ToArray());
        }

        /// <summary>
        /// The theory runs twice, with conversion method M and with D, each on its own customer,
        /// product and currency.
        /// </summary>
        [Theory]
        [InlineData("TSM", 80)]
        [InlineData("TSD", 20)]
        public void ForeignCurrencyInvoiceEdit_SavedUnchanged_KeepsTheCustomersTurnoverAndBalance(string currency, int turnover)
        {
            // Invoiced 4 at 10.00 (48.00 with VAT) at a rate of 2: currency TSM converts the
            // turnover by multiplying (80.00), TSD by dividing (20.00).
            string customer = "TSC" + currency.Substring(2);
            // Substring(2) is the currency's last letter, M or D. It gives customer TSCM or TSCD,
            // product TSPM or TSPD, and the value stored in strConvMethod.
            AddCustomerAndProduct(customer, "TSP" + currency.Substring(2));
            // Every rate column of the currency is 2.
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values (@Code, 'Edited', 'E', 2, 2, 2, @Method)",
                new SqlParameter("@Code", currency), new SqlParameter("@Method", currency.Substring(2)));
            // The customer's currency is switched to the new one.
            Company.Execute("update tblCustomerMaster set strCurCode = @Code where strCustCode = @Customer", new SqlParameter("@Code", currency), new SqlParameter("@Customer", customer));
            List<string> shown = new List<string>();
            // The rate is typed as 2.00000 before the first save.
            string docNo = EnterDocument("Invoice", "INV", 5, customer, null, "TSP" + currency.Substring(2), "4", shown, form => Company.Field<TextEdit>(form, "txtExchRate").Text = "2.00000");
            // Turnover, foreign turnover and balance: for M, 40 × 2 = 80; for D, 40 / 2 = 20; the
            // foreign turnover is 40 and the balance 48 in both cases. The customer code is joined
            // into the SQL text.
            string totals = "select s.curTurnOver, s.curFCTurnOver, c.curCustBal from tblCustomerSummary s join tblCustomerMaster c on c.strCustCode = s.strCustCode where s.strCustCode = '" + customer + "'";
            // The figures right after entry, which the edit must leave unchanged.
            decimal[] entered = Company.Query(Company.Conn, totals).Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray();
            // The sales, VAT and control accounts' summaries, which the edit reverses and posts again.
            string accounts = "select 'A' + strNlAccCode, sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode in ('4000', '2200', '1100') group by strNlAccCode"
                + " union all select 'P' + strNlAccCode, sum(curDr) - sum(curCr) from tblPeriodSummary where strNlAccCode in ('4000', '2200', '1100') group by strNlAccCode order by 1";
            // Each account's net in both summaries is written as text such as "A4000" or "P2200"
            // plus the amount to two places. The rows are ordered, so the before and after arrays
            // compare position by position.
            string[] posted = Company.Query(Company.Conn, accounts).Rows.Cast<DataRow>().Select(row => row[0] + " " + Convert.ToDecimal(row[1]).ToString("0.00")).ToArray();
            // Opened from the invoice list, Edit, and Save with nothing changed.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 5, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The first press is Edit, and the second is Save with nothing changed.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }

            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // turnover is an int, promoted here to decimal alongside 40m and 48m.
            Assert.Equal(new[] { turnover, 40m, 48m }, entered);
            // The same customer figures after the edit, so reversing and posting again made no net
            // change.
            Assert.Equal(entered, Company.Query(Company.Conn, totals).Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
            // The account summaries also match, amount for amount.
            Assert.Equal(posted, Company.Query(Company.Conn, accounts).Rows.Cast<DataRow>().Select(row => row[0] + " " + Convert.ToDecimal(row[1]).ToString("0.00")).ToArray());
        }

        /// <summary>
        /// The business-logic delete is called directly with a kept list that has no serial numbers
        /// in it, and it must delete every stored line of the document.
        /// </summary>
        [Fact]
        public void InvoiceUpdate_KeepingNoLine_DeletesEveryStoredLine()
        {
            AddCustomerAndProduct("TSC14", "TSP14");
            List<string> shown = new List<string>();
            // Two lines of the same product, at 1 and 2.
            string docNo = EnterDocument("Invoice", "INV", 5, "TSC14", null, "TSP14", "1", shown, secondLine: new[] { "TSP14", "2" });
            // An update that writes no line closes its empty list of kept serial numbers "(" into ")".
            using (SqlConnection conn = new SqlConnection(Company.Conn))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    // With ")" as the kept list, both stored lines are deleted. The call returns
                    // 2, and the count below confirms that no rows remain.
                    Assert.Equal(2, new ZalmeNia.BussinessLogic.StockProperties().deleteSOPEntries(")", docNo, tran));
                    // The delete is committed before the check, which queries through its own
                    // helper.
                    tran.Commit();
                }
            }

            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblDetailTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
        }

        [Fact]
        public void SalesAnalysisByValue_ReportsTheInvoicedValueOfTheProduct()
        {
            // The analysis is run over the invoice of 4 at 10.00 that this test enters.
            AddCustomerAndProduct("TSC07", "TSP07");
            EnterDocument("Invoice", "INV", 5, "TSC07", null, "TSP07", "4", new List<string>());
            GlobalVeriables.ModuleType = "SO";
            DataTable report = null;
            using (SalesAnalysisByValue options = new SalesAnalysisByValue())
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    Company.Field<TextEdit>(options, "txtProductFrom").Text = "TSP07";
                    Company.Field<TextEdit>(options, "txtProductTo").Text = "TSP07";
                    Assert.True(Company.Opens<SLPLAnalysisByQtyReport>(() => Company.Call(options, "btnOk_Click", null, EventArgs.Empty), grid => report = grid.dtReport));
                });
            }

            // The row whose Products text starts with TSP07 and whose IsMargin is 0 carries the
            // sales value: 4 at 10.00 is 40.
            DataRow sales = report.AsEnumerable().Single(row => row["Products"].ToString().StartsWith("TSP07") && Convert.ToInt32(row["IsMargin"]) == 0);
            Assert.Equal(40m, Convert.ToDecimal(sales["Total"]));
        }

        [Fact]
        public void SalesAnalysisByValue_WithoutMargins_ReportsTheInvoicedValue()
        {
            AddCustomerAndProduct("X7C1", "X7P1");
            EnterDocument("Invoice", "INV", 5, "X7C1", null, "X7P1", "4", new List<string>());
            GlobalVeriables.ModuleType = "SO";
            DataTable report = null;
            using (SalesAnalysisByValue options = new SalesAnalysisByValue())
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    // Margins are switched off before OK, and the product row must still carry the
                    // 40.00.
                    Company.Field<CheckEdit>(options, "chkMargin").Checked = false;
                    Company.Field<TextEdit>(options, "txtProductFrom").Text = "X7P1";
                    Company.Field<TextEdit>(options, "txtProductTo").Text = "X7P1";
                    Assert.True(Company.Opens<SLPLAnalysisByQtyReport>(() => Company.Call(options, "btnOk_Click", null, EventArgs.Empty), grid => report = grid.dtReport));
                });
            }

            // Single requires exactly one row for the product when margins are off.
            Assert.Equal(40m, Convert.ToDecimal(report.AsEnumerable().Single(row => row["Products"].ToString().StartsWith("X7P1"))["Total"]));
        }

        [Fact]
        public void SalesAnalysisByValue_OverThreeYears_HasEveryPeriodInOrder()
        {
            AddCustomerAndProduct("X7C2", "X7P2");
            string docNo = EnterDocument("Invoice", "INV", 5, "X7C2", null, "X7P2", "4", new List<string>());
            // The invoice's own period and year set the end of the range. The document number is
            // joined into the SQL text.
            DataRow when = Company.Query(Company.Conn, "select intPeriod, intYearNo from tblHeaderTran where strSopDocNo = '" + docNo + "'").Rows[0];
            int period = Convert.ToInt32(when[0]), year = Convert.ToInt32(when[1]);
            GlobalVeriables.ModuleType = "SO";
            DataSet periods = null;
            using (SalesAnalysisByValue options = new SalesAnalysisByValue())
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    // The range starts from period 11 of two years before the invoice's year.
                    Company.Field<TextEdit>(options, "txtFromPeriod").Text = "11/" + (year - 2);
                    Company.Field<TextEdit>(options, "txtToPeriod").Text = period + "/" + year;
                    Company.Field<TextEdit>(options, "txtProductFrom").Text = "X7P2";
                    Company.Field<TextEdit>(options, "txtProductTo").Text = "X7P2";
                    Assert.True(Company.Opens<SLPLAnalysisByQtyReport>(() => Company.Call(options, "btnOk_Click", null, EventArgs.Empty), grid => periods = grid.dsPeriods));
                });
            }

            // From 11 of the first year: 11 and 12, all twelve of the next year, then 1 up to period.
            string[] expected = Enumerable.Range(10, 14 + period).Select(i => (i % 12 + 1) + "/" + (year - 2 + i / 12)).ToArray();
            // Range(10, 14 + period) gives indexes 10 up to 23 + period. i % 12 + 1 is the period
            // and year - 2 + i / 12 the year. With period 3 this gives 11 and 12 of year - 2, 1 to
            // 12 of year - 1, then 1 to 3 of year: 17 periods in order.
            Assert.Equal(expected, periods.Tables[0].AsEnumerable().Select(row => row["Periods"].ToString()).ToArray());
        }

        [Fact]
        public void PurchaseOrderEntry_SavesTheOrderAndPutsItsQuantityOnOrder()
        {
            // The supplier goes into the purchase ledger table with control account 2100.
            // AddCustomerAndProduct is called only for the product it seeds.
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('TSPS1', 'Order test supplier', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            AddCustomerAndProduct("TSC08", "TSPP1");
            // Module PO with document type ORD opens EnterPOP as a purchase order.
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.FormName = "Purchase Order";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            List<string> shown = new List<string>();
            string docNo;
            using (EnterPOP form = new EnterPOP { curLayoutCode = 3, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                TextEdit txtDeliveryAcc = Company.Field<TextEdit>(form, "txtDeliveryAcc");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    txtDeliveryAcc.Text = "TSPS1";
                    // The supplier code goes through the Validating handler with a new
                    // CancelEventArgs. The assert after it shows the code stayed in the box.
                    Company.Call(form, "txtDeliveryAcc_Validating", txtDeliveryAcc, new CancelEventArgs());
                }));
                Assert.Equal("TSPS1", txtDeliveryAcc.Text);
                GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                // The same line entry as for sales: 7 of TSPP1 on the first line, then Finish.
                shown.AddRange(Company.AnsweringDialogs(() => EnteringLines("TSPP1", "7", null, () =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["Product"];
                    Company.Call(form, "grdvwPOP_ShowingEditor", grid, new CancelEventArgs());
                })));
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }

            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            // Purchase order numbers start with POR.
            Assert.StartsWith("POR", docNo);
            Assert.Equal("TSPS1", Company.Query(Company.Conn, "select strInvAccCode from tblPOPHeaderTran where strSopDocNo = @DocNo and strDocType = 'ORD'", new SqlParameter("@DocNo", docNo)).Rows[0][0].ToString().Trim());
            // The whole 7 is pending on the order line, and the same 7 is on order in stock.
            Assert.Equal(7m, SalesPurchaseTests.Value("select curPendingQty from tblPOPDetailTran where strSopDocNo = @DocNo and strDorrevikCode = 'TSPP1'", new SqlParameter("@DocNo", docNo)));
            Assert.Equal(7m, SalesPurchaseTests.Value("select curQtyOnOrder from tblDorrevikSummary where strDorrevikCode = 'TSPP1'"));
        }

        [Fact]
        public void PurchaseOrderEntry_InTheGrid_KeepsTheSuppliersSpecialPriceWithAMinimumQuantity()
        {
            AddCustomerAndProduct("TSC22", "TSPP9");
            // 4.50 instead of the cost price 6.00 from one unit on, valid for another month.
            Company.Execute("insert into tblSplCustPriceMaster (strCustCode, strDorrevikCode, curSplCustPrice, curMinQty, datExpiryDate, fIsSupplier) values ('TSPS9', 'TSPP9', 4.5, 1, @Expiry, 1)", new SqlParameter("@Expiry", DateTime.Today.AddMonths(1)));
            List<string> shown = new List<string>();
            // The special price row above refers to supplier TSPS9, which
            // EnterPurchaseOrderInTheGrid creates. Only the product is typed, with no quantity,
            // and 4.50 is expected instead of the 6.00 cost.
            string docNo = EnterPurchaseOrderInTheGrid("TSPS9", "TSPP9", null, shown);

            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            Assert.Equal(4.5m, SalesPurchaseTests.Value("select curUnitPrice from tblPOPDetailTran where strSopDocNo = @DocNo and strDorrevikCode = 'TSPP9'", new SqlParameter("@DocNo", docNo)));
        }

        [Fact]
        public void PurchaseOrderEntry_InTheGrid_ReadsAShortPartsFieldAsParts()
        {
            AddCustomerAndProduct("TSC23", "TSPP8");
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'TSPP8'");
            List<string> shown = new List<string>();
            // With '.' as the separator, "5.3" is 5 units and 3 parts: 5 × 12 + 3 = 63.
            string docNo = EnterPurchaseOrderInTheGrid("TSPS8", "TSPP8", "5.3", shown);

            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            // 5 units and 3 parts at 12 parts per unit.
            Assert.Equal(63m, SalesPurchaseTests.Value("select curDocQty from tblPOPDetailTran where strSopDocNo = @DocNo and strDorrevikCode = 'TSPP8'", new SqlParameter("@DocNo", docNo)));
        }

        [Fact]
        public void PurchaseOrderEntry_TheQuickEntryList_LoadsAWholeUnitQuantityOfAProductSoldInParts()
        {
            AddCustomerAndProduct("X9C1", "X9PP1");
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'X9PP1'");
            List<string> shown = new List<string>();
            // An earlier order puts the product on the supplier's quick-entry list.
            EnterPurchaseOrderInTheGrid("X9PS1", "X9PP1", "1.00", shown);
            // The new order starts from an empty document list.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            string docNo;
            bool opened;
            // The layout is put into table entry mode for this order, and the finally sets it back
            // to 0.
            Company.Execute("update tblPOPDocMaster set fIsTableEntryMode = 1 where strLayoutCode = '3'");
            try
            {
                using (EnterPOP form = new EnterPOP { curLayoutCode = 3, dtDocumentList = list })
                {
                    shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                    docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                    TextEdit txtDeliveryAcc = Company.Field<TextEdit>(form, "txtDeliveryAcc");
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        txtDeliveryAcc.Text = "X9PS1";
                        // Validating the supplier is what makes the quick-entry list available for
                        // this supplier's products.
                        Company.Call(form, "txtDeliveryAcc_Validating", txtDeliveryAcc, new CancelEventArgs());
                    }));
                    opened = false;
                    // 5 whole units typed with a leading zero, which the list keeps as "5", then Add.
                    using (Timer timer = new Timer { Interval = 300 })
                    {
                        // The list is found by being visible, not by being modal. opened makes
                        // sure it is handled on one tick only: the product's row gets "05" and Add
                        // is pressed.
                        timer.Tick += (sender, e) =>
                        {
                            frmSmartEntry smartEntry = Application.OpenForms.OfType<frmSmartEntry>().FirstOrDefault(f => f.Visible);
                            if (smartEntry == null || opened)
                                return;
                            opened = true;
                            GridView entry = Company.Field<GridView>(smartEntry, "grdvwSmartEntry");
                            // Each row is checked, and only the product's row, found by its
                            // trimmed code, gets the quantity.
                            for (int row = 0; row < entry.DataRowCount; row++)
                            {
                                if (entry.GetRowCellValue(row, "Product").ToString().Trim() != "X9PP1")
                                    continue;
                                entry.FocusedRowHandle = row;
                                entry.FocusedColumn = entry.Columns["Quantity"];
                                entry.SetRowCellValue(row, "Quantity", "05");
                            }
                            Company.Call(smartEntry, "btnAdd_Click", smartEntry, EventArgs.Empty);
                        };
                        timer.Start();
                        // btnSmartEntry_Click opens the list and returns after the list's Add,
                        // which the timer presses.
                        shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSmartEntry_Click", form, EventArgs.Empty)));
                    }
                    shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
                }
            }
            finally
            {
                // This runs even when entry fails, so later tests find layout 3 out of table entry
                // mode.
                Company.Execute("update tblPOPDocMaster set fIsTableEntryMode = 0 where strLayoutCode = '3'");
            }

            // opened proves the list came up. Without it, the quantity assert would not be testing
            // anything entered through the list.
            Assert.True(opened);
            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            // 5 units at 12 parts per unit.
            Assert.Equal(60m, SalesPurchaseTests.Value("select curDocQty from tblPOPDetailTran where strSopDocNo = @DocNo and strDorrevikCode = 'X9PP1'", new SqlParameter("@DocNo", docNo)));
        }

        [Fact]
        public void InvoiceEntry_TheQuickEntryList_LoadsAndSavesAWholeUnitQuantityOfAProductSoldInParts()
        {
            AddCustomerAndProduct("Y56C1", "Y56P1");
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'Y56P1'");
            List<string> shown = new List<string>();
            // An earlier invoice puts the product on the customer's quick-entry list.
            EnterDocument("Invoice", "INV", 5, "Y56C1", null, "Y56P1", "1.00", shown);
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            string docNo;
            bool opened = false;
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding { curLayoutCode = 5, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                TextEdit txtInvoiceAcc = Company.Field<TextEdit>(form, "txtInvoiceAcc");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    txtInvoiceAcc.Text = "Y56C1";
                    Company.Call(form, "txtInvoiceAcc_Leave", txtInvoiceAcc, EventArgs.Empty);
                }));
                // 5 whole units typed with a leading zero, which the list keeps as "5", then Add;
                // Finish on the line dialog the next line opens.
                using (Timer timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        // The same tick first answers with Finish any line details dialog not yet
                        // answered, since the line that Add creates opens one for the next line.
                        frmStockLineDetails line = Application.OpenForms.OfType<frmStockLineDetails>().FirstOrDefault(f => f.Visible && f.Modal && f.Tag == null);
                        if (line != null)
                        {
                            line.Tag = "answered";
                            Company.Call(line, "btnFinish_Click", line, EventArgs.Empty);
                        }
                        // As in the purchase test, the list is handled once, guarded by opened.
                        frmSmartEntry smartEntry = Application.OpenForms.OfType<frmSmartEntry>().FirstOrDefault(f => f.Visible);
                        if (smartEntry == null || opened)
                            return;
                        opened = true;
                        GridView entry = Company.Field<GridView>(smartEntry, "grdvwSmartEntry");
                        for (int row = 0; row < entry.DataRowCount; row++)
                        {
                            if (entry.GetRowCellValue(row, "Product").ToString().Trim() != "Y56P1")
                                continue;
                            entry.FocusedRowHandle = row;
                            entry.FocusedColumn = entry.Columns["Quantity"];
                            entry.SetRowCellValue(row, "Quantity", "05");
                        }
                        Company.Call(smartEntry, "btnAdd_Click", smartEntry, EventArgs.Empty);
                    };
                    timer.Start();
                    // The list is opened from the invoice form, and it returns after Add.
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSmartEntry_Click", form, EventArgs.Empty)));
                }
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }

            Assert.True(opened);
            // Only loading and saving messages are checked here.
            Assert.DoesNotContain(shown, text => text.Contains("while loading") || text.Contains("while saving"));
            // 5 units at 12 parts per unit, at 10.00 a unit.
            Assert.Equal(60m, SalesPurchaseTests.Value("select curDocQty from tblDetailTran where strSopDocNo = @DocNo and strDorrevikCode = 'Y56P1'", new SqlParameter("@DocNo", docNo)));
            // 5 units at 10.00 is 50.00, while the quantity is stored as 5 × 12 = 60 parts.
            Assert.Equal(50m, SalesPurchaseTests.Value("select curInvoiceAmt from tblDetailTran where strSopDocNo = @DocNo and strDorrevikCode = 'Y56P1'", new SqlParameter("@DocNo", docNo)));
        }

        [Fact]
        public void InvoiceEntry_TheQuickEntryList_PadsOnePartDigitAsParts()
        {
            AddCustomerAndProduct("Y79C1", "Y79P1");
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'Y79P1'");
            List<string> shown = new List<string>();
            // An earlier invoice puts the product on the customer's quick-entry list.
            EnterDocument("Invoice", "INV", 5, "Y79C1", null, "Y79P1", "1.00", shown);
            // The list form is built directly for the customer, on price code 1.
            using (frmSmartEntry smartEntry = new frmSmartEntry { custCode = "Y79C1", PriceCode = "1" })
            {
                shown.AddRange(Company.AnsweringDialogs(() => smartEntry.Show()));
                GridView entry = Company.Field<GridView>(smartEntry, "grdvwSmartEntry");
                entry.FocusedRowHandle = 0;
                entry.FocusedColumn = entry.Columns["Quantity"];
                // Row 0 is taken as the product's row, this customer having bought only it. "3.5"
                // is set there and must read back padded to "3.05", 3 units and 5 parts.
                entry.SetRowCellValue(0, "Quantity", "3.5");
                // 3 units and 5 parts, as the invoice and the line dialog read "3.5".
                Assert.Equal("3.05", entry.GetRowCellValue(0, "Quantity"));
            }
            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
        }

        /// <summary>
        /// Enters and saves a purchase order for a new supplier with the layout in table entry mode,
        /// as a user types a line straight into the grid: the product, then, where given, the
        /// quantity. Returns the document number.
        /// </summary>
        private static string EnterPurchaseOrderInTheGrid(string supplier, string product, string quantity, List<string> shown)
        {
            // Each call inserts its own supplier under the code passed in, so callers must pass a
            // code not used before.
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values (@Code, 'Order test supplier', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)", new SqlParameter("@Code", supplier));
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.FormName = "Purchase Order";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            // Table entry mode is switched on for layout 3 so that the line can be typed straight
            // into the grid. The finally sets it back to 0 even if entry throws.
            Company.Execute("update tblPOPDocMaster set fIsTableEntryMode = 1 where strLayoutCode = '3'");
            try
            {
                using (EnterPOP form = new EnterPOP { curLayoutCode = 3, dtDocumentList = list })
                {
                    shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                    string docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                    TextEdit txtDeliveryAcc = Company.Field<TextEdit>(form, "txtDeliveryAcc");
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        txtDeliveryAcc.Text = supplier;
                        Company.Call(form, "txtDeliveryAcc_Validating", txtDeliveryAcc, new CancelEventArgs());
                    }));
                    GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        // The product is set, then the quantity, each with its column focused
                        // first, as typing would. The quantity is left untouched when it is null.
                        grid.FocusedRowHandle = 0;
                        grid.FocusedColumn = grid.Columns["Product"];
                        grid.SetRowCellValue(0, "Product", product);
                        if (quantity != null)
                        {
                            grid.FocusedColumn = grid.Columns["Quantity"];
                            grid.SetRowCellValue(0, "Quantity", quantity);
                        }
                    }));
                    // Save, with its preview closed.
                    shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
                    // Returning runs the using's dispose and then the finally that resets the
                    // layout.
                    return docNo;
                }
            }
            finally
            {
                Company.Execute("update tblPOPDocMaster set fIsTableEntryMode = 0 where strLayoutCode = '3'");
            }
        }

        [Fact]
        public void PurchaseOrderEntry_CopyingATwoLineOrder_ValuesEachLineAtItsOwnQuantity()
        {
            // A supplier of its own for this test, seeded directly.
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('TSPS4', 'Copy test supplier', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            AddCustomerAndProduct("TSC16", "TSPP4");
            AddCustomerAndProduct("TSC17", "TSPP5");
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.FormName = "Purchase Order";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            List<string> shown = new List<string>();
            string source;
            // An order of 5 of one product and 2 of another, both at the cost price of 6.00.
            using (EnterPOP form = new EnterPOP { curLayoutCode = 3, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                source = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                TextEdit txtDeliveryAcc = Company.Field<TextEdit>(form, "txtDeliveryAcc");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    txtDeliveryAcc.Text = "TSPS4";
                    Company.Call(form, "txtDeliveryAcc_Validating", txtDeliveryAcc, new CancelEventArgs());
                }));
                GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                // A two-line order: 5 of TSPP4 and 2 of TSPP5, both at the 6.00 cost.
                shown.AddRange(Company.AnsweringDialogs(() => EnteringLines("TSPP4", "5", null, () =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["Product"];
                    Company.Call(form, "grdvwPOP_ShowingEditor", grid, new CancelEventArgs());
                }, new[] { "TSPP5", "2" })));
                shown.AddRange(Company.AnsweringDialogs(() => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }
            // A new order copied from it (a source of the same module is copied, not progressed).
            decimal[] values = new decimal[2];
            // The copy is entered on a fresh form, reusing the same empty list.
            using (EnterPOP form = new EnterPOP { curLayoutCode = 3, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                TextEdit txtSourceDoc = Company.Field<TextEdit>(form, "txtSourceDoc");
                // Yes answers the question asked when the source is of the same module. Focus is
                // set before the Leave handler, as tabbing in and out would.
                shown.AddRange(Company.Answering("Yes", () =>
                {
                    txtSourceDoc.Focus();
                    txtSourceDoc.Text = source;
                    Company.Call(form, "txtSourceDoc_Leave", txtSourceDoc, EventArgs.Empty);
                }));
                GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                // Each line's value must match its own quantity: 5 × 6.00 = 30.00 and 2 × 6.00 =
                // 12.00.
                for (int row = 0; row < 2; row++)
                    values[row] = Convert.ToDecimal(grid.GetRowCellValue(row, "Total value excl. VAT"));
            }

            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            Assert.Equal(new[] { 30m, 12m }, values);
        }

        [Fact]
        public void GoodsReceiptEdit_RemovingALineOfFractionalValue_TakesBackWhatItAddedToTheAverageCost()
        {
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('TSPS5', 'Receipt test supplier', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            AddCustomerAndProduct("TSC18", "TSPP6");
            AddCustomerAndProduct("TSC19", "TSPP7");
            // 100 in stock at an average of 6.00; this one is bought at 2.50.
            Company.Execute("update tblStockMst set curUdCostPrice = 2.5 where strDorrevikCode = 'TSPP7'");
            GlobalVeriables.ModuleType = "PO";
            // Goods receipts run as document type DES under module PO, on layout 4.
            GlobalVeriables.FormName = "Goods Receipt";
            GlobalVeriables.curDocType = "DES";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            List<string> shown = new List<string>();
            string docNo;
            // A receipt of 1 of one product and 3 of the other, worth 7.50.
            using (EnterPOP form = new EnterPOP { curLayoutCode = 4, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                TextEdit txtDeliveryAcc = Company.Field<TextEdit>(form, "txtDeliveryAcc");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    txtDeliveryAcc.Text = "TSPS5";
                    Company.Call(form, "txtDeliveryAcc_Validating", txtDeliveryAcc, new CancelEventArgs());
                }));
                GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                // The receipt is for 1 of TSPP6 and 3 of TSPP7. The 3 at 2.50 come to 7.50.
                shown.AddRange(Company.AnsweringDialogs(() => EnteringLines("TSPP6", "1", null, () =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["Product"];
                    Company.Call(form, "grdvwPOP_ShowingEditor", grid, new CancelEventArgs());
                }, new[] { "TSPP7", "3" })));
                // The question the save raises is answered No, and the preview is closed.
                shown.AddRange(Company.Answering("No", () => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }
            // The average after the receipt: (600.00 + 7.50) / 103 = 5.898…, which the assert
            // below checks is under 5.9.
            decimal average = SalesPurchaseTests.Value("select curAvgCostPrice from tblStockMst where strDorrevikCode = 'TSPP7'");
            // Opened again, Edit, the second line deleted (Delete Line), Save.
            list.Rows.Add(docNo);
            using (EnterPOP form = new EnterPOP(true) { curLayoutCode = 4, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The first btnSave_Click is the Edit press.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                // Row 1 is the TSPP7 line, 3 at 2.50. Yes confirms deleting it.
                grid.FocusedRowHandle = 1;
                shown.AddRange(Company.Answering("Yes", () => Company.Call(form, "btnDeleteLine_Click", form, EventArgs.Empty)));
                shown.AddRange(Company.Answering("No", () => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }

            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            // Physical stock is back to 100 once the 3 have been taken out again.
            Assert.Equal(100m, SalesPurchaseTests.Value("select curPhysicalQty from tblDorrevikSummary where strDorrevikCode = 'TSPP7'"));
            // Back from (600.00 + 7.50) / 103 to 6.00, not to (607.50 - 8.00) / 100.
            Assert.True(average < 5.9m);
            // Rounded to three places, the average must be back at 6.000.
            Assert.Equal(6m, Math.Round(SalesPurchaseTests.Value("select curAvgCostPrice from tblStockMst where strDorrevikCode = 'TSPP7'"), 3));
        }

        [Fact]
        public void PurchaseInvoiceEdit_MovingTheFirstLineToAnotherAccount_LeavesTheSecondLineOnItsOwn()
        {
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('X49S1', 'Invoice test supplier', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            AddCustomerAndProduct("X49C1", "X49P1");
            AddCustomerAndProduct("X49C2", "X49P2");
            // The net year-to-date debit of an account. It is read for 4000 and 1001 before entry
            // so that only this invoice's change is compared.
            string net = "select coalesce(sum(curYTDDr), 0) - coalesce(sum(curYTDCr), 0) from tblAccountSummary where strNlAccCode = @Acc";
            decimal[] before = { SalesPurchaseTests.Value(net, new SqlParameter("@Acc", "4000")), SalesPurchaseTests.Value(net, new SqlParameter("@Acc", "1001")) };
            GlobalVeriables.ModuleType = "PO";
            // Purchase invoices are entered on layout 5 under module PO with type INV.
            GlobalVeriables.FormName = " Invoice";
            GlobalVeriables.curDocType = "INV";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            List<string> shown = new List<string>();
            string docNo;
            // An invoice of 2 of one product and 3 of the other at 6.00, both on the products' account 4000.
            using (EnterPOP form = new EnterPOP { curLayoutCode = 5, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                TextEdit txtDeliveryAcc = Company.Field<TextEdit>(form, "txtDeliveryAcc");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    txtDeliveryAcc.Text = "X49S1";
                    Company.Call(form, "txtDeliveryAcc_Validating", txtDeliveryAcc, new CancelEventArgs());
                }));
                GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                // The invoice is for 2 of X49P1 and 3 of X49P2, both at the 6.00 cost and on the
                // products' account 4000.
                shown.AddRange(Company.AnsweringDialogs(() => EnteringLines("X49P1", "2", null, () =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["Product"];
                    Company.Call(form, "grdvwPOP_ShowingEditor", grid, new CancelEventArgs());
                }, new[] { "X49P2", "3" })));
                shown.AddRange(Company.Answering("No", () => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }
            // Opened again, Edit, the first line's N/L account set to 1001 in its line details (F3), Save.
            list.Rows.Add(docNo);
            using (EnterPOP form = new EnterPOP(true) { curLayoutCode = 5, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The first btnSave_Click is the Edit press.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                GridView grid = Company.Field<GridView>(form, "grdvwPOP");
                grid.FocusedRowHandle = 0;
                // Opens asserts that F3 on row 0 brought up the line dialog. Its N/L account is
                // set to 1001 and OK is pressed.
                Assert.True(Company.Opens<frmStockLineDetails>(() => shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "grdPOP_ProcessGridKey", grid, new KeyEventArgs(Keys.F3)))), line =>
                {
                    Company.Field<TextEdit>(line, "txtNLAcc").Text = "1001";
                    Company.Call(line, "btnOk_Click", line, EventArgs.Empty);
                }));
                shown.AddRange(Company.Answering("No", () => ClosingPrintDialogs(shown, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty))));
            }

            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            // 3 at 6.00 stays on 4000 and 2 at 6.00 moves to 1001.
            Assert.Equal(18m, SalesPurchaseTests.Value(net, new SqlParameter("@Acc", "4000")) - before[0]);
            // 2 × 6.00 = 12.00 moves to 1001, while 3 × 6.00 = 18.00 stays on 4000.
            Assert.Equal(12m, SalesPurchaseTests.Value(net, new SqlParameter("@Acc", "1001")) - before[1]);
        }

        [Fact]
        public void PurchaseOrderEntry_SupplierOnEndOfMonthTerms_IsDueThatManyDaysAfterTheMonthEnd()
        {
            // The supplier is seeded with PayDays 10 and PayMonths 'End of Month', so each due
            // date is 10 days after the end of the document's month.
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc, PayDays, PayMonths) values ('TSPS3', 'Month end supplier', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0, 10, 'End of Month')");
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.FormName = "Purchase Order";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            List<string> shown = new List<string>();
            string[] due = new string[2];
            using (EnterPOP form = new EnterPOP { curLayoutCode = 3, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                TextEdit txtDeliveryAcc = Company.Field<TextEdit>(form, "txtDeliveryAcc");
                // Dated on the 31st of a month followed by a shorter one, and on the 15th.
                string[] dates = { new DateTime(2026, 1, 31).ToShortDateString(), new DateTime(2026, 3, 15).ToShortDateString() };
                // The same form is used for two documents dates, each followed by entering the
                // supplier again.
                for (int i = 0; i < 2; i++)
                {
                    Company.Field<DateEdit>(form, "dateEditDate").Text = dates[i];
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        // The box is cleared and filled again, so that each pass sets the
                        // supplier's code afresh before Validating runs.
                        txtDeliveryAcc.Text = "";
                        txtDeliveryAcc.Text = "TSPS3";
                        Company.Call(form, "txtDeliveryAcc_Validating", txtDeliveryAcc, new CancelEventArgs());
                    }));
                    // The due date is read as text after each validation.
                    due[i] = Company.Field<DateEdit>(form, "datPytDue").Text;
                }
            }

            Assert.DoesNotContain(shown, text => text.StartsWith("An error"));
            // The 31st gives the 10th of the next month, and the 15th of the third month gives the
            // 10th of the fourth.
            Assert.Equal(new[] { new DateTime(2026, 2, 10).ToShortDateString(), new DateTime(2026, 4, 10).ToShortDateString() }, due);
        }

        [Fact]
        public void PurchaseRecommendation_BuysUpToTheMinimumForAProductWithoutLeadTime()
        {
            // AddCustomerAndProduct is called for its product, which is then set to type R.
            AddCustomerAndProduct("TSC09", "TSPP2");
            // Free stock 2 (physical 2, none allocated) against minimum 5; weekly usage 14 but no lead time.
            Company.Execute("update tblStockMst set strDorrevikType = 'R' where strDorrevikCode = 'TSPP2'");
            // Free stock of 2 against a minimum of 5 leaves 3 to buy. A weekly usage of 14 is set,
            // but no lead time.
            Company.Execute("update tblDorrevikSummary set curPhysicalQty = 2, curFreeQty = 2, curMinDorrevikQty = 5, curStdWeeklyUsage = 14 where strDorrevikCode = 'TSPP2'");
            DataTable report = null;
            using (PurchaseReccStockRptFilter form = new PurchaseReccStockRptFilter { Text = "Purchase Recommendation-Options" })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtProductFrom").Text = "TSPP2";
                Company.Field<TextEdit>(form, "txtProductTo").Text = "TSPP2";
                // No message may appear while the report opens, and the report's table is captured
                // from the grid.
                Assert.Empty(Company.AnsweringDialogs(() => Company.Opens<rptgrdPendingOrder>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), grid => report = grid.dtRpt)));
            }

            // The test reads the report's second row as the product's line.
            DataRow line = report.Rows[1];
            Assert.Equal("Purchase", line["Comment"].ToString());
            // 5 - 2 = 3, compared as text.
            Assert.Equal("3", line["Action Qty"].ToString());
            // With no lead time, that cell holds DBNull.
            Assert.Equal(DBNull.Value, line["Lead Time"]);
        }

        [Fact]
        public void PendingDocumentList_OfInvoices_ListsTheInvoiceOfTheProductRange()
        {
            AddCustomerAndProduct("TSC20", "TSP20");
            List<string> shown = new List<string>();
            string invoice = EnterDocument("Invoice", "INV", 5, "TSC20", null, "TSP20", "3", shown);

            // Single requires exactly one pending invoice line in the product range, with its 3
            // outstanding.
            DataRow line = PendingDocuments("IN", "Invoices", "TSP20").Rows.Cast<DataRow>().Single();
            Assert.Equal(invoice, line["strSopDocNo"]);
            Assert.Equal(3m, Convert.ToDecimal(line["Quantity Outstanding"]));
        }

        [Fact]
        public void PendingDocumentList_OfSalesOrders_ListsTheOrderOfTheProductRange()
        {
            AddCustomerAndProduct("TSC21", "TSP21");
            List<string> shown = new List<string>();
            string order = EnterDocument("Sales Order", "ORD", 3, "TSC21", null, "TSP21", "5", shown);

            // The order's 5 are all still outstanding, since nothing has been delivered.
            DataRow line = PendingDocuments("SO", "Orders", "TSP21").Rows.Cast<DataRow>().Single();
            Assert.Equal(order, line["strSopDocNo"]);
            Assert.Equal(5m, Convert.ToDecimal(line["Quantity Outstanding"]));
        }

        /// <summary>The pending document list of the module's documents of docType for product, as its Report menu opens it.</summary>
        private static DataTable PendingDocuments(string module, string docType, string product)
        {
            // The module is set before the options form is built.
            GlobalVeriables.ModuleType = module;
            DataTable report = null;
            using (rptPendingDocListOptions form = new rptPendingDocListOptions())
            {
                form.Show();
                // The document type is chosen by the combo item's text, such as "Invoices" or
                // "Orders".
                Company.Field<ComboBoxEdit>(form, "cboDocType").SelectedItem = docType;
                Company.Field<TextEdit>(form, "txtProductFrom").Text = product;
                Company.Field<TextEdit>(form, "txtProductTo").Text = product;
                // ReportShown returns the report's document list table, and no message may appear
                // along the way.
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdCustomDocumentList>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtDocumentList)));
            }
            return report;
        }

        [Fact]
        public void ForeignCurrencyInvoice_SavedAtRateZeroAndDeleted_PostsAndReversesAtRateOne()
        {
            // Invoiced 4 at 10.00 (48.00 with VAT) in a currency that converts by dividing, with
            // the rate typed as 0: every posting takes the rate as 1.
            AddCustomerAndProduct("TSC36", "TSP36");
            // The currency converts by dividing, and each of its rate columns is 2. The typed rate
            // of 0 below is used instead.
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('TSZ', 'Zero rate', 'Z', 2, 2, 2, 'D')");
            Company.Execute("update tblCustomerMaster set strCurCode = 'TSZ' where strCustCode = 'TSC36'");
            // Only accounts whose year-to-date net is not zero are listed, so accounts this
            // invoice leaves at zero drop out of both before and after.
            string accounts = "select strNlAccCode, sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode in ('4000', '2200', '1100') group by strNlAccCode having sum(curYTDDr) <> sum(curYTDCr) order by 1";
            string[] before = Company.Query(Company.Conn, accounts).Rows.Cast<DataRow>().Select(row => row[0] + " " + Convert.ToDecimal(row[1]).ToString("0.00")).ToArray();
            List<string> shown = new List<string>();
            // The exchange rate is typed as 0 before Save.
            string docNo = EnterDocument("Invoice", "INV", 5, "TSC36", null, "TSP36", "4", shown, form => Company.Field<TextEdit>(form, "txtExchRate").Text = "0");
            string vat = "select sum(curInvSummAmount), sum(curVATSummAmount) from tblVatSumm where strCustCode = 'TSC36'";
            // The home currency total is 40.00, which is 4 × 10.00 at a rate of 1.
            Assert.Equal(40m, SalesPurchaseTests.Value("select curHCInvoiceTotal from tblHeaderTran where strSopDocNo = @No", new SqlParameter("@No", docNo)));
            // The VAT summary for this customer shows 40.00 of goods and 8.00 of VAT.
            Assert.Equal(new[] { 40m, 8m }, Company.Query(Company.Conn, vat).Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
            // Opened from the invoice list and deleted.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            // The invoice is reopened from a list holding its number and deleted, answered Yes.
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding(true) { curLayoutCode = 5, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                shown.AddRange(Company.Answering("Yes", () => Company.Call(form, "btnCancel_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("Document deleted successfully"));
            // After the delete, the VAT summary sums to 0 and 0.
            Assert.Equal(new[] { 0m, 0m }, Company.Query(Company.Conn, vat).Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
            // Turnover, foreign turnover and balance are all back to 0.
            Assert.Equal(new[] { 0m, 0m, 0m }, Company.Query(Company.Conn, "select s.curTurnOver, s.curFCTurnOver, c.curCustBal from tblCustomerSummary s join tblCustomerMaster c on c.strCustCode = s.strCustCode where s.strCustCode = 'TSC36'").Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
            // The listed account nets are the same as before the invoice.
            Assert.Equal(before, Company.Query(Company.Conn, accounts).Rows.Cast<DataRow>().Select(row => row[0] + " " + Convert.ToDecimal(row[1]).ToString("0.00")).ToArray());
        }

        [Fact]
        public void LineDetails_DiscountMatrixTakesTheQuantityInParts()
        {
            AddCustomerAndProduct("TSC57", "TSP57");
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12 where strDorrevikCode = 'TSP57'");
            // Band 1 covers 1 to 23 at 5 %, and band 2 covers 24 to 9999 at 10 %.
            Company.Execute("insert into tblDiscMatrixMaster (strCustDiscCode, strDorrevikDiscCode, lngSlNo, curFromQty, curToQty, sngDiscPer) values ('TSDM57', 'TSDM57', 1, 1, 23, 5), ('TSDM57', 'TSDM57', 2, 24, 9999, 10)");
            DataTable line = new DataTable();
            line.Columns.Add("SuppCode");
            // dsLineDetails takes a DataRow, so the test gives it one row of a table that has a
            // SuppCode column.
            line.Rows.Add("");
            using (frmStockLineDetails form = new frmStockLineDetails { dsLineDetails = line.Rows[0] })
            {
                // Loading the product wants a whole document line; only the matrix is looked at here.
                Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtProduct").Text = "TSP57");
                // "2/6" uses the seeded '/' separator.
                Company.Field<TextEdit>(form, "txtQty").Text = "2/6";
                // The matrix code is typed into the matrix box.
                Company.Field<TextEdit>(form, "txtDicountMatrix").Text = "TSDM57";
                // Leaving the matrix box looks up the band, and no message may appear.
                Assert.Empty(Company.AnsweringDialogs(() => Company.Call(form, "txtDicountMatrix_Leave", form, EventArgs.Empty)));
                // 2 units and 6 parts at 12 a unit are 30 parts, in the band from 24.
                Assert.Equal(10m, Convert.ToDecimal(Company.Field<TextEdit>(form, "txtDiscount").Text));
            }
        }
    }
}
