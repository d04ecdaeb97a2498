/*
 * Validates each payment or settlement-discount edit in the allocation grid and keeps the row's
 * outstanding and the three summary boxes (payment total, amount to allocate, analysis total) in
 * step with it. The handler reads the focused row and rebuilds its balance from the form's
 * preGridOutstand, preGridPayment and PreGridDiscount values. It sums signed payments and positive
 * discounts over a copy of the bound table, then picks a case from the signs of the boxes and the
 * flags isPayfull, isPytAmtDefault and isPayAmtLeave. A refused edit shows a message and writes
 * reset values back through the view, and each such write raises this same event again before the
 * original call returns. An edit that is not refused ends by converting the payment total with the
 * exchange rate and the currency's conversion method read from tblCurrencyMaster. The handler
 * reads the preGrid values and the flags but never assigns them; NoUpdate is the only form field
 * it sets.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ZalmeNia.DataAccess;
using System.Security.Cryptography;
using FastReport.Utils;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using FastReport.Export.Xml;
using FastReport.Export.Text;
using FastReport.Export.Odf;
using FastReport.Export.OoXML;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using System.Management;
using DevExpress.LookAndFeel;
namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles a cell edit in the allocation grid for the focused row. It checks a new payment
        /// or settlement discount against the row's balance and rewrites the row's outstanding. It
        /// then recomputes the payment total (txtPaytAmt), the amount to allocate (txtAmttoAlloc)
        /// and the analysis total (txtAnalysisTotal), which live only as text and are re-parsed
        /// from the boxes on every edit. A refused edit shows a message, writes a reset value back
        /// through the view and returns. Only edits that are not refused reach the foreign-currency
        /// step at the end.
        /// </summary>
        private void grdvwPayment_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Everything, including the foreign-currency step, sits inside one try. A conversion,
            // cast or division failure anywhere ends in the single catch below instead of leaving
            // the event handler.
            try
            {
                // The wait cursor is set before any parsing, so it stays in place through the
                // table copy, the totals loop and the database lookup for the conversion method at
                // the end.
                Cursor.Current = Cursors.WaitCursor;

                // newValueFC is assigned only on the cleared-payment paths with settlement
                // discount on, where it carries the rebuilt outstanding that is written through
                // the view. The foreign-currency step below does not read it.
                decimal newValueFC = 0.00M;
                // With an empty grid all validation and totalling is skipped, but control still
                // reaches the foreign-currency step below, so txtPaytAmtFC is recalculated from
                // whatever the payment total box holds.
                if (grdvwPayment.RowCount > 0)
                {
                    // The row comes from the focused row handle, not from e.RowHandle. Every write
                    // below also targets FocusedRowHandle, so the edited cell is taken to be on
                    // the focused row.
                    int focusedRowHandle = grdvwPayment.FocusedRowHandle;
                    // If no column is focused, calling ToString on a null FocusedColumn throws,
                    // and the catch shows the generic error message before any cell or box is
                    // touched.
                    string columnNam = grdvwPayment.FocusedColumn.ToString().Trim();
                    // GetDataRow returns null for a handle with no data row behind it, such as a
                    // group row. The Date tests below check for null before the row is used.
                    DataRow currentRow = grdvwPayment.GetDataRow(focusedRowHandle);

                    // Only edits to the amount, payment, outstanding or discount columns are
                    // examined. Grid column names are "col" plus the column key with spaces
                    // removed, so renaming either breaks this match. Outstanding and amount edits
                    // pass this test but reach only the foreign-currency step, because only the
                    // Payment and Discount blocks below act.
                    if (e.Column.Name == "col" + Amount.Replace(" ", "") || e.Column.Name == "col" + Payment.Replace(" ", "") || e.Column.Name == "col" + Outstand.Replace(" ", "") || e.Column.Name == "col" + Discount.Replace(" ", ""))
                    {
                        // gridTotalPayment and gridTotalDiscount stay 0.00 throughout the handler,
                        // so every reset that writes them clears the cell.
                        decimal gridTotalPayment = 0.00M;
                        decimal gridTotalDiscount = 0.00M;
                        // Two branches follow: one with settlement discount on, one with it off.
                        // They repeat the same defaults, totals loop and checks, but their total
                        // formulas differ, so a rule changed in one branch is not applied in the
                        // other.
                        if (chkSettDisc.Checked)
                        {
                            // A row with an empty Date is skipped entirely on this branch: no
                            // check, no balance and no total change.
                            if (currentRow != null && currentRow["Date"].ToString().Trim() != "")
                            {

                                #region if payment amount different from  amount to allocate amount

                                // A DBNull cell prints as an empty string. Writing zero straight
                                // into the DataRow lets the many Convert.ToDecimal calls below
                                // read it without throwing.
                                if (currentRow[Discount].ToString().Trim() == "")
                                {
                                    // These defaults are written to the DataRow, not through the
                                    // view, so they do not raise CellValueChanged and do not
                                    // re-enter this handler.
                                    currentRow[Discount] = 0.00M;
                                }
                                if (currentRow[Payment].ToString().Trim() == "")
                                {
                                    currentRow[Payment] = 0.00M;
                                }
                                if (currentRow[Outstand].ToString().Trim() == "")
                                {
                                    currentRow[Outstand] = 0.00M;
                                }
                                // PaymentAmt keeps the payment total as it stood when the edit
                                // arrived. Formulas built on it later start from that value, not
                                // from text that an earlier line of the same call has already
                                // rewritten.
                                decimal PaymentAmt = 0.00M;
                                decimal paytAmt = 0.00M;
                                // AnalDiff_Total and AnalSettDisc start at zero and are filled by
                                // the loop over the copied table. AnalPaytAmt keeps the analysis
                                // total as it stood when the edit arrived, in the same way as
                                // PaymentAmt.
                                decimal AnalDiff_Total = 0.00M;
                                decimal AnalPaytAmt = 0.00M;
                                decimal AnalSettDisc = 0.00M;
                                // The three boxes are parsed before any total or balance is
                                // recalculated. An empty or non-numeric box throws FormatException
                                // and reaches the catch. The empty-cell defaults above have
                                // already been written to the row by then.
                                PaymentAmt = Convert.ToDecimal(txtPaytAmt.Text);
                                // The amount to allocate is parsed here as well, so a non-numeric
                                // value in that box fails the whole edit before any total is
                                // computed or any cell is written through the view.
                                paytAmt = Convert.ToDecimal(txtAmttoAlloc.Text);
                                AnalPaytAmt = Convert.ToDecimal(txtAnalysisTotal.Text);
                                // The grid must be bound to a DataView. Any other data source
                                // throws InvalidCastException here, which the catch turns into the
                                // generic error message.
                                DataView paymentView = (DataView)grdvwPayment.DataSource;
                                DataTable paymentTable = null;
                                // AcceptChanges commits every pending edit in the bound table and
                                // marks all its rows Unchanged. After any handled edit, RowState
                                // can no longer show which rows were changed in the grid.
                                paymentView.Table.AcceptChanges();
                                if (paymentView != null)
                                {
                                    // Totals are taken from a copy, so the "0.00" placeholders
                                    // written into empty cells below stay out of the bound table
                                    // and the grid. This event fires after the edited value is
                                    // stored, so the copy already holds the focused row's new
                                    // payment or discount.
                                    paymentTable = paymentView.Table.Copy();
                                }
                                // AnalDiff_Total is the signed sum of positive payments; rows with
                                // a negative Amount subtract. Rows (Amount 500, payment 200),
                                // (-100, 50) and (300, -10) give 200 - 50 = 150, and the -10 is
                                // ignored. AnalSettDisc sums only positive discounts.
                                foreach (DataRow dr in paymentTable.Rows)
                                {
                                    // Reading a DBNull cell with Convert.ToDecimal would throw
                                    // InvalidCastException. The empty-cell test runs first so that
                                    // the comparisons below always see a number.
                                    if (dr[Payment].ToString().Trim() == "")
                                    {
                                        // The placeholder goes into the copy only; the bound row
                                        // keeps its empty cell.
                                        dr[Payment] = "0.00";
                                    }
                                    if (dr[Discount].ToString().Trim() == "")
                                    {
                                        dr[Discount] = "0.00";
                                    }

                                    // Payments of zero or below do not count toward the sum. A
                                    // negative payment on any row is refused when entered, so only
                                    // positive amounts are expected here.
                                    if (Convert.ToDecimal(dr[Payment]) > 0.00M)
                                    {
                                        if (Convert.ToDecimal(dr[Amount]) < 0.00M)
                                        {
                                            AnalDiff_Total = AnalDiff_Total - Convert.ToDecimal(dr[Payment]);
                                        }
                                        else
                                        {
                                            AnalDiff_Total = AnalDiff_Total + Convert.ToDecimal(dr[Payment]);
                                        }
                                    }
                                    if (Convert.ToDecimal(dr[Discount]) > 0.00M)
                                    {
                                        AnalSettDisc = AnalSettDisc + Convert.ToDecimal(dr[Discount]);
                                    }
                                }

                                // Payment column edit with settlement discount on.
                                if (e.Column.Name == "col" + Payment.Replace(" ", "") && currentRow[Payment].ToString().Trim() != "")
                                {
                                    // While the payment total is negative, no payment can be
                                    // allocated. The row's payment and discount are both cleared.
                                    if (Convert.ToDecimal(txtPaytAmt.Text) < 0.00M)
                                    {
                                        gridTotalPayment = 0.00M;
                                        XtraMessageBox.Show("Payment adjustment can only be allocated after posting entry.", GlobalVeriables.CompanyName);
                                        // Focus is moved by visible column position. The indexes
                                        // 5, 6 and 7 used here and below depend on the grid's
                                        // column order, so hiding or reordering columns changes
                                        // which cell receives focus after a message.
                                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                        if (Convert.ToDecimal(currentRow[Payment]) != 0.00M)
                                        {
                                            // SetRowCellValue raises CellValueChanged again, so
                                            // every write through the view re-enters this handler
                                            // for that column before the next line runs. The guard
                                            // keeps an already-zero payment from being written
                                            // again. A write of zero would come back into this
                                            // same check while the payment total is still
                                            // negative.
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                        }
                                        // The Discount write is made even when the discount is
                                        // already zero. It re-enters the handler for the Discount
                                        // column, which meets the same negative payment total and
                                        // shows its message again before this call returns.
                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalPayment);
                                        return;
                                    }

                                    // A non-zero payment is validated against the row's balance. A
                                    // payment cleared to zero is handled by the else-if further
                                    // down, which rebuilds the balance without any check.
                                    if (Convert.ToDecimal(currentRow[Payment]) != 0.00M)
                                    {
                                        // CurOutstand is the value written to the row's Outstand
                                        // cell when the edit is accepted. CalOutStd is a working
                                        // figure compared against the row's balance.
                                        decimal CalOutStd = 0.00M;
                                        decimal CurOutstand = 0.00M;

                                        // A negative-Amount row carries a negative outstanding.
                                        // Checks on this path compare against its absolute value,
                                        // but the payment itself must still be entered as a
                                        // positive number.
                                        if (Convert.ToDecimal(currentRow[Amount]) < 0.00M)
                                        {
                                            // A negative payment is refused on every kind of row.
                                            // The cell is cleared and focus moves to visible
                                            // column 5.
                                            if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                            {
                                                XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);

                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                                // Clearing the payment re-enters the handler with a
                                                // zero payment. The payment total is not negative on
                                                // this path, so that call takes the cleared-payment
                                                // branch below, which rebuilds the row's balance and
                                                // adjusts the boxes by preGridPayment.
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                                return;
                                            }

                                            // On a negative-Amount row the outstanding is
                                            // negative, so the allocation is added back by
                                            // subtracting it. preGridOutstand -60 with
                                            // preGridPayment 40 and PreGridDiscount 0 gives -100.
                                            // This value goes straight to the DataRow, not through
                                            // the view.
                                            currentRow[Outstand] = preGridOutstand - (preGridPayment + PreGridDiscount);
                                            // With the rebuilt balance at -100, a payment of 40
                                            // and no discount is a part payment because 40 is
                                            // below 100. A payment plus discount that clears the
                                            // balance exactly, or goes beyond it, falls to the
                                            // else branch below.
                                            if (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) < Math.Abs(Convert.ToDecimal(currentRow[Outstand])))
                                            {
                                                // On a negative-Amount row, adding the allocation
                                                // moves the balance toward zero: -100 + (40 + 0) =
                                                // -60.
                                                CurOutstand = Convert.ToDecimal(currentRow[Outstand]) + (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                                CalOutStd = CurOutstand - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));//this is a running outstanding balance
                                                if (Convert.ToDecimal(currentRow[Outstand]) > CalOutStd)
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);

                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    // Both cells go back to the values held in
                                                    // preGridOutstand and preGridPayment. The payment
                                                    // write re-enters the handler, which then runs the
                                                    // Payment checks again on preGridPayment as the new
                                                    // value.
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    return;
                                                }
                                                else
                                                {
                                                    if (txtPaytAmt.Text.Trim() != "")
                                                    {
                                                        if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                        {
                                                            // The cases below depend on the signs of the payment
                                                            // total and the amount to allocate. They cover
                                                            // (positive, zero), (positive, positive), (zero,
                                                            // zero) and (zero, positive); a negative payment
                                                            // total was refused above.
                                                            if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                // The edit is refused when the signed sum of all row
                                                                // payments would exceed the payment total. With
                                                                // isPayfull set, the message still shows but the
                                                                // entered payment is kept.
                                                                if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text))
                                                                {
                                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque. \n(Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                    // Even when isPayfull keeps the payment, the row's
                                                                    // Outstand still holds the rebuilt balance written
                                                                    // straight to the DataRow earlier, and none of the
                                                                    // three boxes changes, because the return comes
                                                                    // first.
                                                                    if (!isPayfull)
                                                                    {
                                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                                                    }
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                                    {

                                                                        // Every Outstand write through the view re-enters
                                                                        // this handler for the Outstand column. That call
                                                                        // passes the column test, parses the boxes, commits
                                                                        // the table again and rebuilds the sums. It then
                                                                        // matches neither the Payment nor the Discount block
                                                                        // and goes straight to the foreign-currency step.
                                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);

                                                                        // The payment total and the analysis total each fall
                                                                        // by the change in this credit row's payment: a
                                                                        // payment total of 300 with a payment of 40 gives 260.
                                                                        txtPaytAmt.Text = (PaymentAmt - (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                        txtAmttoAlloc.Text = "0.00";
                                                                        txtAnalysisTotal.Text = (AnalPaytAmt - (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                    }
                                                                }
                                                            }
                                                            else if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                // Extra is the whole new payment, negated when it is
                                                                // below preGridPayment. preGridPayment 50 and a new
                                                                // payment of 30 give -30; preGridPayment 30 and a
                                                                // new payment of 50 give 50.
                                                                decimal Extra = 0.00M;
                                                                if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                                {
                                                                    Extra = -Convert.ToDecimal(currentRow[Payment]);
                                                                }
                                                                else
                                                                {
                                                                    Extra = Convert.ToDecimal(currentRow[Payment]);
                                                                }
                                                                // Refused when the signed payment sum exceeds either
                                                                // the payment total or the amount still to allocate.
                                                                if ((AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text)) || (AnalDiff_Total > Convert.ToDecimal(txtAmttoAlloc.Text)))
                                                                {
                                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque. \n(Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                    if (!isPayfull)
                                                                    {
                                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                                                    }
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                    // The amount to allocate moves by Extra, and the
                                                                    // analysis total is rebuilt as payment total minus
                                                                    // amount to allocate.
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + Extra).ToString().Trim();
                                                                    // With a payment total of 300, 80 to allocate and a
                                                                    // payment raised from 30 to 50, Extra is 50. The
                                                                    // amount to allocate becomes 130 and the analysis
                                                                    // total 300 - 130 = 170.
                                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                                }
                                                            }
                                                        }
                                                        else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);

                                                            // With both totals at zero, this payment becomes the
                                                            // amount to allocate and the analysis total its
                                                            // negative. A payment of 40 gives 0.00, 40 and -40.
                                                            txtPaytAmt.Text = "0.00";
                                                            txtAmttoAlloc.Text = Convert.ToDecimal(currentRow[Payment]).ToString().Trim();
                                                            txtAnalysisTotal.Text = (-Convert.ToDecimal(currentRow[Payment])).ToString().Trim();

                                                        }
                                                        else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                        {
                                                            decimal Extra = 0.00M;
                                                            if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                            {
                                                                Extra = -Convert.ToDecimal(currentRow[Payment]);
                                                            }
                                                            else
                                                            {
                                                                Extra = Convert.ToDecimal(currentRow[Payment]);
                                                            }
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                txtPaytAmt.Text = "0.00";
                                                                txtAmttoAlloc.Text = Extra.ToString().Trim();
                                                                txtAnalysisTotal.Text = (-Extra).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);

                                                                // The payment total is already zero on this path, so
                                                                // writing 0.00 only normalises the text in the box.
                                                                txtPaytAmt.Text = "0.00";
                                                                // With 40 to allocate and a payment of 25 replacing
                                                                // 10, Extra is 25. The amount to allocate becomes 65
                                                                // and the analysis total drops by 25.
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + Extra).ToString().Trim();
                                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) - Extra).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                txtPaytAmt.Text = "0.00";
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + Extra).ToString().Trim();
                                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) - Extra).ToString().Trim();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                                {
                                                    XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);

                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                                    return;
                                                }
                                                // The row's outstanding is cleared when payment plus
                                                // discount equals its signed balance.
                                                if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) == Convert.ToDecimal(currentRow[Outstand]))
                                                {
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, gridTotalPayment);
                                                }
                                                else if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) < Math.Abs(Convert.ToDecimal(currentRow[Outstand])))
                                                {
                                                    // The balance and totals change here only while the
                                                    // payment total is positive and nothing is left to
                                                    // allocate. In every other state, a part payment
                                                    // leaves them as they are.
                                                    if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                    {
                                                        CurOutstand = Convert.ToDecimal(currentRow[Outstand]) + (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                                        CalOutStd = CurOutstand - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));//this is a running outstanding balance
                                                        if (Math.Abs(Convert.ToDecimal(currentRow[Outstand])) > Math.Abs(CalOutStd))
                                                        {
                                                            XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);

                                                            // CurOutstand now holds the change against
                                                            // preGridOutstand, and both the payment total and
                                                            // the analysis total move by its negative. A change
                                                            // of -15 adds 15 to each.
                                                            CurOutstand = CurOutstand - preGridOutstand;
                                                            txtPaytAmt.Text = (PaymentAmt - CurOutstand).ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (AnalPaytAmt - CurOutstand).ToString().Trim();
                                                        }
                                                    }
                                                }
                                                else if (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) == Math.Abs(Convert.ToDecimal(currentRow[Outstand])))
                                                {
                                                    if (Convert.ToDecimal(currentRow[Amount]) < 0.00M)
                                                    {
                                                        // An exactly cleared negative-Amount row:
                                                        // outstanding zero and the payment added to the
                                                        // amount to allocate. The analysis total is then the
                                                        // payment total plus the amount to allocate plus all
                                                        // positive discounts.
                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, gridTotalPayment);
                                                        // Clearing a -100 balance with a payment of 100 when
                                                        // 20 was left to allocate leaves 120 to allocate.
                                                        // With a payment total of 0 and no discounts, the
                                                        // analysis total on the next line then reads 120.
                                                        txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                        txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                    }
                                                }
                                                else if (!isPayfull)
                                                {
                                                    // A payment plus discount beyond the absolute
                                                    // rebuilt balance is refused only while isPayfull is
                                                    // off. With isPayfull set, nothing is written
                                                    // through the view and no box changes, but Outstand
                                                    // already holds the rebuilt balance written straight
                                                    // to the DataRow.
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);

                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // On positive rows the negative-payment refusal also
                                            // comes before the balance is rebuilt, so a refused
                                            // entry leaves the DataRow's Outstand as it was until
                                            // the cleared-payment re-entry runs.
                                            if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                            {
                                                XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);
                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                                return;
                                            }

                                            // On a positive row preGridPayment and PreGridDiscount
                                            // are added to preGridOutstand. 60 + (40 + 0) = 100 is
                                            // the balance the new payment plus discount must stay
                                            // within. The write goes straight to the DataRow.
                                            currentRow[Outstand] = preGridOutstand + (preGridPayment + PreGridDiscount);
                                            // Payment plus discount strictly below the rebuilt
                                            // balance is a part payment. Equal to it, after cent
                                            // rounding, is a full settlement; above it is refused.
                                            if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) < Convert.ToDecimal(currentRow[Outstand]))//Check allocated to Payment and total allocated for outstanding
                                            {
                                                // New balance after this entry: 100 - (30 + 5) = 65.
                                                CurOutstand = Convert.ToDecimal(currentRow[Outstand]) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));//reduce alloc+discount
                                                CalOutStd = CurOutstand + Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]);//this is a running outstanding balance
                                                if (CalOutStd > Convert.ToDecimal(currentRow[Outstand]))
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);

                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    return;
                                                }
                                                else
                                                {
                                                    if (txtPaytAmt.Text.Trim() != "")
                                                    {
                                                        if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                        {
                                                            // With a non-zero payment total, the boxes depend on
                                                            // whether anything is left to allocate. A negative
                                                            // amount to allocate matches neither case, so no box
                                                            // changes and the new balance is never written
                                                            // through the view. The DataRow keeps the rebuilt
                                                            // balance.
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                // CurOutstand now holds the change in the row's
                                                                // balance against preGridOutstand, and the payment
                                                                // total moves by its negative. preGridOutstand 80
                                                                // and a new balance of 65 give -15, so a payment
                                                                // total of 200 becomes 215.
                                                                CurOutstand = CurOutstand - preGridOutstand;

                                                                txtPaytAmt.Text = (PaymentAmt - CurOutstand).ToString().Trim();
                                                                txtAmttoAlloc.Text = "0.00";
                                                                // The analysis total is the payment total less the
                                                                // amount to allocate plus this row's discount.
                                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + Convert.ToDecimal(currentRow[Discount])).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                // The edit is refused when the signed payment sum
                                                                // exceeds the payment total. preGridPayment is
                                                                // written back unless isPayfull is set.
                                                                if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text))
                                                                {
                                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque. \n(Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                    if (!isPayfull)
                                                                    {
                                                                        // The payment is set back to preGridPayment here,
                                                                        // whereas the same refusal on the negative-Amount
                                                                        // path clears it to zero.
                                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                                    }
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                    // A payment larger than the whole payment total is
                                                                    // added on top of it. One equal to the payment total
                                                                    // sets the total to the signed payment sum; a
                                                                    // smaller one leaves the total as it is.
                                                                    if (Convert.ToDecimal(currentRow[Payment]) > PaymentAmt)
                                                                    {
                                                                        // A payment of 150 against a snapshot PaymentAmt of
                                                                        // 100 makes the payment total 250.
                                                                        txtPaytAmt.Text = (PaymentAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                                    }
                                                                    else if (Convert.ToDecimal(currentRow[Payment]) == PaymentAmt)
                                                                    {
                                                                        // A payment of 200 equal to a PaymentAmt of 200,
                                                                        // with a credit row paying 20, gives a signed sum of
                                                                        // 180. The total becomes 180, and the line below
                                                                        // then leaves 0.00 to allocate.
                                                                        txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();
                                                                    }
                                                                    // This is the remainder to allocate. If it comes out
                                                                    // negative, it is taken into the payment total and
                                                                    // the box shows 0.00, so the amount to allocate is
                                                                    // never left below zero here.
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                                    if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                                    {
                                                                        // A remainder of -30 on a total of 200 gives a total
                                                                        // of 170 and 0.00 to allocate.
                                                                        txtPaytAmt.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(txtAmttoAlloc.Text), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                                        txtAmttoAlloc.Text = "0.00";
                                                                    }
                                                                    // Analysis total = payment total - amount to
                                                                    // allocate + all positive discounts, rounded to
                                                                    // cents: 215 - 0 + 5 = 220.
                                                                    txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                            // With a zero payment total, this row's payment
                                                            // becomes both the payment total and the analysis
                                                            // total, and nothing is left to allocate.
                                                            txtPaytAmt.Text = currentRow[Payment].ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = Convert.ToDecimal(currentRow[Payment]).ToString().Trim();
                                                        }
                                                    }
                                                }
                                            }
                                            else if (Math.Round(Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]), 2, MidpointRounding.AwayFromZero) == Math.Round(Convert.ToDecimal(currentRow[Outstand]), 2, MidpointRounding.AwayFromZero))
                                            {
                                                // A payment plus discount equal to the rebuilt
                                                // balance settles the row, so its outstanding is
                                                // written as zero. CurOutstand is not assigned on
                                                // this path and is still 0.00, so the later writes
                                                // of CurOutstand keep the row at zero.
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, gridTotalPayment);
                                                if (txtPaytAmt.Text.Trim() != "")
                                                {
                                                    if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                    {
                                                        if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                            // The totals move by the change in this row's
                                                            // payment: preGridPayment 40 and a new payment of 60
                                                            // add 20 to both the payment total and the analysis
                                                            // total.
                                                            txtPaytAmt.Text = (PaymentAmt + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (AnalPaytAmt + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                        }
                                                        else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                        {
                                                            // This is the same refusal as on the part-payment
                                                            // path, but here the cell is cleared to zero rather
                                                            // than set back to preGridPayment.
                                                            if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text))
                                                            {
                                                                XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque. \n(Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                if (!isPayfull)
                                                                {
                                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                                                }
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                // From here the totals follow the same rules as the
                                                                // part-payment path: a payment above PaymentAmt is
                                                                // added to the total, and a payment equal to it
                                                                // resets the total to the signed sum. The remainder
                                                                // is then the total less the signed sum, and a
                                                                // negative remainder is folded into the total.
                                                                if (Convert.ToDecimal(currentRow[Payment]) > PaymentAmt)
                                                                {
                                                                    txtPaytAmt.Text = (PaymentAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                                }
                                                                else if (Convert.ToDecimal(currentRow[Payment]) == PaymentAmt)
                                                                {
                                                                    txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();
                                                                }
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                                {
                                                                    txtPaytAmt.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(txtAmttoAlloc.Text), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                }
                                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                            }
                                                        }
                                                    }
                                                    else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M)
                                                    {
                                                        // extra follows the same rule as Extra on the
                                                        // negative-Amount path: the whole new payment,
                                                        // negated when it fell below preGridPayment. A
                                                        // payment going from 50 to 30 gives -30; one going
                                                        // from 30 to 50 gives 50.
                                                        decimal extra = 0.00M;
                                                        if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                        {
                                                            extra = -Convert.ToDecimal(currentRow[Payment]);
                                                        }
                                                        else
                                                        {
                                                            extra = Convert.ToDecimal(currentRow[Payment]);
                                                        }
                                                        if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                            if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M)
                                                            {
                                                                // With nothing paid and nothing to allocate, extra
                                                                // becomes both the payment total and the analysis
                                                                // total.
                                                                txtPaytAmt.Text = extra.ToString().Trim();
                                                                txtAnalysisTotal.Text = extra.ToString().Trim();
                                                            }
                                                            else
                                                            {
                                                                txtPaytAmt.Text = "0.00";
                                                                txtAmttoAlloc.Text = (-extra).ToString().Trim();
                                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                                {
                                                                    txtPaytAmt.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(txtAmttoAlloc.Text), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                }
                                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                            }
                                                        }
                                                        else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) < Convert.ToDecimal(currentRow[Payment]) && Convert.ToDecimal(txtPaytAmt.Text) == decimal.Zero)
                                                            {
                                                                // When less is left to allocate than this payment,
                                                                // the payment total becomes payment plus discount
                                                                // less the remainder: 100 + 0 - 30 = 70, with
                                                                // nothing left to allocate.
                                                                txtPaytAmt.Text = (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                                txtAmttoAlloc.Text = "0.00";
                                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                            }
                                                            else
                                                            {
                                                                txtPaytAmt.Text = "0.00";
                                                                // The payment total is zero here and the amount to
                                                                // allocate is at least this payment, so extra is
                                                                // taken off it. 80 to allocate with a payment going
                                                                // from 0 to 50 leaves 30; a payment going from 50 to
                                                                // 30 gives 110.
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - extra).ToString().Trim();
                                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                                {
                                                                    txtPaytAmt.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(txtAmttoAlloc.Text), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                }
                                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                            }
                                                        }
                                                        else if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                            txtPaytAmt.Text = "0.00";
                                                            // A negative amount to allocate of -20 with extra 30
                                                            // becomes -50. The fold below moves that into the
                                                            // payment total, leaving 0.00 to allocate and a
                                                            // payment total of -50, and the analysis total is
                                                            // then rebuilt from those two.
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - extra).ToString().Trim();
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) + extra).ToString().Trim();
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                            {
                                                                txtPaytAmt.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(txtAmttoAlloc.Text), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                                txtAmttoAlloc.Text = "0.00";
                                                            }
                                                            txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                        }
                                                    }
                                                }
                                            }
                                            else if (Math.Round(Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]), 2, MidpointRounding.AwayFromZero) < Math.Round(Convert.ToDecimal(currentRow[Outstand]), 2, MidpointRounding.AwayFromZero))
                                            {
                                                CurOutstand = Convert.ToDecimal(currentRow[Outstand]) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));//reduce alloc+discount
                                                CalOutStd = CurOutstand + Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]);

                                                if (CalOutStd > Convert.ToDecimal(currentRow[Outstand]))
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);

                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    return;
                                                }
                                                else
                                                {
                                                    if (txtPaytAmt.Text.Trim() != "")
                                                    {
                                                        if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                        {
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                CurOutstand = CurOutstand - preGridOutstand;
                                                                txtPaytAmt.Text = (PaymentAmt - CurOutstand).ToString().Trim();
                                                                txtAmttoAlloc.Text = "0.00";
                                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + Convert.ToDecimal(currentRow[Discount])).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text))
                                                                {
                                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque. \n(Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                    if (!isPayfull)
                                                                    {
                                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayment);
                                                                    }
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                    // Both the payment total and the analysis total grow
                                                                    // by this row's full payment.
                                                                    txtPaytAmt.Text = (PaymentAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                    txtAnalysisTotal.Text = (AnalPaytAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                            txtPaytAmt.Text = currentRow[Payment].ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = Convert.ToDecimal(currentRow[Payment]).ToString().Trim();
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Payment plus discount is above the rebuilt
                                                // balance. preGridOutstand and preGridPayment are
                                                // written back through the view.
                                                XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);

                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                return;
                                            }
                                        }
                                    }
                                    else if (Convert.ToDecimal(currentRow[Payment]) == 0.00M)
                                    {
                                        // Clearing the payment on a negative-Amount row rebuilds
                                        // its balance and adds preGridPayment back to the analysis
                                        // total. It also adds it to the payment total when nothing
                                        // is left to allocate; otherwise the amount to allocate is
                                        // reset to 0.00. A payment total of 300 with
                                        // preGridPayment 50 becomes 350.
                                        if (Convert.ToDecimal(currentRow[Amount]) < 0.00M)
                                        {
                                            currentRow[Outstand] = preGridOutstand - (preGridPayment + PreGridDiscount);
                                            newValueFC = Convert.ToDecimal(currentRow[Outstand]);
                                            // This Outstand write re-enters the handler for the
                                            // Outstand column. That call only recomputes the sums
                                            // and reaches the foreign-currency step, so the boxes
                                            // are adjusted here only after it returns.
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, newValueFC);
                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                            {
                                                txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + preGridPayment).ToString().Trim();
                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) + preGridPayment).ToString().Trim();
                                            }
                                            else
                                            {
                                                // When something was left to allocate, it is reset
                                                // to 0.00 rather than reduced by preGridPayment. The
                                                // payment total is left as it was, and only the
                                                // analysis total gains preGridPayment.
                                                txtAmttoAlloc.Text = "0.00";
                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) + preGridPayment).ToString().Trim();
                                            }
                                        }
                                        else if (Convert.ToDecimal(currentRow[Amount]) > 0.00M)
                                        {
                                            // Clearing the payment on a positive row rebuilds the
                                            // balance, clears the discount and takes
                                            // preGridPayment off the payment total. The totals
                                            // change only while nothing is left to allocate.
                                            if (preGridPayment < 0.00M)
                                            {
                                                // The rebuild adds preGridPayment and
                                                // PreGridDiscount back to the balance. With
                                                // preGridOutstand 60, preGridPayment -10 and no
                                                // discount, the row's outstanding becomes 50.
                                                currentRow[Outstand] = preGridOutstand + (preGridPayment + PreGridDiscount);
                                                newValueFC = Convert.ToDecimal(currentRow[Outstand]);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, newValueFC);
                                                // Clearing the discount through the view raises
                                                // CellValueChanged for the Discount column. The
                                                // zero-discount branch further down can therefore
                                                // adjust the three boxes before the lines that
                                                // follow read them.
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00M);
                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                {
                                                    txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) - preGridPayment).ToString().Trim();
                                                    txtAmttoAlloc.Text = "0.00";
                                                    // The analysis total is reduced here by newValueFC,
                                                    // the rebuilt outstanding, whereas the branch for a
                                                    // preGridPayment of zero or more reduces it by
                                                    // preGridPayment.
                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) - newValueFC).ToString().Trim();
                                                }
                                            }
                                            else
                                            {
                                                // For a preGridPayment of zero or more:
                                                // preGridOutstand 60, preGridPayment 40 and
                                                // PreGridDiscount 5 give 105 as the row's
                                                // outstanding.
                                                currentRow[Outstand] = preGridOutstand + (preGridPayment + PreGridDiscount);
                                                newValueFC = Convert.ToDecimal(currentRow[Outstand]);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, newValueFC);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00M);

                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                {
                                                    // With nothing left to allocate, a payment total of
                                                    // 300 and an analysis total of 305 both fall by a
                                                    // preGridPayment of 40, to 260 and 265.
                                                    txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) - preGridPayment).ToString().Trim();
                                                    txtAmttoAlloc.Text = "0.00";
                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) - preGridPayment).ToString().Trim();
                                                }
                                            }
                                        }
                                    }
                                }

                                // Discount column edit with settlement discount on.
                                if (e.Column.Name == "col" + Discount.Replace(" ", "") && currentRow[Discount].ToString().Trim() != "")
                                {
                                    // While the payment total is negative, discounts are refused
                                    // and the cell is cleared.
                                    if (Convert.ToDecimal(txtPaytAmt.Text) < 0.00M)
                                    {
                                        decimal gridTotalDisc = 0.00M;
                                        XtraMessageBox.Show("Payment adjustment can only be allocated after posting entry.", GlobalVeriables.CompanyName);
                                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                        // Only a non-zero discount is written back. The re-entry
                                        // that follows sees a zero discount, meets the same
                                        // negative payment total, shows the message a second time
                                        // and writes nothing.
                                        if (Convert.ToDecimal(currentRow[Discount]) != 0.00M)
                                        {
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDisc);
                                        }
                                        return;
                                    }
                                    else if (Convert.ToDecimal(currentRow[Discount]) != 0.00M)
                                    {
                                        decimal analAmtAllocate = 0.00M;
                                        // Unlike the payment path, the discount is checked against
                                        // the row's current outstanding, not a rebuilt balance.
                                        decimal CurOutstand = Convert.ToDecimal(currentRow[Outstand]);

                                        // A negative-Amount row cannot take a settlement discount.
                                        if (Convert.ToDecimal(currentRow[Amount]) < 0.00M)
                                        {
                                            XtraMessageBox.Show("This amount cannot be discounted.", GlobalVeriables.CompanyName);

                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                            return;
                                        }
                                        else if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                        {
                                            // A negative payment on the row blocks the discount as
                                            // well. The payment cell, not the discount, is
                                            // cleared, and that write re-enters the handler as a
                                            // cleared payment.
                                            XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);

                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalDiscount);
                                            return;
                                        }
                                        // The negative-discount test comes after the Amount and
                                        // payment tests. A negative-Amount row with a negative
                                        // discount is therefore reported as one that cannot be
                                        // discounted.
                                        if (Convert.ToDecimal(currentRow[Discount]) < 0.00M)
                                        {
                                            XtraMessageBox.Show("Neagtive Discount not allowed.", GlobalVeriables.CompanyName);

                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                            return;
                                        }

                                        // A discount up to the current outstanding is accepted.
                                        // The new outstanding is Amount less payment and discount:
                                        // 100 - (60 + 5) = 35.
                                        if (Convert.ToDecimal(currentRow[Discount]) <= CurOutstand)
                                        {
                                            analAmtAllocate = Convert.ToDecimal(currentRow[Amount]) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                            if (analAmtAllocate + Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) > Convert.ToDecimal(currentRow[Amount]))
                                            {
                                                XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);

                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[7];
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                                return;
                                            }
                                            else
                                            {
                                                // The outstanding written here is Amount less
                                                // payment and discount. It is not the balance
                                                // rebuilt from the preGrid values that the payment
                                                // path uses.
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, analAmtAllocate);
                                                if (txtPaytAmt.Text.Trim() != "")
                                                {
                                                    if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                    {
                                                        // The same total rules as the payment path apply.
                                                        // With a PaymentAmt of 100, a payment of 150 makes
                                                        // the total 250, and a payment equal to 100 replaces
                                                        // the total with the signed sum.
                                                        if (Convert.ToDecimal(currentRow[Payment]) > PaymentAmt)
                                                        {
                                                            txtPaytAmt.Text = (PaymentAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                        }
                                                        else if (Convert.ToDecimal(currentRow[Payment]) == PaymentAmt)
                                                        {
                                                            txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();
                                                        }
                                                        // The amount to allocate is the total less the
                                                        // signed sum. Unlike the payment path, a negative
                                                        // result is left in the box and is not folded into
                                                        // the total.
                                                        txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                        // The analysis total becomes the signed payment sum
                                                        // plus this row's discount.
                                                        txtAnalysisTotal.Text = (AnalDiff_Total + Convert.ToDecimal(currentRow[Discount])).ToString().Trim();
                                                    }
                                                    else
                                                    {
                                                        // With a zero payment total, this row's payment
                                                        // becomes the payment total, nothing is left to
                                                        // allocate, and the analysis total equals the
                                                        // payment.
                                                        txtPaytAmt.Text = currentRow[Payment].ToString().Trim();
                                                        txtAmttoAlloc.Text = "0.00";
                                                        txtAnalysisTotal.Text = Convert.ToDecimal(currentRow[Payment]).ToString().Trim();
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A discount above the row's current outstanding, such
                                            // as 40 against 35, is cleared and focus moves to
                                            // visible column 7.
                                            XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[7];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                            return;
                                        }

                                    }
                                    else if (Convert.ToDecimal(currentRow[Discount]) == 0.00M)// add straight
                                    {
                                        decimal analAmtAllocate = 0.00M;
                                        decimal TotalOutstand = 0.00M;
                                        // TotalOutstand adds preGridPayment and PreGridDiscount to
                                        // preGridOutstand: 55 + 40 + 5 = 100. With the discount
                                        // now zero, the new balance is 100 - (0 + 40) = 60.
                                        TotalOutstand = preGridOutstand + preGridPayment + PreGridDiscount;
                                        // With isPayfull set, a cleared discount does not touch
                                        // the row; the boxes are rebuilt from the discount sum
                                        // instead.
                                        if (!isPayfull)
                                        {
                                            // The discount is zero on this branch, so only a
                                            // negative payment can bring up this message. The
                                            // discount cell, already zero, is written again.
                                            if (Convert.ToDecimal(currentRow[Payment]) < 0.00M || Convert.ToDecimal(currentRow[Discount]) < 0.00M)
                                            {
                                                XtraMessageBox.Show("Neagtive Discount not allowed.", GlobalVeriables.CompanyName);

                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                                return;
                                            }
                                            else if (TotalOutstand >= Convert.ToDecimal(currentRow[Discount]) + Convert.ToDecimal(currentRow[Payment]))
                                            {
                                                analAmtAllocate = TotalOutstand - (Convert.ToDecimal(currentRow[Discount]) + Convert.ToDecimal(currentRow[Payment]));
                                                if (analAmtAllocate < 0.00M)
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                                    return;
                                                }
                                                else
                                                {
                                                    // The new balance goes through the view, which
                                                    // re-enters the handler for the Outstand column
                                                    // before the boxes below are updated.
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, analAmtAllocate);

                                                    if (txtPaytAmt.Text.Trim() != "")
                                                    {
                                                        if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                        {
                                                            if (Convert.ToDecimal(currentRow[Payment]) > PaymentAmt)
                                                            {
                                                                txtPaytAmt.Text = (PaymentAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(currentRow[Payment]) == PaymentAmt)
                                                            {
                                                                txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();
                                                            }
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                            // Here the analysis total is the signed payment sum
                                                            // plus all positive discounts, not the payment total
                                                            // less the amount to allocate.
                                                            txtAnalysisTotal.Text = (AnalDiff_Total + AnalSettDisc).ToString().Trim();
                                                        }
                                                        else
                                                        {
                                                            // With a zero payment total, the row's payment
                                                            // becomes the total and the analysis total adds all
                                                            // positive discounts. A payment of 40 with 15 in
                                                            // discounts gives 55.
                                                            txtPaytAmt.Text = currentRow[Payment].ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(currentRow[Payment]) + AnalSettDisc).ToString().Trim();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (txtPaytAmt.Text.Trim() != "")
                                            {
                                                if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                {
                                                    // All positive discounts are taken off the amount to
                                                    // allocate. The analysis total is then rebuilt as
                                                    // payment total minus amount to allocate plus those
                                                    // discounts.
                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - AnalSettDisc).ToString().Trim();
                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                }
                                            }
                                        }
                                    }

                                }
                                #endregion
                            }
                        }
                        else if (!chkSettDisc.Checked)
                        {
                            // Same structure as the branch above with settlement discount off.
                            // Totals here mostly move by the change against preGridPayment rather
                            // than by the full payment.
                            if (currentRow != null && currentRow["Date"].ToString().Trim() != "")
                            {
                                if (currentRow[Discount].ToString().Trim() == "")
                                {
                                    currentRow[Discount] = 0.00M;
                                }
                                if (currentRow[Payment].ToString().Trim() == "")
                                {
                                    currentRow[Payment] = 0.00M;
                                }
                                if (currentRow[Outstand].ToString().Trim() == "")
                                {
                                    currentRow[Outstand] = 0.00M;
                                }
                                decimal PaymentAmt = 0.00M;
                                decimal paytAmt = 0.00M;
                                decimal AnalDiff_Total = 0.00M;
                                decimal AnalPaytAmt = 0.00M;
                                decimal AnalSettDisc = 0.00M;
                                // As in the settlement branch, these snapshots are taken before
                                // any box is rewritten. Several formulas below add to PaymentAmt
                                // or AnalPaytAmt rather than to the current text.
                                PaymentAmt = Convert.ToDecimal(txtPaytAmt.Text);
                                paytAmt = Convert.ToDecimal(txtAmttoAlloc.Text);
                                AnalPaytAmt = Convert.ToDecimal(txtAnalysisTotal.Text);

                                // Each re-entry caused by a SetRowCellValue call repeats this
                                // cast, the AcceptChanges commit and the table copy.
                                DataView paymentView = (DataView)grdvwPayment.DataSource;
                                DataTable paymentTable = null;
                                paymentView.Table.AcceptChanges();
                                if (paymentView != null)
                                {
                                    paymentTable = paymentView.Table.Copy();
                                }
                                // The sums are built exactly as in the settlement branch.
                                // AnalSettDisc still collects every positive discount although
                                // settlement discount is off, and most analysis totals below add
                                // it.
                                foreach (DataRow dr in paymentTable.Rows)
                                {
                                    if (dr[Payment].ToString().Trim() == "")
                                    {
                                        dr[Payment] = "0.00";
                                    }
                                    if (dr[Discount].ToString().Trim() == "")
                                    {
                                        dr[Discount] = "0.00";
                                    }
                                    if (Convert.ToDecimal(dr[Payment]) > 0.00M)
                                    {
                                        if (Convert.ToDecimal(dr[Amount]) < 0.00M)
                                        {
                                            AnalDiff_Total = AnalDiff_Total - Convert.ToDecimal(dr[Payment]);
                                        }
                                        else
                                        {
                                            AnalDiff_Total = AnalDiff_Total + Convert.ToDecimal(dr[Payment]);
                                        }
                                    }
                                    if (Convert.ToDecimal(dr[Discount]) > 0.00M)
                                    {
                                        AnalSettDisc = AnalSettDisc + Convert.ToDecimal(dr[Discount]);
                                    }
                                }

                                // On this branch the non-zero test comes before the negative
                                // payment total test. Clearing a payment while the total is
                                // negative is therefore allowed, and the cleared-payment branch
                                // handles it.
                                if (e.Column.Name == "col" + Payment.Replace(" ", "") && currentRow[Payment].ToString().Trim() != "")
                                {
                                    // A non-zero payment is checked. A payment cleared to zero is
                                    // handled by the else-if further down.
                                    if (Convert.ToDecimal(currentRow[Payment]) != 0.00M)
                                    {
                                        // gridTotalPayments is the zero written back to the
                                        // Payment cell whenever a payment is refused on this
                                        // branch.
                                        decimal gridTotalPayments = 0.00M;
                                        // While the payment total is negative, no payment can be
                                        // allocated and the cell is cleared.
                                        if (Convert.ToDecimal(txtPaytAmt.Text) < 0.00M)
                                        {
                                            XtraMessageBox.Show("Payment adjustment can only be allocated after posting entry.", GlobalVeriables.CompanyName);
                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayments);
                                            return;
                                        }
                                        decimal CalOutStd = 0.00M;
                                        decimal CurOutstand = 0.00M;

                                        if (Convert.ToDecimal(currentRow[Amount]) < 0.00M)
                                        {
                                            // Rebuilds the balance of a negative-Amount row:
                                            // preGridOutstand -60 less (40 + 0) gives -100. The
                                            // result goes straight to the DataRow.
                                            currentRow[Outstand] = preGridOutstand - (preGridPayment + PreGridDiscount);
                                            // A part payment on a negative-Amount row is compared
                                            // with the balance's absolute value.
                                            if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) < Math.Abs(Convert.ToDecimal(currentRow[Outstand])))
                                            {
                                                // With no discount, any negative payment passes the
                                                // part-payment test above, because its sum is below
                                                // any absolute balance. It is caught here, after the
                                                // rebuilt balance has already been written to the
                                                // DataRow.
                                                if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                                {
                                                    XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayments);
                                                    return;
                                                }
                                                CurOutstand = Convert.ToDecimal(currentRow[Outstand]) + (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                                CalOutStd = CurOutstand - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));//this is a running outstanding balance
                                                if (Math.Abs(Convert.ToDecimal(currentRow[Outstand])) > Math.Abs(CalOutStd))
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    return;
                                                }
                                                else
                                                {
                                                    if (txtPaytAmt.Text.Trim() != "")
                                                    {
                                                        if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                                        {
                                                            XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);
                                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayments);
                                                            return;
                                                        }
                                                        else if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                        {
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                // For a rebuilt balance of -100 and a payment of 40,
                                                                // CurOutstand is -60. That value becomes the row's
                                                                // outstanding before the boxes change.
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);

                                                                // When the payment total covers this payment, it is
                                                                // reduced by it: 300 - 40 = 260. Otherwise the total
                                                                // is left as parsed and the payment goes to the
                                                                // amount to allocate.
                                                                if ((Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(currentRow[Payment])) >= 0.00M)
                                                                {
                                                                    txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + Convert.ToDecimal(currentRow[Discount])).ToString().Trim();
                                                                }
                                                                else
                                                                {
                                                                    // When the total cannot cover the payment, for
                                                                    // example 30 against 40, the total stays 30 and 40
                                                                    // goes to the amount to allocate. The analysis total
                                                                    // is 30 - 40 + 0 = -10 with no discount on the row.
                                                                    txtPaytAmt.Text = PaymentAmt.ToString().Trim();
                                                                    txtAmttoAlloc.Text = Convert.ToDecimal(currentRow[Payment]).ToString().Trim();
                                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + Convert.ToDecimal(currentRow[Discount])).ToString().Trim();
                                                                }
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                // The edit is refused when the signed payment sum
                                                                // exceeds the payment total. The cell is cleared
                                                                // unless isPayfull is set.
                                                                if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text))
                                                                {
                                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque. \n(Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                    if (!isPayfull)
                                                                    {
                                                                        // The cell is cleared to zero here, while the
                                                                        // matching refusal on the positive-Amount path sets
                                                                        // preGridPayment back instead.
                                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayments);
                                                                    }
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                    // The amount to allocate moves by the change in this
                                                                    // row's payment: preGridPayment 40 and a new payment
                                                                    // of 60 add 20.
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                    // With a total of 300, 100 now left to allocate and
                                                                    // 15 in discounts, the analysis total reads 215.
                                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                                }
                                                            }
                                                        }
                                                        else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                        {
                                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                            // With both totals at zero, a positive signed
                                                            // payment sum becomes the payment total. Otherwise
                                                            // its magnitude goes to the amount to allocate: a
                                                            // sum of -30 gives 0.00 and 30.
                                                            if (AnalDiff_Total > 0.00M)
                                                            {
                                                                txtPaytAmt.Text = AnalDiff_Total.ToString();
                                                                txtAmttoAlloc.Text = "0.00";
                                                                txtAnalysisTotal.Text = (AnalDiff_Total + AnalSettDisc).ToString().Trim();
                                                            }
                                                            else
                                                            {
                                                                txtPaytAmt.Text = "0.00";
                                                                txtAmttoAlloc.Text = Math.Abs(AnalDiff_Total).ToString();
                                                                txtAnalysisTotal.Text = (Math.Abs(AnalDiff_Total) + AnalSettDisc).ToString().Trim();
                                                            }
                                                        }
                                                        else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) != 0.00M)
                                                        {
                                                            decimal extra = 0.00M;
                                                            // Here extra is the drop in payment when it went
                                                            // down, and the whole new payment when it went up. A
                                                            // payment going from 50 to 30 gives 20; one going
                                                            // from 30 to 50 gives 50.
                                                            if (preGridPayment >= Convert.ToDecimal(currentRow[Payment]))
                                                            {
                                                                extra = preGridPayment - Convert.ToDecimal(currentRow[Payment]);
                                                            }
                                                            else
                                                            {
                                                                extra = Convert.ToDecimal(currentRow[Payment]);
                                                            }
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                txtPaytAmt.Text = "0.00";
                                                                txtAmttoAlloc.Text = extra.ToString().Trim();
                                                                txtAnalysisTotal.Text = (-extra + AnalSettDisc).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                txtPaytAmt.Text = "0.00";
                                                                // A lower payment takes the drop off the amount to
                                                                // allocate, and a higher one adds the rise. 80 to
                                                                // allocate with a payment going from 50 to 30 gives
                                                                // 60; going from 30 to 50 gives 100.
                                                                if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                                {
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - (preGridPayment - Convert.ToDecimal(currentRow[Payment]))).ToString().Trim();
                                                                }
                                                                else
                                                                {
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                }
                                                                // The payment total is zero here, so the analysis
                                                                // total is minus the amount to allocate plus the
                                                                // discounts. 100 to allocate and 15 in discounts
                                                                // give -85.
                                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                txtPaytAmt.Text = "0.00";
                                                                if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                                {
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (preGridPayment - Convert.ToDecimal(currentRow[Payment]))).ToString().Trim();
                                                                }
                                                                else
                                                                {
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                }
                                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                                {
                                                    XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayments);
                                                    return;
                                                }
                                                // A payment plus discount equal to the absolute
                                                // balance clears a negative-Amount row, so its
                                                // outstanding is written as zero.
                                                if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) == Math.Abs(Convert.ToDecimal(currentRow[Outstand])))
                                                {
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, gridTotalPayments);
                                                    // This case applies when the payment total is
                                                    // positive and above this payment, and nothing is
                                                    // left to allocate.
                                                    if ((Convert.ToDecimal(txtPaytAmt.Text) > 0.00M) && (Convert.ToDecimal(txtPaytAmt.Text) > Convert.ToDecimal(currentRow[Payment])) && (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M))
                                                    {
                                                        // With isPytAmtDefault set, the payment total is
                                                        // kept and the change in this row's payment goes to
                                                        // the amount to allocate. Otherwise the payment
                                                        // total absorbs the change and nothing is left to
                                                        // allocate. A payment going from 0 to 120 changes
                                                        // one box or the other by 120.
                                                        if (isPytAmtDefault)
                                                        {
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString();
                                                            // A payment total of 500 with 120 now left to
                                                            // allocate and no discounts gives an analysis total
                                                            // of 380.
                                                            txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                        }
                                                        else
                                                        {
                                                            // Without isPytAmtDefault, the payment total drops
                                                            // by the change: a total of 500 with a payment going
                                                            // from 0 to 120 becomes 380.
                                                            txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) - (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                        }

                                                    }
                                                    else if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                    {
                                                        // The payment total still covers this payment.
                                                        if ((Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(currentRow[Payment]) >= 0.00M))
                                                        {
                                                            if (!isPytAmtDefault)
                                                            {
                                                                if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                                {
                                                                    txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) - (preGridPayment - Convert.ToDecimal(currentRow[Payment]))).ToString().Trim();
                                                                }
                                                                else
                                                                {
                                                                    txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) - (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                }
                                                                txtAmttoAlloc.Text = "0.00";
                                                                txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                            }
                                                            else
                                                            {
                                                                // With isPytAmtDefault set, the whole new payment,
                                                                // not the change against preGridPayment, is added to
                                                                // the amount to allocate, and the payment total
                                                                // stays as entered.
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + Convert.ToDecimal(currentRow[Payment])).ToString();
                                                                txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();

                                                            }

                                                        }
                                                        else
                                                        {
                                                            if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                            {
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (preGridPayment - Convert.ToDecimal(currentRow[Payment]))).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(currentRow[Amount]) < 0.00M && Convert.ToDecimal(txtPaytAmt.Text) > 0.00M)
                                                            {
                                                                // With isPytAmtDefault set, the amount to allocate
                                                                // becomes the change in payment: 0 to 120 gives 120.
                                                                // Otherwise it becomes the total less the old amount
                                                                // to allocate and the change, and the total is reset
                                                                // to 0.00. A total of 100 with a change of 120 gives
                                                                // -20.
                                                                if (isPytAmtDefault)
                                                                {
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(currentRow[Payment]) - preGridPayment).ToString();
                                                                }
                                                                else
                                                                {
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - (Convert.ToDecimal(txtAmttoAlloc.Text) + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment))).ToString().Trim();
                                                                    txtPaytAmt.Text = "0.00";
                                                                }

                                                            }
                                                            else
                                                            {
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                            }
                                                            txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();

                                                        }

                                                    }
                                                    else
                                                    {
                                                        if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                        {
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (preGridPayment - Convert.ToDecimal(currentRow[Payment]))).ToString().Trim();

                                                        }
                                                        txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                        txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                    }
                                                }
                                                else if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) > Math.Abs(Convert.ToDecimal(currentRow[Outstand])))
                                                {
                                                    // A payment above the absolute balance of a
                                                    // negative-Amount row is refused, and
                                                    // preGridOutstand and preGridPayment are written
                                                    // back.
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A positive-Amount row.
                                            if (Convert.ToDecimal(currentRow[Payment]) < 0.00M)
                                            {
                                                XtraMessageBox.Show("Neagtive Payment not allowed.", GlobalVeriables.CompanyName);
                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[5];
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayments);
                                                return;
                                            }
                                            // Rebuilds the balance of a positive row: 60 + (40 +
                                            // 0) = 100. The result goes straight to the DataRow.
                                            currentRow[Outstand] = preGridOutstand + (preGridPayment + PreGridDiscount);
                                            // Strictly below is a part payment. Exactly equal goes
                                            // to the settlement branch below when isPayfull is
                                            // off. Anything else, including an exact match with
                                            // isPayfull set, reaches the final else.
                                            if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) < Convert.ToDecimal(currentRow[Outstand]))
                                            {
                                                // For a rebuilt balance of 100, a payment of 30 and
                                                // a discount of 5, CurOutstand is 65.
                                                CurOutstand = Convert.ToDecimal(currentRow[Outstand]) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                                CalOutStd = CurOutstand + Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]);//this is a running outstanding balance
                                                if (CalOutStd > Convert.ToDecimal(currentRow[Outstand]))
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    return;
                                                }
                                                else
                                                {
                                                    if (txtPaytAmt.Text.Trim() != "")
                                                    {
                                                        if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                        {
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                // On this path the check on the remaining amount
                                                                // applies only when isPayAmtLeave is set and
                                                                // isPayfull is not.
                                                                if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text) && !isPayfull && isPayAmtLeave)
                                                                {
                                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque! \n (Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, gridTotalPayments);
                                                                    return;
                                                                }
                                                                // This point is reached when the remaining-amount
                                                                // check is off or passes. The new outstanding is
                                                                // written through the view before any box changes.
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                // When the payment total is above the signed payment
                                                                // sum, the difference is left to allocate: 500 - 320
                                                                // = 180.
                                                                if (Convert.ToDecimal(txtPaytAmt.Text) > AnalDiff_Total)
                                                                {
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                                    txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                                }
                                                                else
                                                                {
                                                                    if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                                    {
                                                                        txtPaytAmt.Text = (PaymentAmt + (preGridPayment - Convert.ToDecimal(currentRow[Payment]))).ToString().Trim();
                                                                    }
                                                                    else
                                                                    {
                                                                        txtPaytAmt.Text = (PaymentAmt + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                    }
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                    txtAnalysisTotal.Text = (AnalPaytAmt + (Convert.ToDecimal(currentRow[Payment]) - preGridPayment)).ToString().Trim();
                                                                }
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                // The edit is refused when the signed payment sum
                                                                // exceeds the payment total. preGridPayment is
                                                                // written back unless isPayfull is set.
                                                                if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text))
                                                                {
                                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque. \n(Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                                    // NoUpdate is set true on this refusal and false on
                                                                    // the accepted path just below. No other branch of
                                                                    // this handler changes it.
                                                                    NoUpdate = true;
                                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                                    if (!isPayfull)
                                                                    {
                                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                                    }
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    NoUpdate = false;
                                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                    // The amount to allocate is the payment total less
                                                                    // the signed payment sum, and the analysis total is
                                                                    // rebuilt from it.
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                                    txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                                }
                                                            }
                                                        }
                                                        else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M)
                                                        {
                                                            // Same rule as the negative-Amount case: a payment
                                                            // going from 50 to 30 gives 20, and one going from
                                                            // 30 to 50 gives 50.
                                                            decimal extra = 0.00M;
                                                            if (preGridPayment > Convert.ToDecimal(currentRow[Payment]))
                                                            {
                                                                extra = preGridPayment - Convert.ToDecimal(currentRow[Payment]);
                                                            }
                                                            else
                                                            {
                                                                extra = Convert.ToDecimal(currentRow[Payment]);
                                                            }
                                                            if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M)
                                                                {
                                                                    // With nothing paid and nothing to allocate, a
                                                                    // positive signed payment sum becomes the payment
                                                                    // total. Otherwise its magnitude goes to the amount
                                                                    // to allocate.
                                                                    if (AnalDiff_Total > 0.00M)
                                                                    {
                                                                        // With no credit rows, a signed sum of 320 becomes
                                                                        // the payment total, and the analysis total adds the
                                                                        // positive discounts: 320 + 15 = 335.
                                                                        txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();
                                                                        txtAnalysisTotal.Text = (AnalDiff_Total + AnalSettDisc).ToString().Trim();
                                                                    }
                                                                    else
                                                                    {
                                                                        // A signed sum of -30 puts 30 to allocate and leaves
                                                                        // the payment total at 0.00.
                                                                        txtAmttoAlloc.Text = Math.Abs(AnalDiff_Total).ToString().Trim();
                                                                        txtAnalysisTotal.Text = (Math.Abs(AnalDiff_Total) + AnalSettDisc).ToString().Trim();
                                                                    }
                                                                }
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                // When less is left to allocate than this payment
                                                                // and the payment total is zero, the payment total
                                                                // becomes payment plus discount less the remainder:
                                                                // 100 + 0 - 30 = 70.
                                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) < Convert.ToDecimal(currentRow[Payment]) && Convert.ToDecimal(txtPaytAmt.Text) == decimal.Zero)
                                                                {
                                                                    txtPaytAmt.Text = (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                    txtAnalysisTotal.Text = (Math.Round((Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                                }
                                                                else if (Convert.ToDecimal(txtAmttoAlloc.Text) == Convert.ToDecimal(currentRow[Payment]) && Convert.ToDecimal(txtPaytAmt.Text) == decimal.Zero)
                                                                {
                                                                    // When the amount to allocate equals this payment
                                                                    // and the payment total is zero, all three totals
                                                                    // become 0.00.
                                                                    txtPaytAmt.Text = "0.00";
                                                                    txtAmttoAlloc.Text = "0.00";
                                                                    txtAnalysisTotal.Text = "0.00";
                                                                }
                                                                else
                                                                {
                                                                    txtPaytAmt.Text = "0.00";
                                                                    // The payment total is zero and more is left to
                                                                    // allocate than this payment, so extra comes off the
                                                                    // amount to allocate and goes onto the analysis
                                                                    // total. 80 to allocate and a payment going from 0
                                                                    // to 50 leave 30, and the analysis total rises by
                                                                    // 50.
                                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - extra).ToString().Trim();
                                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) + extra).ToString().Trim();
                                                                }
                                                            }
                                                            else if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                            {
                                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                                txtPaytAmt.Text = "0.00";
                                                                // A negative amount to allocate moves further below
                                                                // zero by extra: -20 with extra 50 gives -70, and
                                                                // the analysis total rises by 50.
                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - extra).ToString().Trim();
                                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) + extra).ToString().Trim();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) == Convert.ToDecimal(currentRow[Outstand]) && !isPayfull)
                                            {
                                                // The remaining-amount check applies only with
                                                // isPayAmtLeave set. isPayfull is already known to
                                                // be off on this branch.
                                                if (AnalDiff_Total > Convert.ToDecimal(txtPaytAmt.Text) && !isPayfull && isPayAmtLeave)
                                                {
                                                    XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque! \n (Total allocated is more than the net amount.)", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    // All three cells are written back to their preGrid
                                                    // values.
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, PreGridDiscount);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Payment plus discount equals the rebuilt balance
                                                    // here, so CurOutstand comes out as zero and the row
                                                    // is written as settled.
                                                    CurOutstand = Convert.ToDecimal(currentRow[Outstand]) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                                    CalOutStd = CurOutstand + Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);
                                                    if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                                    {
                                                        // The payment total grows by the change in payment
                                                        // plus discount: going from 40 + 0 to 60 + 5 adds
                                                        // 25.
                                                        txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - (preGridPayment + PreGridDiscount))).ToString().Trim();
                                                        // Nothing is left to allocate, so the analysis total
                                                        // is the new payment total plus all positive
                                                        // discounts.
                                                        txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + (AnalSettDisc)).ToString().Trim();
                                                    }
                                                    else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                    {
                                                        // When the total is zero and less is left to
                                                        // allocate than this payment, the total becomes
                                                        // payment plus discount, less preGridPayment and
                                                        // less the amount to allocate. 100 + 0 - 40 - 30 =
                                                        // 30, and nothing is left to allocate.
                                                        if (Convert.ToDecimal(txtAmttoAlloc.Text) < Convert.ToDecimal(currentRow[Payment]) && Convert.ToDecimal(txtPaytAmt.Text) == decimal.Zero)
                                                        {
                                                            txtPaytAmt.Text = (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - (preGridPayment) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                        }
                                                        else if (AnalDiff_Total == Convert.ToDecimal(txtPaytAmt.Text))
                                                        {
                                                            // When the signed sum already equals the payment
                                                            // total, the amount to allocate is cleared and the
                                                            // total stays as it is.
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                        }
                                                        else if (Convert.ToDecimal(txtAmttoAlloc.Text) < Convert.ToDecimal(currentRow[Payment]) && Convert.ToDecimal(txtPaytAmt.Text) > 0.00M)
                                                        {
                                                            // With a positive total and less left to allocate
                                                            // than this payment, the total rises by the change
                                                            // in payment and the amount to allocate stays. A
                                                            // total of 200 with a payment going from 40 to 100
                                                            // gives 260.
                                                            txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(currentRow[Payment]) - (preGridPayment)).ToString().Trim();
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                        }
                                                        else
                                                        {
                                                            // Otherwise the change in payment plus discount
                                                            // comes off the amount to allocate. 150 with a
                                                            // payment going from 40 to 100 and a discount of 5
                                                            // leaves 85.
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - (preGridPayment))).ToString().Trim();
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Above the rebuilt balance, the edit is refused
                                                // unless isPayfull is set; with it set, the edit is
                                                // accepted and the boxes are rebalanced.
                                                if (!isPayfull)
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);

                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, preGridOutstand);
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, preGridPayment);
                                                    return;
                                                }
                                                else
                                                {
                                                    if (isPayfull)
                                                    {
                                                        // CurOutstand is not assigned on this path and is
                                                        // still 0.00, so the row's outstanding is written as
                                                        // zero while the boxes are rebalanced below.
                                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CurOutstand);

                                                        // These three cases mirror the exact-settlement
                                                        // path. In this first case, a zero total is rebuilt
                                                        // as payment plus discount less preGridPayment and
                                                        // less the amount to allocate, and the analysis
                                                        // total adds no discounts.
                                                        if (Convert.ToDecimal(txtAmttoAlloc.Text) < Convert.ToDecimal(currentRow[Payment]) && Convert.ToDecimal(txtPaytAmt.Text) == decimal.Zero)
                                                        {
                                                            txtPaytAmt.Text = (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - (preGridPayment) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                        }
                                                        else if (Convert.ToDecimal(txtAmttoAlloc.Text) < Convert.ToDecimal(currentRow[Payment]))
                                                        {
                                                            // When the change in payment plus discount exceeds
                                                            // the total, the total is replaced by the signed
                                                            // sum. Otherwise the change less the amount to
                                                            // allocate is added to it: 300 with a change of 60
                                                            // and 20 to allocate gives 340.
                                                            if ((Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount])) - (preGridPayment) > Convert.ToDecimal(txtPaytAmt.Text))
                                                            {
                                                                txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();
                                                            }
                                                            else
                                                            {
                                                                txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - (preGridPayment) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                            }
                                                            txtAmttoAlloc.Text = "0.00";
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                        }
                                                        else
                                                        {
                                                            // When at least this payment is left to allocate,
                                                            // the change comes off the amount to allocate: 200
                                                            // with a change of 60 leaves 140.
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) - (preGridPayment))).ToString().Trim();
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (Convert.ToDecimal(currentRow[Payment]) == 0.00M)
                                    {
                                        // This block and the Amount tests below are separate ifs,
                                        // not else-ifs. With a negative payment total, both can
                                        // adjust the outstanding and the boxes for the same edit.
                                        if (Convert.ToDecimal(txtPaytAmt.Text) < 0.00M)
                                        {
                                            // With a negative payment total, the outstanding is
                                            // rebuilt by subtracting preGridPayment and
                                            // PreGridDiscount from preGridOutstand: -60 less (40 +
                                            // 0) gives -100. The result is written to the DataRow
                                            // and then through the view.
                                            currentRow[Outstand] = preGridOutstand - (preGridPayment + PreGridDiscount);
                                            decimal newValue2 = 0.00M;
                                            newValue2 = Convert.ToDecimal(currentRow[Outstand]);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, newValue2);
                                            // preGridPayment comes off the amount to allocate: 80
                                            // with 50 gives 30. The analysis total is then rebuilt
                                            // from the two boxes and the discounts.
                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - preGridPayment).ToString().Trim();
                                            txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                        }
                                        // Clearing the payment on a negative-Amount row rebuilds
                                        // its balance and hands preGridPayment back to the payment
                                        // total or the amount to allocate.
                                        if (Convert.ToDecimal(currentRow[Amount]) < 0.00M)
                                        {
                                            // The same formula as the negative-total block above,
                                            // so when both blocks run the outstanding ends at the
                                            // same value.
                                            currentRow[Outstand] = preGridOutstand - (preGridPayment + PreGridDiscount);

                                            decimal newValue2 = 0.00M;
                                            newValue2 = Convert.ToDecimal(currentRow[Outstand]);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, newValue2);
                                            // With a non-zero total and nothing to allocate,
                                            // preGridPayment goes back onto the total: 300 with 50
                                            // gives 350.
                                            if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M)
                                            {
                                                txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + preGridPayment).ToString().Trim();
                                                txtAmttoAlloc.Text = "0.00";
                                                txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                            }
                                            else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M)
                                            {
                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) != 0.00M)
                                                {
                                                    // With a zero payment total, preGridPayment is taken
                                                    // off the amount to allocate, and any excess becomes
                                                    // the payment total. 30 to allocate with
                                                    // preGridPayment 50 gives a payment total of 20 and
                                                    // 0.00 to allocate.
                                                    if ((Convert.ToDecimal(txtAmttoAlloc.Text) - preGridPayment) < 0.00M)
                                                    {
                                                        txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + preGridPayment - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                                        txtAmttoAlloc.Text = "0.00";
                                                    }
                                                    else
                                                    {
                                                        txtPaytAmt.Text = "0.00";
                                                        // When the amount to allocate covers preGridPayment,
                                                        // it is reduced and rounded to cents: 80 to allocate
                                                        // with 50 leaves 30.
                                                        txtAmttoAlloc.Text = Math.Round(Convert.ToDecimal(txtAmttoAlloc.Text) - preGridPayment, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                    }
                                                }
                                                else
                                                {
                                                    // With both totals at zero, preGridPayment becomes
                                                    // the payment total: a cleared payment of 50 gives
                                                    // 50, with nothing left to allocate.
                                                    txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + preGridPayment).ToString().Trim();
                                                    txtAmttoAlloc.Text = "0.00";
                                                }
                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                            }
                                            else
                                            {
                                                // preGridPayment is taken off the amount to allocate
                                                // first. Any excess is added to the payment total
                                                // and the amount to allocate is reset to 0.00.
                                                if ((Convert.ToDecimal(txtAmttoAlloc.Text) - preGridPayment) < 0.00M)
                                                {
                                                    // The payment total is non-zero and something is
                                                    // left to allocate. With 20 to allocate, a
                                                    // preGridPayment of 50 and a total of 300, the total
                                                    // becomes 330 and nothing is left to allocate.
                                                    txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) + (preGridPayment - Convert.ToDecimal(txtAmttoAlloc.Text))).ToString().Trim();
                                                    txtAmttoAlloc.Text = "0.00";
                                                }
                                                else
                                                {
                                                    // When the amount to allocate covers preGridPayment,
                                                    // only that box is reduced: 80 with 50 leaves 30 and
                                                    // the total is unchanged.
                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - preGridPayment).ToString().Trim();
                                                }
                                                txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                            }
                                        }
                                        else if (Convert.ToDecimal(currentRow[Amount]) > 0.00M)
                                        {
                                            // The rebuilt balance less the row's current payment
                                            // and discount: 60 + (40 + 0) - (0 + 5) = 95.
                                            currentRow[Outstand] = preGridOutstand + (preGridPayment + PreGridDiscount) - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                            decimal newValue2 = 0.00M;
                                            newValue2 = Convert.ToDecimal(currentRow[Outstand]);
                                            // The Outstand write re-enters the handler for the
                                            // Outstand column. That call only recomputes the sums
                                            // and runs the foreign-currency step, so the boxes
                                            // below are read after it returns.
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, newValue2);
                                            if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                            {
                                                // The payment total and amount to allocate change on
                                                // this path only while isPayAmtLeave is off.
                                                if (Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00M && !isPayAmtLeave)
                                                {
                                                    // When the payment total cannot absorb
                                                    // preGridPayment, the shortfall goes to the amount
                                                    // to allocate. A total of 30 with preGridPayment 50
                                                    // leaves 20 to allocate and a total of 0.00.
                                                    if ((Convert.ToDecimal(txtPaytAmt.Text) - preGridPayment) < 0.00M)
                                                    {
                                                        txtAmttoAlloc.Text = (preGridPayment - Convert.ToDecimal(txtPaytAmt.Text)).ToString().Trim();
                                                        txtPaytAmt.Text = "0.00";
                                                        // Here the analysis total drops by preGridPayment,
                                                        // rounded to cents, rather than being rebuilt from
                                                        // the other two boxes.
                                                        txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtAnalysisTotal.Text) - preGridPayment, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                                                    }
                                                    else
                                                    {
                                                        // With isPytAmtDefault set, the payment total is
                                                        // left as entered and only the analysis total is
                                                        // rebuilt.
                                                        if (!isPytAmtDefault)
                                                        {
                                                            txtPaytAmt.Text = (Convert.ToDecimal(txtPaytAmt.Text) - preGridPayment).ToString().Trim();
                                                        }
                                                        txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                    }
                                                }
                                                else if (Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00M)
                                                {
                                                }
                                                else if (Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00M)
                                                {
                                                    // preGridPayment is added to what is left to
                                                    // allocate: 20 with 50 gives 70. The analysis total
                                                    // is then rebuilt from the boxes and the discounts.
                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + preGridPayment).ToString().Trim();
                                                    txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                }
                                                else if (isPytAmtDefault)
                                                {
                                                    // Reached only when nothing is left to allocate and
                                                    // isPayAmtLeave is set. With isPytAmtDefault also
                                                    // set, preGridPayment becomes the amount to
                                                    // allocate.
                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + preGridPayment).ToString().Trim();
                                                    txtAnalysisTotal.Text = (Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                                }
                                            }
                                            else
                                            {
                                                // With a zero payment total, preGridPayment moves to
                                                // the amount to allocate and comes off the analysis
                                                // total.
                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + preGridPayment).ToString().Trim();
                                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) - preGridPayment).ToString().Trim();
                                            }

                                            // When isPayfull is set and the signed payments plus
                                            // discounts across the grid come to zero, all three
                                            // totals are reset to 0.00 after the adjustments
                                            // above.
                                            if (isPayfull && (AnalDiff_Total + AnalSettDisc == 0.00M))
                                            {
                                                txtPaytAmt.Text = "0.00";
                                                txtAmttoAlloc.Text = "0.00";
                                                txtAnalysisTotal.Text = "0.00";
                                            }
                                        }
                                    }
                                }
                                // Discount column edit with settlement discount off.
                                if (e.Column.Name == "col" + Discount.Replace(" ", "") && currentRow[Discount].ToString().Trim() != "")
                                {
                                    // Only a non-zero discount is validated here. A discount
                                    // cleared to zero goes to the add-straight branch further
                                    // down.
                                    if (Convert.ToDecimal(currentRow[Discount]) != 0.00M)
                                    {
                                        // While the payment total is negative, the discount is
                                        // refused and PreGridDiscount is written back.
                                        if (Convert.ToDecimal(txtPaytAmt.Text) < 0.00M)
                                        {
                                            XtraMessageBox.Show("Payment adjustment can only be allocated after posting entry.", GlobalVeriables.CompanyName);
                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                            // When PreGridDiscount is non-zero, the re-entry
                                            // caused by this write finds the cell equal to it.
                                            // That call shows the message again and writes
                                            // nothing.
                                            if (Convert.ToDecimal(currentRow[Discount]) != PreGridDiscount)
                                            {
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, PreGridDiscount);
                                            }
                                            return;
                                        }
                                        decimal ReminStd = 0.00M;
                                        decimal TotalOutstand = 0.00M;
                                        // TotalOutstand is 60 + 40 + 0 = 100 for these values. A
                                        // payment of 40 with a discount of 5 then leaves 55.
                                        TotalOutstand = preGridOutstand + preGridPayment + PreGridDiscount;
                                        // Negative-Amount rows cannot take a discount on this
                                        // branch either. The test follows the negative-total
                                        // check, so a negative payment total is reported first.
                                        if (Convert.ToDecimal(currentRow[Amount]) < 0.00M)
                                        {
                                            XtraMessageBox.Show("This amount cannot be discounted.", GlobalVeriables.CompanyName);

                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                            return;
                                        }
                                        // The same message covers a negative payment and a
                                        // negative discount, and in both cases the discount cell
                                        // is cleared.
                                        if (Convert.ToDecimal(currentRow[Payment]) < 0.00M || Convert.ToDecimal(currentRow[Discount]) < 0.00M)
                                        {
                                            XtraMessageBox.Show("Neagtive Discount not allowed.", GlobalVeriables.CompanyName);

                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                            return;
                                        }

                                        // Payment plus discount may equal TotalOutstand, which
                                        // leaves the row at zero.
                                        if (TotalOutstand >= Convert.ToDecimal(currentRow[Discount]) + Convert.ToDecimal(currentRow[Payment]))
                                        {
                                            ReminStd = TotalOutstand - (Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]));
                                            if (ReminStd < 0.00M)
                                            {
                                                XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                return;
                                            }
                                            else if (ReminStd + Convert.ToDecimal(currentRow[Payment]) + Convert.ToDecimal(currentRow[Discount]) > TotalOutstand)
                                            {
                                                XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                return;
                                            }
                                            else
                                            {
                                                // The remaining balance written here is built from
                                                // the preGrid values. The settlement branch builds
                                                // it from the row's Amount instead.
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, ReminStd);

                                                if (txtPaytAmt.Text.Trim() != "")
                                                {
                                                    if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                    {
                                                        // With isPytAmtDefault set, the payment total and
                                                        // the amount to allocate are left as they are; only
                                                        // the analysis total is rebuilt.
                                                        if (!isPytAmtDefault)
                                                        {
                                                            if (Convert.ToDecimal(currentRow[Payment]) > PaymentAmt)
                                                            {
                                                                txtPaytAmt.Text = (PaymentAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                            }
                                                            else if (Convert.ToDecimal(currentRow[Payment]) == PaymentAmt)
                                                            {
                                                                txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();

                                                            }

                                                            // The amount to allocate is rebuilt as the total
                                                            // less the signed sum. A negative result stays in
                                                            // the box and is not folded into the total.
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                        }

                                                        // All positive discounts except PreGridDiscount are
                                                        // added to the analysis total. A payment total of
                                                        // 300, nothing to allocate, AnalSettDisc 15 and
                                                        // PreGridDiscount 5 give 310.
                                                        txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + (AnalSettDisc - PreGridDiscount)).ToString().Trim();
                                                    }
                                                    else
                                                    {
                                                        txtPaytAmt.Text = "0.00";
                                                        // Order matters here. The analysis total is computed
                                                        // from the amount to allocate before this row's
                                                        // discount is taken off it on the next line. With a
                                                        // payment total of 0, 50 to allocate and a discount
                                                        // of 5, the analysis total is 0 - 50 + 5 = -45, then
                                                        // 45 is left to allocate.
                                                        txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + Convert.ToDecimal(currentRow[Discount])).ToString().Trim();
                                                        txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - Convert.ToDecimal(currentRow[Discount])).ToString();
                                                    }

                                                }
                                                // After an accepted discount with settlement
                                                // discount off, focus moves down one row and to
                                                // visible column 6. This is the only path in the
                                                // handler that changes the focused row.
                                                grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                            }

                                        }
                                        else
                                        {
                                            // A payment plus discount above TotalOutstand, such as
                                            // 40 + 65 against 100, is refused and the discount is
                                            // cleared.
                                            XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                            return;
                                        }

                                    }
                                    else if (Convert.ToDecimal(currentRow[Discount]) == 0.00M)// add straight
                                    {
                                        decimal CalOutStd = 0.00M;
                                        decimal ReDiscOut = 0.00M;
                                        // ReDiscOut adds the preGrid payment and discount back to
                                        // preGridOutstand, in the same way as TotalOutstand above.
                                        ReDiscOut = preGridOutstand + preGridPayment + PreGridDiscount;

                                        // With isPayfull off, a cleared discount is checked and
                                        // the balance rebuilt. The test below is a strict
                                        // greater-than, so a payment that exactly uses up
                                        // ReDiscOut leaves the row and the boxes as they are.
                                        if (!isPayfull)
                                        {
                                            if (Convert.ToDecimal(currentRow[Payment]) < 0.00M || Convert.ToDecimal(currentRow[Discount]) < 0.00M)
                                            {
                                                XtraMessageBox.Show("Neagtive Discount not allowed.", GlobalVeriables.CompanyName);

                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                                return;
                                            }
                                            else if (ReDiscOut > Convert.ToDecimal(currentRow[Discount]) + Convert.ToDecimal(currentRow[Payment]))
                                            {
                                                // ReDiscOut of 100 with a payment of 40 and the
                                                // now-zero discount leaves 60 as the row's
                                                // outstanding.
                                                CalOutStd = ReDiscOut - (Convert.ToDecimal(currentRow[Discount]) + Convert.ToDecimal(currentRow[Payment]));
                                                if (CalOutStd < 0.00M)
                                                {
                                                    XtraMessageBox.Show("Exceed outstanding amount.", GlobalVeriables.CompanyName);
                                                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, gridTotalDiscount);
                                                    return;
                                                }
                                                else
                                                {
                                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, CalOutStd);

                                                    if (txtPaytAmt.Text.Trim() != "")
                                                    {
                                                        if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                        {
                                                            // With isPytAmtDefault set, the payment total and
                                                            // the amount to allocate keep their values, as in
                                                            // the discounted case above, and only the analysis
                                                            // total is rebuilt.
                                                            if (!isPytAmtDefault)
                                                            {
                                                                if (Convert.ToDecimal(currentRow[Payment]) > PaymentAmt)
                                                                {
                                                                    txtPaytAmt.Text = (PaymentAmt + Convert.ToDecimal(currentRow[Payment])).ToString().Trim();
                                                                }
                                                                else if (Convert.ToDecimal(currentRow[Payment]) == PaymentAmt)
                                                                {
                                                                    txtPaytAmt.Text = AnalDiff_Total.ToString().Trim();
                                                                }

                                                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - AnalDiff_Total).ToString().Trim();
                                                            }
                                                            // Equivalent to payment total minus amount to
                                                            // allocate plus all positive discounts.
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - (Convert.ToDecimal(txtAmttoAlloc.Text) - AnalSettDisc)).ToString();
                                                        }
                                                        else
                                                        {
                                                            txtPaytAmt.Text = "0.00";
                                                            // Same ordering as the discounted case. The analysis
                                                            // total uses the amount to allocate before
                                                            // PreGridDiscount is added back. With 45 to allocate
                                                            // and PreGridDiscount 5, the analysis total is 0 -
                                                            // 45 - 5 = -50, then 50 is left to allocate.
                                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) - PreGridDiscount).ToString().Trim();
                                                            txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + PreGridDiscount).ToString();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With isPayfull set, only the amount to allocate and
                                            // the analysis total are rebuilt from the discount
                                            // sum.
                                            if (txtPaytAmt.Text.Trim() != "")
                                            {
                                                if (Convert.ToDecimal(txtPaytAmt.Text) != 0.00M)
                                                {
                                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - AnalSettDisc).ToString().Trim();
                                                    // A total of 300 with 85 left to allocate and 15 in
                                                    // discounts gives an analysis total of 300 - 85 + 15
                                                    // = 230.
                                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + AnalSettDisc).ToString().Trim();
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A row whose Date is empty is neither validated nor totalled, and
                                // the grid selection is cleared instead. With settlement discount
                                // on, such a row is skipped without clearing.
                                grdvwPayment.ClearSelection();
                            }
                        }

                    }
                }
                //Pay Amt in FC calc
                decimal PayFCDec = 1.00M;
                // PayLCAmt holds the payment total rounded to cents. PayFCAmt holds the converted
                // amount written to txtPaytAmtFC.
                decimal PayLCAmt = 0.00M;
                decimal PayFCAmt = 0.00M;
                // Every return above skips this step, so a refused edit leaves txtPaytAmtFC as it
                // was. The box is only recalculated while lblPaymentAmtFC is enabled. It is also
                // recalculated after edits in other columns and when the grid is empty.
                if (txtPaytAmt.Text.Trim() != "" && lblPaymentAmtFC.Enabled)
                {
                    // A non-numeric rate throws here. The catch then shows the generic message and
                    // txtPaytAmtFC keeps its old value.
                    if (txtExchRate.Text.Trim() != "")
                    {
                        // The rate is kept to six decimal places, so 1.2345678 becomes 1.234568.
                        // An empty rate box leaves the factor at 1.00, so the foreign-currency
                        // amount equals the local amount.
                        PayFCDec = Math.Round(Convert.ToDecimal(this.txtExchRate.Text.Trim()), 6, MidpointRounding.AwayFromZero);
                    }
                    // Rounded to cents with midpoints away from zero: 10.005 becomes 10.01, where
                    // the default rounding to even would give 10.00.
                    PayLCAmt = Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                    string conMethod = "";
                    //-------------------------CHECK CONV METHOD FROM CURRENCY MASTER---------------------------------------------------
                    object objConvM = objutils.ExecuteScalar("select strConvMethod  from tblCurrencyMaster  where strCurCode= '" + Convert.ToString(this.txtCurrency.Text).Trim().Replace("'", "''") + "'");
                    // A null or empty result leaves conMethod empty, which takes the multiply
                    // path.
                    if (objConvM != null && objConvM.ToString() != "")
                    {
                        conMethod = objConvM.ToString().Trim();
                    }
                    // Conversion method "D" divides the local amount by the rate; any other value
                    // multiplies. With 100.00 at a rate of 1.25, "D" gives 80.00 and any other
                    // method 125.00. A zero rate with "D" throws DivideByZeroException and ends in
                    // the catch.
                    if (conMethod == "D")
                    {
                        // Rounding follows the division, so 100.00 at a rate of 3 gives 33.33.
                        PayFCAmt = Math.Round((PayLCAmt / PayFCDec), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // 100.00 at a rate of 1.234568 gives 123.4568, which is stored as 123.46.
                        PayFCAmt = Math.Round((PayLCAmt * PayFCDec), 2, MidpointRounding.AwayFromZero);
                    }
                    // decimal.ToString uses the current culture, and Convert.ToDecimal on the next
                    // edit parses the boxes with the same culture.
                    this.txtPaytAmtFC.Text = PayFCAmt.ToString();

                }
                return;
            }
            catch (Exception)
            {

                // Any exception above ends here, including a parse failure on an empty or
                // non-numeric box, a cast failure or a zero divisor. Cells and boxes written
                // before the failure keep their new values.
                XtraMessageBox.Show("An error occurred while loading details to grid.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                // Runs after every return and after the catch, so the wait cursor is always reset
                // when the handler ends.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
