/*
 * Collects filter choices for a movement listing grouped by batch and shows the result as a grid
 * report. The choices are movement type, whether to include non-stock items, a batch reference
 * range and an expiry date range. When OK is pressed, textValidation runs first, then getQuery
 * fills strConditions and ReportStatus, and loadReport sends the conditions to StockProp.
 * movementByBatch then reshapes the returned rows into heading, detail and total rows for
 * rptgrdMovmntListReport. The two search buttons open SearchProduct and read its pick back through
 * static GlobalVeriables fields, resetting them afterwards. The enter and needSelect fields let
 * the focus and mouse handlers select all text when a click gives a box focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class MovBatchReportFilter : DevExpress.XtraEditors.XtraForm
    {
         //Business logic class objects
        StockProperties StockProp = new StockProperties();
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Runs the raw SELECT built by the two batch-reference Leave handlers; only the row count
        /// of the first table is read.
        /// </summary>
        globalDataSet objGlbDataSet = new globalDataSet();

        //variables
        string strConditions = "";
        /// <summary>
        /// Filled by getQuery and shown as the report's status label: the batch range text, a
        /// comma, then the movement type text.
        /// </summary>
        string ReportStatus = "";
        /// <summary>
        /// Set true when an editor gains focus and cleared again by a posted ResetEnterFlag call,
        /// so the mouse handlers can tell whether the click that gave focus is still being handled.
        /// </summary>
        bool enter = false;
        /// <summary>
        /// Latched from enter by the mouse handler; when true, the editor's text is selected in
        /// full.
        /// </summary>
        bool needSelect = false;

        //Class Constructor
        public MovBatchReportFilter()
        {
            InitializeComponent();
        }

        //From Batch ref.
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A static switch on SearchProduct, set before the dialog is built and shown and
                // cleared after it closes, so it is on only for this search.
                SearchProduct.IsBatchRefMovReport = true;
                SearchProduct searchProduct = new SearchProduct();
                searchProduct.ShowDialog();
                // The dialog returns its pick through GlobalVeriables.dorrevikAttachmentCode. A blank
                // pick leaves the text box unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtBatchRefFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The static switch and both global fields are cleared after the pick is read, so
                // a later search or the other button does not pick up this result.
                SearchProduct.IsBatchRefMovReport = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                // Focus returns to the box with its text selected, so typing replaces the picked
                // reference.
                txtBatchRefFrom.Focus();
                txtBatchRefFrom.SelectAll();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading batch reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the cursor whether the dialog succeeded or threw.
                Cursor.Current = Cursors.Default;
            }
        }

        //TO Batch ref.
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors btnSearchFrom_Click, but writes the pick into txtBatchRefTo and returns
                // focus there.
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsBatchRefMovReport = true;
                SearchProduct searchProduct = new SearchProduct();
                searchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtBatchRefTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsBatchRefMovReport = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                txtBatchRefTo.Focus();
                txtBatchRefTo.SelectAll();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading batch reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing; the combo's "All Movement Type" default and the "No" caption of the check
        /// box come from the designer settings.
        /// </summary>
        private void MovBatchReportFilter_Load(object sender, EventArgs e)
        {
        }

        //validate batch reference
        private void txtBatchRefFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit txtSender = (TextEdit)sender;
                // An empty box skips validation, which leaves that end of the range open in
                // getQuery.
                if (txtSender.Text != "")
                {
                    // The typed reference must match a row in tblDorrevikTranDetl exactly. Quotes are
                    // doubled for the literal.
                    string strBatch = @"select * from tblDorrevikTranDetl where strBatchRef='"+txtSender.Text.Replace("'", "''")+"'";

                    // Zero rows means the reference is unknown. The user is told, and the search
                    // dialog opens straight away so a valid reference can be picked.
                    if (objGlbDataSet.getDataset(strBatch).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show(@"Invalid batch reference.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The Leave sender and args are passed through; btnSearchFrom_Click does
                        // not read them.
                        btnSearchFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating batch reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //validate batch reference
        private void txtBatchRefTo_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit txtSender = (TextEdit)sender;
                // Same check as the From box; an empty To box is accepted as an open upper bound.
                if (txtSender.Text != "")
                {
                    string strBatch = @"select * from tblDorrevikTranDetl where strBatchRef='"+txtSender.Text.Replace("'", "''")+"'";

                    if (objGlbDataSet.getDataset(strBatch).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show(@"Invalid batch reference.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // An unknown To reference opens the search dialog for the To box.
                        btnSearchTo_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating batch reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Get Query 
        private void getQuery()
        {  
            try
            {
                // Both outputs are reset first, so pressing OK again does not stack conditions
                // from the previous run.
                strConditions = "";
                ReportStatus = "";

                // Left unchecked, which is the default, non-stock items are excluded; checked adds
                // no condition at all.
                if (!chkIncNonDorrevikItems.Checked)
                {
                    strConditions = " and fIsNonStock=0";
                }

                //Batch reference
                if (!string.IsNullOrEmpty(txtBatchRefFrom.Text) && (string.IsNullOrEmpty(txtBatchRefTo.Text)))
                {
                    // From only: a lower bound. A From of "B100" adds " and strBatchRef >='B100'"
                    // and the status "Batch Reference From B100,". The boxes force upper case, so
                    // comparisons use the upper-cased text.
                    strConditions =strConditions+ " and strBatchRef >='" + txtBatchRefFrom.Text.Replace("'", "''") + "'";
             
                    ReportStatus = "Batch Reference From " + txtBatchRefFrom.Text+",";
                }
                else if (!string.IsNullOrEmpty(txtBatchRefTo.Text) && (string.IsNullOrEmpty(txtBatchRefFrom.Text)))
                {
                    // To only: an upper bound. Every fragment begins with " and ", so
                    // strConditions reads as a continuation of an existing condition.
                    strConditions =strConditions+ " and strBatchRef <= '" + txtBatchRefTo.Text.Replace("'", "''") + "'";
                    ReportStatus = "Batch Reference Upto " + txtBatchRefTo.Text+",";
                }
                else if (!string.IsNullOrEmpty(txtBatchRefFrom.Text) && !string.IsNullOrEmpty(txtBatchRefTo.Text))
                {
                    // Both filled: BETWEEN includes both ends, so From "B100" and To "B200" keep
                    // B100 and B200 themselves.
                    strConditions =strConditions+ " and strBatchRef between '" + txtBatchRefFrom.Text.Replace("'", "''") + "' and '" + txtBatchRefTo.Text.Replace("'", "''") + "' ";
                    ReportStatus = "Batch Reference From " + txtBatchRefFrom.Text + " To " + txtBatchRefTo.Text+",";
                }
                else if ((string.IsNullOrEmpty(txtBatchRefFrom.Text)) && (string.IsNullOrEmpty(txtBatchRefTo.Text)))
                {
                    // Neither filled: no condition is added, only the status text. Each status
                    // branch ends with a comma because the combo text is appended next.
                    ReportStatus = "All Batch References,";
                }

                //Movement type
                ReportStatus = ReportStatus + cboMovType.Text;
                // The index follows the designer's item order: 0 All Movement Type adds nothing, 1
                // Issues, 2 Allocation, 3 Purchase Order, 4 Adjustment, 5 Goods Receipts, 6 All
                // Physical Movements. The status just above becomes, for example, "All Batch
                // References,Issues".
                switch (cboMovType.SelectedIndex)
                {
                    // Issues and Allocation filter on the same two move types and differ only in
                    // fIsallocation, 0 or 1.
                    case 1:
                        strConditions =strConditions+ " and (strMoveType='SAI' or strMoveType= 'SAR') and tblDorrevikTranDetl.fIsallocation = 0";
                        break;
                    case 2:
                        strConditions =strConditions+ " and (strMoveType='SAI'  or strMoveType= 'SAR')  and fIsallocation = 1";
                        break;
                    case 3:
                        strConditions =strConditions+ " and strMoveType='PO'";
                        break;
                    case 4:
                        strConditions =strConditions+ " and strMoveType='ADJ'";
                        break;
                    case 5:
                        strConditions =strConditions+ " and (strMoveType='PUR' or strMoveType='PUT') ";
                        break;
                    case 6:
                        // All Physical Movements excludes PO and ALC headers as well as allocation
                        // rows.
                        strConditions =strConditions+ " and NOT(tblDorrevikTranHd.strMoveType = 'PO' OR tblDorrevikTranHd.strMoveType = 'ALC') AND fIsAllocation = 0 ";
                        break;
                    default:
                        break;
                }

                //expiry date
                if (!string.IsNullOrEmpty(datFromExpDate.Text) && (string.IsNullOrEmpty(datToExpDate.Text)))
                {
                    // As with batch references, an empty editor text decides which bound applies.
                    // Dates are written as yyyy/MM/dd literals, so only the date part of the
                    // DateTime is used.
                    strConditions =strConditions+ " and datExpDate >='" + datFromExpDate.DateTime.ToString("yyyy/MM/dd") + "'";
                }
                else if (!string.IsNullOrEmpty(datToExpDate.Text) && (string.IsNullOrEmpty(datFromExpDate.Text)))
                {
                    strConditions =strConditions+ " and datExpDate <= '" + datToExpDate.DateTime.ToString("yyyy/MM/dd") + "'";
                   
                }
                else if (!string.IsNullOrEmpty(datFromExpDate.Text) && !string.IsNullOrEmpty(datToExpDate.Text))
                {
                    // Both dates filled: BETWEEN includes both expiry dates. textValidation has
                    // already rejected To earlier than From.
                    strConditions =strConditions+ " and datExpDate between '" + datFromExpDate.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToExpDate.DateTime.ToString("yyyy/MM/dd") + "' ";
                }
            }
            catch (Exception ex)
            {
                // Rethrown to btnOk_Click, which shows the report-loading message.
                throw;
            }
        }

        //Validaing Text
        private bool textValidation()
        {
            try
            {
                DataTable dt = new DataTable();

                //batch reference
                if (!string.IsNullOrEmpty(txtBatchRefFrom.Text) && !string.IsNullOrEmpty(txtBatchRefTo.Text) && StockProp.getData("strBatchRef", txtBatchRefFrom.Text, txtBatchRefTo.Text).Tables[0].Rows.Count <= 0)
                {
                    // Runs only when both batch bounds are filled. StockProp.getData is given the
                    // column name and both bounds, and an empty result rejects the range; focus
                    // goes back to the To box.
                    XtraMessageBox.Show(@"Invalid batch reference range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBatchRefTo.SelectAll();
                    txtBatchRefTo.Focus();
                    return false;
                }

                //Expiry date
                if (datFromExpDate.Text != "" && datToExpDate.Text != "")
                {
                    // Equal dates pass; only To earlier than From fails. Unlike the batch check,
                    // focus is not moved.
                    if (datToExpDate.DateTime < datFromExpDate.DateTime)
                    {
                        XtraMessageBox.Show(@"Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //OK Button
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Validation runs before getQuery, so a rejected range leaves strConditions
                // untouched. getQuery must run before loadReport, because loadReport reads
                // strConditions and ReportStatus.
                if (textValidation())
                {
                    getQuery();
                    loadReport();
                }
            }
            catch (Exception ex)
            {
                // Exceptions rethrown by getQuery, loadReport or movementByBatch end here as one
                // message.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void loadReport()
        {
            try
            {
                DataTable dtReport = new DataTable();
                // The form title, the condition string and an empty third argument are passed;
                // only the first returned table is used.
                dtReport = StockProp.getMovmntListReportData(this.Text, strConditions,string.Empty).Tables[0];
                // No rows from the query shows "No information available." and no report.
                if (dtReport.Rows.Count > 0)
                {
                    DataTable dt = movementByBatch(dtReport);
                    if (dt.Rows.Count > 0)
                    {
                        // These helper columns are dropped only after reshaping, because
                        // movementByBatch still reads them. Batch Reference goes because each
                        // batch already appears as its own heading row.
                        dt.Columns.Remove("Parts Per Unit");
                        dt.Columns.Remove("strUnitSeperator");
                        dt.Columns.Remove("Adj.Type");
                        dt.Columns.Remove("Batch Reference");
                        dt.AcceptChanges();
                        rptgrdMovmntListReport rptGrdMovListRpt = new rptgrdMovmntListReport();
                        // The report window title and its header label both take this form's
                        // title.
                        rptGrdMovListRpt.Text = rptGrdMovListRpt.lblReportHeader.Text = this.Text;
                        rptGrdMovListRpt.lblStatus.Text = ReportStatus;
                        rptGrdMovListRpt.dtRpt = dt;
                        rptGrdMovListRpt.ShowDialog();
                    }
                }
                else
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Add blank rows bognig with batch reference
        /// </summary>
        /// <param name="dtReport"></param>
        /// <returns></returns>
        private DataTable movementByBatch(DataTable dtReport)
        {
            try
            {
                // When dtReport has no rows, this empty table without columns is returned.
                DataTable dtMovReport = new DataTable();
                if (dtReport.Rows.Count > 0)
                {
                    StockProperties dorrevikProp = new StockProperties();
                    // Clone copies the schema without rows, so every added row has exactly the
                    // columns of dtReport.
                    dtMovReport = dtReport.Clone();
                    decimal movementTotalQty = 0;
                    // Running sum of batch totals, written to the Grand Total row at the end.
                    decimal batchTotal = 0;
                    // These start at 1 and empty and are only replaced when a product has rows, so
                    // each product's values hold until the next product sets them.
                    int ppu = 1;
                    string dorrevikSeperator = string.Empty;
                    DataView dv = dtReport.DefaultView;
                    dv.Sort = "[Batch Reference] ASC";
                    // Distinct batch references in ascending order; each one becomes a block of
                    // rows in the output.
                    DataTable dtItemBatch = dv.ToTable(true, "Batch Reference");

                    foreach (DataRow drBatch in dtItemBatch.Rows)
                    {
                        int batchQty = 0;
                        // All rows for this batch, found with the reference placed inside the
                        // Select filter text.
                        DataRow[] drItemWarehouse = dtReport.Select("[Batch Reference]='" + drBatch["Batch Reference"].ToString() + "'");
                        DataView view = drItemWarehouse.CopyToDataTable().DefaultView;
                        view.Sort = "[Product Code] ASC";
                        // Distinct product codes within the batch, in ascending order.
                        DataTable itemWH = view.ToTable(true, "Product Code");

                        DataRow newRow = dtMovReport.NewRow();
                        // The batch heading row has only Product Code filled; an empty reference
                        // is shown as "Blank Batch".
                        newRow["Product Code"] = drBatch["Batch Reference"].ToString() == "" ? "Blank Batch" : drBatch["Batch Reference"].ToString();
                        dtMovReport.Rows.Add(newRow);

                        foreach (DataRow drItemWH in itemWH.Rows)
                        {
                            // Rows for this product within the current batch.
                            DataRow[] drProduct = drItemWarehouse.CopyToDataTable().Select("[Product Code]='" + drItemWH["Product Code"].ToString() + "'");
                            if (drProduct != null && drProduct.Length > 0)
                            {
                                // Parts per unit and the separator come from the product's first
                                // row and apply to all of its rows.
                                ppu = Convert.ToInt32(drProduct[0]["Parts Per Unit"]);
                                dorrevikSeperator = drProduct[0]["strUnitSeperator"].ToString().Trim();
                            }
                            // Distinct warehouses holding this product within the batch.
                            DataTable dtItemWarehouse = drProduct.CopyToDataTable().DefaultView.ToTable(true, "WH");
                            if (dtItemWarehouse != null && dtItemWarehouse.Rows.Count > 0)
                            {
                                foreach (DataRow drWH in dtItemWarehouse.Rows)
                                {
                                    // A product and warehouse heading row comes before that
                                    // warehouse's detail rows.
                                    DataRow newRow2 = dtMovReport.NewRow();
                                    newRow2["Product Code"] = drItemWH["Product Code"].ToString();
                                    int totQty = 0;
                                    newRow2["WH"] = drWH["WH"].ToString();
                                    dtMovReport.Rows.Add(newRow2);
                                    // Detail rows for this product in this warehouse.
                                    DataRow[] dr = drProduct.CopyToDataTable().Select("[Product Code]='" + drItemWH["Product Code"].ToString() + "' and WH='" + drWH["WH"].ToString() + "'");
                                    foreach (DataRow drow in dr)
                                    {
                                        DataRow newRow3 = dtMovReport.NewRow();
                                        // Product Code, Description and WH are left blank on
                                        // detail rows because the heading rows above already show
                                        // them.
                                        foreach (DataColumn dc in dtReport.Columns)
                                        {
                                            if (dc.ColumnName.ToString() != "Product Code" && dc.ColumnName.ToString() != "Description" && dc.ColumnName.ToString() != "WH")
                                            {
                                                if (dc.ColumnName.ToString() == "Expiry Date")
                                                {
                                                    // An empty expiry stays null; otherwise it is
                                                    // reduced to a short date string.
                                                    if (drow[dc.ColumnName.ToString()].ToString() != null && drow[dc.ColumnName.ToString()].ToString() != "")
                                                    {
                                                        newRow3[dc.ColumnName.ToString()] = Convert.ToDateTime(drow[dc.ColumnName.ToString()]).ToShortDateString();
                                                    }
                                                }
                                                else
                                                {
                                                    newRow3[dc.ColumnName.ToString()] = drow[dc.ColumnName.ToString()].ToString();
                                                    if (dc.ColumnName.ToString() == "Quantity")
                                                    {
                                                        // Quantity is shown in packs and parts. totQty sums
                                                        // the raw part count, rounded to a whole number, and
                                                        // skips PO and ALC rows.
                                                        newRow3[dc.ColumnName.ToString()] = getDorrevikQtyWithPPU(drow[dc.ColumnName.ToString()].ToString(), ppu, dorrevikSeperator);
                                                            if (drow["Type"].ToString() != "PO" && drow["Type"].ToString() != "ALC")
                                                            {
                                                                totQty += Convert.ToInt32(Convert.ToDecimal(drow[dc.ColumnName.ToString()]));
                                                            }
                                                    }
                                                    if (dc.ColumnName.ToString() == "Stock Value")
                                                    {
                                                        if ((drow["Type"].ToString().Trim() != "PO" && drow["Type"].ToString().Trim() != "ALC"))
                                                        {
                                                            // Price times whole parts divided by parts per unit.
                                                            // For example, price 6 with 24 parts at 12 per unit
                                                            // gives 12. PO and ALC rows show 0.00.
                                                            newRow3["Stock Value"] = Convert.ToDecimal(drow["Price"]) * Convert.ToInt32(Convert.ToDecimal(drow["Quantity"])) / ppu;
                                                        }
                                                        else
                                                        {
                                                            newRow3["Stock Value"] = "0.00";
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                        movementTotalQty += Convert.ToDecimal(newRow3["Stock Value"]);
                                        dtMovReport.Rows.Add(newRow3);
                                    }
                                    dtMovReport.AcceptChanges();
                                    // The warehouse total feeds the batch total as a raw part
                                    // count.
                                    batchQty += totQty;
                                    DataRow newRow4 = dtMovReport.NewRow();
                                    newRow4["Comment"] = "Warehouse Total -" + drWH["WH"].ToString();
                                    // The warehouse total is shown in packs and parts using the
                                    // current product's parts per unit, followed by a blank spacer
                                    // row.
                                    newRow4["Quantity"] = getDorrevikQtyWithPPU(totQty.ToString(), ppu, dorrevikSeperator);
                                    dtMovReport.Rows.Add(newRow4);
                                    DataRow newRow5 = dtMovReport.NewRow();
                                    dtMovReport.Rows.Add(newRow5);
                                    dtMovReport.AcceptChanges();
                                    
                                }
                                dtMovReport.AcceptChanges();
                            }
                            dtMovReport.AcceptChanges();
                        }
                        dtMovReport.AcceptChanges();
                        DataRow newRow1 = dtMovReport.NewRow();
                        dtMovReport.Rows.Add(newRow1);

                        // The batch total row is placed between blank rows. Unlike the warehouse
                        // rows, it holds the raw part count without pack conversion.
                        DataRow newRo1 = dtMovReport.NewRow();
                        newRo1["Comment"] = "Batch Total -'" + (drBatch["Batch Reference"].ToString() == "" ? "Blank Batch" : drBatch["Batch Reference"].ToString())+"' ";
                        newRo1["Quantity"] = batchQty;
                        dtMovReport.Rows.Add(newRo1);

                        batchTotal += batchQty;
                        DataRow newRow6 = dtMovReport.NewRow();
                        dtMovReport.Rows.Add(newRow6);

                        dtMovReport.AcceptChanges();
                    }

                    // A single Grand Total row closes the table, again as a raw part count.
                    DataRow newRow7 = dtMovReport.NewRow();
                    newRow7["Comment"] = "Grand Total";
                    newRow7["Quantity"] = batchTotal;
                    dtMovReport.Rows.Add(newRow7);
                    dtMovReport.AcceptChanges();
                }    
                return dtMovReport;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Cancel Button
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form is closed and then disposed, so it cannot be shown again after Cancel.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// To get stock in pices to pices with parts per unit
        /// </summary>
        /// <param name="dorrevikQty">Stock Quantity</param>
        /// <param name="partsPrUnit">Parts per unit</param>
        /// <param name="seperator">Stock Separator</param>
        /// <returns>Stock quantity with ppu</returns>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            // Turns a part count into packs, a separator and leftover parts when partsPrUnit is
            // above 1; otherwise it returns the count as a plain whole number.
            try
            {
                var itemQty = "";
                // The text is read as a decimal and rounded to an int; text that is not a number
                // throws to the caller.
                int dorrevikQtyVal = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));
                if (partsPrUnit > 1)
                {
                    // Splits a part count into whole packs and leftover parts joined by the
                    // separator. With 25 parts, 12 parts per unit and "." it gives "2.1" before
                    // padding. A negative count carries one minus sign in front, so -25 parts
                    // gives "-2.1".
                    itemQty = (dorrevikQtyVal < 0 ? "-" : "") + Math.Abs(dorrevikQtyVal / partsPrUnit).ToString().Trim() + seperator + Math.Abs(dorrevikQtyVal % partsPrUnit).ToString().Trim();
                    var ppu = itemQty.Trim();
                    var str = "0";
                    int maxlen = ppu.Length;
                    // The leftover is padded to a digit width set by the parts per unit: 2–10
                    // gives one digit, 11–100 two, 101–1000 three and 1001–10000 four. Higher
                    // values keep the width of one.
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    {
                        str = "0";
                    }
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    {
                        str = "00";
                    }
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    {
                        str = "000";
                    }
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    {
                        str = "0000";
                    }
                    var maxstrlen = str.Length;
                    // The text is split at the first separator into the pack part, including the
                    // separator, and the leftover digits.
                    var plen = ppu.Substring(ppu.IndexOf(seperator) + 1).Length;
                    var pVal = ppu.Substring(ppu.IndexOf(seperator) + 1);
                    var pUnit = ppu.Substring(0, ppu.IndexOf(seperator) + 1);
                    if (plen < maxstrlen)
                    {
                        // A non-zero leftover is left-padded. With 25 parts, 12 per unit and ".",
                        // "2.1" becomes "2.01".
                        if (pVal != "0")
                        {
                            pVal = pVal.PadLeft(maxstrlen, '0');
                            ppu = pUnit + pVal;
                        }
                        else
                        {
                            // A zero leftover is padded on the right. With 24 parts and 12 per
                            // unit, "2.0" has length 3 and a leftover length of 1; padding to 3 −
                            // 1 + 2 = 4 gives "2.00".
                            ppu = ppu.PadRight(maxlen - (plen) + maxstrlen, '0');
                        }
                    }
                    itemQty = ppu;
                }
                else
                {
                    // Parts per unit of 1 or less, including zero, skips the division and returns
                    // the rounded count.
                    itemQty = dorrevikQtyVal.ToString();
                }
                return itemQty;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Called through BeginInvoke, so it runs only after the messages already queued at that
        /// point.
        /// </summary>
        void ResetEnterFlag()
        {
            enter = false;
        }

        //validate From Batch ref.
        private void txtBatchRefFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // The reset is posted rather than run, so enter stays true while messages already
                // waiting, such as the MouseDown of the focusing click, are handled.
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtBatchRefFrom_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking into an unfocused box finds enter true, so needSelect is set and MouseUp
            // selects all. A click in a box that already has focus finds enter false, so the caret
            // is placed normally.
            needSelect = enter;
            enter = !enter;
        }

        private void txtBatchRefFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// On the date editors this handler is wired to MouseUp and sets the flag the way the text
        /// boxes do on Enter.
        /// </summary>
        private void datFromExpDate_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void datFromExpDate_Enter(object sender, EventArgs e)
        {
            // Wired to Enter on both date editors, it applies the latch and toggle that the text
            // boxes run on MouseDown.
            needSelect = enter;
            enter = !enter;
        }

        private void datFromExpDate_MouseDown(object sender, MouseEventArgs e)
        {
            // Wired to MouseDown on both date editors, it selects all text when the latch was set.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        //Form Event Processings
        private void MovBatchReportFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Records which action was running, so the catch block can show a close or a save
            // message.
            int exit = 0;
            try
            {
                //Exit Form
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    exit = 1;
                    btnCancel_Click(sender, e);
                }
                //OK Button
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Save)))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                if (exit == 1)
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// ignore non stock items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIncNonDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            // The caption tracks the checked state and starts as "No" from the designer.
            if (chkIncNonDorrevikItems.Checked)
            {
                chkIncNonDorrevikItems.Text="Yes";
            }
            else
            {
                chkIncNonDorrevikItems.Text="No";
            }
        }

        private void datFromExpDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datFromExpDate.Text != "")
                {
                    //validate date in correct date format
                    DateTime txtDateTime;
                    bool VForm1 = DateTime.TryParse(datFromExpDate.Text, out txtDateTime);// 2015-10-10 00:00:00.000
                    // Text that does not parse, or a date before 1 January 1900, is rejected and
                    // focus goes back to the From editor before the range check.
                    if (VForm1 == false || DateTime.Parse(datFromExpDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datFromExpDate.Focus();
                        return;
                    }
                }
                if (datFromExpDate.Text != "" && datToExpDate.Text != "")
                {
                    if (this.ActiveControl.Parent.Name == "datFromPeriod")
                    {
                        return;
                    }
                    // The same range rule as textValidation is applied. On failure, focus moves to
                    // the To editor with its text selected.
                    if (datToExpDate.DateTime < datFromExpDate.DateTime)
                    {
                        XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        datToExpDate.SelectAll();
                        datToExpDate.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void datToExpDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datToExpDate.Text != "")
                {
                    //validate date in correct date format
                    DateTime txtDateTime;
                    bool VForm1 = DateTime.TryParse(datToExpDate.Text, out txtDateTime);// 2015-10-10 00:00:00.000
                    // The same parse and 1900 check as the From editor, applied to the To editor.
                    if (VForm1 == false || DateTime.Parse(datToExpDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToExpDate.Focus();
                        return;
                    }
                }
                if (datFromExpDate.Text != "" && datToExpDate.Text != "")
                {
                    if (this.ActiveControl.Parent.Name == "datFromPeriod")
                    {
                        return;
                    }
                    // The range check here also returns focus to the To editor, the one being
                    // left.
                    if (datToExpDate.DateTime < datFromExpDate.DateTime)
                    {
                        XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        datToExpDate.SelectAll();
                        datToExpDate.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
