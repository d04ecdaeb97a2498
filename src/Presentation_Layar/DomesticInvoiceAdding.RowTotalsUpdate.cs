/*
 * Recalculates VAT and totals for the focused invoice grid row. When the product matches
 * OldProductCode it reuses the row's current rate; otherwise it loads the description, sale price
 * and VAT code from tblStockMst. In both paths a percentage from txtDiscount lowers the unit rate,
 * then VAT, gross and net amounts are rounded to decimalPlaces and written back to the grid.
 * Finally, footer sum items for three columns are rebuilt and their values copied into
 * grossTatalValue, grossVat and grossTotalValueExcVAT.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using FastReport;
using DevExpress.XtraEditors;
using DevExpress.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Values are read from drCurRow but written to the row at FocusedRowHandle, so both must
        /// refer to the same row for values read back after a write to match.
        /// </summary>
        private void Update_Data(DataRow drCurRow)
        {
            try
            {
                POPProperties objPOP = new POPProperties();
                string productCode = drCurRow["Product"].ToString().Trim();
                // An unchanged product code keeps the row's existing description, quantity, rate
                // and VAT code, and only recomputes the amounts.
                if (OldProductCode == productCode)
                {
                    string vatCode = drCurRow["VAT Code"].ToString();
                    decimal vatRate = objPOP.getVatRate(vatCode);

                    int qty = Convert.ToInt32(drCurRow["Quantity"]);
                    decimal rate = Convert.ToDecimal(drCurRow["Rate"]);
                              decimal discountAmt = 0;
                    rate = Convert.ToDecimal(drCurRow["Rate"]);
                    // The discount is a percentage of the unit rate: txtDiscount 10 with rate 50
                    // gives discountAmt 5 and a net rate of 45. It is skipped when the text is
                    // empty or the rate is zero or negative.
                    if (txtDiscount.Text != "" && rate>0 && drCurRow["IsSpecPrice"].ToString()!= "true")
                    {
                        discountAmt = Convert.ToDecimal(txtDiscount.Text) / 100;
                        discountAmt = rate * discountAmt;
                    }
                    drCurRow["IsSpecPrice"] = false;
                    rate = rate - discountAmt;

                    // Each amount is rounded to decimalPlaces, with midpoints away from zero.
                    // With 2 places, 4.725 becomes 4.73.
                    decimal vat = Math.Round((rate * (vatRate / 100)) * qty, decimalPlaces, MidpointRounding.AwayFromZero);
                    // For a net rate of 45, quantity 3 and VAT rate 20, vat is 27.00 and totValue
                    // is 162.00.
                    decimal totValue = Math.Round(vat + (rate * qty), decimalPlaces, MidpointRounding.AwayFromZero);
                    // The ex-VAT amount is derived by subtracting the rounded VAT from the rounded
                    // total, so totValue always equals vat plus totValueExVat exactly, here
                    // 135.00.
                    decimal totValueExVat = Math.Round(totValue - vat, decimalPlaces, MidpointRounding.AwayFromZero);

                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT", vat);
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value", totValue);
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value Exc VAT", totValueExVat);

                }
                else
                {
                    string SqlStockCode;
                    SqlStockCode = "Select strDorrevikCode, strDorrevikDesc,strVatCode, curUdSalePrice1 from tblStockMst where strDorrevikCode=@DorrevikCode";
                    // The query is parameterized by product code. If no stock row matches, Rows[0]
                    // below throws, and the catch passes the exception to the caller.
                    DataTable dtStockDetails = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, SqlStockCode, new SqlParameter("@DorrevikCode", productCode)).Tables[0];

                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dtStockDetails.Rows[0]["strDorrevikDesc"].ToString());
                    // A newly chosen product starts at quantity 1. Its price from curUdSalePrice1
                    // is written as text and then read back from the row as a decimal.
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", 1);
                    int qty = Convert.ToInt32(drCurRow["Quantity"]);
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", dtStockDetails.Rows[0]["curUdSalePrice1"].ToString());
                    decimal rate = Convert.ToDecimal(drCurRow["Rate"]);


                    decimal discountAmt = 0;
                    rate = Convert.ToDecimal(drCurRow["Rate"]);
                    if (txtDiscount.Text != "" && rate > 0 && drCurRow["IsSpecPrice"].ToString() != "true")
                    {
                        discountAmt = Convert.ToDecimal(txtDiscount.Text) / 100;
                        discountAmt = rate * discountAmt;
                    }
                    drCurRow["IsSpecPrice"] = false;
                    rate = rate - discountAmt;
                    // The new product's VAT code is written before it is read back, so getVatRate
                    // looks up the rate for that code and not the previous product's.
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", dtStockDetails.Rows[0]["strVatCode"].ToString());
                    string vatCode = drCurRow["VAT Code"].ToString();
                    decimal vatRate = objPOP.getVatRate(vatCode);

                    // This branch also rounds to decimalPlaces, with midpoints away from zero.
                    // With 2 places, 4.725 becomes 4.73.
                    decimal vat = Math.Round((rate * (vatRate / 100)) * qty, decimalPlaces, MidpointRounding.AwayFromZero);
                    decimal totValue = Math.Round(vat + (rate * qty), decimalPlaces, MidpointRounding.AwayFromZero);
                    decimal totValueExVat = Math.Round(totValue - vat, decimalPlaces, MidpointRounding.AwayFromZero);

                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT", vat);
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value", totValue);
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value Exc VAT", totValueExVat);
                }

                // The display format follows decimalPlaces, so 2 gives "{0:N2}" and footer sums
                // show the same precision as the row amounts.
                DevExpress.XtraGrid.GridColumnSummaryItem summaryItemVAT = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + decimalPlaces.ToString() + "}");
                DevExpress.XtraGrid.GridColumnSummaryItem summaryItemTotalValue = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + decimalPlaces.ToString() + "}");
                DevExpress.XtraGrid.GridColumnSummaryItem summaryItemTotalValueExcVAT = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value Exc VAT", "{0:N" + decimalPlaces.ToString() + "}");
                // Clearing the summaries before adding keeps one sum item per column instead of
                // adding another on every call.
                grdViewDomesticInvoice.Columns["VAT"].Summary.Clear();
                grdViewDomesticInvoice.Columns["Total Value"].Summary.Clear();
                grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Clear();
                grdViewDomesticInvoice.Columns["VAT"].Summary.Add(summaryItemVAT);
                grdViewDomesticInvoice.Columns["Total Value"].Summary.Add(summaryItemTotalValue);
                grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Add(summaryItemTotalValueExcVAT);

                // The column sums are copied into form-level fields so totals for the whole
                // invoice are available outside the grid.
                grossTatalValue = Convert.ToDecimal(summaryItemTotalValue.SummaryValue);
                grossVat = Convert.ToDecimal(summaryItemVAT.SummaryValue);
                grossTotalValueExcVAT = Convert.ToDecimal(summaryItemTotalValueExcVAT.SummaryValue);
                
            }
            catch (Exception ex)
            {
                // Database, lookup and conversion failures from either branch go to the caller.
                throw ex;
            }
        }
    }
}
