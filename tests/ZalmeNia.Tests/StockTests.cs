/*
 * Drives the stock, sales, purchase and production screens as a user would, then checks the rows
 * they leave in the stock master, summary, movement and work order tables. Each test seeds rows
 * with Company.Execute or the Product helper, fills the form's named controls through
 * Company.Field and runs its private handlers through Company.Call. Company.AnsweringDialogs
 * gathers the texts of the dialogs shown while a step runs, and Company.Query reads the results
 * back on Company.Conn. The static GlobalVeriables settings (UserID, FormName, curDocType,
 * ModuleType) are set before a form is constructed, and ModuleType is put back to ST afterwards.
 * The helpers at the end wrap the screen steps that several tests repeat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// Every test reads and writes the same database through Company.Conn and the same static
    /// GlobalVeriables. Each one therefore uses product codes, document references and work order
    /// numbers of its own, and every assert filters on them, so rows left by other tests do not
    /// change its result.
    /// </summary>
    public class StockTests
    {
        /// <summary>
        /// Checks the recommended order quantity worked out from one warehouse's summary figures.
        /// RECB holds 50 against a minimum of 20, so it needs nothing and must not be listed.
        /// </summary>
        [Fact]
        public void PurchaseRecommendation_OrdersWhatFreeStockLacksOfTheMinimum()
        {
            // Both products come from supplier SUP1. They are the two ends of the product range
            // typed into the form below, so both fall inside that range.
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, strSuppCode) values ('RECA', 'Short product', 'EA', 'SUP1'), ('RECB', 'Stocked product', 'EA', 'SUP1')");
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curQtyOnOrder, curAllocQty, curMinDorrevikQty) values ('RECA', 'WHOUSE', 5, 3, 2, 20), ('RECB', 'WHOUSE', 50, 0, 0, 20)");

            // isPeriodSummRpt is set to false when the options form is built. The form is never
            // shown: only its controls and its private query method are used, and the using block
            // disposes it at the end.
            using (rptPeriodSummANDPurchaseRecommOptions options = new rptPeriodSummANDPurchaseRecommOptions { isPeriodSummRpt = false })
            {
                // The From and To boxes bound the product codes the recommendation looks at. Here
                // they run from RECA to RECB, which takes in both seeded products.
                Company.Field<DevExpress.XtraEditors.TextEdit>(options, "txtProductFrom").Text = "RECA";
                Company.Field<DevExpress.XtraEditors.TextEdit>(options, "txtProductTo").Text = "RECB";
                // With Only To Order checked, products that need nothing are dropped from the
                // result. This is why the Single assert below can only pass once RECB has been
                // left out.
                Company.Field<DevExpress.XtraEditors.CheckEdit>(options, "chkOnlyToOrder").Checked = true;
                string range = null;
                object[] args = { range };
                // getPurchaseRecommendation is private, so it is looked up with the Instance and
                // NonPublic binding flags. It is invoked with a one-element argument array holding
                // a null string, and the DataTable it returns is the recommendation list itself.
                DataTable rows = (DataTable)options.GetType().GetMethod("getPurchaseRecommendation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(options, args);

                // Single fails if RECB appears as well, so this line also checks the Only To Order
                // filter and not just the quantity.
                Assert.Single(rows.Rows);
                Assert.Equal("RECA", rows.Rows[0]["strDorrevikCode"]);
                // Free stock 5 + 3 on order - 2 allocated = 6, so 14 more reach the minimum of 20.
                Assert.Equal(14m, Convert.ToDecimal(rows.Rows[0]["ActionQty"]));
            }
        }

        /// <summary>
        /// Adds a product through the product screen and reads the stock master row back to check
        /// what the save wrote.
        /// </summary>
        [Fact]
        public void AddProduct_SavesTheProductMaster()
        {
            // The user and the IsOnEdit flag are static, so they are set before the form is
            // constructed. IsOnEdit false is the setting for a new product, and the later
            // AddProduct tests use it too.
            GlobalVeriables.UserID = "SYSTEM";
            AddProduct.IsOnEdit = false;
            using (AddProduct form = new AddProduct())
            {
                // Showing the form runs its Load handling and creates its controls before any
                // values are typed into them.
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "APW1";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDescription").Text = "Added product";
                // The stock type is picked by its display text. The master row stores it as the
                // code F, which the assert below reads.
                Company.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboStockType").Text = "Finished Goods";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtUnitofMeasure").Text = "BOX";
                // Save runs through the private click handler. An empty message list means the
                // save showed no dialog of any kind, neither an error nor a confirmation.
                Assert.Empty(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            // Parts per unit was never entered on the form. Reading it back as 1 shows what the
            // save stores when that field is left alone.
            DataTable product = Company.Query(Company.Conn, "select strDorrevikDesc, strDorrevikType, strUOM, lngPartsPerUnit from tblStockMst where strDorrevikCode = 'APW1'");
            Assert.Equal("Added product", product.Rows[0]["strDorrevikDesc"].ToString());
            Assert.Equal("F", product.Rows[0]["strDorrevikType"].ToString());
            Assert.Equal("BOX", product.Rows[0]["strUOM"].ToString());
            Assert.Equal(1, Convert.ToInt32(product.Rows[0]["lngPartsPerUnit"]));
        }

        /// <summary>
        /// An existing product is edited and its warehouse step is made to fail. The stock master
        /// must then keep the description it had before the save.
        /// </summary>
        [Fact]
        public void AddProduct_UpdateWhoseWarehouseStepFails_LeavesTheProductMasterAsItWas()
        {
            GlobalVeriables.UserID = "SYSTEM";
            // APU1 exists beforehand with the description Test product. That makes the form below
            // an update of an existing product rather than an insert of a new one.
            Product("APU1", 2m);
            AddProduct.IsOnEdit = false;
            using (AddProduct form = new AddProduct())
            {
                form.Show();
                DevExpress.XtraEditors.TextEdit code = Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode");
                code.Text = "APU1";
                // Leaving the code box is the step that loads the existing product into the form,
                // including its warehouse grid. Any dialogs it raises are answered and their texts
                // are ignored.
                Company.AnsweringDialogs(() => Company.Call(form, "txtCode_Leave", code, EventArgs.Empty));
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDescription").Text = "Changed product";
                // The warehouse grid's DataSource is a DataView. Its Table is edited directly, so
                // the row values change without going through the grid's cell editors.
                DataTable warehouses = ((DataView)Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwWareHouse").DataSource).Table;
                warehouses.Rows[0]["Warehouse"] = "WHOUSE";
                // An opening stock of 2.5 on WHOUSE is the warehouse step this test expects to
                // fail during the save. The description typed above must then not reach the
                // database.
                warehouses.Rows[0]["OpeningStock"] = "2.5";
                // The failure arrives as the form's error dialog rather than as an exception, so
                // the test looks for the error text among the dialogs shown during the save.
                Assert.Contains(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)), text => text.Contains("An error occurred while saving product details."));
            }

            // Test product is the description that Product gave APU1. Finding it unchanged shows
            // that the master update was undone together with the failed warehouse step.
            Assert.Equal("Test product", Company.Query(Company.Conn, "select strDorrevikDesc from tblStockMst where strDorrevikCode = 'APU1'").Rows[0][0].ToString());
        }

        /// <summary>
        /// Imports physical stock from a worksheet into the product summaries, then runs the import
        /// again on an empty path, which must end in an error message.
        /// </summary>
        [Fact]
        public void AddProduct_StockImport_SetsEachProductsStockPastAnEmptyCellAndReportsABadFile()
        {
            Product("IMPW1", 1m);
            Product("IMPW2", 1m);
            // Both products start with a physical quantity of 1. The later values of 7 and 9,
            // rather than 8 and 10, show that the import sets the quantity instead of adding to
            // it.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty) values ('IMPW1', 'WHOUSE', 1), ('IMPW2', 'WHOUSE', 1)");
            // The workbook goes in the temp folder under a name built from a new Guid, so the file
            // name differs on every run.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zalmenia-stock-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet sheet = book.Worksheets.Add("Stock");
                // Row 1 holds the headings. Below it, the product code is in column 1, the
                // description in column 2 and the physical stock in column 3.
                sheet.Cell(1, 1).Value = "Product Code"; sheet.Cell(1, 2).Value = "Description"; sheet.Cell(1, 3).Value = "Physical Stock";
                // IMPW1's description cell in column 2 is left empty. The import must carry on
                // past that empty cell and still read IMPW2 on the next row.
                sheet.Cell(2, 1).Value = "IMPW1"; sheet.Cell(2, 3).Value = 7;
                sheet.Cell(3, 1).Value = "IMPW2"; sheet.Cell(3, 2).Value = "Widget"; sheet.Cell(3, 3).Value = 9;
                book.SaveAs(file);
            }

            AddProduct.IsOnEdit = false;
            using (AddProduct form = new AddProduct())
            {
                form.Show();
                // txtPlProdGrp holds the path of the file to import. button2_Click runs the import
                // on whatever path is in it.
                DevExpress.XtraEditors.TextEdit path = Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtPlProdGrp");
                path.Text = file;
                // The first run reads the workbook saved above. Its dialogs are answered and their
                // texts are not checked.
                Company.AnsweringDialogs(() => Company.Call(form, "button2_Click", form, EventArgs.Empty));
                // An empty path is the bad file case. The second run must show the CSV loading
                // error message.
                path.Text = "";
                Assert.Contains(Company.AnsweringDialogs(() => Company.Call(form, "button2_Click", form, EventArgs.Empty)), text => text.Contains("An error occurred while loading CSV."));
            }

            // After both runs, each summary holds the quantity from the sheet, so the failed
            // second run changed neither product.
            Assert.Equal(7m, Convert.ToDecimal(Summary("IMPW1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(9m, Convert.ToDecimal(Summary("IMPW2", "WHOUSE").Rows[0]["curPhysicalQty"]));
        }

        /// <summary>
        /// A positive adjustment and a negative one on the same product must add up in the summary
        /// and be stored as signed movement lines.
        /// </summary>
        [Fact]
        public void StockAdjustment_FoundAddsToStockAndDamagedTakesFromIt()
        {
            Product("ADJW1", 4m);
            // Adjustment code P adds to stock and N takes from it. The signs of the movement lines
            // asserted below show this.
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('ADJPLUS', 'Found', 'P'), ('ADJMINUS', 'Damaged', 'N')");

            // Each call saves one document on a new adjustment form. The messages from both saves
            // are gathered into one list, which must stay empty.
            List<string> shown = Adjust("ADJDOC1", "ADJPLUS", "ADJW1", "10");
            shown.AddRange(Adjust("ADJDOC2", "ADJMINUS", "ADJW1", "3"));

            Assert.Empty(shown);
            DataTable summary = Summary("ADJW1", "WHOUSE");
            // No summary row existed for ADJW1 before these saves. 10 found less 3 damaged gives
            // 7, both as the adjusted total and as the physical stock.
            Assert.Equal(7m, Convert.ToDecimal(summary.Rows[0]["curQtyAdjusted"]));
            Assert.Equal(7m, Convert.ToDecimal(summary.Rows[0]["curPhysicalQty"]));
            // Header and detail join on curMoveNo. Ordering by strDocRef puts ADJDOC1, the +10,
            // ahead of ADJDOC2, the -3.
            DataTable lines = Company.Query(Company.Conn, "select h.strDocRef, d.curMoveQty from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'ADJ' and d.strDorrevikCode = 'ADJW1' order by h.strDocRef");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(10m, Convert.ToDecimal(lines.Rows[0]["curMoveQty"]));
            Assert.Equal(-3m, Convert.ToDecimal(lines.Rows[1]["curMoveQty"]));
        }

        /// <summary>
        /// A quantity typed as units and parts must be booked as the total number of parts.
        /// </summary>
        [Fact]
        public void StockAdjustment_QuantityOfUnitsAndPartsAddsThatManyParts()
        {
            Product("ADJP12", 2m);
            // Twelve parts per unit with a dot as the separator makes a quantity typed as
            // units.parts.
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'ADJP12'");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('ADJPART', 'Found', 'P')");

            // 5 units and 3 parts at 12 parts per unit
            Assert.Empty(Adjust("ADJPDOC", "ADJPART", "ADJP12", "5.3"));

            // 5 units of 12 plus 3 parts is 5 × 12 + 3 = 63. Both the summary and the movement
            // line must hold this part count.
            Assert.Equal(63m, Convert.ToDecimal(Summary("ADJP12", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(63m, Convert.ToDecimal(Company.Query(Company.Conn, "select sum(d.curMoveQty) from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strDocRef = 'ADJPDOC'").Rows[0][0]));
        }

        /// <summary>
        /// A line whose product is cleared must drop out of the save, while the filled line below
        /// it must still be saved.
        /// </summary>
        [Fact]
        public void StockAdjustment_SavesTheLineBelowALineWhoseProductWasCleared()
        {
            Product("ADJG1", 2m);
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('ADJGAP', 'Found', 'P')");
            GlobalVeriables.UserID = "SYSTEM";
            // The form is driven directly rather than through Adjust, because this test needs
            // three lines and Adjust fills only row 0.
            using (stockAdjustments form = new stockAdjustments())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "ADJGDOC";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtAdjustmentCode").Text = "ADJGAP";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwDorrevikAdjustments");
                Assert.Empty(Company.AnsweringDialogs(() =>
                {
                    // Rows 0, 1 and 2 each get ADJG1 in WHOUSE, with quantities of 1, 2 and 3 in
                    // turn.
                    for (int row = 0; row < 3; row++)
                    {
                        lines.FocusedRowHandle = row;
                        lines.SetRowCellValue(row, "Product", "ADJG1");
                        lines.SetRowCellValue(row, "Warehouse", "WHOUSE");
                        lines.SetRowCellValue(row, "Quantity", (row + 1).ToString());
                    }
                    // Row 1 is focused again and its product cleared. This leaves a line with no
                    // product between two filled lines, and its quantity of 2 must not be booked.
                    lines.FocusedRowHandle = 1;
                    lines.SetRowCellValue(1, "Product", "");
                    // The save runs inside the same AnsweringDialogs call as the edits, so any
                    // message the save shows fails the Assert.Empty above.
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));
            }

            // the stock summary takes in 1 + 3, and so do the movement's lines
            Assert.Equal(4m, Convert.ToDecimal(Summary("ADJG1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(4m, Convert.ToDecimal(Company.Query(Company.Conn, "select sum(d.curMoveQty) from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strDocRef = 'ADJGDOC'").Rows[0][0]));
        }

        /// <summary>
        /// A product that needs a batch reference gets one through the F4 dialog. The reference and
        /// the narration typed there must be stored on the movement line.
        /// </summary>
        [Fact]
        public void StockAdjustment_BatchReferenceAndNarrationEnteredWithF4AreSavedOnTheLine()
        {
            Product("ADJB1", 2m);
            // fIsBatchRef 1 marks ADJB1 as a batch product. The assert after the save checks that
            // no message mentioning a batch reference was shown once one had been entered.
            Company.Execute("update tblStockMst set fIsBatchRef = 1 where strDorrevikCode = 'ADJB1'");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('ADJBAT', 'Found', 'P')");
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown;
            using (stockAdjustments form = new stockAdjustments())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "ADJBDOC";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtAdjustmentCode").Text = "ADJBAT";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwDorrevikAdjustments");
                shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", "ADJB1");
                    lines.SetRowCellValue(0, "Warehouse", "WHOUSE");
                    lines.SetRowCellValue(0, "Quantity", "4");
                    // F4 goes to the grid control's key handler. Opens must see the
                    // batchRefForDorrevik dialog appear, and then runs the lambda on it, which
                    // types the reference and the narration and presses OK.
                    Assert.True(Company.Opens<batchRefForDorrevik>(() => Company.Call(form, "grdDorrevikAdjustments_ProcessGridKey", lines.GridControl, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F4)), dialog =>
                    {
                        Company.Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtBatchRef").Text = "ADJBR1";
                        Company.Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtLineNarration").Text = "Found on the top shelf";
                        Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                    }));
                    // The save runs in the same AnsweringDialogs call as the F4 step, so any
                    // message about a missing batch reference ends up in shown.
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
            }

            Assert.DoesNotContain(shown, text => text.Contains("batch reference"));
            DataTable line = Company.Query(Company.Conn, "select d.strBatchRef, d.strNarration from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strDocRef = 'ADJBDOC'");
            // Trim removes any padding the columns return, so that only the entered text is
            // compared.
            Assert.Equal("ADJBR1", line.Rows[0]["strBatchRef"].ToString().Trim());
            Assert.Equal("Found on the top shelf", line.Rows[0]["strNarration"].ToString().Trim());
        }

        /// <summary>
        /// A second adjustment under a reference already used must be refused and must book
        /// nothing.
        /// </summary>
        [Fact]
        public void StockAdjustment_RefusesAReferenceAlreadyUsed()
        {
            Product("ADJW2", 1m);
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('ADJONCE', 'Found', 'P')");

            // The first save under ADJDUP goes through and shows no messages.
            Assert.Empty(Adjust("ADJDUP", "ADJONCE", "ADJW2", "5"));
            // The second save uses the same reference with the same adjustment code and product.
            List<string> shown = Adjust("ADJDUP", "ADJONCE", "ADJW2", "5");

            // Exactly one message, the refusal, is shown. One header row and a stock of 5 rather
            // than 10 show that nothing from the second save was booked.
            Assert.Single(shown);
            Assert.Single(Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranHd where strMoveType = 'ADJ' and strDocRef = 'ADJDUP'").Rows);
            Assert.Equal(5m, Convert.ToDecimal(Summary("ADJW2", "WHOUSE").Rows[0]["curPhysicalQty"]));
        }

        /// <summary>
        /// A transfer must take the quantity out of one warehouse and add it to another, under a
        /// single movement document.
        /// </summary>
        [Fact]
        public void StockTransfer_MovesStockFromOneWarehouseToAnother()
        {
            Product("TRW1", 3m);
            // TRWH2 is the second warehouse. No summary row exists for TRW1 there before the
            // transfer.
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc) values ('TRWH2', 'Transfer store')");
            // 20 of TRW1 stand in WHOUSE, which is enough to move 8.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('TRW1', 'WHOUSE', 20, 20, 20)");

            Assert.Empty(Transfer("TRDOC1", "TRW1", "WHOUSE", "TRWH2", "8"));

            // 20 - 8 = 12 stay in WHOUSE and 8 arrive in TRWH2.
            Assert.Equal(12m, Convert.ToDecimal(Summary("TRW1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(8m, Convert.ToDecimal(Summary("TRW1", "TRWH2").Rows[0]["curPhysicalQty"]));
            // The one grid line leaves two detail lines under the INM header of TRDOC1.
            Assert.Equal(2, Company.Query(Company.Conn, "select d.curMoveNo from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'INM' and h.strDocRef = 'TRDOC1'").Rows.Count);
        }

        /// <summary>
        /// Insert Line puts a blank line between two filled lines, and the line pushed below that
        /// blank must still be saved.
        /// </summary>
        [Fact]
        public void StockTransfer_SavesTheLinesBelowALineInsertedBetweenThem()
        {
            Product("TRG1", 2m);
            Product("TRG2", 3m);
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc) values ('TRWH3', 'Gap store')");
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('TRG1', 'WHOUSE', 20, 20, 20), ('TRG2', 'WHOUSE', 20, 20, 20)");

            using (InternalStockTransfer form = new InternalStockTransfer())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "TRGAP1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwDorrevikTransfer");
                Assert.Empty(Company.AnsweringDialogs(() =>
                {
                    // Row 0 moves 5 of TRG1 and row 1 moves 4 of TRG2, both from WHOUSE to TRWH3.
                    for (int i = 0; i < 2; i++)
                    {
                        lines.FocusedRowHandle = i;
                        lines.SetRowCellValue(i, "Product", i == 0 ? "TRG1" : "TRG2");
                        lines.SetRowCellValue(i, "From WH", "WHOUSE");
                        lines.SetRowCellValue(i, "To WH", "TRWH3");
                        lines.SetRowCellValue(i, "Quantity", i == 0 ? "5" : "4");
                    }
                    // Insert Line on the second line leaves a blank line between the two
                    lines.FocusedRowHandle = 1;
                    // Inserting at row 1 moves TRG2 down to row 2, so the blank line sits above
                    // the TRG2 line.
                    Company.Call(form, "btnInsertLine_Click", form, EventArgs.Empty);
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));
            }

            // 20 - 4 = 16 shows that the TRG2 line below the blank line was booked.
            Assert.Equal(16m, Convert.ToDecimal(Summary("TRG2", "WHOUSE").Rows[0]["curPhysicalQty"]));
            // Two detail lines for TRG2 alone belong to the TRGAP1 document, which is the same
            // count the single transfer test finds for one line.
            Assert.Equal(2, Company.Query(Company.Conn, "select d.curMoveNo from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'INM' and h.strDocRef = 'TRGAP1' and d.strDorrevikCode = 'TRG2'").Rows.Count);
        }

        /// <summary>
        /// Deleting a movement must take its quantity back out of the summary and remove the
        /// movement's header and detail rows.
        /// </summary>
        [Fact]
        public void DeleteMovements_TakesTheAdjustmentBackOutOfTheStockSummary()
        {
            Product("DELW1", 2m);
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('DELPLUS', 'Found', 'P')");
            // An adjustment of +6 makes the physical stock 6 before the deletion.
            Assert.Empty(Adjust("DELDOC1", "DELPLUS", "DELW1", "6"));
            // curMoveNo is read back as text. Below it is passed through decimal and formatted
            // with "0", so that the range boxes receive a whole number without decimals.
            string moveNo = Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranHd where strMoveType = 'ADJ' and strDocRef = 'DELDOC1'").Rows[0][0].ToString();

            using (DeleteStockMovements form = new DeleteStockMovements())
            {
                form.Show();
                // From and To hold the same movement number, so the range covers this movement
                // alone.
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtFromMoveNo").Text = Convert.ToDecimal(moveNo).ToString("0");
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtToMoveNo").Text = Convert.ToDecimal(moveNo).ToString("0");
                Company.AnsweringDialogs(() =>
                {
                    // Show is pressed before Delete, the order a user follows on this screen. All
                    // dialogs from both steps are answered.
                    Company.Call(form, "btnShow_Click", form, EventArgs.Empty);
                    Company.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                });
            }

            // 6 - 6 = 0. The summary row is still there, since Rows[0] is read, but it holds
            // nothing.
            Assert.Equal(0m, Convert.ToDecimal(Summary("DELW1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Empty(Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranHd where strDocRef = 'DELDOC1'").Rows);
            // The detail rows for DELW1 are gone as well as the header.
            Assert.Empty(Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranDetl where strDorrevikCode = 'DELW1'").Rows);
        }

        /// <summary>
        /// A goods receipt on the shared purchase form must add the quantity to the warehouse at
        /// the product's cost.
        /// </summary>
        [Fact]
        public void PurchaseReceipt_BooksTheGoodsIntoTheWarehouse()
        {
            Product("GRNW1", 2.5m);
            // The StockPurchase form serves as a receipt here and as a return in PurchaseReturn.
            // Only FormName and curDocType, set before it is built, tell the two apart.
            GlobalVeriables.FormName = "POReciept";
            GlobalVeriables.curDocType = "DES";
            GlobalVeriables.ModuleType = "PO";
            using (StockPurchase form = new StockPurchase())
            {
                form.Show();
                // Once the form is shown, ModuleType goes back to ST. This is the same value that
                // SpecialPrice and EditFromList leave.
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "GRNDOC1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwPOP");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    // No warehouse is typed on the line, yet the goods land in WHOUSE, as the
                    // summary lookup below finds.
                    lines.SetRowCellValue(0, "Product", "GRNW1");
                    lines.SetRowCellValue(0, "Quantity", "12");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                Assert.Empty(shown);
            }

            DataTable summary = Summary("GRNW1", "WHOUSE");
            // Received and physical quantity both rise by the 12 booked, since no summary existed
            // before.
            Assert.Equal(12m, Convert.ToDecimal(summary.Rows[0]["curQtyReceived"]));
            Assert.Equal(12m, Convert.ToDecimal(summary.Rows[0]["curPhysicalQty"]));
            DataTable line = Company.Query(Company.Conn, "select d.curMoveQty, d.curTransValue from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'PUR' and h.strDocRef = 'GRNDOC1'");
            // 12 received at a cost of 2.5 gives a transaction value of 12 × 2.5 = 30.
            Assert.Equal(30m, Convert.ToDecimal(line.Rows[0]["curTransValue"]));
        }

        /// <summary>
        /// The same cleared-line case as the adjustment test, here on a purchase receipt.
        /// </summary>
        [Fact]
        public void PurchaseReceipt_SavesTheLineBelowALineWhoseProductWasCleared()
        {
            Product("X8P1", 2m);
            GlobalVeriables.FormName = "POReciept";
            GlobalVeriables.curDocType = "DES";
            GlobalVeriables.ModuleType = "PO";
            using (StockPurchase form = new StockPurchase())
            {
                form.Show();
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "X8DOC1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwPOP");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    // Three lines of X8P1 get quantities of 1, 2 and 3.
                    for (int row = 0; row < 3; row++)
                    {
                        lines.FocusedRowHandle = row;
                        lines.SetRowCellValue(row, "Product", "X8P1");
                        lines.SetRowCellValue(row, "Quantity", (row + 1).ToString());
                    }
                    // Row 1 is focused again and its product cleared, so its quantity of 2 must
                    // not be booked.
                    lines.FocusedRowHandle = 1;
                    lines.SetRowCellValue(1, "Product", "");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                Assert.Empty(shown);
            }

            // the stock summary takes in 1 + 3, and so do the movement's lines
            Assert.Equal(4m, Convert.ToDecimal(Summary("X8P1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            DataTable moved = Company.Query(Company.Conn, "select sum(d.curMoveQty) as qty from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strDocRef = 'X8DOC1'");
            Assert.Equal(4m, Convert.ToDecimal(moved.Rows[0]["qty"]));
        }

        /// <summary>
        /// A sales issue must take the quantity out of stock and store the value at the sale price,
        /// with both as negative figures.
        /// </summary>
        [Fact]
        public void SalesIssue_TakesTheGoodsOutOfTheWarehouseAtTheSalePrice()
        {
            Product("SAIW1", 4m);
            // 10 in stock in WHOUSE before the issue.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('SAIW1', 'WHOUSE', 10, 10, 10)");
            // SOIssue with DES makes the StockSales form an issue. SalesReturn uses the same form
            // with SOReturn and CRN.
            GlobalVeriables.FormName = "SOIssue";
            GlobalVeriables.curDocType = "DES";
            GlobalVeriables.ModuleType = "SO";
            using (StockSales form = new StockSales())
            {
                form.Show();
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "SAIDOC1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewDomesticInvoice");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    // No customer is entered on this line. Product set sale price 1 to the same 4
                    // as the cost, so the value below is worked out at 4 each.
                    lines.SetRowCellValue(0, "Product", "SAIW1");
                    lines.SetRowCellValue(0, "Quantity", "3");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                Assert.Empty(shown);
            }

            DataTable summary = Summary("SAIW1", "WHOUSE");
            // 3 goes into curQtyIssued, and the physical stock drops from 10 to 7.
            Assert.Equal(3m, Convert.ToDecimal(summary.Rows[0]["curQtyIssued"]));
            Assert.Equal(7m, Convert.ToDecimal(summary.Rows[0]["curPhysicalQty"]));
            DataTable line = Company.Query(Company.Conn, "select d.curMoveQty, d.curTransValue from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'SAI' and h.strDocRef = 'SAIDOC1'");
            Assert.Equal(-3m, Convert.ToDecimal(line.Rows[0]["curMoveQty"]));
            // An issue is stored as a negative line: -3 at 4 each gives -12.
            Assert.Equal(-12m, Convert.ToDecimal(line.Rows[0]["curTransValue"]));
        }

        /// <summary>
        /// A customer's special price that has not yet expired must replace the sale price on an
        /// issue.
        /// </summary>
        [Fact]
        public void SalesIssue_UsesTheCustomersSpecialPriceBeforeItExpires()
        {
            Product("X8P2", 4m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('X8P2', 'WHOUSE', 10, 10, 10)");
            // Customer X8C1 gets X8P2 at 2.5 from a minimum quantity of 1, with an expiry one
            // month from today, so today's sale falls before the expiry. fIsSupplier 0 marks it as
            // a customer price.
            Company.Execute("insert into tblSplCustPriceMaster (strCustCode, strDorrevikCode, curSplCustPrice, curMinQty, datExpiryDate, fIsSupplier) values ('X8C1', 'X8P2', 2.5, 1, @Expiry, 0)", new System.Data.SqlClient.SqlParameter("@Expiry", DateTime.Today.AddMonths(1)));
            GlobalVeriables.FormName = "SOIssue";
            GlobalVeriables.curDocType = "DES";
            GlobalVeriables.ModuleType = "SO";
            using (StockSales form = new StockSales())
            {
                form.Show();
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "X8DOC2";
                // The customer code in txtCust1 ties the sale to the special price row seeded
                // above.
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCust1").Text = "X8C1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewDomesticInvoice");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", "X8P2");
                    lines.SetRowCellValue(0, "Quantity", "3");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                Assert.Empty(shown);
            }

            DataTable line = Company.Query(Company.Conn, "select d.curTransValue from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'SAI' and h.strDocRef = 'X8DOC2'");
            // 3 at the special price of 2.5 gives -7.5, not the -12 that the sale price of 4 would
            // give.
            Assert.Equal(-7.5m, Convert.ToDecimal(line.Rows[0]["curTransValue"]));
        }

        /// <summary>
        /// A line repeated with F12 and then deleted must take only itself away, leaving the line
        /// above it with its own batch reference.
        /// </summary>
        [Fact]
        public void SalesIssue_LineRepeatedAndDeleted_LeavesTheLineAboveItsBatchReference()
        {
            Product("X39P1", 4m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('X39P1', 'WHOUSE', 10, 10, 10)");
            GlobalVeriables.FormName = "SOIssue";
            GlobalVeriables.curDocType = "DES";
            GlobalVeriables.ModuleType = "SO";
            // the keys the Dashboard sets where no preferences are saved
            GlobalVeriables.Search = "118";
            GlobalVeriables.DeleteLine = "119";
            // RepeatPrevLine is 123, which is the value of Keys.F12, the key sent below to repeat
            // a line.
            GlobalVeriables.RepeatPrevLine = "123";
            GlobalVeriables.RepeatPrevCell = "117";
            using (StockSales form = new StockSales())
            {
                form.Show();
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "X39DOC1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewDomesticInvoice");
                // F4 on the focused line opens its batch reference, which is typed in and kept
                Action<string> batch = text => Assert.True(Company.Opens<batchRefForDorrevik>(
                    () => Company.Call(form, "grdDomesticInvoice_ProcessGridKey", lines, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F4)),
                    dialog => { Company.Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtBatchRef").Text = text; Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty); }));
                // Line entry and both batch dialogs run in one AnsweringDialogs call, and the
                // messages they show start the shown list.
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", "X39P1");
                    batch("BATCHA");
                    // F12 repeats the first line on the second, which gets a batch reference of its own
                    lines.FocusedRowHandle = 1;
                    Company.Call(form, "grdDomesticInvoice_ProcessGridKey", lines, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F12));
                    batch("BATCHB");
                });
                lines.FocusedRowHandle = 1;
                // The delete's confirmation question is answered Yes. Texts from this step are not
                // collected.
                Company.Answering("Yes", () => Company.Call(form, "btnDeleteLine_Click", form, EventArgs.Empty));
                // The save's messages are added to those of the entry steps, and all of them must
                // be empty.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                Assert.Empty(shown);
            }

            DataTable line = Company.Query(Company.Conn, "select d.strBatchRef from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strDocRef = 'X39DOC1'");
            Assert.Single(line.Rows);
            Assert.Equal("BATCHA", line.Rows[0]["strBatchRef"].ToString());
        }

        /// <summary>
        /// A sales return must bring the quantity back into stock as a positive line.
        /// </summary>
        [Fact]
        public void SalesReturn_BringsTheGoodsBackIntoTheWarehouse()
        {
            Product("SARW1", 4m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('SARW1', 'WHOUSE', 10, 10, 10)");
            GlobalVeriables.FormName = "SOReturn";
            GlobalVeriables.curDocType = "CRN";
            GlobalVeriables.ModuleType = "SO";
            using (StockSales form = new StockSales())
            {
                form.Show();
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "SARDOC1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewDomesticInvoice");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", "SARW1");
                    lines.SetRowCellValue(0, "Quantity", "2");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                Assert.Empty(shown);
            }

            // 10 + 2 = 12.
            Assert.Equal(12m, Convert.ToDecimal(Summary("SARW1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            DataTable line = Company.Query(Company.Conn, "select d.curMoveQty from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'SAR' and h.strDocRef = 'SARDOC1'");
            // A return is stored positive, the opposite sign from an issue.
            Assert.Equal(2m, Convert.ToDecimal(line.Rows[0]["curMoveQty"]));
        }

        /// <summary>
        /// Saving while the warehouse editor still holds a mistyped code must leave no editor open
        /// over the freshly bound lines.
        /// </summary>
        [Fact]
        public void SalesReturn_SavedWithAMistypedWarehouseStillInItsCell_LeavesNoEditorOnTheNewEntry()
        {
            // step calls the save handler directly while the mistyped text is still in the cell
            // editor.
            WithMistypedWarehouse("SARW2", "SARDOC2", (form, lines) =>
            {
                // F2 saves without leaving the cell; the lines are then bound anew
                Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                // the refused editor stayed over the new lines and the form's refocus of its cell
                // then alternated between two columns without end: the form froze
                Assert.Null(lines.ActiveEditor);
            });
            // No summary was seeded for SARW2, so the 2 returned is the whole stock, and the save
            // went through despite the mistyped cell.
            Assert.Equal(2m, Convert.ToDecimal(Summary("SARW2", "WHOUSE").Rows[0]["curPhysicalQty"]));
        }

        /// <summary>
        /// A real click on Save while the mistyped warehouse is being refused must not reach the
        /// save at all.
        /// </summary>
        [Fact]
        public void SalesReturn_SaveClickedWhileAMistypedWarehouseIsRefused_IsNotClicked()
        {
            // No message is shown during the click.
            Assert.Empty(WithMistypedWarehouse("SARW3", "SARDOC3", (form, lines) =>
            {
                // Company.Click clicks the button as a control, unlike the direct handler call in
                // the test above.
                Company.Click(Company.Field<System.Windows.Forms.Control>(form, "btnSave"));
                // The warehouse editor is still active, still holding the mistyped text, after the
                // click.
                Assert.NotNull(lines.ActiveEditor);
            }));
            // No header for SARDOC3 shows that nothing was booked.
            Assert.Empty(Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranHd where strDocRef = 'SARDOC3'").Rows);
        }

        /// <summary>Opens a sales return, enters a line of code with its warehouse cell's editor
        /// holding a mistyped code, runs step, and returns the messages shown.</summary>
        private static List<string> WithMistypedWarehouse(string code, string document, Action<StockSales, DevExpress.XtraGrid.Views.Grid.GridView> step)
        {
            // The product has no summary row, so whatever a save books is the whole stock.
            Product(code, 4m);
            GlobalVeriables.FormName = "SOReturn";
            GlobalVeriables.curDocType = "CRN";
            GlobalVeriables.ModuleType = "SO";
            using (StockSales form = new StockSales())
            {
                form.Show();
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = document;
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewDomesticInvoice");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", code);
                    lines.SetRowCellValue(0, "Quantity", "2");
                    // The Warehouse column is focused and its editor opened, so the mistyped text
                    // sits in the editor and not yet in the row.
                    lines.FocusedColumn = lines.Columns["Warehouse"];
                    lines.ShowEditor();
                    // WHOSE differs from the WHOUSE code used for this warehouse everywhere else
                    // in these tests.
                    lines.ActiveEditor.Text = "WHOSE";
                    step(form, lines);
                    // DoEvents runs the window messages left queued by step, such as focus
                    // changes, while dialogs are still being answered, so their effects fall
                    // inside this call.
                    System.Windows.Forms.Application.DoEvents();
                });
                // The list is returned from inside the using block, and the form is disposed as
                // the method returns.
                return shown;
            }
        }

        /// <summary>
        /// A purchase return must take the quantity out of stock as a negative line.
        /// </summary>
        [Fact]
        public void PurchaseReturn_SendsTheGoodsBackOutOfTheWarehouse()
        {
            Product("PUTW1", 2.5m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('PUTW1', 'WHOUSE', 10, 10, 10)");
            GlobalVeriables.FormName = "POReturn";
            GlobalVeriables.curDocType = "CRN";
            GlobalVeriables.ModuleType = "PO";
            using (StockPurchase form = new StockPurchase())
            {
                form.Show();
                GlobalVeriables.ModuleType = "ST";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = "PUTDOC1";
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwPOP");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", "PUTW1");
                    lines.SetRowCellValue(0, "Quantity", "4");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                Assert.Empty(shown);
            }

            // 10 - 4 = 6.
            Assert.Equal(6m, Convert.ToDecimal(Summary("PUTW1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            DataTable line = Company.Query(Company.Conn, "select d.curMoveQty from tblDorrevikTranHd h join tblDorrevikTranDetl d on d.curMoveNo = h.curMoveNo where h.strMoveType = 'PUT' and h.strDocRef = 'PUTDOC1'");
            // Like a sales issue, a purchase return is stored negative.
            Assert.Equal(-4m, Convert.ToDecimal(line.Rows[0]["curMoveQty"]));
        }

        /// <summary>
        /// A special price for a customer must be stored with fIsSupplier off and with the
        /// product's description.
        /// </summary>
        [Fact]
        public void SpecialCustomerPrice_IsSavedForTheCustomerAndProduct()
        {
            Product("SPCW1", 5m);
            // The customer is added to tblCustomerMaster, the table paired with module SL. The
            // supplier test uses tblPLCustomerMaster with PL.
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, strCurCode) values ('SPCC1', 'Special price customer', 'GBP')");

            // Module SL puts the special price screen to work on customers.
            Assert.Empty(SpecialPrice("SL", "SPCC1", "SPCW1", "3.75"));

            DataTable price = Company.Query(Company.Conn, "select curSplCustPrice, fIsSupplier, strDorrevikDesc from tblSplCustPriceMaster where strCustCode = 'SPCC1' and strDorrevikCode = 'SPCW1'");
            Assert.Equal(3.75m, Convert.ToDecimal(price.Rows[0]["curSplCustPrice"]));
            Assert.False(Convert.ToBoolean(price.Rows[0]["fIsSupplier"]));
            // The description is copied from the product master, where Product stored Test
            // product.
            Assert.Equal("Test product", price.Rows[0]["strDorrevikDesc"].ToString());
        }

        /// <summary>
        /// The same screen under module PL must store the price as a supplier price.
        /// </summary>
        [Fact]
        public void SpecialSupplierPrice_IsSavedAsASupplierPrice()
        {
            Product("SPSW1", 5m);
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strCurCode) values ('SPSS1', 'Special price supplier', 'GBP')");

            // 4.20 is passed as text and read back as the decimal 4.20.
            Assert.Empty(SpecialPrice("PL", "SPSS1", "SPSW1", "4.20"));

            DataTable price = Company.Query(Company.Conn, "select curSplCustPrice, fIsSupplier from tblSplCustPriceMaster where strCustCode = 'SPSS1' and strDorrevikCode = 'SPSW1'");
            Assert.Equal(4.20m, Convert.ToDecimal(price.Rows[0]["curSplCustPrice"]));
            // fIsSupplier is set for a price saved under module PL.
            Assert.True(Convert.ToBoolean(price.Rows[0]["fIsSupplier"]));
        }

        /// <summary>
        /// The stock value list must value the physical stock at the chosen price.
        /// </summary>
        [Fact]
        public void StockValueList_ValuesThePhysicalStockAtTheChosenPrice()
        {
            Product("VALW1", 3m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('VALW1', 'WHOUSE', 6, 6, 6)");

            // The filter form is opened with the Stock Value List caption, the report this test
            // expects it to build.
            using (rptFilterStock form = new rptFilterStock { Text = "Stock Value List-Options" })
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductFrom").Text = "VALW1";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductTo").Text = "VALW1";
                // The steps of the form's loadReport before it opens the report grid.
                Company.Call(form, "getQuery");
                // getSelectedPrice gives the price choice, and getQuery leaves the query text in
                // the form's strQuery field for the next step.
                string price = (string)Company.Call(form, "getSelectedPrice");
                // getReportResult runs that query with the report header and the price, and its
                // first table is the raw stock the value list is built from.
                DataTable found = Company.Field<ZalmeNia.BussinessLogic.StockProperties>(form, "StockProp").getReportResult(Company.Field<string>(form, "strQuery"), rptFilterStock.ReportHeader, price).Tables[0];
                // Sale Price 1 names the price the value list uses. Product set it to the cost of
                // 3.
                DataTable report = (DataTable)Company.Call(form, "getStockValueList", "Sale Price 1", found);

                DataRow row = report.Select("[Product Code] = 'VALW1'")[0];
                // 6 in stock at a sale price of 3 gives 6 × 3 = 18. Physical stock comes back as
                // the text 6.
                Assert.Equal(18m, Convert.ToDecimal(row["Stock Value"]));
                Assert.Equal("6", row["Physical Stock"].ToString());
                Assert.Equal("WHOUSE", row["Warehouse"].ToString());
            }
        }

        /// <summary>
        /// A work order issues its bill of materials to production, and a later receipt books the
        /// finished goods and clears the pending issue.
        /// </summary>
        [Fact]
        public void WorkOrder_IssuesTheBillOfMaterialsAndReceivesTheFinishedGoodsOnce()
        {
            Product("WOPART1", 2m);
            // WOFIN1 is the finished product, with a cost of 0.
            Product("WOFIN1", 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('WOPART1', 'WHOUSE', 20, 20, 20)");
            // The bill of materials: each WOFIN1 takes 2 of WOPART1 from WHOUSE, at level 0 and
            // marked required.
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'WOFIN1', 'WOPART1', 'WHOUSE', 2, 2, 0, 1)");

            Assert.Empty(Production("IssueToProduction", form =>
            {
                // The work order number, the product and the quantity are each typed and followed
                // by their own leave handler, in the order a user moves through the header.
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "901";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProduct").Text = "WOFIN1";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtQtyToProduce").Text = "3";
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));
            DataTable issued = Company.Query(Company.Conn, "select d.curMoveQty, d.curTransValue, d.curPendingQty from tblWorkOrders w join tblDorrevikTranDetl d on d.curMoveNo = w.curTranHeadNo where w.curWorkOrderNo = 901 and w.strMoveType = 'I' and d.strToWhCode <> ''");
            // 3 to produce × 2 per unit gives 6 out, and at a cost of 2 that is a value of -12.
            Assert.Equal(-6m, Convert.ToDecimal(issued.Rows[0]["curMoveQty"]));
            Assert.Equal(-12m, Convert.ToDecimal(issued.Rows[0]["curTransValue"]));

            // Only the work order number is entered for the receipt.
            Assert.Empty(Production("ReceiveFinishedGoods", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "901";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
            }));

            // 3 finished goods come in, and 20 - 6 = 14 parts are left.
            Assert.Equal(3m, Convert.ToDecimal(Summary("WOFIN1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(14m, Convert.ToDecimal(Summary("WOPART1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(3m, Convert.ToDecimal(Company.Query(Company.Conn, "select curProducedQty from tblWorkOrders where curWorkOrderNo = 901 and strMoveType = 'I'").Rows[0][0]));
            // curProducedQty reaches 3, and nothing stays pending on the issue line after the full
            // receipt.
            Assert.Equal(0m, Convert.ToDecimal(Company.Query(Company.Conn, "select d.curPendingQty from tblWorkOrders w join tblDorrevikTranDetl d on d.curMoveNo = w.curTranHeadNo where w.curWorkOrderNo = 901 and w.strMoveType = 'I' and d.strToWhCode <> ''").Rows[0][0]));
        }

        /// <summary>
        /// QuickFinish takes the components and books the finished goods in one save.
        /// </summary>
        [Fact]
        public void SingleBuild_TakesTheComponentsAndBooksTheFinishedGoodsAtOnce()
        {
            Product("SBPART1", 1.5m);
            Product("SBFIN1", 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('SBPART1', 'WHOUSE', 20, 20, 20)");
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'SBFIN1', 'SBPART1', 'WHOUSE', 2, 2, 0, 1)");

            // Work order 902 builds 4 of SBFIN1.
            Assert.Empty(Production("QuickFinish", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "902";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProduct").Text = "SBFIN1";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtQtyToProduce").Text = "4";
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));

            Assert.Equal(4m, Convert.ToDecimal(Summary("SBFIN1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            // 4 × 2 = 8 parts go out, so 20 - 8 = 12 remain.
            Assert.Equal(12m, Convert.ToDecimal(Summary("SBPART1", "WHOUSE").Rows[0]["curPhysicalQty"]));
        }

        /// <summary>
        /// Changing the product of an issue to one with no bill of materials must drop the first
        /// product's components from the issue.
        /// </summary>
        [Fact]
        public void IssueToProduction_ChangedToAProductWithNoBillOfMaterials_IssuesNoneOfTheFirstProductsComponents()
        {
            Product("CHPART1", 2m);
            Product("CHPART2", 1m);
            Product("CHFIN1", 0m);
            Product("CHFIN2", 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('CHPART1', 'WHOUSE', 20, 20, 20), ('CHPART2', 'WHOUSE', 20, 20, 20)");
            // Only CHFIN1 has a bill of materials. CHFIN2 has none.
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'CHFIN1', 'CHPART1', 'WHOUSE', 2, 2, 0, 1)");

            Assert.Empty(Production("IssueToProduction", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "906";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProduct").Text = "CHFIN1";
                // CHFIN1 is entered first. The asserts below check that none of its CHPART1 line
                // is issued after the product changes.
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                // the user changes the product to one with no bill of materials and enters its one component
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProduct").Text = "CHFIN2";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwIssueToProduction");
                // The first line with a blank product takes the one component. First throws if no
                // blank line is left in the grid.
                int row = Enumerable.Range(0, lines.DataRowCount).First(i => Convert.ToString(lines.GetRowCellValue(i, "Product")).Trim() == "");
                lines.FocusedRowHandle = row;
                lines.SetRowCellValue(row, "Product", "CHPART2");
                lines.SetRowCellValue(row, "From WH", "WHOUSE");
                lines.SetRowCellValue(row, "To WH", "WHOUSE");
                lines.SetRowCellValue(row, "Quantity", "1");
            }));

            DataTable issued = Company.Query(Company.Conn, "select distinct d.strDorrevikCode from tblWorkOrders w join tblDorrevikTranDetl d on d.curMoveNo = w.curTranHeadNo where w.curWorkOrderNo = 906 and w.strMoveType = 'I'");
            // Only CHPART2 is issued, and CHPART1 stays at its 20.
            Assert.Equal(new[] { "CHPART2" }, issued.Rows.Cast<DataRow>().Select(row => row[0].ToString().Trim()).ToArray());
            Assert.Equal(20m, Convert.ToDecimal(Summary("CHPART1", "WHOUSE").Rows[0]["curPhysicalQty"]));
        }

        /// <summary>
        /// Components sent back from production must be recorded against the work order as a
        /// return.
        /// </summary>
        [Fact]
        public void ReturnFromProduction_RecordsTheReturnedComponentsAgainstTheWorkOrder()
        {
            Product("RTPART1", 2m);
            Product("RTFIN1", 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('RTPART1', 'WHOUSE', 20, 20, 20)");
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'RTFIN1', 'RTPART1', 'WHOUSE', 2, 2, 0, 1)");
            Assert.Empty(Production("IssueToProduction", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "903";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProduct").Text = "RTFIN1";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                // 3 × 2 = 6 of RTPART1 go to production.
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtQtyToProduce").Text = "3";
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));

            Assert.Empty(Production("ReturnToStore", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "903";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwIssueToProduction");
                lines.FocusedRowHandle = 0;
                lines.SetRowCellValue(0, "Quantity", "2");
            }));
            // The issue went to the store's own production side (no issue-to warehouse), so the return is recorded
            // against the work order as the 2 returned of the component, back into the store.
            DataTable returned = Company.Query(Company.Conn, "select d.strDorrevikCode, d.curMoveQty from tblWorkOrders w join tblDorrevikTranDetl d on d.curMoveNo = w.curTranHeadNo where w.curWorkOrderNo = 903 and w.strMoveType = 'R' and d.strToWhCode = ''");
            // A single return line, with a blank to-warehouse, is found under the R rows of work
            // order 903.
            Assert.Single(returned.Rows);
            Assert.Equal("RTPART1", returned.Rows[0]["strDorrevikCode"].ToString());
            Assert.Equal(2m, Convert.ToDecimal(returned.Rows[0]["curMoveQty"]));
        }

        /// <summary>
        /// A return on the second component must lower that component's consumption when the
        /// finished goods are received.
        /// </summary>
        [Fact]
        public void ReturnFromProduction_OnTheSecondComponentIsLeftOutOfItsConsumption()
        {
            Product("RSPARTA", 1m);
            Product("RSPARTB", 2m);
            Product("RSFIN1", 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('RSPARTA', 'WHOUSE', 30, 30, 30), ('RSPARTB', 'WHOUSE', 30, 30, 30)");
            // Each RSFIN1 takes 1 of RSPARTA and 2 of RSPARTB.
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'RSFIN1', 'RSPARTA', 'WHOUSE', 1, 1, 0, 1), ('B', 'RSFIN1', 'RSPARTB', 'WHOUSE', 2, 2, 0, 1)");
            Assert.Empty(Production("IssueToProduction", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "904";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProduct").Text = "RSFIN1";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtQtyToProduce").Text = "2";
                // 2 to produce sends 2 of RSPARTA and 4 of RSPARTB to production.
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));

            // 1 of the 4 RSPARTB issued (the second line) comes back.
            Assert.Empty(Production("ReturnToStore", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "904";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                // The leave handler of txtWorkOrderRef1 is run as well as that of txtWorkOrderRef,
                // before the grid is used.
                Company.Call(form, "txtWorkOrderRef1_Leave", form, EventArgs.Empty);
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwIssueToProduction");
                Assert.Equal("RSPARTB", lines.GetRowCellValue(1, "Product"));
                lines.FocusedRowHandle = 1;
                lines.SetRowCellValue(1, "Quantity", "1");
            }));
            // The receipt comes after the return, so consumption counts only what stayed in
            // production.
            Assert.Empty(Production("ReceiveFinishedGoods", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "904";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
            }));

            DataTable consumed = Company.Query(Company.Conn, "select d.strDorrevikCode, d.curMoveQty from tblWorkOrders w join tblDorrevikTranDetl d on d.curMoveNo = w.curTranHeadNo where w.curWorkOrderNo = 904 and w.strMoveType = 'P' order by d.strDorrevikCode");
            // All 2 of RSPARTA are consumed. For RSPARTB, 4 issued less 1 returned gives 3.
            Assert.Equal(-2m, Convert.ToDecimal(consumed.Select("strDorrevikCode = 'RSPARTA'")[0]["curMoveQty"]));
            Assert.Equal(-3m, Convert.ToDecimal(consumed.Select("strDorrevikCode = 'RSPARTB'")[0]["curMoveQty"]));
            // 30 - 2 = 28 and 30 - 3 = 27.
            Assert.Equal(28m, Convert.ToDecimal(Summary("RSPARTA", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(27m, Convert.ToDecimal(Summary("RSPARTB", "WHOUSE").Rows[0]["curPhysicalQty"]));
        }

        /// <summary>
        /// A second receipt on a work order already fully received must say it is completed and
        /// must book nothing.
        /// </summary>
        [Fact]
        public void ReceiveFinishedGoods_AgainOnAFullyReceivedWorkOrderSaysItIsCompletedAndBooksNothing()
        {
            Product("RCPART1", 2m);
            Product("RCFIN1", 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('RCPART1', 'WHOUSE', 20, 20, 20)");
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'RCFIN1', 'RCPART1', 'WHOUSE', 2, 2, 0, 1)");
            Assert.Empty(Production("IssueToProduction", form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "905";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProduct").Text = "RCFIN1";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtQtyToProduce").Text = "2";
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));
            // The same entry is used for both receipts.
            Action<IssueToProduction> receive = form =>
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWorkOrderRef").Text = "905";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
            };
            // The first receipt completes the order of 2.
            Assert.Empty(Production("ReceiveFinishedGoods", receive));

            // The second receipt must be refused with the completed message.
            List<string> shown = Production("ReceiveFinishedGoods", receive);
            Assert.Contains(shown, text => text.Contains("This work order is completed."));
            // One production (P) row only, so the second receipt added none.
            Assert.Single(Company.Query(Company.Conn, "select curTranHeadNo from tblWorkOrders where curWorkOrderNo = 905 and strMoveType = 'P'").Rows);
            Assert.Equal(2m, Convert.ToDecimal(Company.Query(Company.Conn, "select curProducedQty from tblWorkOrders where curWorkOrderNo = 905 and strMoveType = 'I'").Rows[0][0]));
            // Still 2 finished goods, and 20 - 2 × 2 = 16 parts remain.
            Assert.Equal(2m, Convert.ToDecimal(Summary("RCFIN1", "WHOUSE").Rows[0]["curPhysicalQty"]));
            Assert.Equal(16m, Convert.ToDecimal(Summary("RCPART1", "WHOUSE").Rows[0]["curPhysicalQty"]));
        }

        /// <summary>
        /// The movement list by number must list the movement whose number lies in the range.
        /// </summary>
        [Fact]
        public void MovementListByNumber_ListsTheMovementsOfTheRange()
        {
            Product("MLW1", 1.5m);
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('MLPLUS', 'Found', 'P')");
            Assert.Empty(Adjust("MLDOC1", "MLPLUS", "MLW1", "8"));
            // The range is given in intMasterMoveSlNo, the detail line's number, not in curMoveNo.
            string moveNo = Company.Query(Company.Conn, "select d.intMasterMoveSlNo from tblDorrevikTranDetl d join tblDorrevikTranHd h on h.curMoveNo = d.curMoveNo where h.strDocRef = 'MLDOC1'").Rows[0][0].ToString();

            DataTable report = null;
            // The caption names the list the filter form builds.
            using (MovementRptFilter form = new MovementRptFilter { Text = "Movement List By Number" })
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtMovNoFrom").Text = moveNo;
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtMovNoTo").Text = moveNo;
                // OK opens the report form modally. ReportShown reads its dtRpt and closes it, so
                // the call returns.
                Assert.Empty(Company.AnsweringDialogs(() => report = ReportShown<rptgrdMovmntListReport>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            Assert.Single(report.Rows);
            Assert.Equal("MLW1", report.Rows[0]["Product Code"].ToString());
            Assert.Equal("ADJ", report.Rows[0]["Type"].ToString());
            // The list shows the quantity as the text 8 and the type as ADJ.
            Assert.Equal("8", report.Rows[0]["Quantity"].ToString());
        }

        /// <summary>
        /// The movement list by period must close every period with a total, the last period
        /// included.
        /// </summary>
        [Fact]
        public void MovementListByPeriod_EndsWithTheTotalOfTheLastPeriod()
        {
            Product("X8P3", 1.5m);
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('X8PLUS', 'Found', 'P')");
            Assert.Empty(Adjust("X8DOC3", "X8PLUS", "X8P3", "8"));

            DataTable report = null;
            // Nothing is typed into the filter before OK.
            using (MovementRptFilter form = new MovementRptFilter { Text = "Movement List By Period" })
            {
                form.Show();
                Assert.Empty(Company.AnsweringDialogs(() => report = ReportShown<rptgrdMovmntListReport>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // one total closes each period listed, the last one included
            List<DataRow> rows = report.Rows.Cast<DataRow>().ToList();
            // The last row must be a total row, not a movement.
            Assert.Equal("Period Total", rows.Last()["Comment"].ToString());
            // Counting the distinct periods among the non-total rows and comparing that count with
            // the number of totals checks one total per period.
            Assert.Equal(rows.Where(r => r["Comment"].ToString() != "Period Total").Select(r => r["Period"].ToString()).Distinct().Count(), rows.Count(r => r["Comment"].ToString() == "Period Total"));
        }

        /// <summary>
        /// Saving the stock options with their seeded price names must succeed and return the form
        /// to its Edit state.
        /// </summary>
        [Fact]
        public void StockOptions_SaveWithTheSeededPriceNames()
        {
            using (StockOptions form = new StockOptions())
            {
                form.Show();
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    // The first click puts the form into edit mode and the second saves. The
                    // refuse test below finds the button reading Save while editing.
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                // After the save the button reads Edit again.
                Assert.Equal("Edit", Company.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").Text);
                Assert.Equal("Sale Price 1", Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSalesPrice1").Text);
            }
            // The cost price name stored in tblStockOptions is still Cost Price.
            Assert.Equal("Cost Price", Company.Query(Company.Conn, "select strUdCostPriceDesc from tblStockOptions").Rows[0][0].ToString());
        }

        /// <summary>
        /// A blank price name must be refused, with the form staying in edit mode and the stored
        /// names untouched.
        /// </summary>
        [Fact]
        public void StockOptions_RefuseABlankPriceName()
        {
            using (StockOptions form = new StockOptions())
            {
                form.Show();
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    // The first click enters edit mode. The third sale price name is then blanked
                    // and saved.
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                    Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSalesPrice3").Text = "";
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
                // The price check shows its message and opens the Price tab, the form staying in edit mode.
                Assert.Single(shown);
                Assert.Equal(1, Company.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex);
                Assert.Equal("Save", Company.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").Text);
            }
            // The stored name is unchanged, so the refused save wrote nothing.
            Assert.Equal("Sale Price 3", Company.Query(Company.Conn, "select strUdSalePrice3Desc from tblStockOptions").Rows[0][0].ToString());
        }

        /// <summary>
        /// Inserts a plain stock product: description Test product, unit EA, type R, VAT code S,
        /// one part per unit and every flag off. The cost fills the user-defined cost, the average
        /// cost and sale price 1, which is why the sales and value tests work at the cost figure.
        /// </summary>
        internal static void Product(string code, decimal cost)
        {
            // Code and cost go in as SqlParameters, with @Cost used for three columns.
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, strDorrevikType, strVatCode, lngPartsPerUnit, curUdCostPrice, curAvgCostPrice, curUdSalePrice1, fIsNonStock, fIsObsolete, fIsBatchRef, fIsBOM, fIsHidden) values (@Code, 'Test product', 'EA', 'R', 'S', 1, @Cost, @Cost, @Cost, 0, 0, 0, 0, 0)",
                new System.Data.SqlClient.SqlParameter("@Code", code), new System.Data.SqlClient.SqlParameter("@Cost", cost));
        }

        /// <summary>
        /// Returns every column of the summary row for one product and warehouse, or an empty table
        /// where there is none, which the warehouse removal test relies on.
        /// </summary>
        private static DataTable Summary(string code, string warehouse)
        {
            // Both keys are passed as parameters rather than built into the SQL text.
            return Company.Query(Company.Conn, "select * from tblDorrevikSummary where strDorrevikCode = @Code and strWhCode = @Wh",
                new System.Data.SqlClient.SqlParameter("@Code", code), new System.Data.SqlClient.SqlParameter("@Wh", warehouse));
        }

        /// <summary>Runs a step that opens the report form T modally, and returns what the form was given to show, closing it.</summary>
        internal static DataTable ReportShown<T>(Action step, Func<T, DataTable> data) where T : System.Windows.Forms.Form
        {
            DataTable shown = null;
            // A Windows Forms timer ticks on the UI thread through the message loop. The modal
            // report's own loop keeps it ticking every 100 ms while step is blocked inside it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Each tick looks through the open forms for a visible T. The first one found
                    // is read and then closed, which ends its modal loop and lets step return.
                    foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
                    {
                        T report = open as T;
                        if (report != null && report.Visible)
                        {
                            shown = data(report);
                            report.Close();
                            // The return leaves the loop at once, after Close has changed the open
                            // forms collection.
                            return;
                        }
                    }
                };
                // The timer starts before step, so it is already running when the modal call
                // blocks.
                timer.Start();
                step();
            }
            // This is null if no visible T appeared before step returned. The using block has
            // already disposed the timer, so it ticks no more.
            return shown;
        }

        /// <summary>Opens the production screen the BOM menu opens for formName, enters the header and saves.</summary>
        internal static List<string> Production(string formName, Action<IssueToProduction> enter)
        {
            // FormName, set before the form is built, chooses the screen: IssueToProduction,
            // ReceiveFinishedGoods, ReturnToStore or QuickFinish in these tests.
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.FormName = formName;
            // The same IssueToProduction form class is built for every one of these screens.
            using (IssueToProduction form = new IssueToProduction())
            {
                form.Show();
                // Messages from the entry and from the save are collected together. The form is
                // disposed after they are returned.
                return Company.AnsweringDialogs(() =>
                {
                    enter(form);
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
            }
        }

        /// <summary>Adds a special price line for the account on the screen Price > Spl. Customer/Supplier Price opens (module SL or PL) and saves it.</summary>
        private static List<string> SpecialPrice(string module, string account, string product, string price)
        {
            // ModuleType SL or PL decides whether the screen works on customers or suppliers.
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.ModuleType = module;
            // finally puts ModuleType back to ST, even if the screen throws.
            try
            {
                using (SpecialCustPrices form = new SpecialCustPrices())
                {
                    form.Show();
                    DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwSplCustPrices");
                    return Company.AnsweringDialogs(() =>
                    {
                        // Add starts a new entry before the account is typed.
                        Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                        Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCustAcc").Text = account;
                        lines.FocusedRowHandle = 0;
                        lines.SetRowCellValue(0, "Product", product);
                        lines.SetRowCellValue(0, "Price", price);
                        // btnEdit_Click is the call that stores the line, as the queries in the
                        // two special price tests show.
                        Company.Call(form, "btnEdit_Click", form, EventArgs.Empty);
                    });
                }
            }
            finally
            {
                GlobalVeriables.ModuleType = "ST";
            }
        }

        /// <summary>
        /// Editing one product from the list must save that product alone, even where its other
        /// prices and weight were never set.
        /// </summary>
        [Fact]
        public void EditProduct_FromTheListSavesThatProductAloneWhosePricesAndWeightAreNull()
        {
            Product("EDNUL1", 5m);
            Product("EDNUL2", 7m);
            List<string> shown = null;
            // EDNUL2 exists so the test can show that only EDNUL1 changes.
            EditFromList("EDNUL1", form =>
            {
                // The first save click comes before the price is changed, and its messages are not
                // collected. The second click, after the change, is the one checked.
                Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.CalcEdit>(form, "calcEditPrice1").Text = "6.5";
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            });

            Assert.Empty(shown);
            // Product left sale price 2, last price and weight out of its insert, and they must
            // read back as 0.
            DataTable product = Company.Query(Company.Conn, "select curUdSalePrice1, curUdSalePrice2, curLastPrice, curWeight from tblStockMst where strDorrevikCode = 'EDNUL1'");
            Assert.Equal(6.5m, Convert.ToDecimal(product.Rows[0]["curUdSalePrice1"]));
            Assert.Equal(0m, Convert.ToDecimal(product.Rows[0]["curUdSalePrice2"]));
            // Weight is checked the same way as sale price 2.
            Assert.Equal(0m, Convert.ToDecimal(product.Rows[0]["curWeight"]));
            // The other product keeps its own values.
            Assert.Equal(7m, Convert.ToDecimal(Company.Query(Company.Conn, "select curUdSalePrice1 from tblStockMst where strDorrevikCode = 'EDNUL2'").Rows[0][0]));
        }

        /// <summary>
        /// Removing a warehouse from one product must delete only that product's summary row, and
        /// F9 on the emptied grid must not throw.
        /// </summary>
        [Fact]
        public void EditProduct_RemovingAWarehouseDeletesThatProductsSummaryAlone()
        {
            Product("WHDEL1", 5m);
            Product("WHDEL2", 5m);
            // Both products have a WHOUSE summary at 0.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty) values ('WHDEL1', 'WHOUSE', 0), ('WHDEL2', 'WHOUSE', 0)");
            List<string> shown = null;
            Exception pressed = null;
            EditFromList("WHDEL1", form =>
            {
                Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                DevExpress.XtraGrid.Views.Grid.GridView warehouses = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwWareHouse");
                warehouses.FocusedRowHandle = 0;
                // Delete on the focused row 0 removes WHOUSE. Only this first delete's messages
                // are checked.
                shown = Company.AnsweringDialogs(() => Company.Call(form, "delWh_Click", form, EventArgs.Empty));
                // Every blank row is removed as well, then F9 is pressed in the grid left without rows.
                while (warehouses.RowCount > 0)
                    Company.Call(form, "delWh_Click", form, EventArgs.Empty);
                // Record.Exception captures anything that F9 on the empty grid throws, instead of
                // failing at this point. It is asserted null below.
                pressed = Record.Exception(() => Company.Call(form, "grdvwWareHouse_KeyDown", warehouses, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F9)));
            });

            Assert.Empty(shown);
            Assert.Null(pressed);
            // WHDEL1's summary is gone while WHDEL2's remains.
            Assert.Empty(Summary("WHDEL1", "WHOUSE").Rows);
            Assert.Single(Summary("WHDEL2", "WHOUSE").Rows);
        }

        /// <summary>Opens the product from the product list by a double-click, as Stock > Products does, and runs edit on the product screen it opens.</summary>
        internal static void EditFromList(string code, Action<AddProduct> edit)
        {
            // The user and the module are set before the list and the product screen are built.
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.ModuleType = "ST";
            // ProductList is an MDI child, so an MDI container form is created for it. The using
            // statements dispose the two forms in reverse order.
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form { IsMdiContainer = true, Width = 1200, Height = 800 })
            using (ProductList list = new ProductList { MdiParent = main })
            {
                main.Show();
                // Opening the list must show no messages.
                Assert.Empty(Company.AnsweringDialogs(() => list.Show()));
                DevExpress.XtraGrid.Views.Grid.GridView rows = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdvwProductList");
                // The loop focuses the row whose trimmed ProductCode equals code. If several
                // match, the last one keeps the focus, and with no match the focus stays where the
                // list put it.
                for (int i = 0; i < rows.RowCount; i++)
                    if (rows.GetDataRow(i)["ProductCode"].ToString().Trim() == code)
                        rows.FocusedRowHandle = i;
                // A double-click on the list must open AddProduct. Opens checks that it did and
                // runs edit on that form.
                Assert.True(Company.Opens<AddProduct>(() => Company.Call(list, "grdvwProductList_DoubleClick", rows, EventArgs.Empty), edit));
            }
        }

        /// <summary>
        /// Markup ranges added on a new product must be stored together with the price they are
        /// based on.
        /// </summary>
        [Fact]
        public void MarkupValues_AddedOnANewProductAreStoredWithThePriceTheyAreBasedOn()
        {
            GlobalVeriables.UserID = "SYSTEM";
            AddProduct.IsOnEdit = false;
            List<string> shown;
            using (AddProduct form = new AddProduct())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "MKUP1";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDescription").Text = "Markup product";
                Company.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboStockType").Text = "Finished Goods";
                Company.Field<DevExpress.XtraEditors.CheckEdit>(form, "chkIsMarkup").Checked = true;
                // Average Price is stored as fIsBasedOn 0.
                Company.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboMarkupPriceBasedOn").Text = "Average Price";
                DevExpress.XtraGrid.Views.Grid.GridView ranges = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwMarkPrice");
                // Each range on the next blank row of the markup grid.
                foreach (string[] range in new[] { new[] { "1", "9", "150" }, new[] { "10", "99", "125" } })
                {
                    // Range 1 to 9 goes on row 0 and range 10 to 99 on row 1.
                    ranges.FocusedRowHandle = range[0] == "1" ? 0 : 1;
                    // A double-click on the markup grid must open AddMarkupValues. The from and to
                    // quantities and the markup value are typed there, and OK is pressed.
                    Assert.Empty(Company.AnsweringDialogs(() => Assert.True(Company.Opens<AddMarkupValues>(() => Company.Call(form, "grdvwMarkPrice_DoubleClick", ranges, EventArgs.Empty), markup =>
                    {
                        Company.Field<DevExpress.XtraEditors.TextEdit>(markup, "txtFromQty").Text = range[0];
                        Company.Field<DevExpress.XtraEditors.TextEdit>(markup, "txtToQty").Text = range[1];
                        Company.Field<DevExpress.XtraEditors.TextEdit>(markup, "txtMarkupValue").Text = range[2];
                        Company.Call(markup, "btnOk_Click", markup, EventArgs.Empty);
                    }))));
                }
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            Assert.Empty(shown);
            DataTable product = Company.Query(Company.Conn, "select fIsUseMarkup, fIsBasedOn from tblStockMst where strDorrevikCode = 'MKUP1'");
            // fIsUseMarkup is set from the checked markup box.
            Assert.Equal(1, Convert.ToInt32(product.Rows[0]["fIsUseMarkup"]));
            Assert.Equal(0, Convert.ToInt32(product.Rows[0]["fIsBasedOn"]));
            DataTable markups = Company.Query(Company.Conn, "select fromQty, toQty, markupValue from tblDorrevikMarkupValues where strDorrevikCode = 'MKUP1' order by fromQty");
            // Each range is joined as from-to-value, with the value as a whole number, in fromQty
            // order.
            Assert.Equal(new[] { "1-9-150", "10-99-125" }, markups.Rows.Cast<DataRow>().Select(r => r["fromQty"] + "-" + r["toQty"] + "-" + Convert.ToDecimal(r["markupValue"]).ToString("0")).ToArray());
        }

        /// <summary>Enters and saves one stock adjustment line the way Stock > Transaction > Adjustments does.</summary>
        /// <summary>Transfers the quantity of product between warehouses on Stock > Transfer and saves it.</summary>
        internal static List<string> Transfer(string docNo, string product, string from, string to, string quantity)
        {
            // One line on row 0 goes from one warehouse to another and is saved in the same
            // AnsweringDialogs call.
            using (InternalStockTransfer form = new InternalStockTransfer())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = docNo;
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwDorrevikTransfer");
                // Messages from the entry and from the save are returned together.
                return Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", product);
                    lines.SetRowCellValue(0, "From WH", from);
                    lines.SetRowCellValue(0, "To WH", to);
                    lines.SetRowCellValue(0, "Quantity", quantity);
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
            }
        }

        /// <summary>
        /// Enters one adjustment line on row 0, always in warehouse WHOUSE, and saves it, returning
        /// the messages shown.
        /// </summary>
        internal static List<string> Adjust(string docNo, string adjustmentCode, string product, string quantity)
        {
            // The user is SYSTEM for every adjustment.
            GlobalVeriables.UserID = "SYSTEM";
            using (stockAdjustments form = new stockAdjustments())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDocNo").Text = docNo;
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtAdjustmentCode").Text = adjustmentCode;
                DevExpress.XtraGrid.Views.Grid.GridView lines = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdvwDorrevikAdjustments");
                return Company.AnsweringDialogs(() =>
                {
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "Product", product);
                    lines.SetRowCellValue(0, "Warehouse", "WHOUSE");
                    lines.SetRowCellValue(0, "Quantity", quantity);
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
            }
        }

        /// <summary>
        /// A year typed into the Activity tab's year box must become its value.
        /// </summary>
        [Fact]
        public void Labour_TheActivityTabsYearTakesAYearTypedByTheUser()
        {
            using (Labour form = new Labour())
            {
                form.Show();
                Company.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Company.Field<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage3");
                DevExpress.XtraEditors.ComboBoxEdit year = Company.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEdit1");
                year.Focus();
                // Four backspaces clear the year text before 2016 is typed into the focused combo.
                Company.Type(form, "\b\b\b\b2016");
                Assert.Equal("2016", Convert.ToString(year.EditValue));
            }
        }

        /// <summary>
        /// The Activity tab's period box must offer periods to pick from.
        /// </summary>
        [Fact]
        public void Labour_TheActivityTabsPeriodListsThePeriodsToPickFrom()
        {
            using (Labour form = new Labour())
            {
                form.Show();
                Company.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Company.Field<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage3");
                DevExpress.XtraEditors.ComboBoxEdit period = Company.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboDefReportType");
                // the user picks the first entry of the list
                period.SelectedIndex = 0;
                // The first entry holds the value 1.
                Assert.Equal("1", Convert.ToString(period.EditValue));
            }
        }

        /// <summary>
        /// Increasing prices must round the result to the chosen step.
        /// </summary>
        [Fact]
        public void IncreasePrices_RoundsToTheStepSetBeforeThePercentage()
        {
            Product("IDPR1", 10.37m);
            using (IncreaseDecreaseStockPrices form = new IncreaseDecreaseStockPrices())
            {
                form.Show();
                // Rounding is switched on and its step of 0.05 set before the percentage is typed.
                // Only the cost price is ticked, for the one product IDPR1.
                Company.Field<DevExpress.XtraEditors.CheckEdit>(form, "chkRoundAfterChange").Checked = true;
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtRoundNearTo").Text = "0.05";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtPercentageChange").Text = "10";
                Company.Field<DevExpress.XtraEditors.CheckEdit>(form, "chkCostPrice").Checked = true;
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductFrom").Text = "IDPR1";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductTo").Text = "IDPR1";
                // Exactly one message is shown, and it must be the success text.
                Assert.Contains("Prices changed successfully.", Assert.Single(Company.AnsweringDialogs(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty))));
            }
            // 10.37 up 10% is 11.407, to the nearest 0.05 is 11.40
            Assert.Equal(11.40m, Convert.ToDecimal(Company.Query(Company.Conn, "select curUdCostPrice from tblStockMst where strDorrevikCode = 'IDPR1'").Rows[0][0]));
        }

        /// <summary>
        /// Saving a warehouse edited after another one was added must leave the other warehouses'
        /// details as they were.
        /// </summary>
        [Fact]
        public void Warehouses_EditAndSaveAfterAddingAWarehouseKeepsTheOtherWarehousesDetails()
        {
            // WLA is another warehouse alongside WHOUSE.
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc, strWhType, strWhStage) values ('WLA', 'First store', 'I', 'F')");
            using (WarehouseLists form = new WarehouseLists())
            {
                form.Show();
                // Add, then btnEdit_Click, saves WLZ as a new warehouse.
                Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "WLZ";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtName").Text = "New store";
                Assert.Empty(Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty)));
                // The user edits and saves the warehouse the screen shows next.
                Company.Call(form, "btnEdit_Click", form, EventArgs.Empty);
                // This second save must not put WLZ's details on another warehouse.
                Assert.Empty(Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty)));
            }
            // Only WLZ carries the description New store, so no other warehouse was overwritten,
            // and WHOUSE still reads Main Warehouse.
            Assert.Equal(new[] { "WLZ" }, Company.Query(Company.Conn, "select strWhCode from tblWhMst where strWhDesc = 'New store'").Rows.Cast<DataRow>().Select(row => row[0].ToString().Trim()).ToArray());
            Assert.Equal("Main Warehouse", Company.Query(Company.Conn, "select strWhDesc from tblWhMst where strWhCode = 'WHOUSE'").Rows[0][0].ToString());
        }

        /// <summary>
        /// Saving a new movement analysis code must take the form out of add mode.
        /// </summary>
        [Fact]
        public void MovementAnalysisCodes_ANewCodeSavedLeavesAddMode()
        {
            using (MovmAnalysisMaster form = new MovmAnalysisMaster())
            {
                // Any message shown while the form opens is answered and ignored.
                Company.AnsweringDialogs(() => form.Show());
                Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "TMA51";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtName").Text = "Saved code";
                Assert.Empty(Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty)));
                // After the save, Cancel reads Delete and IsOnAdding is false, so the form has
                // left add mode.
                Assert.Equal("Delete", Company.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnCancel").Text);
                Assert.False(Company.Field<bool>(form, "IsOnAdding"));
            }
            Assert.Single(Company.Query(Company.Conn, "select * from tblMoveAnalMst where strMoveAnalCode = 'TMA51'").Rows);
        }
    }
}
