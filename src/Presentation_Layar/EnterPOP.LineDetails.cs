/*
 * Opens a line-details dialog for the focused row of grdvwPOP and keeps the per-line DataTable
 * dsSetLineDetails in step with that grid. There are two paths, and each decides how a grid row is
 * matched to a table row. In table entry mode with tableEntry at 0, rows are keyed by focused row
 * handle + 1. Otherwise they are keyed by the grid's hidden curDocSrNo column, and discounted
 * price, line total and line VAT are worked out from the form-level totals grossTatalValue and
 * grossVat. Both paths create or refresh the table row, pass it to frmStockLineDetails, and then
 * copy the edited values back into the table and onto the grid cells.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Presentation_Layar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region All Methods

        /// <summary>
        /// Must run with a focused grid row whose cells are filled in. Conversions of txtDiscount
        /// and txtSetlDisc, and lookups of columns named by lblAnalName, throw on bad input, and
        /// the catch block sends those exceptions on to the caller.
        /// </summary>
        private void callLineDetails()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Table entry mode with tableEntry still 0 uses positional keys. Every other case,
                // including table entry after tableEntry has changed, falls to the curDocSrNo path
                // below.
                if (TableEntryMode && tableEntry == 0)
                {
                    Boolean isSave = false; Boolean nextRowStatus = false;
                    SOPProperties clsDelNote = new SOPProperties();
                    int gridRowNo = grdvwPOP.FocusedRowHandle;
                    decimal grossPrice = 0.00M;
                    // The (Int32) cast expects every DocSrNo value in the table to be a boxed int.
                    // The key here is handle + 1, so focused handle 0 looks for DocSrNo 1.
                    if (!dsSetLineDetails.Select().ToList().Exists((row) => (Int32)row["DocSrNo"] == Convert.ToInt32(grdvwPOP.FocusedRowHandle + 1)))
                    {
                        DataRow dr = dsSetLineDetails.NewRow();
                        // LineNo and DocSrNo get the same handle + 1 value on this path, so the
                        // sort by LineNo below follows grid row order.
                        dr["LineNo"] = (grdvwPOP.FocusedRowHandle + 1);
                        dr["ProdCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim();
                        dr["ProdDesc"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Description"]).ToString();
                        dr["DocNo"] = txtDocumentNo.Text;
                        dr["SuppCode"] = txtDeliveryAcc.Text;
                        dr["WhCode"] = txtWareHouse.Text;

                        // An empty grid VAT code falls back to the header VAT code in txtVatCode.
                        if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["VAT Code"]).ToString() != "")
                            dr["VatCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["VAT Code"]).ToString();
                        else
                            dr["VatCode"] = txtVatCode.Text;

                        // The Date column is always set. The grid's DeptDate is used only when
                        // that column is enabled and non-empty, and the header due date is used
                        // otherwise.
                        if (fIsDateRequired)
                        {
                            if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["DeptDate"]).ToString() != "")
                                dr["Date"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["DeptDate"]).ToString();
                            else
                                dr["Date"] = dateEditDeliveryDueOn.Text;
                        }
                        else
                        {
                            dr["Date"] = dateEditDeliveryDueOn.Text;
                        }

                        // When supplier references are off, SuppRef is left at the column's
                        // default value for a new row.
                        if (fIsSuppRefRequired)
                        {
                            if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SuppRef"]).ToString() != "")
                                dr["SuppRef"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SuppRef"]).ToString();
                            else
                                dr["SuppRef"] = "";
                        }
                        dr["Quantity"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Quantity"]).ToString();
                        // Convert.ToDecimal throws FormatException if the header discount box
                        // holds non-numeric text.
                        dr["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                        dr["MovementRef"] = txtMovementRef.Text;

                        // The analysis column is looked up by the caption in lblAnalName. If the
                        // flags are off or the cell is blank, the header department code is used.
                        if (fIsAnalysisRequired && fIsAnalLabel)
                        {
                            if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns[lblAnalName.Text]).ToString() != "")
                                dr["AnalCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns[lblAnalName.Text]).ToString().Trim();
                            else
                                dr["AnalCode"] = txtDepartment.Text;
                        }
                        else
                        {
                            dr["AnalCode"] = txtDepartment.Text;
                        }
                        dr["SetlDisc"] = Convert.ToDecimal(txtSetlDisc.Text);
                        // On this path the price and VAT fields start at 0, and GridTotal is 0 as
                        // a double. The dialog is expected to supply real prices.
                        dr["GridVatTotal"] = grossPrice;
                        dr["DiscUnitPrice"] = grossPrice;
                        dr["GridUnitPrice"] = grossPrice;
                        dr["GridTotal"] = 0d;
                        dr["DocSrNo"] = (grdvwPOP.FocusedRowHandle + 1);


                        dsSetLineDetails.Rows.Add(dr);

                    }
                    else
                    {
                        // The row already exists, so the dialog is skipped and isSave is forced
                        // true. dsLineDetails will be that same row, so the copy below changes
                        // nothing, and the effect is to redraw the grid cells from the stored row.
                        nextRowStatus = true;
                        isSave = true;
                    }
                    // The sort affects only DefaultView. AcceptChanges marks added or changed rows
                    // as Unchanged before the row is handed to the dialog.
                    dsSetLineDetails.DefaultView.Sort = "LineNo";
                    dsSetLineDetails.AcceptChanges();
                    DataRow[] foundRow1;
                    // Indexing [0] relies on the row having just been added or found above. If no
                    // row matched, this would throw IndexOutOfRangeException.
                    foundRow1 = dsSetLineDetails.Select("DocSrNo=" + (Convert.ToInt32(grdvwPOP.FocusedRowHandle + 1)).ToString());
                    frmStockLineDetails fStockLineDetails = new frmStockLineDetails();
                    // The dialog gets a reference to the live DataRow, not a copy held in this
                    // method.
                    fStockLineDetails.dsLineDetails = foundRow1[0];
                    fStockLineDetails.curLayoutCode = this.curLayoutCode;
                    if (!nextRowStatus)
                    {
                        fStockLineDetails.ShowDialog();
                        isSave = fStockLineDetails.isUpdate;
                        // tableEntry was 0 on entry. If it reads 1 once the dialog closes, the
                        // dialog's update flag is ignored and nothing is written back.
                        if (tableEntry == 1)
                            isSave = false;
                    }
                    if (isSave)
                    {
                        // The quoted key is compared against the DocSrNo column by the DataTable
                        // expression engine. Only the listed columns are copied, so Date, SetlDisc
                        // and the totals stay as they were.
                        dsSetLineDetails.Select(String.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.FocusedRowHandle + 1))).ToList().ForEach(r =>
                        {
                                r["ProdCode"] = fStockLineDetails.dsLineDetails["ProdCode"];
                                r["ProdDesc"] = fStockLineDetails.dsLineDetails["ProdDesc"];
                                r["WhCode"] = fStockLineDetails.dsLineDetails["WhCode"];
                                r["VatCode"] = fStockLineDetails.dsLineDetails["VatCode"];
                                r["Quantity"] = fStockLineDetails.dsLineDetails["Quantity"];
                                r["Discount"] = fStockLineDetails.dsLineDetails["Discount"];
                                r["MovementRef"] = fStockLineDetails.dsLineDetails["MovementRef"];
                                r["AnalCode"] = fStockLineDetails.dsLineDetails["AnalCode"];
                                r["DiscUnitPrice"] = fStockLineDetails.dsLineDetails["DiscUnitPrice"];
                                r["ProdGroup"] = fStockLineDetails.dsLineDetails["ProdGroup"];
                                r["NLAccCode"] = fStockLineDetails.dsLineDetails["NLAccCode"];
                                r["NLAnalysis"] = fStockLineDetails.dsLineDetails["NLAnalysis"];
                            r["SuppRef"] = fStockLineDetails.dsLineDetails["SuppRef"]; 
                            r["GridUnitPrice"] = fStockLineDetails.dsLineDetails["GridUnitPrice"];
                        });
                        // ItemArray is read by position, so the indices below are tied to the
                        // column order of dsSetLineDetails. For example, 1 feeds Product, 21 feeds
                        // Description and 7 feeds Quantity. Reordering or inserting table columns
                        // would put the wrong values on the grid.
                        dsSetLineDetails.AcceptChanges(); var ItemArray = dsSetLineDetails.Select("DocSrNo=" +
                       (Convert.ToInt32(grdvwPOP.FocusedRowHandle +
                       1)).ToString())[0].ItemArray;

                        // SetRowCellValue writes to the focused row, which matches the row keyed
                        // above only as long as focus has not moved while the dialog was open.
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Product", ItemArray[1]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", ItemArray[21]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", ItemArray[7]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", ItemArray[12]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Discounted Rate", ItemArray[8]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT Code", ItemArray[5]);

                        // Optional columns are written back only when the matching feature flag
                        // shows them on the grid.
                        if (fIsDateRequired)
                        {
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", ItemArray[6]);
                        }

                        if (fIsSuppRefRequired)
                        {
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "SuppRef", ItemArray[13]);
                        }

                        if (fIsAnalysisRequired)
                        {
                            if (fIsAnalLabel)
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, lblAnalName.Text, ItemArray[11]);
                            }
                        }

                    }
                }
                else
                {

                    // The curDocSrNo path works out pricing from the grid before touching the
                    // table.
                    int gridRowNo = grdvwPOP.FocusedRowHandle;
                    decimal grossPrice = 0.00M;

                    // A special-price row keeps its Rate unchanged. Otherwise the header discount
                    // percentage is taken off the rate.
                    if (Convert.ToBoolean(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["IsSpecialPrice"])))
                    {
                        grossPrice = Convert.ToDecimal(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Rate"]));
                    }
                    else
                    {
                        // Example: Rate 100 and txtDiscount 10 give 100 - 100 * 10 / 100 = 90 as
                        // the discounted unit price.
                        grossPrice = (Convert.ToDecimal(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Rate"])) - (Convert.ToDecimal(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Rate"])) *
Convert.ToDecimal(txtDiscount.Text) / 100));
                    }

                    // Takes this row's value and VAT out of the document totals. Example:
                    // grossTatalValue 500, row Total Value 120, grossVat 100, row VAT 24 gives
                    // (500 - 120) - (100 - 24) = 304.
                    decimal gridTotal = (grossTatalValue - Convert.ToDecimal(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Total Value"])) - (grossVat - Convert.ToDecimal(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["VAT"]))));


                    // Matches on the grid's curDocSrNo rather than row position, so a line keeps
                    // its table row even after grid rows are reordered.
                    if (!dsSetLineDetails.Select().ToList().Exists((row) => (Int32)row["DocSrNo"] == Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"]))))
                    {
                        DataRow dr = dsSetLineDetails.NewRow();
                        dr["LineNo"] = (grdvwPOP.FocusedRowHandle + 1);
                        dr["ProdCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim();
                        dr["ProdDesc"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Description"]).ToString();
                        dr["DocNo"] = txtDocumentNo.Text;
                        dr["SuppCode"] = txtDeliveryAcc.Text;
                        dr["WhCode"] = txtWareHouse.Text;
                        // Unlike the first path, an empty grid VAT code is stored as-is, with no
                        // fallback to txtVatCode.
                        dr["VatCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["VAT Code"]).ToString();
                        if (fIsDateRequired)
                        {
                            if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["DeptDate"]).ToString() != "")
                                dr["Date"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["DeptDate"]).ToString();
                            else
                                dr["Date"] = dateEditDeliveryDueOn.Text;
                        }
                        else
                        {
                            dr["Date"] = dateEditDeliveryDueOn.Text;
                        }
                        if (fIsSuppRefRequired)
                        {
                            if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SuppRef"]).ToString() != "")
                                dr["SuppRef"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SuppRef"]).ToString();
                            else
                                dr["SuppRef"] = "";
                        }
                        dr["Quantity"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Quantity"]).ToString();
                        dr["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                        dr["MovementRef"] = txtMovementRef.Text;
                        if (fIsAnalysisRequired && fIsAnalLabel)
                        {
                            if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns[lblAnalName.Text]).ToString() != "")
                                dr["AnalCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns[lblAnalName.Text]).ToString().Trim();
                            else
                                dr["AnalCode"] = txtDepartment.Text;
                        }
                        else
                        {
                            dr["AnalCode"] = txtDepartment.Text;
                        }
                        dr["SetlDisc"] = Convert.ToDecimal(txtSetlDisc.Text);
                        // Rounded to 2 places with the default to-even rule, so 2.345 becomes
                        // 2.34. The update branch rounds away from zero and gives 2.35.
                        dr["GridVatTotal"] = Math.Round((grossVat - Convert.ToDecimal(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["VAT"]))), 2);
                        dr["DiscUnitPrice"] = grossPrice;
                        // GridUnitPrice keeps the undiscounted Rate as text. DiscUnitPrice holds
                        // the computed discounted price.
                        dr["GridUnitPrice"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Rate"]).ToString();
                        // The total is rounded to the currency's decimal places with midpoints
                        // away from zero. With 2 places, 304.125 becomes 304.13.
                        dr["GridTotal"] = Math.Round(gridTotal, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                        dr["DocSrNo"] = Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"]));
                        dsSetLineDetails.Rows.Add(dr);

                    }
                    else
                    {
                        // The row already exists, so it is refreshed from the grid. WhCode,
                        // Discount, MovementRef and DiscUnitPrice are not touched. Date, SuppRef
                        // and AnalCode are overwritten only when the grid cell is non-empty, so a
                        // blank cell keeps the earlier value.
                        dsSetLineDetails.Select(String.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(r =>
                        {
                            r["ProdCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim();
                            r["ProdDesc"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Description"]).ToString();
                            r["SuppCode"] = txtDeliveryAcc.Text;
                            r["VatCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["VAT Code"]).ToString();
                            r["Quantity"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Quantity"]).ToString();
                            // Stores the text of txtSetlDisc, unlike the insert branch, which
                            // converts it to decimal first. The DataRow converts the text to the
                            // column's type when it is assigned.
                            r["SetlDisc"] = txtSetlDisc.Text;
                            r["GridTotal"] = Math.Round(gridTotal, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                            if (fIsDateRequired)
                            {
                                if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["DeptDate"]).ToString() != "")
                                    r["Date"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["DeptDate"]).ToString();
                            }

                            r["GridVatTotal"] = Math.Round((grossVat - Convert.ToDecimal(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["VAT"]))), 2, MidpointRounding.AwayFromZero);
                            r["GridUnitPrice"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Rate"]).ToString();
                            if (fIsSuppRefRequired)
                            {
                                if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SuppRef"]).ToString() != "")
                                    r["SuppRef"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SuppRef"]).ToString();

                            }
                            if (fIsAnalysisRequired)
                            {
                                if (fIsAnalLabel)
                                {
                                    if (grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns[lblAnalName.Text]).ToString() != "")
                                        r["AnalCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns[lblAnalName.Text]).ToString();

                                }
                            }
                            // Writes back the same key the row was selected by, so the row keeps
                            // its identity.
                            r["DocSrNo"] = Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"]));
                        });
                    }
                    // Same commit as the first path, so the dialog receives a row with no pending
                    // changes.
                    dsSetLineDetails.DefaultView.Sort = "LineNo";
                    dsSetLineDetails.AcceptChanges();
                    DataRow[] foundRow1;
                    // The row was inserted or matched just above, so [0] is present when the key
                    // is unchanged.
                    foundRow1 = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"])));
                    frmStockLineDetails fStockLineDetails = new frmStockLineDetails();
                    fStockLineDetails.dsLineDetails = foundRow1[0];

                    // On this path the dialog is always shown. Only its isUpdate flag decides
                    // whether edits are copied back.
                    fStockLineDetails.ShowDialog();
                    if (fStockLineDetails.isUpdate)
                    {
                        // Copies the same column set as the first path. GridTotal, GridVatTotal,
                        // Date and SetlDisc keep the values computed from the grid.
                        dsSetLineDetails.Select(String.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(r =>
                        {
                            r["ProdCode"] = fStockLineDetails.dsLineDetails["ProdCode"];
                            r["ProdDesc"] = fStockLineDetails.dsLineDetails["ProdDesc"];
                            r["WhCode"] = fStockLineDetails.dsLineDetails["WhCode"];
                            r["VatCode"] = fStockLineDetails.dsLineDetails["VatCode"];
                            r["Quantity"] = fStockLineDetails.dsLineDetails["Quantity"];
                            r["Discount"] = fStockLineDetails.dsLineDetails["Discount"];
                            r["MovementRef"] = fStockLineDetails.dsLineDetails["MovementRef"];
                            r["AnalCode"] = fStockLineDetails.dsLineDetails["AnalCode"];                   
                            r["DiscUnitPrice"] = fStockLineDetails.dsLineDetails["DiscUnitPrice"];
                            r["ProdGroup"] = fStockLineDetails.dsLineDetails["ProdGroup"];
                            r["NLAccCode"] = fStockLineDetails.dsLineDetails["NLAccCode"];
                            r["NLAnalysis"] = fStockLineDetails.dsLineDetails["NLAnalysis"];
                            r["SuppRef"] = fStockLineDetails.dsLineDetails["SuppRef"];
                            r["GridUnitPrice"] = fStockLineDetails.dsLineDetails["GridUnitPrice"];
                        });
                        dsSetLineDetails.AcceptChanges(); 
                        // The same positional ItemArray mapping as the first path. Any change to
                        // the table layout must be made in both places.
                        var ItemArray = dsSetLineDetails.Select("DocSrNo="+Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"])))[0].ItemArray;

                        // These writes go to the grid and may trigger the grid's own cell-change
                        // handling, which is not part of this method.
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Product",ItemArray[1]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", ItemArray[21]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", ItemArray[7]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate",ItemArray[12]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Discounted Rate",ItemArray[8]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT Code",ItemArray[5]);
                     
                        if (fIsDateRequired)
                        {
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate",ItemArray[6]);
                        }

                        if (fIsSuppRefRequired)
                        {
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "SuppRef", ItemArray[13]);
                        }

                        if (fIsAnalysisRequired)
                        {
                            if (fIsAnalLabel)
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, lblAnalName.Text,ItemArray[11]);
                            }
                        }
                    }
                }
                // Resets the form cursor only when no exception occurs. If one does, it propagates
                // and the wait cursor set at the start stays on.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Sends the exception on to the caller. Nothing here restores the cursor or undoes
                // rows already added to dsSetLineDetails.
                throw ex;
            }
        }

        #endregion
        
    }
}
