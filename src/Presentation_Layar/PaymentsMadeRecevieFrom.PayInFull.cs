/*
 * Handles the Pay In Full button on the payments grid: it settles the focused row's Outstand,
 * Payment and Discount cells from the amounts in the payment, amount-to-allocate and analysis text
 * boxes. It first totals the grid from a copy of the bound table, then reads the focused row into
 * locals and into the class's preGrid fields. It picks one branch from the signs of the payment
 * and allocation amounts and how they compare. After a successful allocation it moves focus to the
 * next row and sets isCheckPayInFull, and it ends by running the payment box's Leave handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        #region Payment In Full

        /// <summary>
        /// This method is used for PayInFull functioning.
        /// </summary>
        void btnPayInFull_Click(object sender, EventArgs e)
        {
            // Every path ends in the finally block, so the wait cursor is reset even after an
            // early return or an exception.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The flag is cleared first so that it ends up true only when one of the
                // allocation branches below actually writes to the grid.
                isCheckPayInFull = false;

                // With a blank payment box or an empty grid nothing is allocated, but
                // txtPaytAmt_Leave is still called after this block.
                if (txtPaytAmt.Text.Trim() != "" && grdvwPayment.RowCount > 0)
                {
                    //Get the Focused Row Handle
                    int RHandle = grdvwPayment.FocusedRowHandle;

                    //Get the Focused Col. I mean the current col
                    string focusedColumnName = grdvwPayment.FocusedColumn.ToString().Trim();


                    //Get the DataRow of the Focused Row Handle
                    DataRow focusedRow = grdvwPayment.GetDataRow(RHandle);

                    // Locals that hold the focused row's cells; DisApply is the discount written
                    // back in the equal-amounts branch.
                    decimal focusedRowAmount = 0.00m, focusedRowOutstand = 0.00m,
                        focusedRowPayment = 0.00m, focusedRowDiscount = 0.00m, DisApply = 0.00m;

                    // decTotalApplyAmount ends up as the net of Payment over all rows, and
                    // DecTotalOutstandAmount as the sum of Outstand; both come from the loop
                    // below.
                    decimal decGridOutStand = 0.00m, decPayAmt = 0.00m, decAmtToAlloc = 0.00m,
                        decAnalysisTotal = 0.00m, decTotalApplyAmount = 0.00m, DecTotalOutstandAmount = 0.00m, decTotalAmount = 0.00m;

                    // Convert.ToDecimal throws on text that is not a number, including a blank
                    // allocation box; the catch block below turns that into the generic error
                    // message.
                    decPayAmt = Convert.ToDecimal(txtPaytAmt.Text);
                    decAmtToAlloc = Convert.ToDecimal(txtAmttoAlloc.Text);
                    decAnalysisTotal = Convert.ToDecimal(txtAnalysisTotal.Text);

                    // The grid's data source is expected to be a DataView, and its underlying
                    // table is what gets totalled.
                    DataView dtv = (DataView)(grdvwPayment.DataSource);
                    DataTable dt = null;
                    // AcceptChanges commits pending edits on the live table, so the copy below
                    // sees the values currently shown in the grid.
                    dtv.Table.AcceptChanges();
                    if (dtv != null)
                        dt = dtv.Table.Copy();

                    foreach (DataRow adr in dt.Rows)
                    {
                        // Blank cells become "0.00" so that the Convert.ToDecimal calls below can
                        // parse every column.
                        if (adr[Payment].ToString().Trim() == "")
                            adr[Payment] = "0.00";

                        if (adr[Discount].ToString().Trim() == "")
                            adr[Discount] = "0.00";

                        if (adr[Amount].ToString().Trim() == "")
                            adr[Amount] = "0.00";

                        if (adr[Outstand].ToString().Trim() == "")
                            adr[Outstand] = "0.00";

                        // Amount and Outstand are summed as they stand, keeping their signs.
                        decTotalAmount += Convert.ToDecimal(adr[Amount]);
                        DecTotalOutstandAmount += Convert.ToDecimal(adr[Outstand]);


                        // A row with a negative Amount has its payment subtracted; for example,
                        // payments of 50 on an Amount of 200 and 20 on an Amount of -30 give a net
                        // applied amount of 30.
                        if (Convert.ToDecimal(adr[Amount]) < 0)
                            decTotalApplyAmount -= Convert.ToDecimal(adr[Payment]);
                        else
                            decTotalApplyAmount += Convert.ToDecimal(adr[Payment]);

                        // Only positive discounts are added to this running total.
                        if (Convert.ToDecimal(adr[Discount]) > 0.00m)
                            decGridOutStand += Convert.ToDecimal(adr[Discount]);
                    }


                    // Both branches apply the same test: a focused row without a Date, or with an
                    // Outstand of zero, ends the handler here. This skips txtPaytAmt_Leave, but
                    // the finally block still runs.
                    if (DecTotalOutstandAmount == 0.00m && focusedRow != null)
                    {
                        if (focusedRow["Date"].ToString().Trim() != "" && Convert.ToDecimal(focusedRow[Outstand].ToString().Trim()) != 0.00m)
                        { }
                        else
                            return;
                    }
                    else if (focusedRow != null)
                    {
                        if (focusedRow["Date"].ToString().Trim() != "" && Convert.ToDecimal(focusedRow[Outstand].ToString().Trim()) != 0.00m)
                        { }
                        else
                            return;
                    }


                    // If no row is focused, or the focused row has no Date, nothing is allocated
                    // and isPayfull is set to false.
                    if (focusedRow != null)
                    {
                        if (focusedRow["Date"].ToString().Trim() != "")
                        {
                            // isPayfull stays true during the allocation; each branch that writes
                            // to the grid sets it back to false.
                            isPayfull = true;

                            if (focusedRow[Amount].ToString().Trim() != "" && focusedRow[Amount].ToString().Trim() != null)
                            {
                                // The preGrid fields keep the row's values from before this click;
                                // the zero-payment branches further down use preGridPayment and
                                // PreGridDiscount to rebuild the amount to allocate.
                                focusedRowAmount = Convert.ToDecimal(focusedRow[Amount]);
                                preGridAmount = Convert.ToDecimal(focusedRow[Amount]);
                            }
                            else
                            {
                                focusedRowAmount = 0.00m;
                                preGridAmount = 0.00m;
                            }

                            if (focusedRow[Outstand].ToString().Trim() != "" && focusedRow[Outstand].ToString().Trim() != null)
                            {
                                focusedRowOutstand = Convert.ToDecimal(focusedRow[Outstand]);
                                preGridOutstand = Convert.ToDecimal(focusedRow[Outstand]);
                            }
                            else
                            {
                                focusedRowOutstand = 0.00m;
                                preGridOutstand = 0.00m;
                            }

                            if (focusedRow[Payment].ToString().Trim() != "" && focusedRow[Payment].ToString().Trim() != null)
                            {
                                focusedRowPayment = Convert.ToDecimal(focusedRow[Payment]);
                                preGridPayment = Convert.ToDecimal(focusedRow[Payment]);
                            }
                            else
                            {
                                focusedRowPayment = 0.00m;
                                preGridPayment = 0.00m;
                            }

                            if (focusedRow[Discount].ToString().Trim() != "" && focusedRow[Discount].ToString().Trim() != null)
                            {
                                focusedRowDiscount = Convert.ToDecimal(focusedRow[Discount]);
                                PreGridDiscount = Convert.ToDecimal(focusedRow[Discount]);
                            }
                            else
                            {
                                focusedRowDiscount = 0.00m;
                                PreGridDiscount = 0.00m;
                            }

                            // Outstand is made positive so that the row total below is a positive
                            // amount even for rows stored with a negative Outstand.
                            if (focusedRowOutstand < 0)
                            {
                                focusedRowOutstand = -(focusedRowOutstand);
                                preGridOutstand = -(preGridOutstand);
                            }

                            // Temp is the full amount the row can take: for example, Outstand 80,
                            // Payment 20 and Discount 0 give Temp 100. "Paid in full" means
                            // Payment = Temp with Discount and Outstand set to 0.
                            decimal Temp = focusedRowOutstand + focusedRowPayment + focusedRowDiscount;


                            // A positive payment amount goes to the comparisons below; zero or
                            // negative amounts are handled by the later else-if branches.
                            if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00m)
                            {
                                if (txtPaytAmt.Text.Trim() != "" && txtAmttoAlloc.Text.Trim() != "")
                                {
                                    if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00m)
                                    {
                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);

                                        txtPaytAmt.Text = "0.00";
                                        txtAmttoAlloc.Text = ((Convert.ToDecimal(txtAmttoAlloc.Text) + Temp)).ToString().Trim();
                                        txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) - PreGridDiscount).ToString().Trim();

                                        grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                        grdvwPayment.ShowEditor();
                                        isCheckPayInFull = true;
                                        isPayfull = false;
                                    }
                                    else if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00m)
                                    {
                                        // With nothing left to allocate, the typed payment is
                                        // compared with the net amount already applied across the
                                        // grid.
                                        decimal TempPayAmt = 0.00m;
                                        TempPayAmt = Convert.ToDecimal(txtPaytAmt.Text);

                                        if (TempPayAmt < decTotalApplyAmount)
                                        {
                                            // A payment smaller than what is already applied
                                            // leaves the row unchanged.
                                            isPayfull = false;
                                        }
                                        else if (TempPayAmt > decTotalApplyAmount)
                                        {
                                            // The row is settled only when the payment exceeds the
                                            // row total. For example, payment 150 and Temp 100 set
                                            // the row paid in full, the amount to allocate to 50
                                            // and the analysis total to 100.
                                            if ((TempPayAmt - Temp) > 0)
                                            {
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);

                                                txtPaytAmt.Text = TempPayAmt.ToString().Trim();
                                                txtAmttoAlloc.Text = (TempPayAmt - Temp).ToString().Trim();
                                                txtAnalysisTotal.Text = Temp.ToString().Trim();

                                                grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                                grdvwPayment.ShowEditor();
                                                isCheckPayInFull = true;
                                                isPayfull = false;
                                            }
                                        }
                                        else if (TempPayAmt == decTotalApplyAmount)
                                        {
                                            // When the payment equals what is already applied, the
                                            // row is paid in full only if isPayAmtLeave is false,
                                            // and the text boxes are left as they are.
                                            if (isPayAmtLeave == false)
                                            {
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);

                                                grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                                grdvwPayment.ShowEditor();
                                                isCheckPayInFull = true;
                                                isPayfull = false;
                                            }
                                        }
                                    }
                                    else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M && Convert.ToDecimal(txtAmttoAlloc.Text) != 0.00m)
                                    {
                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                        grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);

                                        txtPaytAmt.Text = "0.00";
                                        txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) + (preGridPayment + PreGridDiscount)).ToString().Trim();
                                        txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) - PreGridDiscount).ToString().Trim();

                                        grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                        grdvwPayment.ShowEditor();
                                        isCheckPayInFull = true;
                                        isPayfull = false;
                                    }


                                    else if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00m && Convert.ToDecimal(txtPaytAmt.Text) > Convert.ToDecimal(txtAmttoAlloc.Text))
                                    {
                                        // If the amount left to allocate is larger than the row
                                        // total, the row is paid in full.
                                        if (Convert.ToDecimal(txtAmttoAlloc.Text) > Temp)
                                        {
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);

                                            grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                            grdvwPayment.ShowEditor();
                                            isCheckPayInFull = true;
                                            isPayfull = false;
                                        }
                                        else
                                        {
                                            // Otherwise only the amount to allocate is paid and
                                            // the rest stays outstanding. For example, Temp 100
                                            // and allocation 30 give Payment 30 and Outstand 70.
                                            // The text boxes are not updated in this branch.
                                            decimal Temp2 = Temp - Convert.ToDecimal(txtAmttoAlloc.Text);
                                            Temp = Convert.ToDecimal(txtAmttoAlloc.Text);

                                            // For a row with a negative Amount, the remaining
                                            // outstanding is stored as a negative value, matching
                                            // the row's sign.
                                            if (focusedRowAmount < 0)
                                                Temp2 = -(Temp2);

                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, Temp2);

                                            grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                            grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                            grdvwPayment.ShowEditor();
                                            isCheckPayInFull = true;
                                            isPayfull = false;
                                        }
                                    }
                                    else if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00m && Convert.ToDecimal(txtPaytAmt.Text) == Convert.ToDecimal(txtAmttoAlloc.Text))
                                    {
                                        // The payment and the allocation are equal here. The row
                                        // is fully paid unless the payment cannot cover this row
                                        // together with the amount already applied.
                                        if (decPayAmt < (Temp + decTotalApplyAmount))
                                        {
                                            // When isPytAmtDefault is set, a row with a negative
                                            // Amount is still paid in full.
                                            if (isPytAmtDefault && focusedRowAmount < 0)
                                            {
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);
                                            }
                                            else
                                            {
                                                // The row's existing discount is kept and counted
                                                // against the outstanding amount.
                                                if (focusedRowDiscount != 0.00m)
                                                {
                                                    DisApply = focusedRowDiscount;
                                                    // For example, Temp 100, payment 60, applied 20 and
                                                    // discount 10 give Payment 40, Discount 10 and
                                                    // Outstand 100 - 40 - 10 = 50.
                                                    Temp = (Temp - (decPayAmt - decTotalApplyAmount) - focusedRowDiscount);

                                                    // If the discount would push Outstand below zero,
                                                    // the row's original Outstand is restored. decPayAmt
                                                    // is reset so that the Payment cell gets the row's
                                                    // existing payment.
                                                    if (Temp < 0)
                                                    {
                                                        Temp = focusedRowOutstand;
                                                        decPayAmt = focusedRowPayment + decTotalApplyAmount;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without a discount, the new payment is the payment
                                                    // not yet applied. For example, Temp 100, payment 60
                                                    // and applied 20 give Payment 40 and Outstand 60.
                                                    Temp -= (decPayAmt - decTotalApplyAmount);
                                                    DisApply = 0.00m;
                                                }


                                                // The payment written is whatever part of decPayAmt
                                                // is not already applied elsewhere in the grid.
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, (decPayAmt - decTotalApplyAmount));
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, DisApply);
                                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, Temp);
                                            }
                                        }
                                        else
                                        {
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);
                                        }


                                        // Every branch that writes to the grid moves focus to the
                                        // next row and opens the editor in visible column index 6.
                                        // It then sets isCheckPayInFull and clears isPayfull.
                                        grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                        grdvwPayment.ShowEditor();
                                        isCheckPayInFull = true;
                                        isPayfull = false;
                                    }


                                    else if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) > 0.00m && Convert.ToDecimal(txtPaytAmt.Text) < Convert.ToDecimal(txtAmttoAlloc.Text))
                                    {
                                        // The payment is less than the amount to allocate; a row
                                        // total below the allocation is paid in full.
                                        if (Temp < Convert.ToDecimal(txtAmttoAlloc.Text))
                                        {
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);
                                        }
                                        else
                                        {
                                            decimal PApply = 0.00m, OApply = 0.00m;

                                            // Otherwise the whole allocation goes to this row. For
                                            // example, Temp 100 and allocation 30 give Payment 30
                                            // and Outstand 70. The allocation box is then set to
                                            // zero, which makes the analysis total equal to the
                                            // payment amount.
                                            PApply = Convert.ToDecimal(txtAmttoAlloc.Text);
                                            OApply = Temp - Convert.ToDecimal(txtAmttoAlloc.Text);

                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, PApply);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, OApply);

                                            txtAmttoAlloc.Text = "0.00";
                                            txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                                        }

                                        grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                        grdvwPayment.ShowEditor();
                                        isCheckPayInFull = true;
                                        isPayfull = false;
                                    }
                                }
                            }
                            else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) == 0.00m)
                            {
                                // With no payment and nothing to allocate, the row is still paid
                                // in full; for a negative-Amount row the payment box is rewritten
                                // as "0.00".
                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);

                                if (Convert.ToDecimal(focusedRow[Amount]) < 0)
                                    txtPaytAmt.Text = "0.00";

                                grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                grdvwPayment.ShowEditor();
                                isCheckPayInFull = true;
                                isPayfull = false;
                            }
                            else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) != 0.00m)
                            {
                                // With no payment but something to allocate, the row is paid in
                                // full, and the text boxes are changed only for a negative-Amount
                                // row.
                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0.00m);
                                grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, 0.00m);

                                if (Convert.ToDecimal(focusedRow[Amount]) < 0)
                                {
                                    txtPaytAmt.Text = "0.00";

                                    // The amount to allocate grows by the row's earlier payment
                                    // and discount. For example, allocation 50, earlier payment 20
                                    // and discount 5 give 75, and the analysis total becomes 0 -
                                    // 75 - 5 = -80.
                                    txtAmttoAlloc.Text = ((Convert.ToDecimal(txtAmttoAlloc.Text) + (preGridPayment + PreGridDiscount)).ToString().Trim());
                                    txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) - PreGridDiscount).ToString().Trim();
                                }

                                grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];

                                grdvwPayment.ShowEditor();
                                isCheckPayInFull = true;
                                isPayfull = false;
                            }
                            else if (Convert.ToDecimal(txtPaytAmt.Text) < 0.00m && Convert.ToDecimal(txtAmttoAlloc.Text) < 0.00m)
                            {
                                // A negative payment together with a negative allocation is not
                                // allocated here; only the message is shown.
                                XtraMessageBox.Show("Payment adjustment can only be allocated after posting entry.", GlobalVeriables.CompanyName);
                            }
                        }
                        else
                            isPayfull = false;
                    }
                    else
                        isPayfull = false;
                }

                // This runs the payment box's Leave handler after every path that reaches this
                // point, including when no row was changed.
                txtPaytAmt_Leave(sender, e);
            }
            catch (Exception)
            {
                // Any exception in the allocation, such as text that cannot be parsed, is reported
                // with this generic message and is not rethrown.
                XtraMessageBox.Show("An error occurred while allocating entries.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // This restores the default cursor set at the start.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
