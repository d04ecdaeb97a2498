/*
 * Handles keys on the payment allocation grid and on the form, checks typed account codes against
 * the database, colours disputed rows red and opens the bank-rule dialog. Pressing A on a grid row
 * puts part of the amount in the payment box against that row's outstanding balance, and pressing
 * D clears that row's allocation. Both keys total the grid from a copy of its table, write the new
 * values back with SetRowCellValue, then move focus to the same column on the next row. The row's
 * values from before a change are kept in the preGrid fields. Key presses made inside a cell
 * editor are passed on to the same grid handler. The account lookup passes the typed code to the
 * finder dialogs through GlobalVeriables.searchItem and clears it once the finder returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {

        #region Events
        #region Pay Grid Events Here

        #region grdvwPayment_KeyPress
        /// <summary>
        /// Handles A/a (allocate) and D/d (deallocate) on the focused grid row. The grid totals are
        /// built first, and the key then decides what happens. Non-numeric text in the amount boxes
        /// or cells throws, and the catch below shows a general message.
        /// </summary>
        private void grdvwPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This is null when no data row is focused. The totals loop still runs, and the A
                // and D branches check for null before they read the row.
                DataRow drCurrent = (grdvwPayment.GetDataRow(grdvwPayment.FocusedRowHandle));
                decimal PayFullTemp = 0.00M;
                decimal AmttoAllocTemp = 0.00M;
                decimal AnalysisTotTemp = 0.00M;
                decimal drAmt = 0.00M;
                decimal drTotPayment = 0.00M;
                decimal drOutstand = 0.00M;
                decimal drDiscount = 0.00M;

                // The payment, amount to allocate and analysis total boxes are read once, before
                // anything changes, so that later arithmetic works on these first values.
                PayFullTemp = Convert.ToDecimal(txtPaytAmt.Text);
                AmttoAllocTemp = Convert.ToDecimal(txtAmttoAlloc.Text);
                AnalysisTotTemp = Convert.ToDecimal(txtAnalysisTotal.Text);

                //calculate gross amount and net payment amounts [total outs+pmt+discount,total pmt------------------
                decimal drAmtTotal = 0.00M;
                decimal drAmtOut = 0.00M;
                decimal drPayment = 0.00M;
                decimal drRemainingAmount = 0.00M;
                // The grid's data source is taken to be a DataView. The totals are worked out on a
                // copy of its table, so blank cells set to zero below never reach the visible
                // grid.
                DataView dr = (DataView)grdvwPayment.DataSource;
                DataTable dtCopy = null;
                // Marks every pending edit in the underlying table as accepted before the copy is
                // taken.
                dr.Table.AcceptChanges();
                if (dr != null)
                {
                    dtCopy = dr.Table.Copy();

                }
                // Each row adds its Amount and Outstand to the gross totals. Its Payment is added
                // when Amount is zero or positive and subtracted when Amount is negative, so
                // credit rows lower the payment already allocated. Only positive discounts are
                // summed.
                foreach (DataRow row in dtCopy.Rows)
                {
                    // Blank cells become "0.00" so that Convert.ToDecimal below does not fail on
                    // an empty string.
                    if (row[Payment].ToString().Trim() == "")
                    {
                        row[Payment] = "0.00";
                    }
                    if (row[Discount].ToString().Trim() == "")
                    {
                        row[Discount] = "0.00";
                    }
                    if (row[Amount].ToString().Trim() == "")
                    {
                        row[Amount] = "0.00";
                    }
                    if (row[Outstand].ToString().Trim() == "")
                    {
                        row[Outstand] = "0.00";
                    }
                    drAmtTotal = drAmtTotal + Convert.ToDecimal(row[Amount]);
                    drAmtOut = drAmtOut + Convert.ToDecimal(row[Outstand]);

                    // Example: rows with Amount 200/Payment 50 and Amount -30/Payment 10 give
                    // drTotPayment = 50 - 10 = 40.
                    if (Convert.ToDecimal(row[Amount]) < 0.00M)
                    {
                        drTotPayment = drTotPayment - Convert.ToDecimal(row[Payment]);
                    }
                    else
                    {
                        drTotPayment = drTotPayment + Convert.ToDecimal(row[Payment]);
                    }
                    if (Convert.ToDecimal(row[Discount]) > 0.00M)
                    {

                        drDiscount = drDiscount + Convert.ToDecimal(row[Discount]);
                    }

                }
                //-------------------------------------------------------------------------------------------------------

                if (e.KeyChar == 'A' || e.KeyChar == 'a')
                {

                    // A only allocates when the payment box holds a positive amount. A zero amount
                    // falls to Pay In Full below, and a negative amount does nothing.
                    if (Convert.ToDecimal(txtPaytAmt.Text) > 0.00M)
                    {
                        //if no entries then go to pay in full..
                        if (drAmtOut == 0.00M && Convert.ToDecimal(drCurrent[Outstand]) == 0.00M)
                        {
                            // There is nothing to allocate when neither the grid nor the focused
                            // row has an outstanding balance.
                            return;
                        }
                        // When the rows already take up exactly the payment amount and
                        // isPayAmtLeave is false, the key hands over to the Pay In Full routine.
                        if (drTotPayment == PayFullTemp && isPayAmtLeave == false)
                        {
                            btnPayInFull_Click(sender, e);
                            return;
                        }

                        // Rows with a blank Date are not treated as transaction rows and are
                        // skipped. Each cell read below also saves its value in a preGrid field,
                        // and a blank cell counts as zero. The row's own discount replaces the
                        // grid-wide discount total in drDiscount.
                        if (drCurrent != null && drCurrent["Date"].ToString().Trim() != "")
                        {
                            if (drCurrent[Amount].ToString().Trim() != "" && drCurrent[Amount].ToString().Trim() != null)
                            {
                                drAmt = Convert.ToDecimal(drCurrent[Amount]);
                                preGridAmount = Convert.ToDecimal(drCurrent[Amount]);
                            }
                            else
                            {
                                drAmt = 0.00M;
                                preGridAmount = 0.00M;
                            }
                            if (drCurrent[Outstand].ToString().Trim() != "" && drCurrent[Outstand].ToString().Trim() != null)
                            {
                                drOutstand = Convert.ToDecimal(drCurrent[Outstand]);
                                preGridOutstand = Convert.ToDecimal(drCurrent[Outstand]);

                            }
                            else
                            {
                                drOutstand = 0.00M;
                                preGridOutstand = 0.00M;
                            }
                            if (drCurrent[Payment].ToString().Trim() != "" && drCurrent[Payment].ToString().Trim() != null)
                            {
                                drPayment = Convert.ToDecimal(drCurrent[Payment]);
                                preGridPayment = Convert.ToDecimal(drCurrent[Payment]);

                            }
                            else
                            {
                                drPayment = 0.00M;
                                preGridPayment = 0.00M;
                            }
                            if (drCurrent[Discount].ToString().Trim() != "" && drCurrent[Discount].ToString().Trim() != null)
                            {
                                drDiscount = Convert.ToDecimal(drCurrent[Discount]);
                                PreGridDiscount = Convert.ToDecimal(drCurrent[Discount]);

                            }
                            else
                            {
                                drDiscount = 0.00M;
                                PreGridDiscount = 0.00M;

                            }
                            // Negative outstanding amounts are made positive, so Temp below is the
                            // gross amount this row can take.
                            if (drOutstand < 0.00M)
                            {
                                drOutstand = -drOutstand;
                                preGridOutstand = -preGridOutstand;
                            }
                            decimal Temp = 0.00M;
                            // Temp is the row's outstanding balance plus what it already has as
                            // payment and discount, i.e. the full amount that could be paid
                            // against it.
                            Temp = drOutstand + drPayment + drDiscount;
                            //Greater
                            if (drAmt > 0.00M)
                            {

                                // The payment covers this row in full and still leaves money over.
                                // Example: payment 500, other allocations 100, row outstanding 150
                                // gives 500 > 250. The row gets Payment 150, and Discount and
                                // Outstand 0 (drRemainingAmount is still zero here). The summary
                                // boxes are not changed in this branch.
                                if (PayFullTemp > Temp + drTotPayment)
                                {
                                    PayFullTemp = PayFullTemp - Temp;
                                    isPayfull = true;
                                    // isPayfull stays true while these cells are written and is
                                    // reset straight after.
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, drRemainingAmount);
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, drRemainingAmount);
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, drRemainingAmount);
                                    isPayfull = false;
                                }
                                else if (PayFullTemp < Temp + drTotPayment)
                                {
                                    // The payment is less than this row plus the existing
                                    // allocations, so the row gets only what is left, PayFullTemp
                                    // - drTotPayment, and keeps a balance.
                                    if (drDiscount != 0.00M)
                                    {
                                        drRemainingAmount = drDiscount;
                                        // A discount is kept on the row and taken off the new
                                        // outstanding amount. If that would go negative, Outstand
                                        // keeps its old value and the payment written becomes the
                                        // row's old payment less drTotPayment.
                                        Temp = Temp - (PayFullTemp - drTotPayment) - drDiscount;
                                        if (Temp < 0.00M)
                                        {
                                            Temp = drOutstand;
                                            PayFullTemp = drPayment;
                                        }
                                    }
                                    else
                                    {
                                        // Example with no discount: payment 100, allocations 40,
                                        // row outstanding 150 gives Temp = 150 - (100 - 40) = 90.
                                        // The row gets Payment 60 and Outstand 90.
                                        Temp = Temp - (PayFullTemp - drTotPayment);
                                        drRemainingAmount = 0.00M;
                                    }
                                    isPayfull = true;
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, PayFullTemp - drTotPayment);
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, drRemainingAmount);
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, Temp);
                                    // PayFullTemp is zero from here on, so the checks below
                                    // compare zero, not the payment, against the allocation total
                                    // and the remaining balance.
                                    PayFullTemp = 0.0M;
                                    NoUpdate = false;
                                    {
                                        // Set Payment Field
                                        if (drTotPayment > 0.00M && drTotPayment < PayFullTemp)
                                        {
                                            txtAmttoAlloc.Text = "0.00";
                                            txtAnalysisTotal.Text = PayFullTemp.ToString().Trim();
                                        }
                                        else if (PayFullTemp <= Temp)
                                        {
                                            txtAmttoAlloc.Text = "0.00";
                                            // Shows the whole payment as analysed and nothing left
                                            // to allocate.
                                            txtAnalysisTotal.Text = txtPaytAmt.Text.ToString().Trim();
                                        }
                                        else
                                        {
                                            txtAmttoAlloc.Text = (AmttoAllocTemp - PayFullTemp).ToString().Trim();
                                            txtAnalysisTotal.Text = (AnalysisTotTemp + PayFullTemp + drDiscount).ToString().Trim();
                                        }
                                    }
                                    PayFullTemp = 0.00M;
                                    isPayfull = false;


                                }
                                else if (PayFullTemp == Temp + drTotPayment)
                                {

                                    // The payment exactly matches this row plus the existing
                                    // allocations. The row is cleared to zero outstanding, and the
                                    // boxes show the full payment as analysed with nothing left to
                                    // allocate.
                                    isPayfull = true;
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, Temp);
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, drRemainingAmount);
                                    grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, drRemainingAmount);
                                    txtAmttoAlloc.Text = "0.00";
                                    txtAnalysisTotal.Text = txtPaytAmt.Text.ToString().Trim();
                                    PayFullTemp = 0.0M;
                                    isPayfull = false;

                                }
                                // After any of the three cases, focus moves to the next row and
                                // opens the editor in the seventh visible column, so the user can
                                // keep pressing keys down the grid.
                                grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                                grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                                grdvwPayment.ShowEditor();
                            }
                            else
                            {
                                // Rows with a zero or negative Amount, such as credits, are not
                                // split here and go to the Pay In Full routine.
                                btnPayInFull_Click(sender, e);
                            }
                        }
                    }
                    else if (Convert.ToDecimal(txtPaytAmt.Text) == 0.00M)
                    {

                        btnPayInFull_Click(sender, e);
                    }

                }
                else if (e.KeyChar == 'D' || e.KeyChar == 'd')
                {
                    // D only acts on a dated row that has a non-blank Payment. Payment and
                    // discount are negated for negative-Amount rows, the same sign rule as in the
                    // totals loop.
                    if (drCurrent != null && drCurrent["Date"].ToString().Trim() != "" && drCurrent[Payment].ToString().Trim() != "")
                    {
                        if (drCurrent[Amount].ToString().Trim() != "" && drCurrent[Amount].ToString().Trim() != null)
                        {
                            drAmt = Convert.ToDecimal(drCurrent[Amount]);
                            preGridAmount = Convert.ToDecimal(drCurrent[Amount]);
                        }
                        else
                        {
                            drAmt = 0.00M;
                            preGridAmount = 0.00M;
                        }
                        if (drCurrent[Outstand].ToString().Trim() != "" && drCurrent[Outstand].ToString().Trim() != null)
                        {
                            drOutstand = Convert.ToDecimal(drCurrent[Outstand]);
                            preGridOutstand = Convert.ToDecimal(drCurrent[Outstand]);

                        }
                        else
                        {
                            drOutstand = 0.00M;
                            preGridOutstand = 0.00M;
                        }
                        if (drCurrent[Payment].ToString().Trim() != "" && drCurrent[Payment].ToString().Trim() != null)
                        {
                            if (drAmt < 0.00M)
                            {
                                drTotPayment = -Convert.ToDecimal(drCurrent[Payment]);
                                preGridPayment = -Convert.ToDecimal(drCurrent[Payment]);
                            }
                            else
                            {
                                drTotPayment = Convert.ToDecimal(drCurrent[Payment]);
                                preGridPayment = Convert.ToDecimal(drCurrent[Payment]);
                            }
                        }
                        else
                        {
                            drTotPayment = 0.00M;
                            preGridPayment = 0.00M;
                        }
                        if (drCurrent[Discount].ToString().Trim() != "" && drCurrent[Discount].ToString().Trim() != null)
                        {
                            if (drAmt < 0.00M)
                            {
                                drDiscount = -Convert.ToDecimal(drCurrent[Discount]);
                                PreGridDiscount = -Convert.ToDecimal(drCurrent[Discount]);

                            }
                            else
                            {
                                drDiscount = Convert.ToDecimal(drCurrent[Discount]);
                                PreGridDiscount = Convert.ToDecimal(drCurrent[Discount]);

                            }

                        }
                        else
                        {
                            drDiscount = 0.00M;
                            PreGridDiscount = 0.00M;

                        }
                        decimal Temp = 0.00M;
                        // The row's outstanding balance plus its payment and discount: the amount
                        // that becomes outstanding again once the allocation is cleared.
                        Temp = drOutstand + drTotPayment + drDiscount;
                        // Example: Outstand 90, Payment 60, Discount 0. Payment and Discount
                        // become 0 and Outstand becomes 150. A row with zero payment is left as it
                        // is.
                        if (Convert.ToDecimal(drCurrent[Payment]) != 0.00M)
                        {
                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Payment, 0);
                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Discount, 0);
                            grdvwPayment.SetRowCellValue(grdvwPayment.FocusedRowHandle, Outstand, Temp);
                        }
                    }
                    // Focus moves to the next row whether or not this row was changed.
                    grdvwPayment.FocusedRowHandle = grdvwPayment.FocusedRowHandle + 1;
                    grdvwPayment.FocusedColumn = grdvwPayment.VisibleColumns[6];
                    grdvwPayment.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                // Any failure during the calculation, such as non-numeric text in a box or cell,
                // ends here without changing anything more.
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region grdvwPayment_KeyDown(object sender, KeyEventArgs e)
        private void grdvwPayment_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// While a cell editor is open, key presses arrive at the grid control and not at the view,
        /// so they are passed to the view handler with the focused view as sender. That sender is
        /// also what btnPayInFull_Click receives.
        /// </summary>
        private void grdPayment_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.GridControl view = (DevExpress.XtraGrid.GridControl)sender;
                grdvwPayment_KeyPress(view.FocusedView, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred validating grid.", GlobalVeriables.CompanyName);
            }

        }
        #endregion

        #region Check Missing Account and insert if necessary
        /// <summary>
        /// Form-level shortcuts. Key codes are compared with the Save and Exit codes in
        /// GlobalVeriables, and Ctrl+P prints the remittance. The checks are separate ifs, so one
        /// key can match more than one of them.
        /// </summary>
        private void PaymentsMadeRecevieFrom_KeyDown(object sender, KeyEventArgs e)
        {
            #region buiTemp
            try
            {
                if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.Save))
                {
                    btnSave_Click(sender, e);
                }
                if ((int)e.KeyCode == Convert.ToInt16(GlobalVeriables.Exit))
                {
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Exit closes and disposes the form only after the user answers Yes.
                        this.Close();
                        this.Dispose();
                    }
                }
                if (e.Control == true && e.KeyCode == Keys.P)
                {
                    btnPrintRemittance_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
            #endregion
        }

        /// <summary>
        /// Shared by the customer account box and the bank account box, and switched on the
        /// control's Name. An empty box is not checked. e.Cancel is never set, so a code that is
        /// not found opens a finder and does not hold focus through validation.
        /// </summary>
        private void txtAccount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                bool isExist = false;
                TextEdit Txt = (TextEdit)sender;
                string Temp;
                if (Txt.Text != "")
                {
                    Temp = Txt.Text.Trim().ToUpper();
                    // The code is trimmed and upper-cased, then any single quotes are doubled
                    // before it is put into the SQL literal. The finder gets the upper-cased code
                    // without the doubled quotes.
                    string safeTemp = Temp.Replace("'", "''");
                    switch (Txt.Name)
                    {
                        case "txtAccount":
                            // PL and SL use different customer tables. Any other module type runs
                            // no query, so isExist stays false and the finder opens.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                isExist = objSLPLProp.IsExist("select * from tblPLCustomerMaster where strCustCode='" + safeTemp + "'");
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                isExist = objSLPLProp.IsExist("select * from tblCustomerMaster where strCustCode='" + safeTemp + "'");
                            }

                            if (!isExist)
                            {


                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    // The unknown code is left in GlobalVeriables.searchItem while
                                    // the finder runs, then cleared so a later search does not
                                    // pick it up.
                                    GlobalVeriables.searchItem = Temp;
                                    btnFindAccount_Click(sender, e);
                                    txtAccount.Focus();
                                    GlobalVeriables.searchItem = "";
                                }
                                else
                                {
                                    GlobalVeriables.searchItem = Temp;
                                    btnFindAccount_Click(sender, e);
                                    txtAccount.Focus();
                                    GlobalVeriables.searchItem = "";
                                }
                            }
                            break;
                        case "txtBankAcc":
                            // Bank accounts are looked up by nominal account code in the account
                            // master table.
                            isExist = objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + safeTemp + "'");
                            if (!isExist)
                            {
                                GlobalVeriables.searchItem = Temp;
                                btnFindBankAccount_Click(sender, e);
                                txtBankAcc.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        private void grdvwPayment_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Rows whose fIsDisputed value is 1 are drawn in red. Nothing is done when that column is
        /// not in the grid or the cell is empty.
        /// </summary>
        private void grdvwPayment_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {


                GridView View = sender as GridView;
                if (grdvwPayment.Columns.Contains(grdvwPayment.Columns["fIsDisputed"]) == true)
                {
                    if (View.GetRowCellValue(e.RowHandle, View.Columns["fIsDisputed"]).ToString() != null)
                    {
                        if (View.GetRowCellValue(e.RowHandle, View.Columns["fIsDisputed"]).ToString() != "")
                        {
                            // The value is turned into text and then parsed, so it must read as an
                            // integer. Anything else throws, and the catch rethrows it.
                            if (Convert.ToInt32(View.GetRowCellValue(e.RowHandle, View.Columns["fIsDisputed"]).ToString()) == 1)
                            {
                                e.Appearance.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the bank-rule dialog pre-filled with the bank account box, the customer account
        /// box and the Description from PopBankReconcilePosting.
        /// </summary>
        private void btnCreateRule_Click(object sender, EventArgs e)
        {
            DataRow drCurrent = (grdvwPayment.GetDataRow(grdvwPayment.FocusedRowHandle));
            BankRule bankrule = new BankRule();
            bankrule.BankAcc = txtBankAcc.Text;
            bankrule.CustAcc = txtAccount.Text;
            bankrule.Description = PopBankReconcilePosting.Description;
            bankrule.ShowDialog();
        }
        #endregion

    }
}
