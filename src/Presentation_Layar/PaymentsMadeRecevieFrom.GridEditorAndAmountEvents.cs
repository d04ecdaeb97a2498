/*
 * Event handlers for a payment entry form that pair a typed cheque amount with per-invoice
 * allocations in the grid grdvwPayment. Before a cell editor opens, the form requires an account,
 * makes rows be dated in order and records the focused row's amounts in the preGrid fields.
 * Leaving the payment box totals the grid's payments and discounts, rejects amounts whose sign or
 * size clashes with them, and rewrites the amount-to-allocate and analysis-total boxes. Leaving
 * the exchange-rate box reruns that handler so the converted amount follows the new rate. Leaving
 * the date box derives the posting period shown in txtPeriod.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        // -------------------------------------------------------- 
        //  Class for PaymentsMade_Recevie_From Entry
        // --------------------------------------------------------

        #region EventHandling


        /// <summary>
        /// grdvwPayment ShowingEditor Event Handling
        /// </summary>
        private void grdvwPayment_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // View is taken from sender, but the rest of the handler reads grdvwPayment
                // directly.
                GridView View = (GridView)sender;
                int Rhand = grdvwPayment.FocusedRowHandle;
                string Colname = grdvwPayment.FocusedColumn.ToString().Trim();
                int currRowHnd = grdvwPayment.FocusedRowHandle;
                DataRow drRow = grdvwPayment.GetDataRow(currRowHnd);
                int curColIndex = grdvwPayment.FocusedColumn.AbsoluteIndex;
                // With no account, the handler moves focus back to the account box and stops
                // before any column or row checks run.
                if (txtAccount.Text.Trim() == "")
                {
                    grdvwPayment.ClearSelection();
                    txtAccount.Focus();
                    XtraMessageBox.Show("Account should be entered.", GlobalVeriables.CompanyName);
                    txtAccount.Select();
                    return;
                }
                if (txtAccount.Text.Trim() != "")
                {
                    // With no bound data, the Payment and Discount columns are made read-only so
                    // no allocation can be typed into an empty grid.
                    if (grdvwPayment.DataSource == null || grdvwPayment.RowCount < 0)
                    {
                        grdvwPayment.Columns[Payment].OptionsColumn.AllowEdit = false;
                        grdvwPayment.Columns[Discount].OptionsColumn.AllowEdit = false;
                        return;
                    }
                    else
                    {
                        // Walks rows 0 up to the focused row and stops at the first one with a
                        // blank Date. For example, with row 3 focused, row 1 undated and a column
                        // after Date focused, focus moves to row 1's first visible column.
                        for (int i = 0; i <= Rhand; i++)
                        {
                            DataRow drInvoice = grdvwPayment.GetDataRow(i);
                            if (drInvoice["Date"].ToString().Trim() == "")
                            {
                                int currColInd = grdvwPayment.Columns["Date"].AbsoluteIndex;
                                // When the focused column is at or before the Date column, the
                                // user is still filling the date fields, so focus is left where it
                                // is.
                                if (curColIndex <= currColInd)
                                    break;
                                grdvwPayment.FocusedRowHandle = i;
                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[0];
                                grdvwPayment.ShowEditor();
                                grdvwPayment.ClearSelection();
                                break;
                            }
                            else if (Rhand == i && drInvoice["Date"].ToString().Trim() != "")
                            {
                                btnPayInFull.Enabled = true;
                                btnAutomatic.Enabled = true;

                            }
                        }
                    }
                    // The null check covers handles that return no data row; the snapshot is taken
                    // only for dated rows.
                    DataRow preEditedRow = grdvwPayment.GetDataRow(currRowHnd);
                    if (preEditedRow != null && preEditedRow["Date"].ToString().Trim() != "")
                    {
                        // The four snapshot fields are zeroed first so a blank cell reads as 0.00
                        // rather than keeping the previous row's value.
                        preGridAmount = 0.00M;
                        preGridOutstand = 0.00M;
                        preGridPayment = 0.00M;
                        PreGridDiscount = 0.00M;
                        if (preEditedRow[Amount].ToString().Trim() != "")
                            preGridAmount = Convert.ToDecimal(preEditedRow[Amount]);
                        if (preEditedRow[Outstand].ToString().Trim() != "")
                            preGridOutstand = Convert.ToDecimal(preEditedRow[Outstand]);
                        if (preEditedRow[Payment].ToString().Trim() != "")
                            preGridPayment = Convert.ToDecimal(preEditedRow[Payment]);
                        if (preEditedRow[Discount].ToString().Trim() != "")
                            PreGridDiscount = Convert.ToDecimal(preEditedRow[Discount]);
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }



        /// <summary>
        /// grdvwPayment GotFocus event of Grid
        /// </summary>
        private void grdvwPayment_GotFocus(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opening the editor as soon as the grid gets focus lets the user type into the
                // focused cell at once; any exception is passed on to the caller.
                grdvwPayment.ShowEditor();
                Cursor.Current = Cursors.Default;

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// grdvwPayment CustomRowCellEdit Event Handling for Nndef Value
        /// </summary>
        private void grdvwPayment_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {

                // Each of the four money columns gets repositoryItemTextEdit2 as its editor; every
                // other column keeps the editor the grid would give it anyway.
                if (e.Column.FieldName == Amount)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == Outstand)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == Payment)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == Discount)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while binding data to grid.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// txtPaytAmt Leave event
        /// </summary>

        private void txtPaytAmt_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The flag starts false and is set to true only at the end of a successful
                // recalculation, so any early return leaves it false.
                isPayAmtLeave = false;
                decimal Temp = 0.00M;
                if (txtAccount.Text.Trim() != "")
                {
                    decimal CurPaytAmt = 0.00M; decimal TotalPayment = 0.00M; decimal TotalDiscount = 0.00M;
                    CurPaytAmt = Convert.ToDecimal(txtPaytAmt.Text);
                    Temp = Convert.ToDecimal(txtAmttoAlloc.Text);
                    decimal AnalysisTotal = Convert.ToDecimal(txtAnalysisTotal.Text);
                    // The grid's source is read as a DataView; AcceptChanges commits pending edits
                    // to its table before the copy, so the copy holds the values as typed.
                    DataView dvRow = (DataView)grdvwPayment.DataSource;
                    DataTable dtRow = null;
                    if (dvRow != null)
                    {
                        dvRow.Table.AcceptChanges();
                        // Blank cells are filled with "0.00" in the copy, not in the bound table,
                        // so the grid's own cells keep their contents.
                        dtRow = dvRow.Table.Copy();
                    }
                    if (dtRow != null)
                    foreach (DataRow IntRow in dtRow.Rows)
                    {
                        if (IntRow[Payment].ToString().Trim() == "")
                            IntRow[Payment] = "0.00";
                        if (IntRow[Discount].ToString().Trim() == "")
                            IntRow[Discount] = "0.00";
                        // A payment on a row whose Amount is negative counts against the total, so
                        // 500 paid on an invoice and 100 on a credit gives TotalPayment 400;
                        // discounts above zero are always added.
                        if (Convert.ToDecimal(IntRow[Payment]) > 0.00M)
                        {
                            if (Convert.ToDecimal(IntRow[Amount]) < 0)
                                TotalPayment = TotalPayment - Convert.ToDecimal(IntRow[Payment]);
                            else
                                TotalPayment = TotalPayment + Convert.ToDecimal(IntRow[Payment]);
                        }
                        if (Convert.ToDecimal(IntRow[Discount]) > 0.00M)
                            TotalDiscount = TotalDiscount + Convert.ToDecimal(IntRow[Discount]);
                    }
                    isPayAmtLeave = false;


                    //------------------------------------------------------------------ 
                    //When the Payment Amount has been entered 
                    //------------------------------------------------------------------ 
                    //Validation to accept the cheque amt more than the AnalysisTotal 
                    if (txtPaytAmt.Text.Trim() != "")
                    {
                        // No allocations yet and a positive amount marks the amount as the
                        // default, set in isPytAmtDefault.
                        if (TotalPayment == 0.00M & TotalDiscount == 0.00M & txtPaytAmt.Text != "" & Convert.ToDecimal(txtPaytAmt.Text) > 0)
                        {
                            isPytAmtDefault = true;
                        }
                        // A negative cheque is refused as soon as any payment or discount has been
                        // allocated.
                        if (Convert.ToDecimal(txtPaytAmt.Text) < 0 & Math.Abs(TotalPayment + TotalDiscount) > 0.00M)
                        {
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            XtraMessageBox.Show("Cheque amount can not be less than the analysis total.", GlobalVeriables.CompanyName);
                            return;
                        }
                        // When allocations sum above zero, a non-zero cheque of the opposite sign
                        // is refused; a cheque of zero is let through to the branches below.
                        if ((TotalPayment + TotalDiscount) > 0.00M && Math.Sign(Convert.ToDecimal(txtPaytAmt.Text)) != 0 && Math.Sign(Convert.ToDecimal(txtPaytAmt.Text)) != Math.Sign((TotalPayment + TotalDiscount)))
                        {
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            XtraMessageBox.Show("Cheque amount can not be less than the analysis total.", GlobalVeriables.CompanyName);
                            return;
                        }
                        // Over-payment case: amount to allocate is the cheque minus the
                        // allocations. For example, cheque 1000, payments 600, discount 50 gives
                        // 400 to allocate and an analysis total of 650.
                        if (Convert.ToDecimal(txtPaytAmt.Text) > TotalPayment)
                        {

                            // When payments are net negative, the discount is also taken out of
                            // the amount to allocate, and the analysis total is the payments plus
                            // the discount.
                            if (TotalPayment < 0)
                            {

                                txtPaytAmt.Text = CurPaytAmt.ToString().Trim();
                                txtAmttoAlloc.Text = (CurPaytAmt - (TotalPayment + TotalDiscount)).ToString().Trim();
                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                            }
                            else
                            {
                                txtPaytAmt.Text = CurPaytAmt.ToString().Trim();
                                txtAmttoAlloc.Text = (CurPaytAmt - TotalPayment).ToString().Trim();
                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text) + TotalDiscount).ToString().Trim();
                            }
                        }
                        else if (Convert.ToDecimal(txtPaytAmt.Text) == TotalPayment)
                        {
                            txtPaytAmt.Text = CurPaytAmt.ToString().Trim();
                            txtAmttoAlloc.Text = "0.00";
                            txtAnalysisTotal.Text = (CurPaytAmt + TotalDiscount).ToString().Trim();
                        }
                        else if (Convert.ToDecimal(txtPaytAmt.Text) < 0)
                        {

                            // For example, cheque -300 against payments of 0 gives -300 to
                            // allocate and an analysis total of 0.
                            if (Math.Abs(Convert.ToDecimal(txtPaytAmt.Text)) > Math.Abs(TotalPayment))
                            {
                                txtPaytAmt.Text = Convert.ToDecimal(txtPaytAmt.Text).ToString().Trim();
                                txtAmttoAlloc.Text = (Convert.ToDecimal(txtPaytAmt.Text) - TotalPayment).ToString().Trim();
                                txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString().Trim();
                            }
                            else
                            {
                                txtPaytAmt.Text = Convert.ToDecimal(txtPaytAmt.Text).ToString().Trim();
                                txtAmttoAlloc.Text = Convert.ToDecimal(txtPaytAmt.Text).ToString().Trim();
                                txtAnalysisTotal.Text = "0.00";
                            }
                        }
                        else
                        {
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            XtraMessageBox.Show("Cheque amount can not be less than the analysis total.", GlobalVeriables.CompanyName);
                            return;
                        }
                        // isPayAmtLeave is set only for a positive cheque and only when
                        // pay-in-full is not checked.
                        if (!isCheckPayInFull)
                        {
                            if (Convert.ToDecimal(txtPaytAmt.Text) > 0)
                            {
                                isPayAmtLeave = true;
                            }
                        }
                    }

                }
                else
                {
                    isPayAmtLeave = false;
                }
                // Conversion runs whether or not an account is entered, but only while the
                // foreign-currency label is shown; the rate defaults to 1 when its box is blank.
                decimal ExchRt;
                decimal FCPaytAmt;
                decimal HostCurPaytAmt;
                ExchRt = 1.00M;
                FCPaytAmt = 0.00M; HostCurPaytAmt = 0.00M;
                if (txtPaytAmt.Text.Trim() != "" & lblPaymentAmtFC.Visible == true)
                {
                    if (txtExchRate.Text.Trim() != "")
                        ExchRt = Math.Round(Convert.ToDecimal(txtExchRate.Text), 6, MidpointRounding.AwayFromZero);
                    FCPaytAmt = Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero);
                    // The currency's conversion method is read from tblCurrencyMaster, with quotes
                    // in the code doubled for the SQL text. "D" divides by the rate and any other
                    // value multiplies, so 100 at rate 1.25 gives 80.00 or 125.00.
                    if (Convert.ToString(objutils.ExecuteScalar("select strConvMethod  from tblCurrencyMaster  where strCurCode= '" + Convert.ToString(txtCurrency.Text).Trim().Replace("'", "''") + "'")) == "D")
                    {
                        HostCurPaytAmt = Math.Round(FCPaytAmt / ExchRt, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        HostCurPaytAmt = Math.Round(FCPaytAmt * ExchRt, 2, MidpointRounding.AwayFromZero);
                    }
                    // The host-currency result is what is written to txtPaytAmtFC; the typed
                    // amount in txtPaytAmt is not changed by the conversion.
                    txtPaytAmtFC.Text = HostCurPaytAmt.ToString();
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// txtExchRate Leave event for ExchanheRate Recalc
        /// </summary>
        private void txtExchRate_Leave(object sender, EventArgs e)
        {
            try
            {
                // The rate is checked only for foreign-currency accounts with a rate entered; a
                // rate of zero is refused before the payment handler could divide by it.
                if (isForeignCurrAcc == true && txtExchRate.Text.Trim() != "")
                {
                    if (Convert.ToDecimal(txtExchRate.Text) == 0)
                    {
                        XtraMessageBox.Show("Exchange rate should be entered.", GlobalVeriables.CompanyName);
                        return;
                    }
                    // Calling the payment-amount Leave handler directly recomputes the allocation
                    // boxes and the converted amount with the new rate.
                    txtPaytAmt_Leave(sender, e);
                    // The label shows the formula with "/" or "*" according to isConvMethod, not
                    // the method read from tblCurrencyMaster.
                    if (isConvMethod == true)
                    {
                        lblExchRate.Text = "Exch. Rate (" + HostCurSymbol + "=" + FCCurSymbol + "/" + txtExchRate.Text + ")";
                    }
                    else
                    {
                        lblExchRate.Text = "Exch. Rate (" + HostCurSymbol + "=" + FCCurSymbol + "*" + txtExchRate.Text + ")";
                    }
                }
            }
            catch (Exception)
            {     
                throw;
            }
        }
       /// <summary>
        /// datDate_Leave event of Date Text box based on Date periods are set 
        /// </summary>

        private void datDate_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtAccount.Text.Trim() != "")
                {
                    // The date text is rewritten in short date form so the range checks below
                    // compare it as a date.
                    if (datDate.Text.Trim() != "")
                        datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();
                    AddJournalEntry strJV = new AddJournalEntry();
                    DataSet ds = strJV.getPeriodMappingDetl();
                    // Uses the first period-mapping row whose datFrom to datTo range holds the
                    // date, both ends included; if no row holds it, txtPeriod is left as it was.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();
                            if (Convert.ToDateTime(datDate.Text) >= Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(datDate.Text) <= Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                            {
                                // Periods below 10 get a leading zero, so period 3 of year 2 is
                                // shown as "03/2" and period 11 as "11/2".
                                if (Convert.ToInt32(ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim()) > 9)
                                {
                                    txtPeriod.Text = ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                    break;
                                }
                                else
                                {
                                    txtPeriod.Text = "0" + ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no period mappings, the current period and year come from the SL or
                        // PL options, chosen by the module type.
                        DataSet dsSLPeriod = null;
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            dsSLPeriod = SL.get_SLoption();
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            dsSLPeriod = PL.get_PLoption();
                        }
                        if (dsSLPeriod.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsSLPeriod.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                            {
                                txtPeriod.Text = dsSLPeriod.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsSLPeriod.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + dsSLPeriod.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsSLPeriod.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            }
                        }
                    }

                }
                



            }
            catch (Exception)
            {
                // Any failure in this handler, including a date that cannot be parsed, shows the
                // invalid-date message and returns focus to the date box with its text selected.
                XtraMessageBox.Show("Date entered is invalid.", GlobalVeriables.CompanyName);
                datDate.SelectAll();
                datDate.Focus();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
