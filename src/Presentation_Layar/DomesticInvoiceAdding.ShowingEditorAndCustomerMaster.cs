/*
 * Controls which cells of the invoice grid may be edited, and posts an invoice's totals to the
 * sales ledger customer records inside a transaction supplied by the caller. The editor handler
 * walks grid rows from the first up to the focused one. Depending on the row and column, it may
 * run the line-details step, cancel editing of a locked line, store the focused line's quantity in
 * parts in preGridQty before the cell changes, or move focus back to the first row that has no
 * product. UpdateSlCustomerMaster takes the exchange rate, the rounded gross and VAT totals and
 * the form name in GlobalVeriables, and from them decides the sign and currency of the balance and
 * turnover it writes. When an existing document is edited, it first reverses the old amounts held
 * in oldCrtAccAmt and oldVatAccAmt and then posts the new ones. For foreign-currency accounts,
 * each posting is repeated on the customer whose mirror code matches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gross and VAT of the document as it was loaded. They are static, so every instance of
        /// the form shares them. UpdateSlCustomerMaster subtracts VAT from gross to get the old net
        /// turnover it reverses.
        /// </summary>
        public static decimal oldVatAccAmt = 0;
        public static decimal oldCrtAccAmt = 0;

        /// <summary>
        /// Runs before the grid opens a cell editor, and setting e.Cancel keeps that cell
        /// read-only. Nothing is checked until a customer account is entered. Rows are then scanned
        /// from handle 0 up to the focused row, so an earlier row with no product can take the
        /// focus back.
        /// </summary>
        void grdViewDomesticInvoice_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GridView contactView = (GridView)sender;
                // The focused row and column are captured before the loop, because the
                // line-details branch below moves the focused row while the loop is running.
                int rowIndex = grdViewDomesticInvoice.FocusedRowHandle;
                string colName = grdViewDomesticInvoice.FocusedColumn.ToString();
                if (txtInvoiceAcc.Text != "")
                {
                    // i runs up to and including the focused row. The branches below either return
                    // or break at the first row that decides the outcome, and otherwise move on to
                    // the next row.
                    for (int i = 0; i <= rowIndex; i++)
                    {
                        DataRow dr = grdViewDomesticInvoice.GetDataRow(i);

                        // checkDataEntry and tableEntry both zero send the row to callLineDetails
                        // instead of the in-grid checks below. Nothing in this branch breaks the
                        // loop.
                        if (checkDataEntry == 0 && tableEntry == 0)
                        {

                            TableEntryMode = true;
                            callLineDetails();
                            frmStockLineDetails frm = new frmStockLineDetails();
                            frm.Close();
                            frm.Dispose();
                            frm.Hide();
                            // The focused row is read again after callLineDetails. If that line
                            // now has both a product and a description, focus moves down one row
                            // and callLineDetails runs again for the new row.
                            dr = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                            if (dr["Product"].ToString().Trim() != "" && dr["Description"].ToString().Trim() != "")
                            {
                                grdViewDomesticInvoice.FocusedRowHandle = grdViewDomesticInvoice.FocusedRowHandle + 1;
                                callLineDetails();
                                frm.Close();
                                frm.Dispose();
                                frm.Hide();
                            }
                            frm.Close();
                            frm.Dispose();
                            frm.Hide();
                        }
                        else
                        {
                            // Only the focused row can enter here: either its Product column is
                            // being edited, or it already holds a product, in which case the lock
                            // and quantity checks below apply.
                            if ((rowIndex == i && colName == "Product") || (rowIndex == i && dr["Product"].ToString().Trim() != ""))
                            {
                                if (rowIndex == i && dr["Product"].ToString().Trim() != "")
                                {
                                    GridView gridView = (GridView)sender;
                                    // A line whose IsProgress cell is true cannot be edited in any
                                    // column. The blank-text test comes first, so
                                    // Convert.ToBoolean never receives an empty or null cell.
                                    if (gridView.GetRowCellValue(gridView.FocusedRowHandle, grdViewDomesticInvoice.Columns["IsProgress"]).ToString().Trim() != "" && Convert.ToBoolean(gridView.GetRowCellValue(gridView.FocusedRowHandle, grdViewDomesticInvoice.Columns["IsProgress"])))
                                        e.Cancel = true;
                                }
                                // When the Quantity column is about to be edited, the current cell
                                // value is turned into a count of single parts and kept in
                                // preGridQty, so the quantity before the edit is still known
                                // afterwards.
                                if (rowIndex == i && colName == "Quantity" && dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != "")
                                {
                                    StockProperties objStockProperties = new StockProperties();
                                    int unit = 1;
                                    int Qty = 0;
                                    int Pack = 0;

                                    string appender = "0";
                                    DataSet ds = new DataSet();
                                    // The product's stock row supplies lngPartsPerUnit, used as
                                    // the multiplier below, and strUnitseperator, which splits
                                    // units from loose parts in the cell text.
                                    ds = objStockProperties.get_StockDetail(dr["Product"].ToString().Trim());
                                    unit = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    // The quantity is split into units and parts only when a unit
                                    // holds more than one part and the cell has the separator.
                                    // Otherwise the whole cell is read as units and Pack stays 0.
                                    if (unit > 1 && dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                                    {
                                        string Qtyss = dr["Quantity"].ToString();
                                        int totunit = Qtyss.Length;
                                        if (unit >= 1 && unit <= 10)
                                        {
                                            appender = "0";
                                        }
                                        else if (unit >= 11 && unit <= 100)
                                        {
                                            appender = "00";
                                        }
                                        else if (unit >= 101 && unit <= 1000)
                                        {
                                            appender = "000";
                                        }
                                        else if (unit >= 1001 && unit <= 10000)
                                        {
                                            appender = "0000";
                                        }

                                        int apenderLen = appender.Length;
                                        int retaintedUnitLen = Qtyss.Substring(Qtyss.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1).Length;
                                        // Text before the separator is whole units, and blank
                                        // counts as 0, so "/5" means 0 units and 5 parts. A
                                        // quantity without the separator is whole units, read
                                        // below.
                                        if (dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString())).Trim() != "")
                                        {
                                            // Convert.ToInt32 throws on non-numeric text on either
                                            // side of the separator. The catch at the end of the
                                            // handler then shows the error.
                                            Qty = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                        }
                                        else
                                        {
                                            Qty = 0;
                                        }
                                        // Text after the separator is the loose parts, and blank
                                        // counts as 0, so "3/" means 3 units and no loose parts.
                                        if (dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1).Trim() != "")
                                        {
                                            Pack = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                                        }
                                        else
                                        {
                                            Pack = 0;
                                        }

                                    }
                                    else
                                    {
                                        Qty = Convert.ToInt32(dr["Quantity"]);
                                        Pack = 0;
                                    }

                                    // Total parts are whole units times parts per unit, plus loose
                                    // parts. With 12 parts per unit and separator "/", "3/5" gives
                                    // 3*12+5 = 41, and "4" gives 4*12 = 48.
                                    preGridQty = (Qty * unit) + Pack;
                                }
                                // Returning ends the scan on the focused row whatever its column.
                                // The checks below are reached only for earlier rows, or for a
                                // focused row that has no product and is being edited outside the
                                // Product column.
                                return;
                            }
                            else if (grdViewDomesticInvoice.VisibleColumns[0].ToString() != "Product")
                            {
                                if (txtInvoiceAcc.Text == "")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Customer code should be entered.", GlobalVeriables.CompanyName);
                                    txtInvoiceAcc.Focus();
                                    return;
                                }
                                break;
                            }
                            else if (dr["Product"].ToString().Trim() == "")
                            {
                                grdViewDomesticInvoice.FocusedRowHandle = i;
                                grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                                grdViewDomesticInvoice.ShowEditor();
                                grdViewDomesticInvoice.ClearSelection();
                                if (txtInvoiceAcc.Text == "")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Customer code should be entered.", GlobalVeriables.CompanyName);
                                    txtInvoiceAcc.Focus();
                                    return;
                                }
                                break;
                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception in the handler, such as a non-numeric quantity or a missing stock
                // row, is shown in a message box and not passed on. e.Cancel keeps whatever value
                // it had at that point.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while binding data to grid." + ex.Message, GlobalVeriables.CompanyName);
            }

        }



        /// <summary>
        /// Each ledger write goes through UpdateCustomerTable with the caller's tran. The sign of
        /// each amount depends on GlobalVeriables.FormName: an invoice adds the gross to the
        /// customer's balance, a credit note subtracts it, and a cash invoice leaves the balance at
        /// zero and posts only turnover. The main customer's turnover is gross minus VAT.
        /// </summary>
        private void UpdateSlCustomerMaster(SqlTransaction tran)
        {
            try
            {
                SLCustListProperties objSLListprop = new SLCustListProperties();
                // The rate is rounded to 10 decimal places. An empty or zero rate falls back to 1,
                // so the divisions below never divide by zero. A rate that is not a number throws
                // and is rethrown to the caller.
                decimal ExchangeRate = 1.0000000000M;
                if (txtExchRate.Text.Trim() != "")
                {
                    ExchangeRate = System.Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, System.MidpointRounding.AwayFromZero);
                }
                if (ExchangeRate == decimal.Zero)
                {
                    ExchangeRate = 1.0000000000M;
                }
                // Both totals are rounded to 2 places away from zero and written back to the
                // fields, so 120.005 becomes 120.01 before any posting uses it.
                grossVat = System.Math.Round(grossVat, 2, System.MidpointRounding.AwayFromZero);
                grossTatalValue = System.Math.Round(grossTatalValue, 2, System.MidpointRounding.AwayFromZero);
                // An edited document is first taken off the old customer and old period year, and
                // then posted to the current ones. The customer and the year may differ between
                // the two.
                if (isUpdateDocument)
                {
                    // The old amounts were taken in home currency (times the rate) when the
                    // document was loaded. They are brought back to the document's currency,
                    // so that they are converted below as the posting converts the new ones.
                    decimal oldCrtAmount = isForeignCurrAcc ? oldCrtAccAmt / ExchangeRate : oldCrtAccAmt;
                    decimal oldVatAmount = isForeignCurrAcc ? oldVatAccAmt / ExchangeRate : oldVatAccAmt;
                    // The old customer comes from the loaded document header, not from the text
                    // box, because the text box holds the account the new amounts go to.
                    objSLListprop.CustCode = dsFillDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString();
                    if (objSLListprop.CustCode.Trim() != "")
                    {
                        objSLListprop.YearNo = oldPeriodYear;
                        // This is the default turnover reversal. FCTurnOver stays zero unless the
                        // account is foreign, and each form-type branch below then sets its own
                        // balance and turnover.
                        objSLListprop.TurnOver = -System.Math.Round((oldCrtAmount - oldVatAmount), 2, System.MidpointRounding.AwayFromZero);
                        objSLListprop.FCTurnOver = decimal.Zero;
                        if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objSLListprop.CustBal = decimal.Zero;
                            objSLListprop.TurnOver = decimal.Zero;
                            // A cash invoice reverses only turnover. The repeated TurnOver
                            // assignments end on the same reversed net value set above.
                            objSLListprop.TurnOver = -System.Math.Round(oldCrtAmount - oldVatAmount, 2, System.MidpointRounding.AwayFromZero);
                            if (isForeignCurrAcc == true)
                            {
                                // isConvMethod picks the direction of the conversion. At a rate of
                                // 2, a turnover of -100 becomes -50 with isConvMethod and -200
                                // without it.
                                objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                                if (isConvMethod)
                                {
                                    objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;

                                }
                                else
                                {
                                    objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                                }
                                objSLListprop.TurnOver = objSLListprop.TurnOver;
                            }
                        }
                        else if (GlobalVeriables.FormName == "Invoice")
                        {
                            // Invoice reversal with old gross 120 and VAT 20 gives CustBal -120
                            // and TurnOver -100.
                            objSLListprop.CustBal = -System.Math.Round(oldCrtAmount, 2, System.MidpointRounding.AwayFromZero);
                            objSLListprop.TurnOver = -System.Math.Round(oldCrtAmount - oldVatAmount, 2, System.MidpointRounding.AwayFromZero);
                            // For a foreign account, FCTurnOver keeps the reversed turnover before
                            // conversion, and TurnOver then gets the converted figure.
                            if (isForeignCurrAcc == true)
                            {
                                if (isConvMethod)
                                {
                                    objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                                    objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                                }
                                else
                                {
                                    objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                                    objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                                }
                                objSLListprop.TurnOver = objSLListprop.TurnOver;
                            }
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            // A credit note was posted with negative amounts, so reversing it adds
                            // them back: old gross 120 and VAT 20 give CustBal 120 and TurnOver
                            // 100.
                            objSLListprop.CustBal = System.Math.Round(oldCrtAmount, 2, System.MidpointRounding.AwayFromZero);
                            objSLListprop.TurnOver = System.Math.Round(oldCrtAmount - oldVatAmount, 2, System.MidpointRounding.AwayFromZero);
                            if (isForeignCurrAcc == true)
                            {
                                if (isConvMethod)
                                {
                                    objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                                    objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                                }
                                else
                                {
                                    objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                                    objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                                }
                            }
                        }

                        // The old customer is updated only when the header holds a customer code.
                        objSLListprop.UpdateCustomerTable(tran);

                    }
                    #region CUSTOMER
                    // The mirror customer is looked up by the old document's customer code. Only
                    // its balance is reversed, by the old amount converted as in the posting below. For a cash invoice,
                    // CustBal stays at the zero set above.
                    if (isForeignCurrAcc)
                    {
                        string custcodeStr = string.Empty;
                        custcodeStr = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @MirrorAccCode";
                        DataSet dscustcode = null;
                        dscustcode = ZalmeNia.BussinessLogic.SqlHelper.ExecuteDataset(tran, CommandType.Text, custcodeStr, new SqlParameter("@MirrorAccCode", objSLListprop.CustCode));
                        // If no mirror customer is found, or its code is empty, the mirror step is
                        // skipped.
                        if (dscustcode != null && dscustcode.Tables[0].Rows.Count > 0 && dscustcode.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            objSLListprop.CustCode = dscustcode.Tables[0].Rows[0]["strCustCode"].ToString();
                            objSLListprop.YearNo = oldPeriodYear;
                            objSLListprop.TurnOver = decimal.Zero;
                            objSLListprop.FCTurnOver = decimal.Zero;
                            if (GlobalVeriables.FormName == "Invoice")
                            {
                                objSLListprop.CustBal = -System.Math.Round(oldCrtAmount, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                objSLListprop.CustBal = System.Math.Round(oldCrtAmount, 2, System.MidpointRounding.AwayFromZero);
                            }
                            // At a rate of 2, a reversed invoice balance of -120 posts -60 with
                            // isConvMethod and -240 without it.
                            objSLListprop.CustBal = isConvMethod ? objSLListprop.CustBal / ExchangeRate : objSLListprop.CustBal * ExchangeRate;
                            objSLListprop.UpdateCustomerTable(tran);
                        }
                    }
                    #endregion

                    //update new customer balance 
                    objSLListprop.CustCode = txtInvoiceAcc.Text;
                    // The year is the second '/'-separated part of the period text. A period text
                    // with no '/' makes DD[1] throw, and the exception is rethrown to the caller.
                    string[] DD = dateEditPeriod.Text.Split('/');
                    objSLListprop.YearNo = Convert.ToInt32(DD[1]);
                    // New posting example: an invoice with gross 120 and VAT 20 posts CustBal 120
                    // and TurnOver 100. A credit note posts -120 and -100. For a foreign account
                    // at rate 2 with isConvMethod, FCTurnOver keeps 100 and TurnOver becomes 50.
                    objSLListprop.TurnOver = grossTatalValue - grossVat;
                    objSLListprop.FCTurnOver = decimal.Zero;
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        objSLListprop.CustBal = decimal.Zero;
                        objSLListprop.TurnOver = decimal.Zero;
                        objSLListprop.TurnOver = grossTatalValue - grossVat;
                        if (isForeignCurrAcc == true)
                        {
                            objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                            if (isConvMethod)
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                            }
                            else
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Invoice")
                    {
                        objSLListprop.CustBal = grossTatalValue;
                        objSLListprop.TurnOver = grossTatalValue - grossVat;
                        if (isForeignCurrAcc == true)
                        {
                            objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                            if (isConvMethod)
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                            }
                            else
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        objSLListprop.CustBal = -grossTatalValue;
                        objSLListprop.TurnOver = -(grossTatalValue - grossVat);
                        if (isForeignCurrAcc == true)
                        {
                            objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                            if (isConvMethod)
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                            }
                            else
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                            }
                        }
                    }
                    objSLListprop.UpdateCustomerTable(tran);

                    #region CUSTOMER
                    // The mirror of the new customer receives only the converted gross on its
                    // balance, with zero turnover. For a cash invoice no branch sets CustBal, so
                    // it keeps the zero set for the main customer.
                    if (isForeignCurrAcc)
                    {
                        string custcodeStr = string.Empty;
                        custcodeStr = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @MirrorAccCode";
                        DataSet dscustcode = null;
                        dscustcode = ZalmeNia.BussinessLogic.SqlHelper.ExecuteDataset(tran, CommandType.Text, custcodeStr, new SqlParameter("@MirrorAccCode", txtInvoiceAcc.Text));
                        if (dscustcode != null && dscustcode.Tables[0].Rows.Count > 0 && dscustcode.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            objSLListprop.CustCode = dscustcode.Tables[0].Rows[0]["strCustCode"].ToString();
                            string[] DDUpdate = dateEditPeriod.Text.Split('/');
                            objSLListprop.YearNo = Convert.ToInt32(DDUpdate[1]);
                            objSLListprop.TurnOver = decimal.Zero;
                            objSLListprop.FCTurnOver = decimal.Zero;
                            if (GlobalVeriables.FormName == "Invoice")
                            {

                                if (isConvMethod)
                                {
                                    // At a rate of 2, an invoice gross of 120 posts 60 with
                                    // isConvMethod and 240 without it. A credit note posts -60 or
                                    // -240.
                                    objSLListprop.CustBal = grossTatalValue / ExchangeRate;
                                }
                                else
                                {
                                    objSLListprop.CustBal = grossTatalValue * ExchangeRate;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                if (isConvMethod)
                                {
                                    objSLListprop.CustBal = -(grossTatalValue / ExchangeRate);
                                }
                                else
                                {
                                    objSLListprop.CustBal = -(grossTatalValue * ExchangeRate);
                                }
                            }
                            objSLListprop.UpdateCustomerTable(tran);
                        }
                    }
                    #endregion

                }
                else
                {
                    // A new document has nothing to reverse. Only the new amounts are posted,
                    // worked out as in the edit path above.
                    objSLListprop.CustCode = txtInvoiceAcc.Text;
                    string[] DD = dateEditPeriod.Text.Split('/');
                    objSLListprop.YearNo = Convert.ToInt32(DD[1]);
                    objSLListprop.TurnOver = grossTatalValue - grossVat;
                    objSLListprop.FCTurnOver = decimal.Zero;
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        objSLListprop.CustBal = decimal.Zero;
                        objSLListprop.TurnOver = grossTatalValue - grossVat;
                        if (isForeignCurrAcc == true)
                        {
                            objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                            if (isConvMethod)
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                            }
                            else
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Invoice")
                    {
                        objSLListprop.CustBal = grossTatalValue;
                        objSLListprop.TurnOver = grossTatalValue - grossVat;
                        if (isForeignCurrAcc == true)
                        {
                            objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                            if (isConvMethod)
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                            }
                            else
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        objSLListprop.CustBal = -grossTatalValue;
                        objSLListprop.TurnOver = -(grossTatalValue - grossVat);
                        if (isForeignCurrAcc == true)
                        {
                            objSLListprop.FCTurnOver = objSLListprop.TurnOver;
                            if (isConvMethod)
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver / ExchangeRate;
                            }
                            else
                            {
                                objSLListprop.TurnOver = objSLListprop.TurnOver * ExchangeRate;
                            }
                        }
                    }


                    // Only this path reads UpdateCustomerTable's int result. When it is 0, a
                    // tblSummaryLog row is written with the form name, module type, version, user
                    // and today's date.
                    int update = objSLListprop.UpdateCustomerTable(tran);
                    if (update == 0)
                    {
                        string insertSummaryLog = "INSERT INTO tblSummaryLog  VALUES('UpdateCustomer', '"
                                                     + GlobalVeriables.FormName + "','"
                                                     + GlobalVeriables.ModuleType + "','"
                                                     + GlobalVeriables.VersionNo + "','"
                                                     + GlobalVeriables.UserID + "','"
                                                     + System.DateTime.Now.Date.ToString()
                                                     + "'); ";
                        objutils.ExecuteQuery(insertSummaryLog);
                    }
                    #region customer
                    if (isForeignCurrAcc)
                    {
                        string custcodeStr = string.Empty;
                        custcodeStr = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @MirrorAccCode";
                        DataSet dscustcode = null;
                        dscustcode = ZalmeNia.BussinessLogic.SqlHelper.ExecuteDataset(tran, CommandType.Text, custcodeStr, new SqlParameter("@MirrorAccCode", txtInvoiceAcc.Text));
                        if (dscustcode != null && dscustcode.Tables[0].Rows.Count > 0 && dscustcode.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            objSLListprop.CustCode = dscustcode.Tables[0].Rows[0]["strCustCode"].ToString();
                            string[] DDUpdate = dateEditPeriod.Text.Split('/');
                            objSLListprop.YearNo = Convert.ToInt32(DDUpdate[1]);
                            objSLListprop.TurnOver = decimal.Zero;
                            objSLListprop.FCTurnOver = decimal.Zero;
                            // Unlike the edit path, a cash invoice here sets the mirror's balance
                            // and turnover to zero explicitly.
                            if (GlobalVeriables.FormName == "Cash Invoice")
                            {
                                objSLListprop.CustBal = decimal.Zero;
                                objSLListprop.TurnOver = decimal.Zero;
                            }
                            else if (GlobalVeriables.FormName == "Invoice")
                            {
                                if (isConvMethod)
                                {
                                    objSLListprop.CustBal = grossTatalValue / ExchangeRate;
                                }
                                else
                                {
                                    objSLListprop.CustBal = grossTatalValue * ExchangeRate;
                                }
                                objSLListprop.TurnOver = decimal.Zero;
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                if (isConvMethod)
                                {
                                    objSLListprop.CustBal = -(grossTatalValue / ExchangeRate);
                                }
                                else
                                {
                                    objSLListprop.CustBal = -(grossTatalValue * ExchangeRate);
                                }
                                objSLListprop.TurnOver = decimal.Zero;
                            }

                            objSLListprop.UpdateCustomerTable(tran);
                            // This check reuses update from the main customer's call. The mirror
                            // call's own result is not read.
                            if (update == 0)
                            {
                                string insertSummaryLog = "INSERT INTO tblSummaryLog  VALUES('UpdateCustomer', '"
                                                             + GlobalVeriables.FormName + "','"
                                                             + GlobalVeriables.ModuleType + "','"
                                                             + GlobalVeriables.VersionNo + "','"
                                                             + GlobalVeriables.UserID + "','"
                                                             + System.DateTime.Now.Date.ToString()
                                                             + "'); ";
                                objutils.ExecuteQuery(insertSummaryLog);
                            }
                        }

                    }
                    #endregion

                }
            }
            catch (Exception)
            {
                // Errors are rethrown unchanged, so the caller that owns tran decides what becomes
                // of the transaction.
                throw;
            }
        }

    }
}
