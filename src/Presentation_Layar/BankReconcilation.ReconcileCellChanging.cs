/*
 * Keeps the bank reconciliation screen's running totals in step with the grid's Reconcile? tick
 * box, and checks the bank account code typed on the form. When the tick on the focused row
 * changes, the grid handler flips the tick on each grid row with a non-blank EntryNo that shares
 * that row's EntryNo, FolioCheque, Narration and SerialNo. For each such row it reads the current
 * figures back out of the form's text boxes and Cr/Dr labels, moves the row's Debit or Credit
 * amount between them, and writes them back. The text boxes and labels act as the shared state, so
 * each matched row builds on what the previous one wrote. The difference figure is rebuilt after
 * each row from the bank balance, the cleared total and calculateTmpAdjust. The account box's
 * leave handler looks the code up and either opens the search or unlocks the entry controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;


namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcilation : XtraForm
    {
        /// <summary>
        /// Reacts to a grid cell edit. Only an edit in the column named colReconcile?, on a focused
        /// row that has a data row and a non-blank EntryNo, changes anything. The starting
        /// Reconcile? value is read once; then the grouped rows are toggled and the totals are
        /// moved one matched row at a time inside this same event.
        /// </summary>
        private void grdvwBankReconcilation_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // One try block covers the whole update. If an exception is thrown partway through,
            // the rows already toggled and the text boxes and labels already rewritten keep their
            // new values.
            try
            {
                // Both amounts start at zero and are overwritten from each matched row before they
                // are used.
                decimal _crClearnceAmount = Convert.ToDecimal(0.00);
                decimal _drClearnceAmount = Convert.ToDecimal(0.00);

                // When SelectedRowGrid is true nothing below runs: no rows are toggled and no
                // totals move.
                if (!SelectedRowGrid)
                {

                    // The focused row is treated as the row being edited. If its handle has no
                    // backing DataRow, dr is null and the check below ends the handler.
                    var dr = grdvwBankReconcilation.GetDataRow(grdvwBankReconcilation.FocusedRowHandle);


                    // The test is on the column's Name rather than its field name. A column bound
                    // to Reconcile? but given another name would not start the update.
                    if (dr != null && e.Column.Name == "colReconcile?")
                    {
                        // A focused row whose EntryNo is blank after trimming leaves both the grid
                        // and the totals untouched.
                        if (dr["EntryNo"].ToString().Trim() != "" && dr["EntryNo"].ToString().Trim() != null)
                        {
                            bool Reconcile = false;

                            // This is the focused row's Reconcile? value as the grid holds it when
                            // the handler runs. Every matched row is set to its opposite, so a
                            // group with mixed ticks ends up all one way. A null value converts to
                            // false.
                            Reconcile = Convert.ToBoolean(grdvwBankReconcilation.GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "Reconcile?"));

                            //Accept all same entryno record
                            for (int row = 0; row < grdvwBankReconcilation.RowCount; row++)
                            {
                                // Row handles from 0 up to RowCount - 1 are scanned, and rows with
                                // a blank EntryNo are passed over. A null cell here would make
                                // ToString throw, which ends the handler in the catch.
                                if (grdvwBankReconcilation.GetRowCellValue(row, "EntryNo").ToString().Trim() != "" &&
                grdvwBankReconcilation.GetRowCellValue(row, "EntryNo").ToString().Trim() != null)
                                {
                                    // A row joins the focused row's group only when all four
                                    // fields match after trimming. The focused row matches itself,
                                    // so it is updated inside this loop too. Two entries that
                                    // share an EntryNo but differ in SerialNo, for example, are
                                    // handled separately.
                                    if (dr["EntryNo"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(row, "EntryNo").ToString().Trim()
                                        && dr["FolioCheque"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(row, "FolioCheque").ToString().Trim()
                                        && dr["Narration"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(row, "Narration").ToString().Trim()
                                         && dr["SerialNo"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(row, "SerialNo").ToString().Trim())
                                    {

                                        // The tick is flipped before the amounts move. The branch
                                        // below still tests the local Reconcile value, not the
                                        // cell just written.
                                        grdvwBankReconcilation.SetRowCellValue(row, "Reconcile?", !Reconcile);

                                        // The amounts come from the matched row. The whole balance
                                        // update below runs once for each matching row, each time
                                        // with that row's own Debit and Credit figures.
                                        _crClearnceAmount = Convert.ToDecimal(grdvwBankReconcilation.GetRowCellValue(row, "Credit"));
                                        // A row with a non-zero Debit takes the debit path even if
                                        // its Credit is also non-zero. The credit path runs only
                                        // when Debit is exactly zero. A row with both at zero is
                                        // toggled but moves no totals.
                                        _drClearnceAmount = Convert.ToDecimal(grdvwBankReconcilation.GetRowCellValue(row, "Debit"));

                                        //debit 
                                        decimal _bankBalAmountCleared = Convert.ToDecimal(0.00);
                                        // These working figures are declared inside the loop, so
                                        // each matched row starts from zero and then reloads them
                                        // from the form's text boxes.
                                        decimal _unClearedAmount = Convert.ToDecimal(0.00);
                                        decimal _clearedAmount = Convert.ToDecimal(0.00);
                                        decimal _diffAmount = Convert.ToDecimal(0.00);
                                        decimal _tmpBankBalance = Convert.ToDecimal(0.00);
                                        decimal _runningQty = Convert.ToDecimal(0.00);

                                        // The branch is chosen by the new Reconcile? value, the
                                        // opposite of the focused row's starting value, so every
                                        // matching row takes the same branch. When the new value is
                                        // false, the first two branches apply; when it is true, the
                                        // last two apply.
                                        if (Reconcile)
                                        {
                                            // Debit path for a group being unticked.
                                            if (_drClearnceAmount > 0 || _drClearnceAmount < 0)
                                            {
                                                // All six figures are reread from the text boxes for
                                                // each matched row, so a group of several rows
                                                // accumulates: the second row starts from what the
                                                // first row wrote. Text that is not a valid decimal,
                                                // including an empty box, throws and lands in the
                                                // catch.
                                                decimal _bankStatement = Convert.ToDecimal(txtStatement.Text);

                                                _unClearedAmount = Convert.ToDecimal(txtUncleared.Text);

                                                _clearedAmount = Convert.ToDecimal(txtTotalAmount.Text);

                                                 _diffAmount = Convert.ToDecimal(txtDiff.Text);

                                                 _tmpBankBalance = Convert.ToDecimal(txtBankBalance.Text);

                                                 _runningQty = Convert.ToDecimal(txtRunningQty.Text);

                                                 // With a blank label the debit is subtracted from
                                                 // the running figure, and a positive result is
                                                 // labelled Cr. For example, 500 minus a debit of 200
                                                 // gives 300 Cr. 100 minus 200 gives -100 with a
                                                 // blank label, and the box shows the signed -100.
                                                 if (lblRunningQtyCrDr.Text.Trim() == "")
                                                 {
                                                     _runningQty = Math.Round(_runningQty - _drClearnceAmount, decimalPlaces);

                                                     txtRunningQty.Text = Convert.ToString(_runningQty);

                                                     if (_runningQty > 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "Cr";
                                                     }
                                                     else if (_runningQty < 0 || _runningQty == 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "";
                                                     }

                                                   
                                                 }
                                                 else if (lblRunningQtyCrDr.Text == "Cr")
                                                 {
                                                     // With a Cr label the debit is added when the figure
                                                     // is positive and subtracted when it is zero or
                                                     // below, so 300 Cr with a debit of 200 becomes 500
                                                     // Cr. Only a positive result keeps the Cr label;
                                                     // zero or a negative result clears it, and the box
                                                     // keeps the sign.
                                                     if (_runningQty <= 0)
                                                     {
                                                         _runningQty = Math.Round(_runningQty - _drClearnceAmount, decimalPlaces);
                                                     }
                                                     else
                                                     {
                                                         _runningQty = Math.Round(_runningQty + _drClearnceAmount, decimalPlaces);
                                                     }
                                                   
                                                     if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Cr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }
                                                else if (lblRunningQtyCrDr.Text == "Dr")
                                                 {
                                                         // With a Dr label the debit is subtracted. 300 Dr
                                                         // less 200 leaves 100 Dr, while 300 Dr less 500
                                                         // gives -200 with a blank label.
                                                         _runningQty = Math.Round(_runningQty - _drClearnceAmount, decimalPlaces);
                                                   
                                                     if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }


                                                // The direction of the uncleared figure lives in the
                                                // label beside it. Under Cr the debit is subtracted;
                                                // under Dr or a blank label it is added. Label text
                                                // that is none of these leaves the figure unchanged.
                                                if (lblUnclearedCrDr.Text == "Cr")
                                                {
                                                    _unClearedAmount = _unClearedAmount - _drClearnceAmount;
                                                }
                                                else if (lblUnclearedCrDr.Text == "Dr")
                                                {
                                                    _unClearedAmount = _unClearedAmount + _drClearnceAmount;
                                                }
                                                else if (lblUnclearedCrDr.Text.Trim() == "")
                                                {
                                                    _unClearedAmount = _unClearedAmount + _drClearnceAmount;
                                                }

                                                // The cleared total follows the same rule as the
                                                // uncleared figure: subtract under Cr, add under Dr
                                                // or blank. For example, a total of 400 Dr with a
                                                // debit of 150 becomes 550.
                                                if (lblTotalCrDr.Text == "Cr")
                                                {
                                                    _clearedAmount = _clearedAmount - _drClearnceAmount;
                                                }
                                                else if (lblTotalCrDr.Text == "Dr")
                                                {
                                                    _clearedAmount = _clearedAmount + _drClearnceAmount;
                                                }
                                                else if (lblTotalCrDr.Text.Trim() == "")
                                                {
                                                    _clearedAmount = _clearedAmount + _drClearnceAmount;
                                                }

                                                // The box receives the rounded absolute value, so
                                                // the sign survives only through the label.
                                                // get_label recomputes that label from the old label
                                                // and the signed result.
                                                txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(_unClearedAmount,decimalPlaces)));
                                                lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, _unClearedAmount);

                                                // The bank balance is turned into a signed number
                                                // from its label: Cr makes it negative, Dr or blank
                                                // leaves it positive. Any other label text leaves
                                                // _bankBalAmountCleared at zero.
                                                if (lblBankBalanceCrDr.Text == "Cr")
                                                {
                                                    _bankBalAmountCleared = (_tmpBankBalance * (-1));
                                                }
                                                else if (lblBankBalanceCrDr.Text == "Dr")
                                                {
                                                    _bankBalAmountCleared = _tmpBankBalance;
                                                }

                                                else if (lblBankBalanceCrDr.Text.Trim() == "")
                                                {
                                                    _bankBalAmountCleared = _tmpBankBalance;
                                                }

                                                // In this path the cleared total is taken off the
                                                // balance using lblTotalCrDr as it stood before this
                                                // row's update, because the label is only rewritten
                                                // further down; the other three paths rewrite the
                                                // label first. Under Cr the updated total is added,
                                                // and under Dr or blank it is subtracted.
                                                if (lblTotalCrDr.Text == "Cr")
                                                {
                                                    _bankBalAmountCleared = _bankBalAmountCleared - (_clearedAmount * (-1));
                                                }
                                                else if (lblTotalCrDr.Text == "Dr")
                                                {
                                                    _bankBalAmountCleared = (_bankBalAmountCleared) - _clearedAmount;
                                                }

                                                else if (lblTotalCrDr.Text.Trim() == "")
                                                {
                                                    _bankBalAmountCleared = (_bankBalAmountCleared) - _clearedAmount;
                                                }

                                                txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(_clearedAmount, decimalPlaces)));
                                                lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, _clearedAmount);


                                                decimal oBankBalAmount = Convert.ToDecimal(0.00);

                                                // calculateTmpAdjust is called once per matched row.
                                                // Its result is added to the balance-minus-cleared
                                                // figure to give the difference.
                                                oBankBalAmount = calculateTmpAdjust();

                                                _bankBalAmountCleared = _bankBalAmountCleared + oBankBalAmount;

                                                    // The value loaded earlier from txtDiff is replaced
                                                    // here. The old box contents matter only in that
                                                    // they must convert without error.
                                                    _diffAmount = _bankBalAmountCleared;

                                                 txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(_diffAmount,decimalPlaces)));  

                                                // The difference is shown unsigned, with Dr for a
                                                // positive value and Cr for a negative one. For
                                                // example, a 1000 Dr balance, a 400 Dr cleared total
                                                // and an adjustment of 0 give 1000 - 400 = 600,
                                                // shown as 600 Dr.
                                                if (_diffAmount > 0)
                                                {
                                                    lblDiffCrDr.Text = "Dr";
                                                }
                                                else if (_diffAmount < 0)
                                                {
                                                    lblDiffCrDr.Text = "Cr";
                                                }
                                                else
                                                {
                                                    // An exact zero is written as the literal 0.00 with
                                                    // a blank label, rather than through decimalPlaces
                                                    // rounding.
                                                    txtDiff.Text = "0.00";

                                                    lblDiffCrDr.Text = "";
                                                }

                                                // After the labels are set, a blank uncleared or
                                                // total label on a positive amount is set to Dr in
                                                // this path. The credit path below sets Cr instead.
                                                if (lblUnclearedCrDr.Text.Trim() == "" && _unClearedAmount > 0)
                                                {
                                                    lblUnclearedCrDr.Text = "Dr";
                                                }

                                                if (lblTotalCrDr.Text.Trim() == "" && _clearedAmount > 0)
                                                {
                                                    lblTotalCrDr.Text = "Dr";
                                                }

                                            }

                                            //credit
                                            else if (_crClearnceAmount > 0 || _crClearnceAmount < 0)
                                            {
                                                // Credit path for a group being unticked, reached
                                                // only when Debit is zero. The same six figures are
                                                // reloaded from the text boxes for each matched row.
                                                decimal _bankStatement = Convert.ToDecimal(txtStatement.Text);

                                                _unClearedAmount = Convert.ToDecimal(txtUncleared.Text);

                                                _clearedAmount = Convert.ToDecimal(txtTotalAmount.Text);

                                                _diffAmount = Convert.ToDecimal(txtDiff.Text);

                                                 _tmpBankBalance = Convert.ToDecimal(txtBankBalance.Text);

                                                 _runningQty = Convert.ToDecimal(txtRunningQty.Text);

                                                 // With a blank label the credit is added when the
                                                 // running figure is zero or below, and subtracted
                                                 // when it is positive. A positive result is labelled
                                                 // Dr. For example, 0 plus a credit of 150 gives 150
                                                 // Dr, while 100 less 150 gives -50 with a blank
                                                 // label.
                                                 if (lblRunningQtyCrDr.Text.Trim() == "")
                                                 {
                                                     if (_runningQty <= 0)
                                                     {
                                                         _runningQty = Math.Round(_runningQty + _crClearnceAmount, decimalPlaces);
                                                     }
                                                     else
                                                     {
                                                         _runningQty = Math.Round(_runningQty - _crClearnceAmount, decimalPlaces);
                                                     }

                                                     txtRunningQty.Text = Convert.ToString(Math.Round(_runningQty, decimalPlaces));

                                                     if (_runningQty > 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0 || _runningQty == 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }
                                                 else if (lblRunningQtyCrDr.Text == "Cr")
                                                 {
                                                     // The Cr case uses the same add-or-subtract rule as
                                                     // the blank case, but a positive result is
                                                     // relabelled Dr. So 0 Cr with a credit of 80 becomes
                                                     // 80 Dr.
                                                     if (_runningQty <= 0)
                                                     {
                                                         _runningQty = Math.Round(_runningQty + _crClearnceAmount, decimalPlaces);
                                                     }
                                                     else
                                                     {
                                                         _runningQty = Math.Round(_runningQty - _crClearnceAmount, decimalPlaces);
                                                     }

                                                     if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }
                                                else if (lblRunningQtyCrDr.Text == "Dr")
                                                 {

                                                     // Under a Dr label the credit is simply added: 100
                                                     // Dr with a credit of 50 gives 150 Dr.
                                                     _runningQty = Math.Round(_runningQty + _crClearnceAmount, decimalPlaces);
                                               
                                                    if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }


                                                // For a credit being unticked, the uncleared figure
                                                // grows under Cr or blank and shrinks under Dr. The
                                                // cleared total below follows the same pattern.
                                                if (lblUnclearedCrDr.Text == "Cr")
                                                {
                                                    _unClearedAmount = _unClearedAmount + _crClearnceAmount;
                                                }
                                                else if (lblUnclearedCrDr.Text == "Dr")
                                                {
                                                    _unClearedAmount = _unClearedAmount - _crClearnceAmount;
                                                }
                                                else if (lblUnclearedCrDr.Text.Trim() == "")
                                                {
                                                    _unClearedAmount = _unClearedAmount + _crClearnceAmount;
                                                }

                                                // For example, a cleared total of 400 Dr with a
                                                // credit of 150 becomes 250, and get_label then
                                                // works out the new label from the signed value.
                                                if (lblTotalCrDr.Text == "Cr")
                                                {
                                                    _clearedAmount = _clearedAmount + _crClearnceAmount;
                                                }
                                                else if (lblTotalCrDr.Text == "Dr")
                                                {
                                                    _clearedAmount = _clearedAmount - _crClearnceAmount;
                                                }
                                                else if (lblTotalCrDr.Text.Trim() == "")
                                                {
                                                    _clearedAmount = _clearedAmount + _crClearnceAmount;
                                                }




                                                // Here both boxes and their labels are rewritten
                                                // before the bank balance step. The Cr/Dr tests on
                                                // lblTotalCrDr below therefore see the label that
                                                // get_label produced for this row.
                                                txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(_unClearedAmount,decimalPlaces)));
                                                lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, _unClearedAmount);

                                                txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(_clearedAmount,decimalPlaces)));
                                                lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, _clearedAmount);


                                                // The bank balance is signed as in the debit path:
                                                // Cr negates it, Dr or blank keeps the value.
                                                if (lblBankBalanceCrDr.Text == "Cr")
                                                {
                                                    _bankBalAmountCleared = (_tmpBankBalance * (-1));
                                                }
                                                else if (lblBankBalanceCrDr.Text == "Dr")
                                                {
                                                    _bankBalAmountCleared = _tmpBankBalance;
                                                }
                                                else if (lblBankBalanceCrDr.Text.Trim() == "")
                                                {
                                                    _bankBalAmountCleared = _tmpBankBalance;
                                                }

                                                // Under a Cr total, a negative cleared figure is
                                                // subtracted and a non-negative one is added. Under
                                                // Dr it is subtracted, and under a blank label it is
                                                // added. For example, a 1000 Dr balance with a 250
                                                // Cr total gives 1000 + 250 = 1250 before the
                                                // adjustment.
                                                if (lblTotalCrDr.Text == "Cr")
                                                {
                                                    if (_clearedAmount < 0)
                                                    {
                                                        _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount);
                                                    }
                                                    else
                                                    {
                                                        _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount * (-1));
                                                    }
                                                }
                                                else if (lblTotalCrDr.Text == "Dr")
                                                {
                                                    _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount);
                                                }
                                                else if (lblTotalCrDr.Text.Trim() == "")
                                                {
                                                    _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount * (-1));
                                                }


                                                decimal oBankBalAmount = Convert.ToDecimal(0.00);

                                                // The adjustment from calculateTmpAdjust is added
                                                // after the cleared total, as in the debit path.
                                                oBankBalAmount = calculateTmpAdjust();

                                                _bankBalAmountCleared = _bankBalAmountCleared + oBankBalAmount;

                                                    _diffAmount = _bankBalAmountCleared;
                                                txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(_diffAmount,decimalPlaces)));

                                                // The sign of the difference picks the label:
                                                // positive is Dr, negative is Cr, and zero shows
                                                // 0.00 with a blank label.
                                                if (_diffAmount > 0)
                                                {
                                                    lblDiffCrDr.Text = "Dr";
                                                }
                                                else if (_diffAmount < 0)
                                                {
                                                    lblDiffCrDr.Text = "Cr";
                                                }
                                                else
                                                {
                                                    txtDiff.Text = "0.00";

                                                    lblDiffCrDr.Text = "";
                                                }

                                                // In this path a blank label on a positive uncleared
                                                // or cleared amount becomes Cr, the mirror of the Dr
                                                // step in the debit path.
                                                if (lblUnclearedCrDr.Text.Trim() == "" && _unClearedAmount > 0)
                                                {
                                                    lblUnclearedCrDr.Text = "Cr";
                                                }

                                                if (lblTotalCrDr.Text.Trim() == "" && _clearedAmount > 0)
                                                {
                                                    lblTotalCrDr.Text = "Cr";
                                                }

                                            }
                                        }

                                        else
                                        {
                                            // Debit path for a group being ticked. The running,
                                            // uncleared and cleared figures move in the opposite
                                            // direction to the unticking debit path above.
                                            if (_drClearnceAmount > 0 || _drClearnceAmount < 0)
                                            {
                                                // The uncleared and cleared boxes hold unsigned
                                                // values, so the arithmetic below relies on the
                                                // labels for direction.
                                                _unClearedAmount = Convert.ToDecimal(txtUncleared.Text);

                                                _clearedAmount = Convert.ToDecimal(txtTotalAmount.Text);

                                                _diffAmount = Convert.ToDecimal(txtDiff.Text);

                                                decimal _bankStatement = Convert.ToDecimal(txtStatement.Text);

                                                 _tmpBankBalance = Convert.ToDecimal(txtBankBalance.Text);

                                                 _runningQty = Convert.ToDecimal(txtRunningQty.Text);

                                                 // With a blank label the debit is added, and a
                                                 // positive result becomes Dr. So 0 plus a debit of
                                                 // 200 gives 200 Dr, and -300 plus 200 gives -100
                                                 // with a blank label.
                                                 if (lblRunningQtyCrDr.Text.Trim() == "")
                                                 {
                                                     _runningQty = Math.Round(_runningQty + _drClearnceAmount, decimalPlaces);

                                                     txtRunningQty.Text = Convert.ToString(_runningQty);

                                                     if (_runningQty > 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0 || _runningQty == 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }
                                                 else if (lblRunningQtyCrDr.Text == "Cr")
                                                 {
                                                     // Under Cr, a figure of zero or below has the debit
                                                     // added and a positive one has it subtracted; a
                                                     // positive result is relabelled Dr. For example, 50
                                                     // Cr with a debit of 200 gives -150 and a blank
                                                     // label.
                                                     if (_runningQty <= 0)
                                                     {
                                                         _runningQty = Math.Round(_runningQty + _drClearnceAmount, decimalPlaces);
                                                     }
                                                     else
                                                     {
                                                         _runningQty = Math.Round(_runningQty - _drClearnceAmount, decimalPlaces);
                                                     }
                                                   
                                                     if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }
                                                 else if (lblRunningQtyCrDr.Text == "Dr")
                                                 {
                                                     // Under Dr the debit is added: 100 Dr with 200 gives
                                                     // 300 Dr.
                                                     _runningQty = Math.Round(_runningQty + _drClearnceAmount, decimalPlaces);
                                               
                                                    if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }


                                                    // When a debit is ticked, the uncleared figure grows
                                                    // under Cr and shrinks under Dr or blank. For
                                                    // example, an uncleared 500 Dr with a debit of 200
                                                    // drops to 300 before get_label sets its label.
                                                    if (lblUnclearedCrDr.Text == "Cr")
                                                    {
                                                        _unClearedAmount = _unClearedAmount + _drClearnceAmount;
                                                    }
                                                    else if (lblUnclearedCrDr.Text == "Dr")
                                                    {
                                                        _unClearedAmount = _unClearedAmount - _drClearnceAmount;
                                                    }
                                                    else if (lblUnclearedCrDr.Text.Trim() == "")
                                                    {
                                                        _unClearedAmount = _unClearedAmount - _drClearnceAmount;
                                                    }

                                                    // The cleared total uses the same rule. So 400 Dr
                                                    // with a debit of 150 falls to 250, while 400 Cr
                                                    // with the same debit rises to 550.
                                                    if (lblTotalCrDr.Text == "Cr")
                                                    {
                                                        _clearedAmount = _clearedAmount + _drClearnceAmount;
                                                    }
                                                    else if (lblTotalCrDr.Text == "Dr")
                                                    {
                                                        _clearedAmount = _clearedAmount - _drClearnceAmount;
                                                    }
                                                    else if (lblTotalCrDr.Text.Trim() == "")
                                                    {
                                                        _clearedAmount = _clearedAmount - _drClearnceAmount;
                                                    }




                                                // If the uncleared figure crosses zero, its box
                                                // still shows the absolute value; only the label
                                                // from get_label records the new direction.
                                                txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(_unClearedAmount,decimalPlaces)));
                                                lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, _unClearedAmount);

                                                txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(_clearedAmount,decimalPlaces)));
                                                lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, _clearedAmount);


                                                    // The bank balance is signed from its label as in
                                                    // the other paths.
                                                    if (lblBankBalanceCrDr.Text == "Cr")
                                                    {
                                                        _bankBalAmountCleared = (_tmpBankBalance * (-1));
                                                    }
                                                    else if (lblBankBalanceCrDr.Text == "Dr")
                                                    {
                                                        _bankBalAmountCleared = _tmpBankBalance;
                                                    }
                                                    else if (lblBankBalanceCrDr.Text.Trim() == "")
                                                    {
                                                        _bankBalAmountCleared = _tmpBankBalance;
                                                    }


                                                    // Under a Cr total the cleared figure is added to
                                                    // the balance; under Dr or blank it is subtracted.
                                                    if (lblTotalCrDr.Text == "Cr")
                                                    {
                                                        _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount * (-1));
                                                    }

                                                    else if (lblTotalCrDr.Text == "Dr")
                                                    {
                                                        _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount);
                                                    }
                                                    else if (lblTotalCrDr.Text.Trim() == "")
                                                    {
                                                        _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount);
                                                    }

                                                decimal oBankBalAmount = Convert.ToDecimal(0.00);

                                                // The adjustment is added last, and the result
                                                // becomes the new difference.
                                                oBankBalAmount = calculateTmpAdjust();

                                                _bankBalAmountCleared = _bankBalAmountCleared + oBankBalAmount;

                                                    _diffAmount = _bankBalAmountCleared;

                                                txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(_diffAmount,decimalPlaces)));

                                                // The difference is labelled as in the other paths.
                                                // Unlike them, this path has no later step that
                                                // fills in a blank uncleared or total label.
                                                if (_diffAmount > 0)
                                                {
                                                    lblDiffCrDr.Text = "Dr";
                                                }
                                                else if (_diffAmount < 0)
                                                {
                                                    lblDiffCrDr.Text = "Cr";
                                                }
                                                else
                                                {
                                                    txtDiff.Text = "0.00";

                                                    lblDiffCrDr.Text = "";
                                                }
                                            }

                                                //credit
                                            else if (_crClearnceAmount > 0 || _crClearnceAmount < 0)
                                            {
                                                // Credit path for a group being ticked, reached only
                                                // when the row's Debit is zero.
                                                _unClearedAmount = Convert.ToDecimal(txtUncleared.Text);

                                                _clearedAmount = Convert.ToDecimal(txtTotalAmount.Text);

                                                _diffAmount = Convert.ToDecimal(txtDiff.Text);

                                                decimal _bankStatement = Convert.ToDecimal(txtStatement.Text);

                                                 _tmpBankBalance = Convert.ToDecimal(txtBankBalance.Text);

                                                    _tmpBankBalance = Convert.ToDecimal(txtBankBalance.Text);

                                                 _runningQty = Convert.ToDecimal(txtRunningQty.Text);

                                                 // With a blank label the credit is subtracted, and a
                                                 // positive result becomes Cr. So 300 less a credit
                                                 // of 100 gives 200 Cr.
                                                 if (lblRunningQtyCrDr.Text.Trim() == "")
                                                 {
                                                     _runningQty = Math.Round(_runningQty - _crClearnceAmount, decimalPlaces);

                                                     txtRunningQty.Text = Convert.ToString(_runningQty);

                                                     if (_runningQty > 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "Cr";
                                                     }
                                                     else if (_runningQty < 0 || _runningQty == 0)
                                                     {
                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }
                                                 else if (lblRunningQtyCrDr.Text == "Cr")
                                                 {
                                                     // Under Cr, a figure of zero or below has the credit
                                                     // subtracted and a positive one has it added. The
                                                     // label stays Cr while the result stays positive, so
                                                     // 200 Cr with 100 becomes 300 Cr.
                                                     if (_runningQty <= 0)
                                                     {
                                                         _runningQty = Math.Round(_runningQty - _crClearnceAmount, decimalPlaces);
                                                     }
                                                     else
                                                     {
                                                         _runningQty = Math.Round(_runningQty + _crClearnceAmount, decimalPlaces);
                                                     }
                                                   
                                                     if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Cr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }
                                                 else if (lblRunningQtyCrDr.Text == "Dr")
                                                 {
                                                     // Under Dr the sign of the credit picks the
                                                     // operation: a negative credit is added and a
                                                     // positive one subtracted, so the figure falls by
                                                     // the credit's size either way. 300 Dr with a credit
                                                     // of 100 gives 200 Dr; with -100 it also gives 200
                                                     // Dr.
                                                     if (_crClearnceAmount < 0)
                                                     {
                                                        _runningQty = Math.Round(_runningQty + _crClearnceAmount, decimalPlaces);
                                                     }
                                                     else
                                                     {
                                                         _runningQty = Math.Round(_runningQty - _crClearnceAmount, decimalPlaces);
                                                     }
                                                   
                                                    if (_runningQty > 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "Dr";
                                                     }
                                                     else if (_runningQty < 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                     else if (_runningQty == 0)
                                                     {
                                                         txtRunningQty.Text = Convert.ToString(_runningQty);

                                                         lblRunningQtyCrDr.Text = "";
                                                     }
                                                 }


                                                    // When a credit is ticked, the uncleared figure
                                                    // shrinks under Cr or blank and grows under Dr. For
                                                    // example, 500 Cr less 100 gives 400.
                                                    if (lblUnclearedCrDr.Text == "Cr")
                                                    {
                                                        _unClearedAmount = _unClearedAmount - _crClearnceAmount;
                                                    }
                                                    else if (lblUnclearedCrDr.Text == "Dr")
                                                    {
                                                        _unClearedAmount = _unClearedAmount + _crClearnceAmount;
                                                    }
                                                    else if (lblUnclearedCrDr.Text.Trim() == "")
                                                    {
                                                        _unClearedAmount = _unClearedAmount - _crClearnceAmount;
                                                    }

                                                    // The cleared total follows the same pattern: 400 Cr
                                                    // with a credit of 100 gives 300, and 400 Dr gives
                                                    // 500.
                                                    if (lblTotalCrDr.Text == "Cr")
                                                    {
                                                        _clearedAmount = _clearedAmount - _crClearnceAmount;
                                                    }
                                                    else if (lblTotalCrDr.Text == "Dr")
                                                    {
                                                        _clearedAmount = _clearedAmount + _crClearnceAmount;
                                                    }
                                                    else if (lblTotalCrDr.Text.Trim() == "")
                                                    {
                                                        _clearedAmount = _clearedAmount - _crClearnceAmount;
                                                    }


                                                // The labels are rewritten here from the signed
                                                // results, before the bank balance step reads
                                                // lblTotalCrDr.
                                                txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(_unClearedAmount,decimalPlaces)));
                                                lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, _unClearedAmount);

                                                txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(_clearedAmount,decimalPlaces)));
                                                lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, _clearedAmount);

                                                    if (lblBankBalanceCrDr.Text == "Cr")
                                                    {
                                                        _bankBalAmountCleared = (_tmpBankBalance * (-1));
                                                    }
                                                    else if (lblBankBalanceCrDr.Text == "Dr")
                                                    {
                                                        _bankBalAmountCleared = _tmpBankBalance;
                                                    }
                                                    else if (lblBankBalanceCrDr.Text.Trim() == "")
                                                    {
                                                        _bankBalAmountCleared = _tmpBankBalance;
                                                    }

                                                    // Under a Cr or blank total label, the cleared
                                                    // figure is added to the signed balance.
                                                    if (lblTotalCrDr.Text == "Cr")
                                                    {
                                                        _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount * (-1));
                                                    }

                                                    else if (lblTotalCrDr.Text == "Dr")
                                                    {
                                                        // Under Dr, a negative cleared figure is added and a
                                                        // non-negative one subtracted, so in this branch the
                                                        // balance drops by the figure's size. A 1000 Dr
                                                        // balance with a 300 Dr total gives 700.
                                                        if (_clearedAmount < 0)
                                                        {
                                                            _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount * (-1));
                                                        }
                                                        else
                                                        {
                                                            _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount);
                                                        }
                                                    }

                                                    else if (lblTotalCrDr.Text.Trim() == "")
                                                    {
                                                        _bankBalAmountCleared = (_bankBalAmountCleared) - (_clearedAmount * (-1));
                                                    }

                                                decimal oBankBalAmount = Convert.ToDecimal(0.00);

                                                // The adjustment is added on top, and the difference
                                                // is then set from the result.
                                                oBankBalAmount = calculateTmpAdjust();

                                                _bankBalAmountCleared = _bankBalAmountCleared + oBankBalAmount;

                                                    _diffAmount = _bankBalAmountCleared;
                                                txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(_diffAmount,decimalPlaces)));

                                                // The difference is labelled in the same way as in
                                                // the other paths.
                                                if (_diffAmount > 0)
                                                {
                                                    lblDiffCrDr.Text = "Dr";
                                                }
                                                else if (_diffAmount < 0)
                                                {
                                                    lblDiffCrDr.Text = "Cr";
                                                }
                                                else
                                                {
                                                    txtDiff.Text = "0.00";

                                                    lblDiffCrDr.Text = "";
                                                }

                                                // In this path the later step acts only on negative
                                                // amounts: a blank label on a negative uncleared or
                                                // cleared figure becomes Dr.
                                                if (lblUnclearedCrDr.Text.Trim() == "" && _unClearedAmount < 0)
                                                {
                                                    lblUnclearedCrDr.Text = "Dr";
                                                }

                                                if (lblTotalCrDr.Text.Trim() == "" && _clearedAmount < 0)
                                                {
                                                    lblTotalCrDr.Text = "Dr";
                                                }
                                            }

                                       }

                                    }
                                }

                                
                            }
                        }
                    }
                }
               
            }

            catch (Exception)
            {

                // Any failure in the grid update ends here with one generic message. Examples are
                // text that won't convert or a null cell value.
                XtraMessageBox.Show("An error occurred while validating entry", GlobalVeriables.CompanyName);

            }
            finally
            {
                // The cursor is reset to the default whether the update succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when focus leaves the account code box. A blank code clears the form instead of
        /// looking anything up.
        /// </summary>
        private void txtAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAcc.Text.Trim() != "")
                {
                    new StockProperties();

                    // The typed code is passed untrimmed to get_AllBankDetail on dorrevikBank, and
                    // only the first table of the result is inspected.
                    DataSet ds = dorrevikBank.get_AllBankDetail(txtAcc.Text);

                    // A null result or an empty first table counts as an unknown code. A DataSet
                    // with no tables would throw on Tables[0] and reach the catch.
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid bank account code.", GlobalVeriables.CompanyName);

                        txtBankAccountDesc.Text = "";

                        // The typed text is placed in GlobalVeriables.searchItem before the search
                        // button's handler is invoked directly with this event's sender and
                        // arguments.
                        GlobalVeriables.searchItem = txtAcc.Text;

                        btnAccSearch_Click(sender, e);
                    }
                    else
                    {
                        // A code that is found unlocks the entry controls and the Save and Cancel
                        // buttons, then moves focus to the date editor.
                        EnableDisableControl(true);

                        btnSave.Enabled = true;

                        btnCancel.Enabled = true;

                        datEditDate.Focus();


                    }
                }
                else
                {
                    // An empty or whitespace-only code resets the form through ClearFields.
                    ClearFields();
                }
            }
            catch (Exception)
            {
                // Errors from the lookup or the calls that follow it are reported with a generic
                // message. No controls are reset here.
                XtraMessageBox.Show("An error occurred while validating bank account", GlobalVeriables.CompanyName);
            }
        }
    }
}
