/*
 * Drives the application's WinForms screens the way a user would, to check the document layout
 * designer, e-mail address validation and the sales, purchase and aged analysis reports against
 * known postings. Data is put in place either by inserting rows straight into the company database
 * (SavePurchaseInvoice and the payment analysis test) or by filling and saving the batch or
 * detailed invoice entry forms. The report helpers then open an options form, set its controls
 * through Company.Field, press OK through Company.Call, and copy the DataTable the resulting
 * report holds. The forms read their module, document type and company from the static
 * GlobalVeriables, so each helper and test writes those values before creating its form, replacing
 * whatever ran before. Expected amounts follow from the postings: a net of 100 at VAT code S is
 * expected back as 120 gross, and ages are counted in days or periods back from the as-at date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// The document layout designer opened from a document list's Design button, and the
    /// analysis reports of the invoicing, SOP and POP report menus.
    /// </summary>
    public class ReportTests
    {
        /// <summary>A purchase invoice of supplier RTSUP for qty of product at 4 each (value 20),
        /// in period 12/2026, stored as the purchase entry screen stores one.</summary>
        private static void SavePurchaseInvoice(string docNo, string product, decimal qty)
        {
            // Both master inserts are guarded by if not exists, so supplier RTSUP and each product
            // are created on first use and reused by later calls, such as the two RTBOLT invoices
            // of the quantity test.
            Company.Execute("if not exists (select 1 from tblPLCustomerMaster where strCustCode = 'RTSUP') insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('RTSUP', 'Report Supplies', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            Company.Execute("if not exists (select 1 from tblStockMst where strDorrevikCode = @Product) insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, lngPartsPerUnit, strSuppCode, strVatCode, curUdCostPrice, curUdSalePrice1, curAvgCostPrice, fIsNonStock, fIsBOM, fIsObsolete, fIsBatchRef, fIsUseMarkup, fIsHidden, strNLAccCode, curWeight) values (@Product, @Product, 'EA', 1, 'RTSUP', 'S', 4, 10, 4, 0, 0, 0, 0, 0, 0, '1001', 1)", new SqlParameter("@Product", product));
            // The header is inserted unconditionally, so each call needs a docNo not already
            // stored. Its totals are the literals 20 net, 4 VAT and 24 gross, in period 12 of
            // 2026, with dates written month first as 12/14/2026; strRefDocNo repeats the document
            // number.
            Company.Execute("insert into tblPOPHeaderTran (strSopDocNo, strDocType, datDocDate, strDocGenType, strRefDocNo, strDocStatus, strDelAccName, strDelAdd1, strInvAccCode, strInvAccName, strInvAdd1, intPeriod, intYearNo, strPayDays, strCountryCode, strVatCode, datDelDueDate, strWhCode, sngDiscount, curSettlDiscAmt, sngCustSetlDiscount, intOrderPriority, strPriceCode, intNoofPrints, datPayDueDate, curInvoiceTotal, curVatTotal, curDocValue, curDocCost, curHCInvoiceTotal, curHCVatTotal, curHCDocValue, curHCDocCost, curExchRate, strCurCode, strConvMethod, curSLJrnlNo, intStockPostStatus, intSalesPostStatus, datPrevFollowUp, datNextFollowUp, strUserID, datModifiedOn, intDocRevisionNo, intRecSource, fIsExcessDeliv, fIsPartDeliv, fisPrinted, fIsUsed, curPaytDiscAmt) " +
                "values (@DocNo, 'INV', '12/14/2026', 'M', @DocNo, 'N', 'Demo Company Ltd', '1 High Street', 'RTSUP', 'Report Supplies', '1 Mill Lane', 12, 2026, '30', 'GB', 'S', '12/14/2026', 'WHOUSE', 0, 0, 0, 1, 'C', 0, '12/14/2026', 20, 4, 24, 0, 0, 0, 0, 0, 1, 'GBP', 'M', 0, 1, 0, '12/14/2026', '12/14/2026', 'SYSTEM', '12/14/2026', 0, 0, 0, 1, 0, 1, 0)",
                new SqlParameter("@DocNo", docNo));
            // One line, record 1, carrying the product and qty at unit price 4. The money columns
            // are the literals 20 net, 4 VAT and 24 gross whatever qty is, so only the quantity
            // differs between calls: qty 5 and qty 3 on RTBOLT give a quantity report of 8, while
            // each invoice is worth 20.
            Company.Execute("insert into tblPOPDetailTran (strSopDocNo, strDocType, lngRecSlNo, strDorrevikCode, strDorrevikUnit, strDorrevikDesc, lngPartsPerUnit, curDocQty, strWhCode, curUnitPrice, sngDiscPercent, curDiscPrice, curPriceForStock, curValueForStock, curInvoiceAmt, curVatAmount, curTotalTranAmt, curCOGS, curHCUnitPrice, curHCDiscPrice, curHCInvoiceAmt, curHCVatAmount, curHCTotalTranAmt, curHCCOGS, strProdVatCode, curServicedQty, curReturnedQty, curClearedQty, curPendingQty, strPriceCode, strNLAccountCode, datDelDueDate, sngVatPer, curSourceDocQty, curSourceDocPendingQty, strUserID, datModifiedOn, fAllocateStock, lngSourceRecSlNo, fIsEditable, markupValue) " +
                "values (@DocNo, 'INV', 1, @Product, 'EA', @Product, 1, @Qty, 'WHOUSE', 4, 0, 4, 4, 20, 20, 4, 24, 20, 0, 0, 0, 0, 0, 0, 'S', 0, 0, 0, 0, 'C', '1001', '12/14/2026', 20, 0, 0, 'SYSTEM', '12/14/2026', 1, 0, 1, 0)",
                new SqlParameter("@DocNo", docNo), new SqlParameter("@Product", product), new SqlParameter("@Qty", qty));
        }


        /// <summary>Enters one batch invoice (or credit note) line dated date (sales to 4000,
        /// purchases to 5000, standard VAT) and saves it, answering its dialogs.</summary>
        internal static void PostBatchInvoice(string module, string account, string reference, DateTime date, decimal net, bool credit = false)
        {
            // The module, form name and document type live in static GlobalVeriables, so they are
            // written before the form is created and replace whatever an earlier test left. credit
            // selects the credit note form name and CRN, otherwise the invoice name and INV.
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.FormName = credit ? "BatchCreditNotes" : "BatchInvoice";
            GlobalVeriables.curDocType = credit ? "CRN" : "INV";
            // The form is disposed at the end of the using block, after the save has run.
            using (BatchInvoice form = new BatchInvoice())
            {
                // Showing the form is wrapped in AnsweringDialogs so any message box it raises
                // while loading is answered rather than blocking the test.
                Company.AnsweringDialogs(() => form.Show());
                // The grid is fetched from the form by its field name; the test has no other
                // handle on it.
                GridView grid = Company.Field<GridView>(form, "grdvwBatchInv");
                Company.AnsweringDialogs(() =>
                {
                    // Row handle 0 is focused first so the cell values below go into the first,
                    // current line of the grid.
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Account", account);
                    grid.SetRowCellValue(0, "Date", date);
                    grid.SetRowCellValue(0, "Reference", reference);
                    // Sales lines post to nominal 4000, anything else (the PL tests) to 5000.
                    grid.SetRowCellValue(0, "NL A/C", module == "SL" ? "4000" : "5000");
                    // The net column's name is not hard-coded: it is read from the form's own net
                    // field, so the amount lands in whichever column the form uses for the net
                    // value.
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), net);
                    // VAT code S: the tests expect a net of 100 back as 120 and a net of 50 as 60.
                    grid.SetRowCellValue(0, "VAT", "S");
                });
                // The save handler is called directly with the form as sender, inside
                // AnsweringDialogs so its prompts are answered.
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }


        /// <summary>Enters one line of a detailed invoice dated date at exchange rate rate (sales
        /// to 4000, purchases to 5000, standard VAT, in productGroup when given) and saves it,
        /// answering its dialogs.</summary>
        internal static void PostDetailedInvoice(string module, string account, string reference, DateTime date, decimal rate, decimal net, string productGroup = null)
        {
            // As in PostBatchInvoice, the shared module, form name and document type are set
            // before the form is built; this helper only enters invoices, never credit notes.
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.FormName = "DetailInvoice";
            GlobalVeriables.curDocType = "INV";
            // IsSales is true only for module SL.
            using (DetailedInvoice form = new DetailedInvoice { IsSales = module == "SL" })
            {
                Company.AnsweringDialogs(() => form.Show());
                TextEdit txtAccount = Company.Field<TextEdit>(form, "txtAccount");
                // Setting Text does not raise Leave, so the Leave handler is called next by hand,
                // as tabbing out of the box would, letting the form act on the account.
                txtAccount.Text = account;
                Company.AnsweringDialogs(() => Company.Call(form, "txtAccount_Leave", txtAccount, EventArgs.Empty));
                DateEdit dateEditDate = Company.Field<DateEdit>(form, "dateEditDate");
                Company.AnsweringDialogs(() =>
                {
                    // The date is set and its Leave handler called in one wrapped step, since
                    // either may raise a message box.
                    dateEditDate.DateTime = date;
                    Company.Call(form, "dateEditDate_Leave", dateEditDate, EventArgs.Empty);
                });
                // The rate goes in as text from decimal.ToString, so 2m becomes 2 and 1m becomes
                // 1; the FC tests post at 2 yet expect the euro amounts back unconverted.
                Company.Field<TextEdit>(form, "txtExchangeRate").Text = rate.ToString();
                Company.Field<TextEdit>(form, "txtReference").Text = reference;
                GridView grid = Company.Field<GridView>(form, "grdvwSalesInvoice");
                Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    // The product group cell is left untouched when none is given, so only the
                    // product group test fills it.
                    if (productGroup != null)
                        grid.SetRowCellValue(0, "Product Group", productGroup);
                    grid.SetRowCellValue(0, "NL A/C", module == "SL" ? "4000" : "5000");
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), net);
                    grid.SetRowCellValue(0, "VAT", "S");
                });
                // Saved as in PostBatchInvoice.
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>The aged analysis of the account range as the ribbon button opens it: type is
        /// the AgedType the button sets, fc its isFCReport; set fills the options before OK.</summary>
        private static DataTable AgedAnalysis(string module, string type, bool fc, int kind, string account, DateTime asAt, Action<AgedAnalysisFilter> set = null)
        {
            // The host currency code is read from the first row of tblNLOptions and trimmed of
            // padding; Rows[0] throws if that table is empty.
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            // Company 1, the module and the aged type are set before the filter form is created.
            // type is passed exactly as the caller spells it, such as summury or detail.
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.AgedType = type;
            // Stays null unless the report form is seen, which the NotNull check below catches.
            DataTable aged = null;
            List<string> shown;
            using (AgedAnalysisFilter filter = new AgedAnalysisFilter { isFCReport = fc })
            {
                Company.AnsweringDialogs(() => filter.Show());
                // kind is the index into the analysis choice: the tests pass 0 for the summary and
                // 1 for the detailed list, and Retrospective uses 2.
                Company.Field<ComboBoxEdit>(filter, "cmbAgedAnalysis").SelectedIndex = kind;
                // From and to are the same account, so the report covers that one account.
                Company.Field<TextEdit>(filter, "txtCustFrom").Text = account;
                Company.Field<TextEdit>(filter, "txtCustTo").Text = account;
                Company.Field<DateEdit>(filter, "datAsAtDate").DateTime = asAt;
                // set runs after the standard fields and before OK, so it can change any of them.
                if (set != null)
                    set(filter);
                // ClosingDialogs runs the OK handler and picks out the AgeingReportForm by the
                // predicate. Its capture copies dtReport so the rows outlive the form, and any
                // other window texts it collects come back in shown.
                shown = SalesPurchaseTests.ClosingDialogs(form => form is AgeingReportForm, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => aged = ((AgeingReportForm)report).dtReport.Copy());
            }
            // An empty list means OK raised no other message, such as a validation error.
            Assert.Empty(shown);
            Assert.NotNull(aged);
            return aged;
        }


        /// <summary>The retrospective aged analysis of one account as at asAt (payments to the
        /// same day), as the Retrospective choice of the aged analysis runs it: the rows the
        /// report is given.</summary>
        private static DataTable Retrospective(string module, string account, DateTime asAt, bool byDate, int sortBy = 0)
        {
            // Same setup as AgedAnalysis, with the aged type fixed to Retrospective.
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.AgedType = "Retrospective";
            DataTable data = null;
            List<string> shown;
            using (AgedAnalysisFilter filter = new AgedAnalysisFilter())
            {
                Company.AnsweringDialogs(() => filter.Show());
                // Index 2 selects the retrospective analysis; sortBy picks the cboSortBy entry, 0
                // by default and 1 in the product group test.
                Company.Field<ComboBoxEdit>(filter, "cmbAgedAnalysis").SelectedIndex = 2;
                Company.Field<ComboBoxEdit>(filter, "cboSortBy").SelectedIndex = sortBy;
                Company.Field<TextEdit>(filter, "txtCustFrom").Text = account;
                Company.Field<TextEdit>(filter, "txtCustTo").Text = account;
                // By date sets report-by index 0 and both the report and payment dates to asAt. By
                // period writes asAt as MM/yyyy into both period boxes, for example 30 Nov 2026 as
                // 11/2026. Either way, payments are counted up to the same day or period as the
                // report.
                if (byDate)
                {
                    Company.Field<ComboBoxEdit>(filter, "cboReportBy").SelectedIndex = 0;
                    Company.Field<DateEdit>(filter, "datReportDate").DateTime = asAt;
                    Company.Field<DateEdit>(filter, "datPaymentDate").DateTime = asAt;
                }
                else
                {
                    Company.Field<TextEdit>(filter, "txtReportPeriod").Text = asAt.ToString("MM/yyyy");
                    Company.Field<TextEdit>(filter, "txtPaymentPeriod").Text = asAt.ToString("MM/yyyy");
                }
                // The window waited for is the one whose type name is PreviewForm, but the rows
                // are not taken from it: the filter's report field is asked for its dtReportData
                // data source, and that source's Table field is copied.
                shown = SalesPurchaseTests.ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    preview => data = Company.Field<DataTable>(Company.Call(Company.Field<object>(filter, "report"), "GetDataSource", "dtReportData"), "Table").Copy());
            }
            Assert.Empty(shown);
            Assert.NotNull(data);
            return data;
        }

        /// <summary>The report row whose column column holds text.</summary>
        private static DataRow Row(DataTable report, string column, string text)
        {
            // Compares trimmed text, so padded database values match. Single throws when no row or
            // more than one row matches, which fails the test.
            return report.Rows.Cast<DataRow>().Single(row => row[column].ToString().Trim() == text);
        }

        /// <summary>
        /// The absolute value is taken so an amount compares equal whatever sign the ledger gives
        /// it; a wrong sign alone never fails an assert.
        /// </summary>
        private static decimal Amount(DataRow row, string column)
        {
            return Math.Abs(Convert.ToDecimal(row[column]));
        }

        [Fact]
        public void DocumentDesign_APurchaseLayoutSavedWithNoPrinterChosenIsStoredForTheDefaultPrinter()
        {
            // Purchase order layouts: module PO, document type ORD and layout code 3, which is the
            // row checked in tblPOPDocMaster below.
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.FormName = "Purchase Order";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            using (DocumentDesign form = new DocumentDesign { curLayoutCode = 3 })
            {
                Company.AnsweringDialogs(() =>
                {
                    form.Show();
                    SimpleButton save = Company.Field<SimpleButton>(form, "btnSave");
                    // The first click leaves the button reading Save. After the copy 8 name is
                    // typed, the second click stores the layout and the button reads Edit again.
                    Company.Call(form, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal("Save", save.Text);
                    Company.Field<TextEdit>(form, "txtNameCopy8").Text = "RTCOPY8";
                    Company.Call(form, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal("Edit", save.Text);
                });
            }

            // No printer was chosen on the form, so the stored strPrintTo is expected to be the
            // <Default Printer> entry; both values are trimmed of padding.
            DataRow layout = Company.Query(Company.Conn, "select strPrintTo, strCopy8 from tblPOPDocMaster where strDocType = 'ORD' and strLayoutCode = '3'").Rows[0];
            Assert.Equal("RTCOPY8", layout["strCopy8"].ToString().Trim());
            Assert.Equal("<Default Printer>", layout["strPrintTo"].ToString().Trim());
        }

        [Fact]
        public void DocumentDesign_TakesARecipientAddressWrittenWithCapitals()
        {
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.FormName = "Purchase Order";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            using (DocumentDesign form = new DocumentDesign { curLayoutCode = 3 })
            {
                // The handler gets this CancelEventArgs so the test can see whether it would keep
                // focus in the box: Cancel left false means the address was accepted.
                System.ComponentModel.CancelEventArgs leaving = new System.ComponentModel.CancelEventArgs();
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    form.Show();
                    // The address has capitals and a trailing space.
                    Company.Field<TextEdit>(form, "strEmailId1").Text = "Orders@Supplier.co.uk ";
                    Company.Call(form, "strEmailId1_Validating", form, leaving);
                });
                Assert.False(leaving.Cancel);
                // The message text is checked as well, since a handler could warn without
                // cancelling.
                Assert.DoesNotContain(shown, text => text.Contains("Invalid email address."));
            }
        }

        [Fact]
        public void EmailSettings_TakeAReplyAddressWrittenWithCapitals()
        {
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            using (MasterEmailSetting form = new MasterEmailSetting())
            {
                System.ComponentModel.CancelEventArgs leaving = new System.ComponentModel.CancelEventArgs();
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    form.Show();
                    // The address has capitals and digits before the at sign.
                    Company.Field<TextEdit>(form, "txtReplyAddress").Text = "X12Accounts@Example.co.uk";
                    Company.Call(form, "txtReplyAddress_Validating", form, leaving);
                });
                Assert.False(leaving.Cancel);
                Assert.DoesNotContain(shown, text => text.Contains("Invalid email address."));
            }
        }

        [Fact]
        public void PurchaseAnalysisByQty_TotalsTheInvoicedQuantitiesPerProduct()
        {
            // Two invoices of 5 and 3 for the same product in period 12/2026; the second call
            // reuses the supplier and product.
            SavePurchaseInvoice("RTPIN001", "RTBOLT", 5);
            SavePurchaseInvoice("RTPIN002", "RTBOLT", 3);
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            DataTable report = null;
            using (SalesPurchaseAnalysisByQty options = new SalesPurchaseAnalysisByQty())
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    // The period and product ranges are each limited to 12/2026 and RTBOLT.
                    Company.Field<TextEdit>(options, "txtFromPeriod").Text = "12/2026";
                    Company.Field<TextEdit>(options, "txtToPeriod").Text = "12/2026";
                    Company.Field<TextEdit>(options, "txtFromProduct").Text = "RTBOLT";
                    Company.Field<TextEdit>(options, "txtToProduct").Text = "RTBOLT";
                    // Opens reports whether the analysis window appeared when OK was pressed, and
                    // hands that window over so its dtReport can be kept.
                    Assert.True(Company.Opens<SLPLAnalysisByQtyReport>(() => Company.Call(options, "btnOk_Click", null, EventArgs.Empty), grid => report = grid.dtReport));
                });
            }

            // 5 + 3 = 8 in the period column, and the same 8 in Total since only one period is in
            // range. Single also proves the product has exactly one row.
            DataRow bolt = report.Select("[Stock Code] = 'RTBOLT'").Single();
            Assert.Equal(8m, bolt["12/2026"]);
            Assert.Equal(8m, bolt["Total"]);
        }

        [Fact]
        public void PurchaseAnalysis_OpensOnTheDesignSavedInReportDesignWithItsSortsAndReportsTheInvoicedValue()
        {
            // The invoice is worth 20 net, which is what Value1 is expected to show.
            SavePurchaseInvoice("RTPIN003", "RTNUT", 5);
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            // With isRptDesign true the form works as the report designer: Add starts a new
            // design, the code, name and two sorts are filled, and Edit is pressed. The second
            // form below shows the design was stored.
            using (SalesPurchaseAnalysisCustomize design = new SalesPurchaseAnalysisCustomize { isRptDesign = true })
            {
                Company.AnsweringDialogs(() =>
                {
                    design.Show();
                    Company.Call(design, "btnAdd_Click", null, EventArgs.Empty);
                    Company.Field<TextEdit>(design, "txtReportCode").Text = "ZZRT1";
                    Company.Field<TextEdit>(design, "txtReportName").Text = "Purchases by product";
                    Company.Field<ComboBoxEdit>(design, "cboSortOn1").SelectedItem = "Product Code";
                    Company.Field<ComboBoxEdit>(design, "cboSortOn2").SelectedItem = "Account";
                    Company.Call(design, "btnEdit_Click", null, EventArgs.Empty);
                });
            }

            DataTable report = null;
            string figure = null, caption = null;
            object total = null;
            // A second instance with isRptDesign false is the options form a user runs; it is
            // expected to open on ZZRT1 with its second sort still Account.
            using (SalesPurchaseAnalysisCustomize options = new SalesPurchaseAnalysisCustomize { isRptDesign = false })
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    Assert.Equal("ZZRT1", Company.Field<TextEdit>(options, "txtReportCode").Text);
                    Assert.Equal("Account", Company.Field<ComboBoxEdit>(options, "cboSortOn2").SelectedItem);
                    // The figure chosen for the first value column is read before OK so it can be
                    // compared with that column's caption.
                    figure = Company.Field<ComboBoxEdit>(options, "cboShowValue1").SelectedItem.ToString();
                    Assert.True(Company.Opens<SalesPurchaseAnalysisCustReport>(() => Company.Call(options, "btnOk_Click", null, EventArgs.Empty), grid =>
                    {
                        report = grid.dtReport;
                        GridView view = Company.Field<GridView>(grid, "grdVwReport");
                        caption = view.Columns["Value1"].Caption;
                        // total stays null when the column has no summary item; Convert.ToDecimal
                        // turns null into 0, so the last assert then needs the column to sum to 0.
                        total = view.Columns["Value1"].Summary.Count == 0 ? null : view.Columns["Value1"].Summary[0].SummaryValue;
                    }));
                });
            }

            // Contains is used rather than equality because the product code cell may hold more
            // than the code; likewise the account only has to start with RTSUP.
            DataRow nut = report.Rows.Cast<DataRow>().Single(row => row["Product Code"].ToString().Contains("RTNUT"));
            Assert.StartsWith("RTSUP", nut["Account"].ToString());
            Assert.Equal(20m, Convert.ToDecimal(nut["Value1"]));
            // The first value column shows the chosen figure and its total over the report.
            Assert.Equal(figure, caption);
            Assert.Equal(report.Rows.Cast<DataRow>().Sum(row => Convert.ToDecimal(row["Value1"])), Convert.ToDecimal(total));
        }


        [Fact]
        public void SalesAgedSummary_PutsEachInvoiceInTheColumnOfItsAgeAndTotalsThem()
        {
            // Nets of 100, 200 and 300 give 120, 240 and 360 gross.
            SalesPurchaseTests.AddAccount("SL", "RA01", "Aged customer");
            PostBatchInvoice("SL", "RA01", "RA01A", new DateTime(2026, 12, 14), 100m);
            PostBatchInvoice("SL", "RA01", "RA01B", new DateTime(2026, 11, 1), 200m);
            PostBatchInvoice("SL", "RA01", "RA01C", new DateTime(2026, 8, 1), 300m);

            // As at 14 Dec 2026, the 14 Dec invoice is current (column 2). 1 Nov is 43 days old
            // (column 3). 1 Aug is 135 days old (column 6: over 120 but not over 150).
            DataTable aged = AgedAnalysis("SL", "summury", false, 0, "RA01", new DateTime(2026, 12, 14));

            // Columns: 1 future, 2 current, 3 over 30 days ... 7 over 150 days.
            DataRow customer = Row(aged, "Code", "RA01");
            Assert.Equal(120m, Amount(customer, "AgeingBalance2"));
            Assert.Equal(240m, Amount(customer, "AgeingBalance3"));
            Assert.Equal(360m, Amount(customer, "AgeingBalance6"));
            // The balance is 120 + 240 + 360 = 720, and the Totals row matches because only this
            // account is in range.
            Assert.Equal(720m, Amount(customer, "CustBal"));
            Assert.Equal(720m, Amount(Row(aged, "Code", "Totals"), "CustBal"));
            // The Percentage row gives each column's share: 360 of 720 is 50.
            Assert.Equal(50m, Amount(Row(aged, "Code", "Percentage"), "AgeingBalance6"));
        }

        [Fact]
        public void SalesAgedDetailed_ListsEachInvoiceUnderItsAgeAnInvoiceOfExactlyThirtyDaysBeingOverThirty()
        {
            SalesPurchaseTests.AddAccount("SL", "RA02", "Detailed aged customer");
            PostBatchInvoice("SL", "RA02", "RA02A", new DateTime(2026, 12, 14), 100m);
            PostBatchInvoice("SL", "RA02", "RA02B", new DateTime(2026, 11, 14), 200m);
            PostBatchInvoice("SL", "RA02", "RA02C", new DateTime(2026, 8, 1), 300m);

            // 14 Nov to 14 Dec is exactly 30 days and the expected column is Over 30 Days, so a
            // 30-day invoice counts as over 30. 1 Aug is 135 days old: Over 120 Days.
            DataTable aged = AgedAnalysis("SL", "detail", false, 1, "RA02", new DateTime(2026, 12, 14));

            Assert.Equal(120m, Amount(Row(aged, "Ref", "RA02A"), "Current"));
            Assert.Equal(240m, Amount(Row(aged, "Ref", "RA02B"), "Over 30 Days"));
            Assert.Equal(360m, Amount(Row(aged, "Ref", "RA02C"), "Over 120 Days"));
            DataRow total = Row(aged, "Ref", "Total");
            Assert.Equal(720m, Amount(total, "Balance"));
            // The total row repeats the single over-30 invoice of 240.
            Assert.Equal(240m, Amount(total, "Over 30 Days"));
        }

        [Fact]
        public void SalesAgedDetailed_WithThreePeriodsSetAnInvoiceOnTheLastCutOffIsInTheOldestColumn()
        {
            SalesPurchaseTests.AddAccount("SL", "RAB2", "Three period aged customer");
            // 15 Sep to 14 Dec 2026 is exactly 90 days.
            PostBatchInvoice("SL", "RAB2", "RAB2A", new DateTime(2026, 9, 15), 100m);

            // The current fourth and fifth age periods are kept so they can be put back
            // afterwards.
            DataRow periods = Company.Query(Company.Conn, "select sngAgePeriod4, sngAgePeriod5 from tblSLOptions").Rows[0];
            DataTable aged;
            try
            {
                // Zeroing periods 4 and 5 leaves three periods. The update has no where clause, so
                // every options row is changed, and the finally block writes the saved values back
                // to all of them even when the report throws.
                Company.Execute("update tblSLOptions set sngAgePeriod4 = 0, sngAgePeriod5 = 0");
                aged = AgedAnalysis("SL", "detail", false, 1, "RAB2", new DateTime(2026, 12, 14));
            }
            finally
            {
                Company.Execute("update tblSLOptions set sngAgePeriod4 = @Period4, sngAgePeriod5 = @Period5",
                    new SqlParameter("@Period4", periods[0]), new SqlParameter("@Period5", periods[1]));
            }

            // Exactly 90 days old: in the open-ended Over 90 Days column and its total.
            Assert.Equal(120m, Amount(Row(aged, "Ref", "RAB2A"), "Over 90 Days"));
            Assert.Equal(120m, Amount(Row(aged, "Ref", "Total"), "Over 90 Days"));
        }

        [Fact]
        public void SalesAgedDetailed_WithTwoOfTheFirstThreePeriodsAtZeroStillReports()
        {
            SalesPurchaseTests.AddAccount("SL", "RAB3", "Zero period aged customer");
            PostBatchInvoice("SL", "RAB3", "RAB3A", new DateTime(2026, 11, 1), 100m);

            // Periods 2 and 3 are saved before being zeroed, and restored in finally as above.
            DataRow periods = Company.Query(Company.Conn, "select sngAgePeriod2, sngAgePeriod3 from tblSLOptions").Rows[0];
            DataTable aged;
            try
            {
                Company.Execute("update tblSLOptions set sngAgePeriod2 = 0, sngAgePeriod3 = 0");
                aged = AgedAnalysis("SL", "detail", false, 1, "RAB3", new DateTime(2026, 12, 14));
            }
            finally
            {
                Company.Execute("update tblSLOptions set sngAgePeriod2 = @Period2, sngAgePeriod3 = @Period3",
                    new SqlParameter("@Period2", periods[0]), new SqlParameter("@Period3", periods[1]));
            }

            // Only the total is checked: the report must still run and give the single invoice's
            // 120.
            Assert.Equal(120m, Amount(Row(aged, "Ref", "Total"), "Balance"));
        }

        [Fact]
        public void SalesAgedRetrospective_ByPeriod_AgesThePeriodsBeforeTheReportPeriodAndShowsALaterOneAsFuture()
        {
            SalesPurchaseTests.AddAccount("SL", "RA03", "Retrospective customer");
            // Invoices in periods 12, 10 and 7 of 2026, reported as at period 11.
            PostBatchInvoice("SL", "RA03", "RA03A", new DateTime(2026, 12, 10), 100m);
            PostBatchInvoice("SL", "RA03", "RA03B", new DateTime(2026, 10, 20), 200m);
            PostBatchInvoice("SL", "RA03", "RA03C", new DateTime(2026, 7, 1), 300m);

            // false means by period, so asAt becomes 11/2026 for both the report and the payment
            // period.
            DataTable aged = Retrospective("SL", "RA03", new DateTime(2026, 11, 30), false);

            DataRow later = Row(aged, "RefNo", "RA03A");
            // The December invoice falls after the report period and goes in band 1, described as
            // Future.
            Assert.Equal("Future", later["AgeingDesc1"]);
            Assert.Equal(120m, Amount(later, "AgeingBal1"));
            DataRow older = Row(aged, "RefNo", "RA03B");
            // Period 10 is one period before 11, so the invoice goes in band 3, Over 1 prd.
            Assert.Equal("Over 1 prd.", older["AgeingDesc3"]);
            Assert.Equal(240m, Amount(older, "AgeingBal3"));
            // Period 7 is four periods back and lands in band 6.
            Assert.Equal(360m, Amount(Row(aged, "RefNo", "RA03C"), "AgeingBal6"));
        }

        [Fact]
        public void SalesAgedRetrospective_AReportPeriodPastTheYearIsRefusedOnceAndCanBeCorrected()
        {
            // Only the globals the filter needs are set, and nothing is posted, since no report is
            // run.
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.AgedType = "Retrospective";
            using (AgedAnalysisFilter filter = new AgedAnalysisFilter())
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<ComboBoxEdit>(filter, "cmbAgedAnalysis").SelectedIndex = 2;
                TextEdit report = Company.Field<TextEdit>(filter, "txtReportPeriod");
                TextEdit payment = Company.Field<TextEdit>(filter, "txtPaymentPeriod");
                // Focus is placed in the report period box first so that moving to the payment box
                // raises its Leave check.
                report.Focus();
                // Period 13 is out of range.
                report.Text = "13/2026";
                // the box's Leave check refuses the move: no Validating check repeats it
                Assert.Contains("Period should be between 1 and 12", Assert.Single(Company.AnsweringDialogs(() => payment.Focus())));
                // The refused move leaves the active control inside the report period box.
                Assert.True(report.Contains(filter.ActiveControl));
                // Pending window messages are processed before the box is corrected, so the
                // refused focus change has settled.
                Application.DoEvents();
                report.Text = "05/2026";
                // A valid period of 05/2026 lets focus move with no message.
                Assert.Empty(Company.AnsweringDialogs(() => payment.Focus()));
                Assert.True(payment.Contains(filter.ActiveControl));
            }
        }

        /// <summary>
        /// Signed sum of bands AgeingBal1 to AgeingBal6 of a row, which is the row's whole balance,
        /// so a test need not know which band the amount fell in. Unlike Amount, the sign is kept.
        /// </summary>
        private static decimal Bands(DataRow row)
        {
            return Enumerable.Range(1, 6).Sum(band => Convert.ToDecimal(row["AgeingBal" + band]));
        }

        [Fact]
        public void SalesAgedRetrospective_NetsTheReceiptAndTheCreditNoteIntoTheBands()
        {
            SalesPurchaseTests.AddAccount("SL", "RA12", "Retrospective credited customer");
            // Invoices of 120 (10 Dec) and 240 (20 Oct), and a credit note of 50 net, 60 gross,
            // dated 5 Nov.
            PostBatchInvoice("SL", "RA12", "RA12A", new DateTime(2026, 12, 10), 100m);
            PostBatchInvoice("SL", "RA12", "RA12B", new DateTime(2026, 10, 20), 200m);
            PostBatchInvoice("SL", "RA12", "RA12C", new DateTime(2026, 11, 5), 50m, credit: true);
            // Allocated automatically to the older invoice, which keeps 120 of its 240.
            SalesPurchaseTests.PostCustomerReceipt("RA12", "RA12R", "120");

            // By date as at today, with payments counted up to today.
            DataTable aged = Retrospective("SL", "RA12", DateTime.Today, true);

            // Negatives hidden (the options' default): the credit note comes off the older invoice.
            Assert.Equal(120m, Bands(Row(aged, "RefNo", "RA12A")));
            // 240 less the 120 receipt less the 60 credit note leaves 60.
            Assert.Equal(60m, Bands(Row(aged, "RefNo", "RA12B")));
            // The credit note row itself carries nothing once it is set against the invoice.
            Assert.Equal(0m, Bands(Row(aged, "RefNo", "RA12C")));
            // 120 + 60 + 0 = 180, the account's balance: 360 invoiced less 60 credited less 120
            // received.
            Assert.Equal(180m, aged.Rows.Cast<DataRow>().Sum(row => Bands(row)));
        }

        [Fact]
        public void StatementOpeningBalance_CountsAnInvoicePaidInTheRangeAtItsAmount()
        {
            SalesPurchaseTests.AddAccount("SL", "RA20", "Opening balance customer");
            // One invoice of 100 net, 120 gross, dated 20 Oct 2026.
            PostBatchInvoice("SL", "RA20", "RA20A", new DateTime(2026, 10, 20), 100m);
            // Dated today, after the range's start: allocated to the invoice.
            SalesPurchaseTests.PostCustomerReceipt("RA20", "RA20R", "120");
            // The host currency is read as in AgedAnalysis and passed to the opening balance call.
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            GlobalVeriables.ModuleType = "SL";
            // The ageing logic is called directly on the sales ledger tables, by date, from 1 Dec
            // 2026 written as yyyyMMdd.
            ZalmeNia.BussinessLogic.AgeingProperties ageing = new ZalmeNia.BussinessLogic.AgeingProperties { tblTranMaster = "tblTranHeader", tblCustomerMaster = "tblCustomerMaster", IsByDate = true, strFromDate = "20261201" };
            decimal opening, outstanding;

            // opening and outstanding come back as out parameters; the other arguments are passed
            // as they stand.
            ageing.mGetOpeningBalance("RA20", GlobalVeriables.gstrHostCurCode, 1m, "", out opening, 0, out outstanding);

            // Before the range the invoice was owed; it has been paid since.
            Assert.Equal(120m, opening);
            Assert.Equal(0m, outstanding);
        }

        [Fact]
        public void SalesAgedRetrospective_AnEarlierPeriodLeavesTheLaterCreditNoteAndReceiptOffTheInvoice()
        {
            SalesPurchaseTests.AddAccount("SL", "RA14", "Retrospective later paid customer");
            // 120 gross dated 20 Oct (period 10), and a credit note of 10 net, 12 gross, dated 10
            // Dec (period 12).
            PostBatchInvoice("SL", "RA14", "RA14A", new DateTime(2026, 10, 20), 100m);
            PostBatchInvoice("SL", "RA14", "RA14C", new DateTime(2026, 12, 10), 10m, credit: true);
            // Dated today, in period 12: allocated to the invoice after the report period.
            SalesPurchaseTests.PostCustomerReceipt("RA14", "RA14R", "60");

            // By period as at 30 Nov, that is 11/2026, which is before both the credit note and
            // the receipt.
            DataTable aged = Retrospective("SL", "RA14", new DateTime(2026, 11, 30), false);

            // As at period 11 the invoice was owed in full.
            Assert.Equal(120m, Bands(Row(aged, "RefNo", "RA14A")));
            // The credit note row adds nothing either, so the account total is the invoice's 120.
            Assert.Equal(120m, aged.Rows.Cast<DataRow>().Sum(row => Bands(row)));
        }

        [Fact]
        public void PurchaseAgedRetrospective_LeavesOutAnInvoicePaidUpToThePaymentDate()
        {
            SalesPurchaseTests.AddAccount("PL", "RA13", "Retrospective paid supplier");
            // Paid within 30 days, as the payment statistics test expects of every payment of the day.
            PostBatchInvoice("PL", "RA13", "RA13A", DateTime.Today.AddDays(-5), 100m);
            PostBatchInvoice("PL", "RA13", "RA13B", DateTime.Today.AddDays(-20), 200m);
            // A payment of 240, matching the older invoice's gross.
            SalesPurchaseTests.PostSupplierPayment("RA13", "RA13P", "240");

            // By date as at today, with payments counted up to today.
            DataTable aged = Retrospective("PL", "RA13", DateTime.Today, true);

            // Only the unpaid 120 is aged; the paid invoice adds nothing, so the total is 120.
            Assert.Equal(120m, Bands(Row(aged, "RefNo", "RA13A")));
            Assert.Equal(120m, aged.Rows.Cast<DataRow>().Sum(row => Bands(row)));
        }

        [Fact]
        public void PurchaseAgedDetailed_ListsEachInvoiceUnderItsAge()
        {
            SalesPurchaseTests.AddAccount("PL", "RA04", "Detailed aged supplier");
            // 120 gross dated 14 Dec and 240 gross dated 1 Sep, which is 104 days before 14 Dec.
            PostBatchInvoice("PL", "RA04", "RA04A", new DateTime(2026, 12, 14), 100m);
            PostBatchInvoice("PL", "RA04", "RA04B", new DateTime(2026, 9, 1), 200m);

            DataTable aged = AgedAnalysis("PL", "detail", false, 1, "RA04", new DateTime(2026, 12, 14));

            Assert.Equal(120m, Amount(Row(aged, "Ref", "RA04A"), "Current"));
            // 104 days is past 90: Over 90 Days.
            Assert.Equal(240m, Amount(Row(aged, "Ref", "RA04B"), "Over 90 Days"));
            Assert.Equal(360m, Amount(Row(aged, "Ref", "Total"), "Balance"));
        }

        [Fact]
        public void PurchaseAgedRetrospective_ByDate_PutsEachInvoiceUnderTheHeadingOfItsAge()
        {
            SalesPurchaseTests.AddAccount("PL", "RA08", "Retrospective supplier");
            PostBatchInvoice("PL", "RA08", "RA08A", new DateTime(2026, 12, 10), 100m);
            PostBatchInvoice("PL", "RA08", "RA08B", new DateTime(2026, 10, 20), 200m);
            PostBatchInvoice("PL", "RA08", "RA08C", new DateTime(2026, 7, 1), 300m);

            // By date, as at 30 Nov 2026.
            DataTable aged = Retrospective("PL", "RA08", new DateTime(2026, 11, 30), true);

            // 41 days old as at the report date: under "Over 30 days", not "Current".
            DataRow older = Row(aged, "RefNo", "RA08B");
            // The invoice sits in band 3, and band 2, Current, stays 0.
            Assert.Equal("Over 30 days", older["AgeingDesc3"]);
            Assert.Equal(240m, Amount(older, "AgeingBal3"));
            Assert.Equal(0m, Amount(older, "AgeingBal2"));
            // 10 Dec is after the report date, so the invoice goes in band 1.
            Assert.Equal(120m, Amount(Row(aged, "RefNo", "RA08A"), "AgeingBal1"));
            // 1 Jul is 152 days before 30 Nov, so the invoice goes in band 6.
            Assert.Equal(360m, Amount(Row(aged, "RefNo", "RA08C"), "AgeingBal6"));
        }

        [Fact]
        public void FCSalesAgedSummary_AgesTheForeignCustomerInItsOwnCurrency()
        {
            // A euro account, with invoices entered through the detailed invoice form at rate 2.
            SalesPurchaseTests.AddAccount("SL", "RAF1", "Euro customer", currency: "EUR");
            PostDetailedInvoice("SL", "RAF1", "RAF1A", new DateTime(2026, 12, 14), 2m, 100m);
            PostDetailedInvoice("SL", "RAF1", "RAF1B", new DateTime(2026, 10, 1), 2m, 200m);
            PostDetailedInvoice("SL", "RAF1", "RAF1C", new DateTime(2026, 5, 1), 2m, 300m);

            // fc true runs the foreign currency version. As at 14 Dec the invoices are current, 74
            // days old (1 Oct, column 4, over 60) and 227 days old (1 May, column 7, over 150).
            DataTable aged = AgedAnalysis("SL", "summury", true, 0, "RAF1", new DateTime(2026, 12, 14));

            DataRow customer = Row(aged, "Code", "RAF1");
            // The amounts are the euro grosses 120, 240 and 360, neither divided nor multiplied by
            // the rate of 2.
            Assert.Equal(120m, Amount(customer, "AgeingBalance2"));
            Assert.Equal(240m, Amount(customer, "AgeingBalance4"));
            Assert.Equal(360m, Amount(customer, "AgeingBalance7"));
            // The totals row is labelled with the account's currency.
            Assert.Equal(720m, Amount(Row(aged, "Code", "Totals in Euro"), "CustBal"));
        }

        [Fact]
        public void FCSalesAgedDetailed_ListsTheForeignInvoicesInTheirCurrency()
        {
            SalesPurchaseTests.AddAccount("SL", "RAF3", "Euro detailed customer", currency: "EUR");
            PostDetailedInvoice("SL", "RAF3", "RAF3A", new DateTime(2026, 12, 14), 2m, 100m);
            PostDetailedInvoice("SL", "RAF3", "RAF3B", new DateTime(2026, 10, 1), 2m, 200m);

            // 1 Oct is 74 days before 14 Dec: Over 60 Days.
            DataTable aged = AgedAnalysis("SL", "detail", true, 1, "RAF3", new DateTime(2026, 12, 14));

            Assert.Equal(120m, Amount(Row(aged, "Ref", "RAF3A"), "Current"));
            Assert.Equal(240m, Amount(Row(aged, "Ref", "RAF3B"), "Over 60 Days"));
            Assert.Equal(360m, Amount(Row(aged, "Ref", "Total"), "Balance"));
        }

        [Fact]
        public void FCPurchaseAgedSummary_AgesTheForeignSupplierInItsOwnCurrency()
        {
            SalesPurchaseTests.AddAccount("PL", "RAF2", "Euro supplier", currency: "EUR");
            PostDetailedInvoice("PL", "RAF2", "RAF2A", new DateTime(2026, 12, 14), 2m, 100m);
            PostDetailedInvoice("PL", "RAF2", "RAF2B", new DateTime(2026, 10, 1), 2m, 200m);

            // Same ages as the sales summary: current and column 4.
            DataTable aged = AgedAnalysis("PL", "summury", true, 0, "RAF2", new DateTime(2026, 12, 14));

            DataRow supplier = Row(aged, "Code", "RAF2");
            Assert.Equal(120m, Amount(supplier, "AgeingBalance2"));
            Assert.Equal(240m, Amount(supplier, "AgeingBalance4"));
            Assert.Equal(360m, Amount(Row(aged, "Code", "Totals in Euro"), "CustBal"));
        }

        [Fact]
        public void FCPurchaseAgedDetailed_ListsTheForeignInvoicesInTheirCurrency()
        {
            SalesPurchaseTests.AddAccount("PL", "RAF4", "Euro detailed supplier", currency: "EUR");
            PostDetailedInvoice("PL", "RAF4", "RAF4A", new DateTime(2026, 12, 14), 2m, 100m);
            PostDetailedInvoice("PL", "RAF4", "RAF4B", new DateTime(2026, 10, 1), 2m, 200m);

            DataTable aged = AgedAnalysis("PL", "detail", true, 1, "RAF4", new DateTime(2026, 12, 14));

            Assert.Equal(120m, Amount(Row(aged, "Ref", "RAF4A"), "Current"));
            Assert.Equal(240m, Amount(Row(aged, "Ref", "RAF4B"), "Over 60 Days"));
            Assert.Equal(360m, Amount(Row(aged, "Ref", "Total"), "Balance"));
        }

        [Fact]
        public void SalesAnalysisSummary_ByCustomer_TotalsTheSalesOfEachPeriod()
        {
            SalesPurchaseTests.AddAccount("SL", "RA05", "Analysed customer");
            // Net 100 in period 11 and net 50 in period 12.
            PostBatchInvoice("SL", "RA05", "RA05A", new DateTime(2026, 11, 10), 100m);
            PostBatchInvoice("SL", "RA05", "RA05B", new DateTime(2026, 12, 10), 50m);
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.CompanyId = 1;
            DataTable report = null;
            List<string> shown;
            using (SalesAnalysisSummaryOption options = new SalesAnalysisSummaryOption())
            {
                Company.AnsweringDialogs(() => options.Show());
                // A range of periods, 11 to 12/2026, is chosen in place of the default.
                Company.Field<CheckEdit>(options, "chkRangeofPeriod").Checked = true;
                Company.Field<TextEdit>(options, "txtPeriodFrom").Text = "11/2026";
                Company.Field<TextEdit>(options, "txtPeriodTo").Text = "12/2026";
                // Index 1 of the account choice, with from and to both RA05, limits the report to
                // this customer.
                Company.Field<ComboBoxEdit>(options, "cmbCustAccount").SelectedIndex = 1;
                Company.Field<TextEdit>(options, "txtCustomerAcc").Text = "RA05";
                Company.Field<TextEdit>(options, "txtCustomerAccTo").Text = "RA05";
                // The rows are read from the report window's static dsGridList, first table, and
                // copied.
                shown = SalesPurchaseTests.ClosingDialogs(form => form is SalesAnalysisReportJalrozo, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    form => report = SalesAnalysisReportJalrozo.dsGridList.Tables[0].Copy());
            }

            Assert.Empty(shown);
            // Each row is described as code - name.
            DataRow customer = Row(report, "Description", "RA05 - Analysed customer");
            // Period columns hold net sales: 100 and 50, not the grosses 120 and 60.
            Assert.Equal(100m, Amount(customer, "11/2026"));
            Assert.Equal(50m, Amount(customer, "12/2026"));
        }

        [Fact]
        public void SalesAnalysisSummary_PeriodSummary_ShowsThePeriodAndTheYearToDate()
        {
            SalesPurchaseTests.AddAccount("SL", "RA10", "Period analysed customer");
            PostBatchInvoice("SL", "RA10", "RA10A", new DateTime(2026, 11, 10), 100m);
            PostBatchInvoice("SL", "RA10", "RA10B", new DateTime(2026, 12, 10), 50m);
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.CompanyId = 1;
            DataTable report = null;
            List<string> shown;
            using (SalesAnalysisSummaryOption options = new SalesAnalysisSummaryOption())
            {
                Company.AnsweringDialogs(() => options.Show());
                // The period summary is checked by default.
                Assert.True(Company.Field<CheckEdit>(options, "chkPeriodSummary").Checked);
                Company.Field<TextEdit>(options, "txtSummaryPeriodFrom").Text = "12/2026";
                Company.Field<TextEdit>(options, "txtSummaryPeriodTo").Text = "12/2026";
                // The second column is set to This Year YTD.
                Company.Field<ComboBoxEdit>(options, "cmbSecondColumn").SelectedItem = "This Year YTD";
                Company.Field<ComboBoxEdit>(options, "cmbCustAccount").SelectedIndex = 1;
                Company.Field<TextEdit>(options, "txtCustomerAcc").Text = "RA10";
                Company.Field<TextEdit>(options, "txtCustomerAccTo").Text = "RA10";
                shown = SalesPurchaseTests.ClosingDialogs(form => form is SalesAnalysisReportJalrozo, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    form => report = SalesAnalysisReportJalrozo.dsGridList.Tables[0].Copy());
            }

            Assert.Empty(shown);
            DataRow customer = Row(report, "Description", "RA10 - Period analysed customer");
            Assert.Equal(50m, Amount(customer, "This Period"));
            // This Period is December's 50; year to date adds November: 100 + 50 = 150.
            Assert.Equal(150m, Amount(customer, "This Year YTD"));
        }

        /// <summary>The detailed sales (SL) or purchase (PL) analysis of one account over
        /// periods 11 to 12/2026, as its options form runs it: the rows the report shows.</summary>
        private static DataTable DetailedAnalysis(string module, string account)
        {
            // Module and company are set before the options form is built; the form is then filled
            // as in the summary tests.
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.CompanyId = 1;
            DataTable report = null;
            List<string> shown;
            using (SalesAnalysisOptions options = new SalesAnalysisOptions())
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<CheckEdit>(options, "chkRangeofPeriod").Checked = true;
                Company.Field<TextEdit>(options, "txtPeriodFrom").Text = "11/2026";
                Company.Field<TextEdit>(options, "txtPeriodTo").Text = "12/2026";
                Company.Field<ComboBoxEdit>(options, "cmbCustAccount").SelectedIndex = 1;
                Company.Field<TextEdit>(options, "txtCustomerAcc").Text = account;
                Company.Field<TextEdit>(options, "txtCustomerAccTo").Text = account;
                // Rows are taken from the static dsGridList, as in the summary tests.
                shown = SalesPurchaseTests.ClosingDialogs(form => form is SalesAnalysisReportJalrozo, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    form => report = SalesAnalysisReportJalrozo.dsGridList.Tables[0].Copy());
            }
            Assert.Empty(shown);
            Assert.NotNull(report);
            return report;
        }

        [Fact]
        public void SalesAnalysisDetailed_ListsTheCustomersInvoicesWithAGrandTotal()
        {
            SalesPurchaseTests.AddAccount("SL", "RA06", "Detail analysed customer");
            PostBatchInvoice("SL", "RA06", "RA06A", new DateTime(2026, 11, 10), 100m);
            PostBatchInvoice("SL", "RA06", "RA06B", new DateTime(2026, 12, 10), 50m);

            DataTable report = DetailedAnalysis("SL", "RA06");

            // One row per invoice with its gross: 100 net gives 120.
            Assert.Equal(120m, Amount(Row(report, "Reference", "RA06A"), "GrossAmount"));
            // The grand total row is found by any cell reading Grand Total, since which column
            // holds that label is not fixed here; Single needs exactly one such row.
            DataRow total = report.Rows.Cast<DataRow>().Single(row => row.Table.Columns.Cast<DataColumn>().Any(c => row[c].ToString().Trim() == "Grand Total"));
            // INVAmount totals the nets, 100 + 50 = 150, and GrossAmount the grosses, 120 + 60 =
            // 180.
            Assert.Equal(150m, Amount(total, "INVAmount"));
            Assert.Equal(180m, Amount(total, "GrossAmount"));
        }

        [Fact]
        public void PurchaseAnalysisDetailed_ListsTheSuppliersInvoicesWithAGrandTotal()
        {
            SalesPurchaseTests.AddAccount("PL", "RA09", "Detail analysed supplier");
            PostBatchInvoice("PL", "RA09", "RA09A", new DateTime(2026, 11, 10), 100m);
            PostBatchInvoice("PL", "RA09", "RA09B", new DateTime(2026, 12, 10), 50m);

            DataTable report = DetailedAnalysis("PL", "RA09");

            // Invoice RA09B is 50 net, 60 gross.
            Assert.Equal(60m, Amount(Row(report, "Reference", "RA09B"), "GrossAmount"));
            DataRow total = report.Rows.Cast<DataRow>().Single(row => row.Table.Columns.Cast<DataColumn>().Any(c => row[c].ToString().Trim() == "Grand Total"));
            Assert.Equal(180m, Amount(total, "GrossAmount"));
        }

        [Fact]
        public void InvoicePaymentAnalysis_ASameYearPeriodRangeLeavesOutTheLaterPeriods()
        {
            // The customer and its ledger rows are inserted straight into the sales ledger tables.
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, strCurCode, curCustBal, fIsMirrorAcc) values ('RIP01', 'Payment analysed customer', 'GBP', 0, 0)");
            // For periods 3 and 7 of 2026, an invoice of 10, a payment of -10, and a link row
            // allocating the payment to the invoice.
            foreach (int period in new[] { 3, 7 })
            {
                // The journal number is one past the highest in tblTranHeader, or 1 when the table
                // is empty. The invoice's reference, RIPINV3 or RIPINV7, goes in strVouchRef; both
                // invoices carry the same date and differ only in period.
                Company.Execute("insert into tblTranHeader (curSlJrnlNo, strCustCode, datTranDate, sngPeriod, intYearNo, strVouchRef, strPrimaryDocType, strSecondDocType, curTotalTranAmount, curUnAdjustAmount, fIsDeleted, fIsHidden) values ((select isnull(max(curSlJrnlNo), 0) + 1 from tblTranHeader), 'RIP01', '01/10/2026', @Period, 2026, @Ref, 'I', 'INV', 10, 0, 0, 0)",
                    new SqlParameter("@Period", period), new SqlParameter("@Ref", "RIPINV" + period));
                // The payment's reference, RIPPAY3 or RIPPAY7, goes in strFolioRef, with amount
                // -10 dated 20 Jan.
                Company.Execute("insert into tblTranHeader (curSlJrnlNo, strCustCode, datTranDate, sngPeriod, intYearNo, strFolioRef, strPrimaryDocType, strSecondDocType, curTotalTranAmount, curUnAdjustAmount, fIsDeleted, fIsHidden) values ((select isnull(max(curSlJrnlNo), 0) + 1 from tblTranHeader), 'RIP01', '01/20/2026', @Period, 2026, @Ref, 'P', 'PYT', -10, 0, 0, 0)",
                    new SqlParameter("@Period", period), new SqlParameter("@Ref", "RIPPAY" + period));
                // The link row finds both journals by their references and allocates 10.
                Company.Execute("insert into tblInvPaytLink (strCustCode, curInvJrnlNo, curPaytJrnlNo, curAmount, curFCAmount) values ('RIP01', (select curSlJrnlNo from tblTranHeader where strVouchRef = @Inv), (select curSlJrnlNo from tblTranHeader where strFolioRef = @Pay), 10, 0)",
                    new SqlParameter("@Inv", "RIPINV" + period), new SqlParameter("@Pay", "RIPPAY" + period));
            }
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.CompanyId = 1;
            DataTable report = null;
            List<string> shown;
            using (InvoicePaymentAnlysisOption options = new InvoicePaymentAnlysisOption())
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<TextEdit>(options, "txtCustAcc").Text = "RIP01";
                Company.Field<TextEdit>(options, "txtCustAccTo").Text = "RIP01";
                // Periods 3 to 5 of one year: period 3 falls inside and period 7 after the range.
                Company.Field<TextEdit>(options, "txtFromPeriod").Text = "03/2026";
                Company.Field<TextEdit>(options, "txtToPeriod").Text = "05/2026";
                shown = SalesPurchaseTests.ClosingDialogs(form => form is InvoicePaymentAnalysisReport, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    form => report = ((InvoicePaymentAnalysisReport)form).dtReport);
            }

            Assert.Empty(shown);
            // The period 3 payment is listed and the period 7 one is left out.
            Assert.Contains(report.Rows.Cast<DataRow>(), row => row["Reference"].ToString() == "RIPPAY3");
            Assert.DoesNotContain(report.Rows.Cast<DataRow>(), row => row["Reference"].ToString() == "RIPPAY7");
        }

        [Fact]
        public void SalesAgedRetrospective_ByProductGroup_TotalsEachColumnOfTheGroup()
        {
            // Product group RAPG (analysis type PG) on nominal 4000 is created for the invoices to
            // use.
            Company.Execute("insert into tblSLAnalMaster (strAnalType, strAnalCode, strAnalDesc, strNLAccCode) values ('PG', 'RAPG', 'Aged group', '4000')");
            SalesPurchaseTests.AddAccount("SL", "RA11", "Grouped retrospective customer");
            // At rate 1 in group RAPG: 120 gross on 10 Dec and 240 gross on 20 Oct.
            PostDetailedInvoice("SL", "RA11", "RA11A", new DateTime(2026, 12, 10), 1m, 100m, "RAPG");
            PostDetailedInvoice("SL", "RA11", "RA11B", new DateTime(2026, 10, 20), 1m, 200m, "RAPG");

            // By date as at 30 Nov, with sort index 1, under which the rows come back per product
            // group.
            DataTable aged = Retrospective("SL", "RA11", new DateTime(2026, 11, 30), true, 1);

            // One row for the customer's group, holding both invoices, each in its own column.
            DataRow group = Row(aged, "AnalCode", "RAPG");
            // 10 Dec is after 30 Nov, so its amount goes in band 1.
            Assert.Equal(120m, Amount(group, "AgeingBal1"));
            // 20 Oct is 41 days old, so its amount goes in band 3.
            Assert.Equal(240m, Amount(group, "AgeingBal3"));
        }
    }
}
