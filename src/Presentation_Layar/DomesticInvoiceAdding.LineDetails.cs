/*
 * Opens a stock line-details dialog for the invoice grid's focused row, keeping a matching row in
 * the dsSetLineDetails table keyed by curSrDocNo. callLineDetails first finds that row or builds a
 * new one from the grid cells and header text boxes. It then looks each product up in tblStockMst
 * to total stock cost across every line and for the focused line, and passes both totals to
 * frmStockLineDetails. If the dialog reports an update, the edited fields are copied back into the
 * table and the focused grid row. There are two paths: in table entry mode with tableEntry at 0,
 * the key is the focused row handle plus one; otherwise it is the grid's curDocSrNo cell, and the
 * path also carries line totals built from the form's grossTatalValue and grossVat.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Called for the focused invoice grid row; it reads and writes the form-level state
        /// dsSetLineDetails, decimalPlaces, tableEntry and the fIsDateRequired, fIsSuppRefRequired
        /// and fIsAnalysisRequired flags, and it changes the focused grid row only through
        /// SetRowCellValue after the dialog closes.
        /// </summary>
        private void callLineDetails()
        {
            try
            {
                string query = "select * from tblSLOptions";
                DataSet dsParameters = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, query);

                // Shows a wait cursor while the table work, the database lookups and the modal
                // dialog run; the try block sets it back to Cursors.Default at its end.
                Cursor.Current = Cursors.WaitCursor;
                // foundDuplicate is true when the focused line already has a row, which skips the
                // dialog in table entry mode; isNew decides whether the dialog's row is written
                // back into the table and the grid.
                Boolean foundDuplicate = false, isNew = false;
                int gridRowNo;
                // Table entry path, taken only while TableEntryMode is on and tableEntry is 0;
                // every other case goes to the else branch, which keys rows by the grid's
                // curDocSrNo cell.
                if (TableEntryMode && tableEntry == 0)
                {
                    foundDuplicate = false;
                    isNew = false;
                    BussinessLogic.SOPProperties objSopProp = new BussinessLogic.SOPProperties();

                    // The key on this path is FocusedRowHandle + 1, so a focused handle of 0 gives
                    // LineNo 1 and curSrDocNo 1, and handle 4 gives 5.
                    gridRowNo = grdViewDomesticInvoice.FocusedRowHandle;

                    // Zero price used for both unit price columns of a row created on this path;
                    // the dialog fills in real prices.
                    decimal emptyRowTQty = 0.00m;

                    //Checking whether the same line present in the grid 
                    if (!dsSetLineDetails.Select().ToList().Exists(row => (int)row["curSrDocNo"] == Convert.ToInt32(grdViewDomesticInvoice.FocusedRowHandle + 1)))
                    {
                        // Builds the line from the focused grid cells, with header text boxes
                        // supplying document number, account, warehouse, discount, movement
                        // reference and settlement discount.
                        DataRow dr = dsSetLineDetails.NewRow();
                        dr["LineNo"] = grdViewDomesticInvoice.FocusedRowHandle + 1;
                        dr["ProdCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                        dr["ProdDesc"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Description"]).ToString();
                        dr["DocNo"] = txtDocumentNo.Text;
                        dr["SuppCode"] = txtInvoiceAcc.Text;
                        dr["WhCode"] = txtWareHouse.Text;
                        // A blank grid VAT code, after trimming, falls back to the header's
                        // txtVatCode value.
                        if (grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["VAT Code"]).ToString().Trim() != "")
                        {
                            dr["VatCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["VAT Code"]).ToString();
                        }
                        else
                        {
                            dr["VatCode"] = txtVatCode.Text;
                        }

                        // The grid's DeptDate cell is used only when the date flag is on and the
                        // cell is not blank; otherwise the header's delivery due date text is
                        // stored.
                        if (fIsDateRequired && grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["DeptDate"]).ToString().Trim() != "")
                        {
                            dr["Date"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["DeptDate"]).ToString();
                        }
                        else
                        {
                            dr["Date"] = dateEditDeliveryDueOn.Text;
                        }

                        // SuppRef is copied from the grid only when that option is on and the cell
                        // has text; otherwise an empty string is stored.
                        if (fIsSuppRefRequired && grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SuppRef"]).ToString().Trim() != "")
                        {
                            dr["SuppRef"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SuppRef"]).ToString();
                        }
                        else
                        {
                            dr["SuppRef"] = "";
                        }
                        // Quantity is stored as the grid's text, which for items with parts per
                        // unit can contain a unit separator that the cost loops below split.
                        dr["Quantity"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Quantity"]).ToString();
                        dr["Discount"] = txtDiscount.Text;
                        dr["MovementRef"] = txtMovementRef.Text;

                        // The analysis grid column is looked up by the current text of
                        // lblSalesman, so the label text must match a grid column for this cell
                        // read to work; a blank or disabled analysis falls back to txtSalesman.
                        if (fIsAnalysisRequired && grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns[lblSalesman.Text]).ToString().Trim() != "")
                        {
                            dr["AnalCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns[lblSalesman.Text]).ToString();
                        }
                        else
                        {
                            dr["AnalCode"] = txtSalesman.Text;
                        }

                        dr["SetlDisc"] = txtSetlDisc.Text;
                        // Totals start at zero on this path; unlike the else branch, no grid total
                        // or VAT figures are derived here.
                        dr["GridTotal"] = 0.00;
                        dr["GridVatTotal"] = 0.00;
                        dr["PriceCode"] = cboPriceCode.SelectedItem;
                        dr["DiscUnitPrice"] = emptyRowTQty;
                        dr["GridUnitPrice"] = emptyRowTQty;

                        // curSrDocNo is the key that the duplicate check and every later Select on
                        // this path use, so it must equal FocusedRowHandle + 1.
                        dr["curSrDocNo"] = grdViewDomesticInvoice.FocusedRowHandle + 1;

                        dsSetLineDetails.Rows.Add(dr);
                    }
                    else
                    {
                        // An existing row means the dialog is not shown, but isNew still drives
                        // the write-back below, so the grid row is refreshed from the stored line.
                        foundDuplicate = true;
                        isNew = true;
                    }

                    // Sorting the default view by LineNo orders views of the table; AcceptChanges
                    // marks added and edited rows as unchanged before they are read back.
                    dsSetLineDetails.DefaultView.Sort = "LineNo";
                    dsSetLineDetails.AcceptChanges();

                    // A row with this key exists here, because it was either added above or found
                    // by the Exists check, so index 0 is present.
                    DataRow[] drArray = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.FocusedRowHandle + 1));
                    DataRow[] foundRows = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.FocusedRowHandle + 1));
                    // Snapshot of the line before the dialog; it is replaced by a fresh snapshot
                    // only when the write-back runs.
                    object[] oldDataArray = foundRows[0].ItemArray;

                    DataTable dt = null;
                    // The cost loop reads a copy of the table, so the rows being totalled are
                    // separate from the live rows the dialog may change.
                    dt = dsSetLineDetails.Copy();

                    decimal grossTotal = 0.00m;
                    decimal lineCostTotal = 0.00m;
                    DataSet ds = null;
                    DataSet dsAvgStock = null;
                    // Stock options are read once per call; the strCostMethod value in their first
                    // row picks the cost column for every product below.
                    dsAvgStock = objstkProp.getStockOptions();
                    Int32 parts = 1;
                    string unitSeparator = string.Empty;
                    decimal totDorrevikQty = 0;
                    decimal secDorrevikQty = 0;
                    decimal totDorrevikCost = 0;
                    //to calculate total cost using average cost method
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // When parts > 1, Quantity holds whole units and part units joined by the
                        // stock item's separator. For example, with 12 parts, a separator of "."
                        // and a quantity of "3.6", totDorrevikQty is 3 and secDorrevikQty is 6. If the
                        // separator is not in the text, the whole quantity is read as whole units.
                        foreach (DataRow dataRow in dt.Rows)
                        {
                            // Per-line values are reset on each pass so that one product's parts,
                            // separator or cost do not carry into the next row.
                            parts = 1;
                            unitSeparator = string.Empty;
                            totDorrevikQty = 0;
                            secDorrevikQty = 0;
                            totDorrevikCost = 0;
                            // Lines with no product code add nothing to the running total.
                            if (dataRow["ProdCode"].ToString() != "")
                            {
                                string loadStocks = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                // The product code is passed as a parameter; a code with no stock
                                // record is skipped by the row count check that follows.
                                ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, loadStocks, new SqlParameter("@DorrevikCode", dataRow["ProdCode"].ToString()));
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    unitSeparator = ds.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                                    // lngPartsPerUnit is the divisor for part units; when it is 1
                                    // the whole Quantity is read as whole units.
                                    parts = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                    if (parts > 1 && dataRow["Quantity"].ToString().IndexOf(unitSeparator) >= 0)
                                    {
                                        totDorrevikQty = Convert.ToDecimal(dataRow["Quantity"].ToString().Substring(0, dataRow["Quantity"].ToString().IndexOf(unitSeparator)));
                                        secDorrevikQty = Convert.ToDecimal(dataRow["Quantity"].ToString().Substring(dataRow["Quantity"].ToString().IndexOf(unitSeparator) + 1));
                                    }
                                    else
                                    {
                                        totDorrevikQty = Convert.ToDecimal(dataRow["Quantity"]);
                                        secDorrevikQty = 0;
                                    }

                                    if (dsAvgStock != null && dsAvgStock.Tables[0].Rows.Count > 0)
                                    {
                                        // When strCostMethod is "A", curAvgCostPrice is used as
                                        // the unit cost; any other value, or missing stock
                                        // options, uses curUdCostPrice.
                                        if (dsAvgStock.Tables[0].Rows[0]["strCostMethod"].ToString() == "A")
                                        {
                                            totDorrevikCost = Convert.ToDecimal(ds.Tables[0].Rows[0]["curAvgCostPrice"].ToString());
                                        }
                                        else
                                        {
                                            totDorrevikCost = Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        totDorrevikCost = Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                                    }
                                    // Adds whole units times cost plus part units times cost
                                    // divided by parts, rounding the running total to
                                    // decimalPlaces after each line. With cost 10.00, quantity
                                    // "3.6" and 12 parts, the line adds 10 × 3 + 10 × 6 / 12 =
                                    // 35.00, so a previous total of 20.00 becomes 55.00.
                                    grossTotal = Math.Round((grossTotal + totDorrevikCost * Convert.ToDecimal(totDorrevikQty) + (totDorrevikCost * Convert.ToDecimal(secDorrevikQty) / parts)), decimalPlaces, MidpointRounding.AwayFromZero);

                                }
                            }
                        }
                    }
                    //To calculate total cost using average cost method ends here
                    if (drArray != null && drArray.Length != 0)
                    {
                        // Repeats the same split and cost lookup for the focused line alone,
                        // giving lineCostTotal without a running sum.
                        parts = 1;
                        unitSeparator = string.Empty;
                        totDorrevikQty = 0;
                        secDorrevikQty = 0;
                        totDorrevikCost = 0;

                        string loadStocks = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // Looks up the focused line's product in tblStockMst; if it is not found,
                        // lineCostTotal stays at 0.00.
                        ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, loadStocks, new SqlParameter("@DorrevikCode", drArray[0]["ProdCode"].ToString()));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            unitSeparator = ds.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                            parts = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            // Splits the focused line's Quantity the same way as the loop above,
                            // so a quantity without the separator counts as whole units only.
                            if (parts > 1 && drArray[0]["Quantity"].ToString().IndexOf(unitSeparator) >= 0)
                            {
                                totDorrevikQty = Convert.ToDecimal(drArray[0]["Quantity"].ToString().Substring(0, drArray[0]["Quantity"].ToString().IndexOf(unitSeparator)));
                                secDorrevikQty = Convert.ToDecimal(drArray[0]["Quantity"].ToString().Substring(drArray[0]["Quantity"].ToString().IndexOf(unitSeparator) + 1));
                            }
                            else
                            {
                                totDorrevikQty = Convert.ToDecimal(drArray[0]["Quantity"]);
                                secDorrevikQty = 0;
                            }

                            if (dsAvgStock != null && dsAvgStock.Tables[0].Rows.Count > 0)
                            {
                                // Same cost column choice as in the loop above: "A" selects
                                // curAvgCostPrice, anything else curUdCostPrice.
                                if (dsAvgStock.Tables[0].Rows[0]["strCostMethod"].ToString() == "A")
                                {
                                    totDorrevikCost = Convert.ToDecimal(ds.Tables[0].Rows[0]["curAvgCostPrice"].ToString());
                                }
                                else
                                {
                                    totDorrevikCost = Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                                }
                            }
                            else
                            {
                                totDorrevikCost = Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                            }
                            // For the focused line only: cost 8.00, quantity "2.3" and 4 parts
                            // give 8 × 2 + 8 × 3 / 4 = 22.00, rounded to decimalPlaces.
                            lineCostTotal = Math.Round((totDorrevikCost * Convert.ToDecimal(totDorrevikQty) + (totDorrevikCost * Convert.ToDecimal(secDorrevikQty) / parts)), decimalPlaces, MidpointRounding.AwayFromZero);
                        }
                    }

                    // The dialog receives the focused row itself plus the layout code, the
                    // all-lines cost total and this line's cost total.
                    frmStockLineDetails stockLineDetail = new frmStockLineDetails();
                    stockLineDetail.dsLineDetails = drArray[0];
                    stockLineDetail.curLayoutCode = curLayoutCode;
                    stockLineDetail.costGrandTotal = grossTotal;
                    stockLineDetail.costTotal = lineCostTotal;

                    // The dialog opens only for a line that was just created; for an existing
                    // line, foundDuplicate skips it and isNew is already true.
                    if (!foundDuplicate)
                    {
                        stockLineDetail.ShowDialog();
                        // The dialog's isUpdate flag decides the write-back, but if tableEntry
                        // reads 1 after the dialog closes, the write-back is skipped.
                        isNew = stockLineDetail.isUpdate;
                        if (tableEntry == 1)
                        {
                            isNew = false;
                        }
                    }

                    if (isNew)
                    {
                        // Copies the edited fields from the row held by the dialog into each row
                        // whose curSrDocNo matches the focused handle + 1; the list below names
                        // every field that is carried back.
                        dsSetLineDetails.Select(string.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.FocusedRowHandle + 1))).ToList().ForEach(r =>
                        {
                            r["ProdCode"] = stockLineDetail.dsLineDetails["ProdCode"];
                            r["ProdDesc"] = stockLineDetail.dsLineDetails["ProdDesc"];
                            r["WhCode"] = stockLineDetail.dsLineDetails["WhCode"];
                            r["PriceCode"] = stockLineDetail.dsLineDetails["PriceCode"];
                            r["VatCode"] = stockLineDetail.dsLineDetails["VatCode"];
                            r["Quantity"] = stockLineDetail.dsLineDetails["Quantity"];
                            r["Discount"] = stockLineDetail.dsLineDetails["Discount"];
                            r["MovementRef"] = stockLineDetail.dsLineDetails["MovementRef"];
                            r["AnalCode"] = stockLineDetail.dsLineDetails["AnalCode"];
                            r["DiscUnitPrice"] = stockLineDetail.dsLineDetails["DiscUnitPrice"];
                            r["ProdGroup"] = stockLineDetail.dsLineDetails["ProdGroup"];
                            r["NLAccCode"] = stockLineDetail.dsLineDetails["NLAccCode"];
                            r["NLAnalysis"] = stockLineDetail.dsLineDetails["NLAnalysis"];
                            r["SuppRef"] = stockLineDetail.dsLineDetails["SuppRef"];
                            r["GridUnitPrice"] = stockLineDetail.dsLineDetails["GridUnitPrice"];
                        });
                        // Commits the copied values so the following Select and ItemArray read see
                        // them as the current row state.
                        dsSetLineDetails.AcceptChanges();

                        drArray = dsSetLineDetails.Select("curSrDocNo = " + Convert.ToInt32(grdViewDomesticInvoice.FocusedRowHandle + 1));
                        // ItemArray is read by position, so the indexes below depend on the column
                        // order of dsSetLineDetails; adding or reordering its columns changes
                        // which value reaches each grid cell.
                        oldDataArray = drArray[0].ItemArray;

                        // Positions 1, 22, 7, 12, 8 and 5 go to Product, Description, Quantity,
                        // Rate, Discounted Rate and VAT Code of the focused grid row.
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product", oldDataArray[1]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", oldDataArray[22]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", oldDataArray[7]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", oldDataArray[12]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Discounted Rate", oldDataArray[8]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", oldDataArray[5]);

                        // The optional grid columns are written only when their option flags are
                        // on, mirroring the flags used when the row was built; the analysis column
                        // also needs lblSalesman to be visible.
                        if (fIsDateRequired)
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", oldDataArray[6]);
                        }
                        if (fIsSuppRefRequired)
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SuppRef", oldDataArray[13]);
                        }
                        if (fIsAnalysisRequired && lblSalesman.Visible)
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, lblSalesman.Text, oldDataArray[11]);
                        }

                        // Sets Quantity, DiscUnitPrice and GridUnitPrice again from the snapshot
                        // taken before the grid cells were written, then commits.
                        dsSetLineDetails.Select(string.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.FocusedRowHandle + 1))).ToList().ForEach(r =>
                        {
                            r["Quantity"] = oldDataArray[7];
                            r["DiscUnitPrice"] = oldDataArray[8];
                            r["GridUnitPrice"] = oldDataArray[12];
                        });
                        dsSetLineDetails.AcceptChanges();
                    }
                }
                else
                {
                    // Non-table-entry path: the key is the grid's curDocSrNo cell, and the row
                    // also carries total and VAT figures for the line.
                    BussinessLogic.SOPProperties objSOPProp = new BussinessLogic.SOPProperties();
                    gridRowNo = grdViewDomesticInvoice.FocusedRowHandle;
                    decimal grossValue = 0.00m;

                    // A blank header discount is set to "0" so the decimal conversions below and
                    // later in this branch have a number to parse.
                    if (txtDiscount.Text.Trim() == "")
                    {
                        txtDiscount.Text = "0";
                    }
                    // A line marked IsSpecrice keeps its Rate as is; otherwise the header discount
                    // percentage is taken off, so a Rate of 50 with a discount of 10 gives 50 − 50
                    // × 10 / 100 = 45.
                    if (Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["IsSpecrice"])))
                    {
                        grossValue = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Rate"]));
                    }
                    else
                    {
                        grossValue = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Rate"])) - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Rate"])) * Convert.ToDecimal(txtDiscount.Text) / 100;
                    }

                    // Takes the form's grossTatalValue, subtracts this row's Total Value, and
                    // subtracts grossVat minus this row's VAT. With 1200, 240, 200 and 40 that
                    // gives 1200 − 240 − (200 − 40) = 800.
                    decimal grandTotal = grossTatalValue - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Total Value"])) - (grossVat - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["VAT"])));

                    //Checking whether the same line present in the grid or Not
                    if (!dsSetLineDetails.Select().ToList().Exists(row => (int)row["curSrDocNo"] == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"]))))
                    {

                        // New row on this path; LineNo still comes from the focused handle + 1,
                        // while curSrDocNo comes from the grid's curDocSrNo cell.
                        DataRow dr = dsSetLineDetails.NewRow();
                        dr["LineNo"] = grdViewDomesticInvoice.FocusedRowHandle + 1;
                        dr["ProdCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                        dr["ProdDesc"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Description"]).ToString();
                        dr["DocNo"] = txtDocumentNo.Text;
                        dr["SuppCode"] = txtInvoiceAcc.Text;
                        dr["WhCode"] = txtWareHouse.Text;
                        // Unlike the table entry path, the grid VAT code is stored even when it is
                        // blank, with no header fallback.
                        dr["VatCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["VAT Code"]).ToString();

                        // The DeptDate cell is used only when the date option is on and the cell
                        // is not empty; all other cases store the header's delivery due date text.
                        if (fIsDateRequired)
                        {
                            if (grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["DeptDate"]).ToString() != "")
                            {
                                dr["Date"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["DeptDate"]).ToString();
                            }
                            else
                            {
                                dr["Date"] = dateEditDeliveryDueOn.Text;
                            }
                        }
                        else
                        {
                            dr["Date"] = dateEditDeliveryDueOn.Text;
                        }

                        // SuppRef is set only when that option is on; with it off, the new row's
                        // SuppRef keeps the column's default.
                        if (fIsSuppRefRequired)
                        {
                            if (grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SuppRef"]).ToString() != "")
                            {
                                dr["SuppRef"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SuppRef"]).ToString();
                            }
                            else
                            {
                                dr["SuppRef"] = "";
                            }
                        }

                        dr["Quantity"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Quantity"]).ToString();
                        dr["Discount"] = txtDiscount.Text;
                        dr["MovementRef"] = txtMovementRef.Text;

                        // The analysis column is found by lblSalesman's text; a disabled analysis
                        // or a blank cell falls back to txtSalesman.
                        if (fIsAnalysisRequired && grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns[lblSalesman.Text]).ToString().Trim() != "")
                        {
                            dr["AnalCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns[lblSalesman.Text]).ToString();
                        }
                        else
                        {
                            dr["AnalCode"] = txtSalesman.Text;
                        }

                        dr["SetlDisc"] = txtSetlDisc.Text;
                        // GridTotal here is grandTotal rounded to 2 places, midpoint away from
                        // zero, so 800.125 is stored as 800.13.
                        dr["GridTotal"] = Math.Round(grandTotal, 2, MidpointRounding.AwayFromZero);
                        // GridVatTotal is grossVat minus this row's VAT, rounded to 2 places; 200
                        // and 40 give 160.00.
                        dr["GridVatTotal"] = Math.Round((grossVat - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["VAT"]))), 2, MidpointRounding.AwayFromZero);
                        dr["PriceCode"] = cboPriceCode.SelectedItem;
                        // Both unit price columns start at the special or discounted rate worked
                        // out above.
                        dr["DiscUnitPrice"] = grossValue;
                        dr["GridUnitPrice"] = grossValue;
                        // Stores the grid's curDocSrNo so the Select calls below that filter on
                        // this cell find this row.
                        dr["curSrDocNo"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"]).ToString();
                        dsSetLineDetails.Rows.Add(dr);
                    }
                    else
                    {
                        // Existing row: refreshes it from the current grid cells and header
                        // values, keyed by the grid's curDocSrNo.
                        dsSetLineDetails.Select(string.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r =>
                        {
                            r["ProdCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                            r["ProdDesc"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Description"]).ToString();
                            r["SuppCode"] = txtInvoiceAcc.Text;
                            r["VatCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["VAT Code"]).ToString();
                            r["Quantity"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Quantity"]).ToString();
                            // GridUnitPrice takes the undiscounted Rate; DiscUnitPrice is worked
                            // out from it and the row's discount at the end of this update.
                            r["GridUnitPrice"] = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Rate"]));
                            // On update, GridTotal is rounded to decimalPlaces, while GridVatTotal
                            // on the next line is rounded to 2 places.
                            r["GridTotal"] = Math.Round(grandTotal, decimalPlaces, MidpointRounding.AwayFromZero);
                            r["GridVatTotal"] = Math.Round((grossVat - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["VAT"]))), 2, MidpointRounding.AwayFromZero);

                            // A blank header warehouse falls back to the value returned by
                            // getDefaultWareHouse.
                            if (txtWareHouse.Text != "")
                            {
                                r["WhCode"] = txtWareHouse.Text;
                            }
                            else
                            {
                                r["WhCode"] = objSOPProp.getDefaultWareHouse();
                            }

                            // A blank settlement discount is stored as "0.00".
                            if (txtSetlDisc.Text != "")
                            {
                                r["SetlDisc"] = txtSetlDisc.Text;
                            }
                            else
                            {
                                r["SetlDisc"] = "0.00";
                            }

                            if (txtMovementRef.Text != "")
                            {
                                r["MovementRef"] = txtMovementRef.Text;
                            }
                            else
                            {
                                r["MovementRef"] = "";
                            }

                            // AnalCode takes the header salesman here and may be replaced below by
                            // the grid's analysis cell.
                            if (txtSalesman.Text != "")
                            {
                                r["AnalCode"] = txtSalesman.Text;
                            }
                            else
                            {
                                r["AnalCode"] = "";
                            }
                            // Re-reads the row with the same curSrDocNo; a non-blank PriceCode or
                            // Discount already on it is kept, and blank ones fall back to the
                            // header's price code combo and discount text.
                            DataRow[] drs = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])));
                            if (drs != null && drs.Length != 0)
                            {
                                if (drs[0]["PriceCode"].ToString() != "")
                                {
                                    r["PriceCode"] = drs[0]["PriceCode"].ToString();
                                }
                                else
                                {
                                    r["PriceCode"] = cboPriceCode.SelectedItem;
                                }

                                if (drs[0]["Discount"].ToString().Trim() != "")
                                {
                                    r["Discount"] = drs[0]["Discount"].ToString();
                                }
                                else
                                {
                                    r["Discount"] = txtDiscount.Text;
                                }
                            }
                            else
                            {
                                r["PriceCode"] = cboPriceCode.SelectedItem;
                                r["Discount"] = txtDiscount.Text;
                            }
                            // Date, SuppRef and analysis values are replaced only when their
                            // option is on and the grid cell has text; otherwise the row keeps
                            // what it already held.
                            if (fIsDateRequired && grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["DeptDate"]).ToString() != "")
                            {
                                r["Date"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["DeptDate"]).ToString();
                            }
                            if (fIsSuppRefRequired && grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SuppRef"]).ToString() != "")
                            {
                                r["SuppRef"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SuppRef"]).ToString();
                            }
                            if (fIsAnalysisRequired && lblSalesman.Visible && grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns[lblSalesman.Text]).ToString() != "")
                            {
                                r["AnalCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns[lblSalesman.Text]).ToString();
                            }
                            // Discount must hold a number here; a blank header discount was
                            // already set to "0" near the start of this branch.
                            decimal tempdiscount = Convert.ToDecimal(r["Discount"]);

                            // DiscUnitPrice is GridUnitPrice less the discount percentage: 80 with
                            // a discount of 12.5 gives 80 − 80 × 0.125 = 70.
                            r["DiscUnitPrice"] = Convert.ToDecimal(r["GridUnitPrice"]) - Convert.ToDecimal(r["GridUnitPrice"]) * (tempdiscount / 100);
                            r["curSrDocNo"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"]).ToString();
                        });
                    }

                    // decimalPlaces is refreshed from getCurrencyDecPlaces on this path before the
                    // cost totals, so this branch rounds with the current currency setting.
                    BussinessLogic.StockProperties objStockProp = new BussinessLogic.StockProperties();
                    decimalPlaces = objStockProp.getCurrencyDecPlaces();
                    dsSetLineDetails.DefaultView.Sort = "LineNo";
                    dsSetLineDetails.AcceptChanges();

                    DataTable dtLine = null;
                    // Totals are read from a copy of the table taken after the row above was added
                    // or updated and committed, so the focused line is included.
                    dtLine = dsSetLineDetails.Copy();
                    decimal gridTotal = 0.00m,
                            gridMarginTotal = 0.00m,
                            totalCostPrice = 0.00m,
                            totalMarginPrice = 0.00m;
                    DataSet ds = null;
                    DataSet dsAvgStock = null;
                    dsAvgStock = objstkProp.getStockOptions();
                    Int32 parts = 1;
                    string unitSeparator = string.Empty;
                    decimal totDorrevikQty = 0;
                    decimal secDorrevikQty = 0;
                    decimal totDorrevikCost = 0;

                    // Same whole and part quantity split as in the table entry path, except that
                    // each unit cost is first rounded to decimalPlaces; with 2 places, a cost of
                    // 1.005 becomes 1.01 before it is multiplied.
                    if (dtLine != null && dtLine.Rows.Count > 0)
                    {
                        gridTotal = 0;
                        foreach (DataRow record in dtLine.Rows)
                        {
                            if (record["ProdCode"].ToString() != "")
                            {
                                parts = 1;
                                unitSeparator = string.Empty;
                                totDorrevikQty = 0;
                                secDorrevikQty = 0;
                                totDorrevikCost = 0;

                                string loadStocks = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                // Each product with a code is looked up in tblStockMst by
                                // parameter; products with no stock record add nothing to
                                // gridTotal.
                                ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, loadStocks, new SqlParameter("@DorrevikCode", record["ProdCode"].ToString()));
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    unitSeparator = ds.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                                    parts = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                    if (parts > 1 && record["Quantity"].ToString().IndexOf(unitSeparator) >= 0)
                                    {
                                        totDorrevikQty = Convert.ToDecimal(record["Quantity"].ToString().Substring(0, record["Quantity"].ToString().IndexOf(unitSeparator)));
                                        secDorrevikQty = Convert.ToDecimal(record["Quantity"].ToString().Substring(record["Quantity"].ToString().IndexOf(unitSeparator) + 1));
                                    }
                                    else
                                    {
                                        totDorrevikQty = Convert.ToDecimal(record["Quantity"]);
                                        secDorrevikQty = 0;
                                    }

                                    if (dsAvgStock != null && dsAvgStock.Tables[0].Rows.Count > 0)
                                    {
                                        // strCostMethod "A" selects curAvgCostPrice; any other
                                        // value, or missing stock options, selects curUdCostPrice.
                                        if (dsAvgStock.Tables[0].Rows[0]["strCostMethod"].ToString() == "A")
                                        {
                                            totDorrevikCost = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curAvgCostPrice"].ToString()), decimalPlaces, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            totDorrevikCost = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString()), decimalPlaces, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else
                                    {
                                        totDorrevikCost = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString()), decimalPlaces, MidpointRounding.AwayFromZero);
                                    }

                                    // Running total across all lines, rounded after each addition:
                                    // cost 2.50, quantity "4.1" and 2 parts add 2.50 × 4 + 2.50 ×
                                    // 1 / 2 = 11.25.
                                    gridTotal = Math.Round((gridTotal + totDorrevikCost * Convert.ToDecimal(totDorrevikQty) + totDorrevikCost * Convert.ToDecimal(secDorrevikQty) / parts), decimalPlaces, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }

                    // Finds the focused line by its curDocSrNo to work out that line's own cost
                    // for the dialog.
                    DataRow[] foundRows = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])));
                    if (foundRows != null && foundRows.Length != 0)
                    {
                        string loadStocks = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, loadStocks, new SqlParameter("@DorrevikCode", foundRows[0]["ProdCode"].ToString()));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            parts = 1;
                            unitSeparator = string.Empty;
                            totDorrevikQty = 0;
                            secDorrevikQty = 0;
                            totDorrevikCost = 0;
                            // totalCostPrice stays at 0 when the focused product has no stock
                            // record.
                            totalCostPrice = 0;
                            unitSeparator = ds.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                            parts = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            // The focused line's Quantity is split on the stock item's separator
                            // only when parts is above 1 and the separator occurs in the text.
                            if (parts > 1 && foundRows[0]["Quantity"].ToString().IndexOf(unitSeparator) >= 0)
                            {
                                totDorrevikQty = Convert.ToDecimal(foundRows[0]["Quantity"].ToString().Substring(0, foundRows[0]["Quantity"].ToString().IndexOf(unitSeparator)));
                                secDorrevikQty = Convert.ToDecimal(foundRows[0]["Quantity"].ToString().Substring(foundRows[0]["Quantity"].ToString().IndexOf(unitSeparator) + 1));
                            }
                            else
                            {
                                totDorrevikQty = Convert.ToDecimal(foundRows[0]["Quantity"]);
                                secDorrevikQty = 0;
                            }

                            if (dsAvgStock != null && dsAvgStock.Tables[0].Rows.Count > 0)
                            {
                                if (dsAvgStock.Tables[0].Rows[0]["strCostMethod"].ToString() == "A")
                                {
                                    totDorrevikCost = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curAvgCostPrice"].ToString()), decimalPlaces, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    totDorrevikCost = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString()), decimalPlaces, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                totDorrevikCost = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"].ToString()), decimalPlaces, MidpointRounding.AwayFromZero);
                            }
                            // Same formula for the focused line alone: cost 6.00, quantity "1.2"
                            // and 3 parts give 6 + 6 × 2 / 3 = 10.00.
                            totalCostPrice = Math.Round((totDorrevikCost * Convert.ToDecimal(totDorrevikQty) + totDorrevikCost * Convert.ToDecimal(secDorrevikQty) / parts), decimalPlaces, MidpointRounding.AwayFromZero);
                        }
                    }

                    // Unlike the table entry path, the dialog is shown here every time, and its
                    // isUpdate flag alone decides the write-back.
                    frmStockLineDetails stockLineDetails = new frmStockLineDetails();
                    stockLineDetails.dsLineDetails = foundRows[0];
                    stockLineDetails.curLayoutCode = curLayoutCode;
                    stockLineDetails.costGrandTotal = gridTotal;
                    stockLineDetails.marginGrandTotal = gridMarginTotal;
                    stockLineDetails.costTotal = totalCostPrice;
                    stockLineDetails.marginTotal = totalMarginPrice;
                    stockLineDetails.ShowDialog();

                    if (stockLineDetails.isUpdate)
                    {
                        // Copies the dialog's edited fields back into the matching row, including
                        // GridVatTotal and GridTotal, which the table entry path does not carry
                        // back.
                        dsSetLineDetails.Select(string.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r =>
                        {
                            r["ProdCode"] = stockLineDetails.dsLineDetails["ProdCode"];
                            r["ProdDesc"] = stockLineDetails.dsLineDetails["ProdDesc"];
                            r["WhCode"] = stockLineDetails.dsLineDetails["WhCode"];
                            r["PriceCode"] = stockLineDetails.dsLineDetails["PriceCode"];
                            r["VatCode"] = stockLineDetails.dsLineDetails["VatCode"];
                            r["Quantity"] = stockLineDetails.dsLineDetails["Quantity"];
                            r["Discount"] = stockLineDetails.dsLineDetails["Discount"];
                            r["MovementRef"] = stockLineDetails.dsLineDetails["MovementRef"];
                            r["AnalCode"] = stockLineDetails.dsLineDetails["AnalCode"];
                            r["DiscUnitPrice"] = stockLineDetails.dsLineDetails["DiscUnitPrice"];
                            r["ProdGroup"] = stockLineDetails.dsLineDetails["ProdGroup"];
                            r["NLAccCode"] = stockLineDetails.dsLineDetails["NLAccCode"];
                            r["NLAnalysis"] = stockLineDetails.dsLineDetails["NLAnalysis"];
                            r["SuppRef"] = stockLineDetails.dsLineDetails["SuppRef"];
                            r["GridUnitPrice"] = stockLineDetails.dsLineDetails["GridUnitPrice"];
                            r["GridVatTotal"] = stockLineDetails.dsLineDetails["GridVatTotal"];
                            r["GridTotal"] = stockLineDetails.dsLineDetails["GridTotal"];
                        });
                        dsSetLineDetails.AcceptChanges();

                        // After the commit, the row is read again and its ItemArray is read by
                        // position, so these indexes depend on the table's column order.
                        foundRows = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])));
                        object[] oldDataArray = foundRows[0].ItemArray;
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product", oldDataArray[1]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", oldDataArray[22]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", oldDataArray[7]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", oldDataArray[12]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Discounted Rate", oldDataArray[8]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", oldDataArray[5]);
                        // Positions 16 and 15 go to the VAT and Total Value Exc VAT cells; the
                        // other positions match the table entry path.
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT", oldDataArray[16]);
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value Exc VAT", oldDataArray[15]);

                        decimal totalValueInclVAT = 0;
                        decimal totalValueExclVAT = 0;
                        decimal totalValueVAT = 0;

                        // Blank excluding-VAT or VAT values count as zero instead of failing
                        // conversion.
                        if (oldDataArray[15].ToString() != null && oldDataArray[15].ToString() != "")
                        {
                            totalValueExclVAT = Convert.ToDecimal(oldDataArray[15]);
                        }
                        if (oldDataArray[16].ToString() != null && oldDataArray[16].ToString() != "")
                        {
                            totalValueVAT = Convert.ToDecimal(oldDataArray[16]);
                        }

                        // Total Value is the excluding-VAT value plus VAT, so 150.00 and 30.00
                        // give 180.00 in the grid.
                        totalValueInclVAT = totalValueExclVAT + totalValueVAT;
                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value", totalValueInclVAT);

                        // Optional grid columns are written only when their option is on; the
                        // analysis column also needs lblSalesman to be visible.
                        if (fIsDateRequired)
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", oldDataArray[6]);
                        }
                        if (fIsSuppRefRequired)
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SuppRef", oldDataArray[13]);
                        }
                        if (fIsAnalysisRequired && lblSalesman.Visible)
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, lblSalesman.Text, oldDataArray[11]);
                        }

                        // Sets Quantity, DiscUnitPrice, GridUnitPrice and Discount (position 9)
                        // again from the snapshot, then commits.
                        dsSetLineDetails.Select(string.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r =>
                        {
                            r["Quantity"] = oldDataArray[7];
                            r["DiscUnitPrice"] = oldDataArray[8];
                            r["GridUnitPrice"] = oldDataArray[12];
                            r["Discount"] = oldDataArray[9];
                        });
                        dsSetLineDetails.AcceptChanges();
                    }
                }
                // Returns to the default cursor once either path has finished.
                Cursor = Cursors.Default;
            }
            catch (Exception error)
            {
                // Exceptions from the lookups, conversions or the dialog go back to the caller
                // from here.
                throw error;
            }
        }
    }
}
