/*
 * Toggling the settlement-discount check box rewrites the payment grid and the summary text boxes
 * of this payment form. The handler copies the grid's bound table and walks its dated rows.
 * Switching on applies a looked-up discount, and switching off folds it back, by moving values
 * between the Discount, Payment and Outstand columns. It then rebinds the copy, re-pads the grid
 * with blank entry rows, and re-totals the rows into the payment, allocation and analysis boxes
 * before running the payment-amount leave handler. Any exception inside the handler becomes a
 * single message box, and the wait cursor is reset in every case. The exit button closes and
 * disposes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        #region AXB

        /// <summary>
        /// Both branches have the same shape. The grid's table is snapshotted with Copy, and each
        /// row from the top is rewritten until the first row whose Date is blank. The copy then
        /// becomes the new data source, and the grid is topped up with empty rows. Checking and
        /// then unchecking round-trips a row. With Amount 100, Outstand 100, Payment 0 and a
        /// looked-up discount of 2.50, checking gives Outstand 0, Payment 97.50, Discount 2.50.
        /// Unchecking turns it back into Outstand 100, Payment 0, Discount 0.
        /// </summary>
        private void chkSettDisc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet ds = null;
                // The option set is read up front because the intTranRowCount in its first row
                // decides how many blank rows are appended after rebinding. A missing table or row
                // makes the indexing below throw into the catch.
                ds = PL.get_PLoption();
                DataTable dt = null;
                if (chkSettDisc.Checked)
                {
                    chkSettDisc.Checked = true;
                    chkSettDisc.Text = "Yes";
                    // With no bound data or no rows there is nothing to recompute, so the form is
                    // reset through InitializeComponents instead.
                    if (grdvwPayment.DataSource != null && grdvwPayment.RowCount > 0)
                    {
                        // AcceptChanges commits pending grid edits on the bound table so that the
                        // Copy below carries them. The copy is what gets edited and rebound.
                        DataView dv = (DataView)grdvwPayment.DataSource;
                        dv.Table.AcceptChanges();
                        if (dv != null)
                        {
                            dt = dv.Table.Copy();
                        }
                        // Rows are processed in order and the loop stops at the first blank Date,
                        // so a dated row below a blank one is not recalculated. ToString on DBNull
                        // gives an empty string, so null dates also count as blank.
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr["Date"].ToString().Trim() != "" && dr["Date"].ToString().Trim() != null)
                            {
                                // Blank or DBNull cells in the three money columns are set to zero
                                // first, so every Convert.ToDecimal below sees a number.
                                if (dr[Discount].ToString().Trim() == "")
                                {
                                    dr[Discount] = 0.00m;
                                }
                                if (dr[Payment].ToString().Trim() == "")
                                {
                                    dr[Payment] = 0.00m;
                                }
                                if (dr[Outstand].ToString().Trim() == "")
                                {
                                    dr[Outstand] = 0.00m;
                                }
                                decimal disc = 0.00m;
                                dr[Amount] = dr[Amount];
                                decimal discAmt = 0.00m;
                                // The discount offered for this row comes from
                                // PL.get_DiscountAmount, keyed by the row's curSlJrnlNo and
                                // rounded half away from zero to two places. Rows without a
                                // journal number get a discount of zero.
                                if (dr["curSlJrnlNo"].ToString().Trim() != "")
                                {
                                    discAmt = Math.Round(Convert.ToDecimal(PL.get_DiscountAmount(dr["curSlJrnlNo"].ToString().Trim())), 2, MidpointRounding.AwayFromZero);
                                }
                                // A row that already carries a discount keeps that value in disc
                                // but has its Discount cell cleared. Otherwise the looked-up
                                // discount, or zero, is written to Discount and also used as disc.
                                if (Convert.ToDecimal(dr[Discount]) > 0.00m)
                                {
                                    disc = Math.Round(Convert.ToDecimal(dr[Discount]), 2, MidpointRounding.AwayFromZero);
                                    dr[Discount] = 0.00m;
                                }
                                else
                                {
                                    if (discAmt > 0.00m)
                                    {
                                        dr[Discount] = discAmt;
                                    }
                                    else
                                    {
                                        dr[Discount] = 0.00m;
                                    }
                                    disc = Math.Round(Convert.ToDecimal(dr[Discount]), 2, MidpointRounding.AwayFromZero);
                                }
                                // total_dr holds the Outstand value before it is overwritten,
                                // because the new Payment is derived from it after Outstand takes
                                // the old Payment.
                                decimal total_dr = Math.Round(Convert.ToDecimal(dr[Outstand]), 2, MidpointRounding.AwayFromZero);
                                // Outstand takes the old Payment. It is negated for rows with a
                                // negative Amount, has disc added for other rows, and is zero when
                                // nothing was paid. Example: an old Payment of 97.50 with disc
                                // 2.50 on a positive row gives Outstand 100.00.
                                if (Convert.ToDecimal(dr[Payment]) > 0.00m)
                                {
                                    if (Convert.ToDecimal(dr[Amount]) < 0.00m)
                                    {
                                        dr[Outstand] = -Math.Round(Convert.ToDecimal(dr[Payment]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dr[Outstand] = Math.Round(Convert.ToDecimal(dr[Payment]) + disc, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                    dr[Outstand] = 0.00m;

                                // Payment takes the old Outstand. For a negative Amount it is
                                // |total_dr − disc|; otherwise the discount is subtracted when one
                                // was looked up and added when not. Example: Outstand 100 with a
                                // looked-up 2.50 gives Payment 97.50.
                                if (Convert.ToDecimal(dr[Amount]) < 0)
                                {
                                    dr[Payment] = Math.Round(Math.Abs(total_dr - disc), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    if (discAmt > 0)
                                    {
                                        dr[Payment] = Math.Round((total_dr - disc), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dr[Payment] = Math.Round((total_dr + disc), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        // PopulateColumns regenerates the grid columns, so hiding curSlJrnlNo and
                        // fIsDisputed and locking Reference must come after the rebind, or those
                        // settings would be lost with the old columns.
                        dt.AcceptChanges();
                        grdPayment.BeginUpdate();
                        grdPayment.DataSource = dt.DefaultView; // Bind Form Data
                        grdPayment.MainView.PopulateColumns();
                        grdPayment.EndUpdate();
                        if (dt.Columns.Contains("curSlJrnlNo"))
                        {
                            grdvwPayment.Columns["curSlJrnlNo"].Visible = false;
                        }
                        if (dt.Columns.Contains("fIsDisputed"))
                        {
                            grdvwPayment.Columns["fIsDisputed"].Visible = false;
                        }
                        if (dt.Columns.Contains("Reference"))
                        {
                            grdvwPayment.Columns["Reference"].OptionsColumn.AllowEdit = false;
                        }
                        // length is replaced only when the option row has a non-blank
                        // intTranRowCount; otherwise it keeps its earlier value. Either way it is
                        // capped at 50.
                        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != ""
                            && ds.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                            length = Convert.ToInt32(ds.Tables[0].Rows[0]["intTranRowCount"]);
                        if (length > 50)
                        {
                            length = 50;
                        }
                        // getRow is the number of blank rows needed to reach length. For example,
                        // a length of 20 with 12 bound rows adds 8. When the grid already has more
                        // rows than length, the count becomes the table's row count plus one, or
                        // 50 for an empty table.
                        int getRow = length - (grdvwPayment.RowCount);
                        if (getRow < 0)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                getRow = dt.Rows.Count + 1;
                            }
                            else
                            {
                                getRow = 50;
                            }
                        }
                        if (getRow > 0)
                        {
                            for (int i = 0; i < getRow; i++)
                            {
                                grdvwPayment.AddNewRow();
                            }

                        }
                        // After padding, addNewRow runs and focus moves to the first visible
                        // column of the first row, so entry starts at the top.
                        addNewRow();
                        grdvwPayment.FocusedRowHandle = 0;
                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[0];
                    }
                    else
                    {
                        InitializeComponents();
                    }
                }
                else if (!chkSettDisc.Checked)
                {
                    // Switching off puts each processed row's discount back into Outstand and
                    // empties Discount. The no-data path falls back to InitializeComponents, as in
                    // the checked branch.
                    chkSettDisc.Text = "No";
                    if (grdvwPayment.DataSource != null && grdvwPayment.RowCount > 0)
                    {
                        DataView dv = (DataView)grdvwPayment.DataSource;
                        dv.Table.AcceptChanges();
                        if (dv != null)
                        {
                            dt = dv.Table.Copy();
                        }
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr["Date"].ToString().Trim() != "" && dr["Date"].ToString().Trim() != null)
                            {
                                if (dr[Discount].ToString().Trim() == "")
                                {
                                    dr[Discount] = 0.00m;
                                }
                                if (dr[Payment].ToString().Trim() == "")
                                {
                                    dr[Payment] = 0.00m;
                                }
                                if (dr[Outstand].ToString().Trim() == "")
                                {
                                    dr[Outstand] = 0.00m;
                                }
                                decimal disc = 0.00m;
                                decimal discAmt = 0.00m;
                                // Here discAmt is not a looked-up discount but the old Outstand.
                                // It is kept so it can become the new Payment after Outstand is
                                // overwritten.
                                discAmt = Math.Round(Convert.ToDecimal(dr[Outstand]), 2, MidpointRounding.AwayFromZero);
                                dr[Amount] = dr[Amount];
                                // Any existing discount moves into disc, and the Discount cell
                                // becomes zero in both arms, so no processed row carries a
                                // discount after this branch.
                                if (Convert.ToDecimal(dr[Discount]) > 0.00m)
                                {
                                    disc = Math.Round(Convert.ToDecimal(dr[Discount]), 2, MidpointRounding.AwayFromZero);
                                    dr[Discount] = 0.00m;
                                }
                                else
                                    dr[Discount] = 0.00m;
                                // Outstand is rebuilt from the old Payment plus the released
                                // discount, and is negated without the discount for negative
                                // Amounts. Example: Payment 97.50 with Discount 2.50 gives
                                // Outstand 100.00.
                                if (Convert.ToDecimal(dr[Amount]) < 0.00m)
                                {
                                    dr[Outstand] = -Math.Round(Convert.ToDecimal(dr[Payment]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    dr[Outstand] = Math.Round(Convert.ToDecimal(dr[Payment]) + disc, 2, MidpointRounding.AwayFromZero);
                                }
                                // Payment becomes the absolute value of the old Outstand; for
                                // example, 0 stays 0 and -40 becomes 40.
                                dr[Payment] = Math.Round(Math.Abs(discAmt), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                break;
                            }
                        }
                        dt.AcceptChanges();
                        grdPayment.BeginUpdate();
                        grdPayment.DataSource = dt.DefaultView; // Bind Form Data
                        grdPayment.MainView.PopulateColumns();
                        grdPayment.EndUpdate();
                        // As in the checked branch, the column settings follow the rebind and the
                        // same padding rule is applied.
                        if (dt.Columns.Contains("curSlJrnlNo"))
                        {
                            grdvwPayment.Columns["curSlJrnlNo"].Visible = false;
                        }
                        if (dt.Columns.Contains("fIsDisputed"))
                        {
                            grdvwPayment.Columns["fIsDisputed"].Visible = false;
                        }
                        if (dt.Columns.Contains("Reference"))
                        {
                            grdvwPayment.Columns["Reference"].OptionsColumn.AllowEdit = false;
                        }
                        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                            length = Convert.ToInt32(ds.Tables[0].Rows[0]["intTranRowCount"]);
                        if (length > 50)
                        {
                            length = 50;
                        }
                        int getRow = length - (grdvwPayment.RowCount);
                        if (getRow < 0)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                getRow = dt.Rows.Count + 1;
                            }
                            else
                            {
                                getRow = 50;
                            }
                        }
                        if (getRow > 0)
                        {
                            for (int i = 0; i < getRow; i++)
                            {
                                grdvwPayment.AddNewRow();
                            }

                        }
                        addNewRow();
                        grdvwPayment.FocusedRowHandle = 0;
                        grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[0];
                    }
                    else
                    {
                        InitializeComponents();
                    }
                }

                // Totals are rebuilt from the copied table only when a recalculation happened,
                // since dt stays null when the grid was empty. This loop skips blank-dated rows
                // instead of stopping at the first one.
                if (chkSettDisc.Checked && dt != null)
                {
                    TotalAmount = 0.00m;
                    TotalOutstand = 0.00m;
                    TotalPayment = 0.00m;
                    TotalDiscount = 0.00m;

                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Date"].ToString().Trim() != "" && dr["Date"].ToString().Trim() != null)
                        {
                            TotalAmount = Math.Round(TotalAmount + Convert.ToDecimal(dr[Amount]), 2, MidpointRounding.AwayFromZero);
                            // Rows with a positive Amount add their Outstand and Payment, others
                            // subtract them, and Discount is added for every dated row. Each step
                            // rounds to two places.
                            if (Convert.ToDecimal(dr[Amount]) > 0)
                            {
                                TotalOutstand = Math.Round((TotalOutstand + Convert.ToDecimal(dr[Outstand])), 2, MidpointRounding.AwayFromZero);
                                TotalPayment = Math.Round((TotalPayment + Convert.ToDecimal(dr[Payment])), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                TotalOutstand = Math.Round((TotalOutstand - Convert.ToDecimal(dr[Outstand])), 2, MidpointRounding.AwayFromZero);
                                TotalPayment = Math.Round((TotalPayment - Convert.ToDecimal(dr[Payment])), 2, MidpointRounding.AwayFromZero);
                            }
                            TotalDiscount = Math.Round((TotalDiscount + Convert.ToDecimal(dr[Discount])), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    // A blank payment box leaves all three boxes as they are. When the box holds
                    // zero and the Payment total is positive, the boxes get TotalPayment,
                    // TotalOutstand and TotalPayment − TotalOutstand + TotalDiscount; for example
                    // 97.50, 0.00 and 97.50 − 0 + 2.50 = 100.00.
                    if (txtPaytAmt.Text.Trim() != "")
                    {
                        if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00m)
                        {
                            if (TotalPayment > 0.00m)
                            {
                                txtPaytAmt.Text = TotalPayment.ToString().Trim();
                                txtAmttoAlloc.Text = TotalOutstand.ToString().Trim();
                                txtAnalysisTotal.Text = Math.Round(TotalPayment - TotalOutstand + TotalDiscount, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                            }
                            else
                            {
                                // With a zero or negative Payment total, the two totals swap boxes
                                // and are shown as absolute values.
                                txtPaytAmt.Text = Math.Abs(TotalOutstand).ToString().Trim();
                                txtAmttoAlloc.Text = Math.Abs(TotalPayment).ToString().Trim();
                                txtAnalysisTotal.Text = Math.Abs(Math.Round(TotalPayment - TotalOutstand + TotalDiscount, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                            }
                        }
                        else
                        {
                            // These parses throw on non-numeric text, which ends in the catch
                            // message.
                            decimal AmountToAlloct = Convert.ToDecimal(txtPaytAmt.Text);
                            decimal PayAmt = Convert.ToDecimal(txtAmttoAlloc.Text);
                            decimal AnalysisAmt = Convert.ToDecimal(txtAnalysisTotal.Text);
                            txtPaytAmt.Text = TotalPayment.ToString().Trim();
                            txtAmttoAlloc.Text = TotalOutstand.ToString().Trim();
                            // The analysis total is computed from the text just written, so it
                            // equals TotalPayment − TotalOutstand + TotalDiscount as displayed.
                            txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + TotalDiscount, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                        }
                    }
                }
                else if (!chkSettDisc.Checked && dt != null)
                {
                    TotalAmount = 0.00m;
                    TotalOutstand = 0.00m;
                    TotalPayment = 0.00m;
                    TotalDiscount = 0.00m;
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Date"].ToString().Trim() != "" && dr["Date"].ToString().Trim() != null)
                        {
                            TotalAmount = TotalAmount + Convert.ToDecimal(dr[Amount]);
                            // In this branch Outstand is added for rows of every sign, while
                            // Payment is subtracted for non-positive Amounts. TotalAmount is
                            // summed without rounding.
                            if (Convert.ToDecimal(dr[Amount]) > 0)
                            {
                                TotalOutstand = Math.Round(TotalOutstand + Convert.ToDecimal(dr[Outstand]), 2, MidpointRounding.AwayFromZero);
                                TotalPayment = Math.Round(TotalPayment + Convert.ToDecimal(dr[Payment]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                TotalOutstand = Math.Round(TotalOutstand + Convert.ToDecimal(dr[Outstand]), 2, MidpointRounding.AwayFromZero);
                                TotalPayment = Math.Round(TotalPayment - Convert.ToDecimal(dr[Payment]), 2, MidpointRounding.AwayFromZero);
                            }
                            TotalDiscount = Math.Round(TotalDiscount + Convert.ToDecimal(dr[Discount]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    if (txtPaytAmt.Text.Trim() != "")
                    {
                        // A zero payment box puts the Payment total in both the payment and
                        // analysis boxes and resets the allocation box to 0.00.
                        if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00m)
                        {
                            txtPaytAmt.Text = TotalPayment.ToString().Trim();
                            txtAmttoAlloc.Text = "0.00";
                            txtAnalysisTotal.Text = TotalPayment.ToString().Trim();
                        }
                        else
                        {
                            // A non-zero payment box keeps the current allocation amount,
                            // reformatted through decimal. The analysis becomes payment −
                            // allocation + TotalDiscount, where TotalDiscount is zero unless a
                            // dated row below a blank Date still holds a discount.
                            decimal today = 0.00m;
                            decimal AmountToAlloct = Convert.ToDecimal(txtPaytAmt.Text);
                            today = Convert.ToDecimal(txtAmttoAlloc.Text);
                            decimal AnalysisAmt = Convert.ToDecimal(txtAnalysisTotal.Text);
                            txtPaytAmt.Text = TotalPayment.ToString().Trim();
                            txtAmttoAlloc.Text = today.ToString().Trim();
                            txtAnalysisTotal.Text = Math.Round(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + TotalDiscount, 2, MidpointRounding.AwayFromZero).ToString().Trim();
                        }
                    }
                }
                // The payment-amount leave handler runs with this event's arguments after the
                // boxes are set, so its logic works from the recalculated values.
                txtPaytAmt_Leave(sender, e);
            }
            catch (Exception ex)
            {
                // The exception detail is dropped; the user sees only a generic message captioned
                // with GlobalVeriables.CompanyName.
                XtraMessageBox.Show("An error occurred while calculating settlement discount.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Resetting the cursor in finally means it returns to normal even when a
                // calculation step throws.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region

        /// <summary>
        /// Close is followed by Dispose to release the form's resources. An exception from either
        /// call is rethrown to the caller with its stack intact.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion




    }
}
