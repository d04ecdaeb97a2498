/*
 * Recomputes the bank reconciliation totals on the form when a grid row's Reconcile? cell is
 * edited. The CellValueChanged handler takes the focused row's EntryNo, FolioCheque, Narration and
 * SerialNo, and asks dorrevikBank.get_BankNlTranDetails for that entry's curCr and curDr amounts.
 * Then, for each grid row carrying the same four keys, it shifts the running quantity, the
 * uncleared balance and the total balance by that amount. Uncleared, total and difference are
 * written as absolute values beside a Cr, Dr or blank label, while the running quantity text may
 * keep a minus sign. The difference box is rebuilt from the bank balance, the new total and
 * calculateTmpAdjust().
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcilation : XtraForm
    {
         /// <summary>
         /// Handles a cell value change in grdvwBankReconcilation but acts only on the Reconcile?
         /// column. The DataSet is fetched once, and the update block then runs once per matching
         /// grid row with the same curCr and curDr, so if n rows match, the amount is applied n
         /// times. Each pass reads the text boxes again, so a later pass starts from what the
         /// earlier one wrote. Four branches follow: unreconciled debit, unreconciled credit,
         /// reconciled debit and reconciled credit, chosen by row["Reconcile?"] and by which amount
         /// is non-zero.
         /// </summary>
         private void loadgrid(object sender, CellValueChangedEventArgs e)
       {
               // Any exception raised inside, whether from parsing a text box or reading the
               // DataSet, reaches the rethrow at the end and passes on unchanged. Nothing is
               // rolled back, so a failure midway leaves any boxes and labels already written in
               // their new state.
               try
               {
                   // Both amounts start at zero and are overwritten from the DataSet for each
                   // matching row before they are used.
                   decimal curCr = 0.00m;
                   decimal curDr = 0.00m;
                   // When SelectedRowGrid is true, the handler returns without touching any box or
                   // label.
                   if (SelectedRowGrid == false)
                   {
                       
                       // GetDataRow can return null for a handle with no underlying data row; the
                       // null check on the next line guards every later row[...] access.
                       DataRow row = grdvwBankReconcilation.GetDataRow(grdvwBankReconcilation.FocusedRowHandle);
                       // The column is matched by its Name, "colReconcile?", not by its field
                       // name, so edits to any other column fall through. A blank EntryNo also
                       // stops the handler before the database call.
                       if (row != null && e.Column.Name == "colReconcile?" && row["EntryNo"].ToString().Trim() != "" && row["EntryNo"].ToString().Trim() != null)
                       {
                           Convert.ToBoolean(grdvwBankReconcilation.GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "Reconcile?"));
                          
                           // The lookup key is the trimmed EntryNo, FolioCheque, Narration and
                           // SerialNo of the focused row, plus the account typed in txtAcc. The
                           // query runs once here, not once per loop pass.
                           DataSet dsst = dorrevikBank.get_BankNlTranDetails(row["EntryNo"].ToString().Trim(), txtAcc.Text, row["FolioCheque"].ToString().Trim(), row["Narration"].ToString().Trim(), row["SerialNo"].ToString().Trim());
                           // j walks the view's row handles from 0 to RowCount - 1, and each
                           // handle is compared with the focused row on the same four keys.
                           for (int j = 0; j < grdvwBankReconcilation.RowCount; j++)
                           {
                               // A row matches only when its EntryNo is non-blank and its EntryNo,
                               // FolioCheque, Narration and SerialNo, all trimmed, equal the
                               // focused row's values. The focused row compares equal to itself
                               // when it is among the scanned handles.
                               if (grdvwBankReconcilation.GetRowCellValue(j, "EntryNo").ToString().Trim() != "" && grdvwBankReconcilation.GetRowCellValue(j, "EntryNo").ToString().Trim() != null && row["EntryNo"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(j, "EntryNo").ToString().Trim() && row["FolioCheque"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(j, "FolioCheque").ToString().Trim() && row["Narration"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(j, "Narration").ToString().Trim() && row["SerialNo"].ToString().Trim() == grdvwBankReconcilation.GetRowCellValue(j, "SerialNo").ToString().Trim())
                               {
                                   // The amounts always come from the first row of the first
                                   // table, whatever j is. An empty result makes Rows[0] throw
                                   // IndexOutOfRangeException, which the catch rethrows.
                                   curCr = Convert.ToDecimal(dsst.Tables[0].Rows[0]["curCr"]);
                                   curDr = Convert.ToDecimal(dsst.Tables[0].Rows[0]["curDr"]);
                                   
                                   // These locals are reset for every matching row, so each pass
                                   // takes its starting values from the text boxes, not from the
                                   // previous pass.
                                   decimal UnclearedBalance = 0.00m;
                                   decimal TotalBalance = 0.00m;
                                   decimal DiffBalance = 0.00m;
                                   decimal StatementBalnce = 0.00m;
                                   decimal qty = 0.00m;
                                   // The branch is chosen by the Reconcile? value stored in the
                                   // focused DataRow, not by row j. The false and true halves
                                   // apply the same amount with opposite signs.
                                   if (Convert.ToBoolean(row["Reconcile?"]) == false)
                                   {
                                       // A non-zero debit takes precedence: when curDr is
                                       // non-zero, the credit branch below is skipped even if
                                       // curCr is also non-zero. When both are zero, nothing on
                                       // the form changes.
                                       if (curDr > 0.00m || curDr < 0.00m)
                                       {
                                           // Convert.ToDecimal parses with the current culture and
                                           // throws FormatException for an empty or non-numeric
                                           // box. All six boxes must parse, even those whose
                                           // values are replaced later.
                                           StatementBalnce = Convert.ToDecimal(this.txtStatement.Text);
                                           UnclearedBalance = Convert.ToDecimal(this.txtUncleared.Text);
                                           TotalBalance = Convert.ToDecimal(this.txtTotalAmount.Text);
                                           DiffBalance = Convert.ToDecimal(this.txtDiff.Text);
                                           decimal txtBankBalanceBalance = Convert.ToDecimal(this.txtBankBalance.Text);
                                           qty = Convert.ToDecimal(this.txtRunningQty.Text);
                                        
                                           // With a blank label, the debit is subtracted. Example:
                                           // qty 100 and curDr 30 give 70, labelled Cr; qty 20 and
                                           // curDr 30 give -10, written with its minus sign and
                                           // left blank. A label that is not blank, Cr or Dr
                                           // leaves qty and its box unchanged.
                                           if (lblRunningQtyCrDr.Text.Trim() == "")
                                           {
                                               qty = Math.Round(qty - curDr, decimalPlaces);
                                               txtRunningQty.Text = Convert.ToString(qty);
                                               if (qty > 0)
                                                   lblRunningQtyCrDr.Text = "Cr";
                                               else if (qty < 0 || qty == 0)
                                                   lblRunningQtyCrDr.Text = "";
                                           }
                                           else if (lblRunningQtyCrDr.Text == "Cr")
                                           {
                                               // Under a Cr label, a negative qty moves further
                                               // down and a non-negative one grows. Example: qty 50
                                               // and curDr 20 give 70, which stays Cr.
                                               if (qty < 0)
                                               {
                                                   qty = Math.Round(qty - curDr, decimalPlaces);
                                               }
                                               else
                                               {
                                                   qty = Math.Round(qty + curDr, decimalPlaces);
                                               }
                                               // Only a positive result keeps the Cr label; zero
                                               // and negative results clear it, and a negative
                                               // number is written with its sign.
                                               if (qty > 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "Cr";
                                               }
                                               else if (qty < 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                               else if (qty == 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                           }
                                           else if (lblRunningQtyCrDr.Text == "Dr")
                                           {
                                               // Under a Dr label, the debit is subtracted.
                                               // Example: qty 40 and curDr 15 give 25, which stays
                                               // Dr; curDr 40 gives 0, which clears the label.
                                               qty = Math.Round(qty - curDr, decimalPlaces);
                                               if (qty > 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "Dr";
                                               }
                                               else if (qty < 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                               else if (qty == 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                           }
                                           // The uncleared box holds an unsigned amount, so its
                                           // label picks the sign. Example: 50 under Cr with curDr
                                           // 30 gives 20, while 50 under Dr or blank gives 80.
                                           if (lblUnclearedCrDr.Text == "Cr")
                                               UnclearedBalance = UnclearedBalance - curDr;
                                           else if (lblUnclearedCrDr.Text == "Dr")
                                               UnclearedBalance = UnclearedBalance + curDr;
                                           else if (lblUnclearedCrDr.Text.Trim() == "")
                                               UnclearedBalance = UnclearedBalance + curDr;

                                           // The total follows the same rule as the uncleared
                                           // balance: subtract under Cr, add under Dr or blank.
                                           if (lblTotalCrDr.Text == "Cr")
                                               TotalBalance = TotalBalance - curDr;
                                           else if (lblTotalCrDr.Text == "Dr")
                                               TotalBalance = TotalBalance + curDr;

                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               TotalBalance = TotalBalance + curDr;

                                           // Only the absolute value is shown, rounded to
                                           // decimalPlaces digits with Math.Round's default
                                           // midpoint-to-even rule, so 2.345 at two places becomes
                                           // 2.34. The sign survives only through the label set
                                           // next.
                                           this.txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(UnclearedBalance, decimalPlaces)));
                                           // get_label receives the old label and the signed
                                           // balance, and its result becomes the new label. The
                                           // blank-label checks at the end of this branch see what
                                           // it returned.
                                           lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, UnclearedBalance);


                                           this.txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(TotalBalance, decimalPlaces)));
                                           lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, TotalBalance);


                                           // The difference is rebuilt from the bank balance, so
                                           // the value parsed from txtDiff above does not carry
                                           // over. A Cr bank balance counts as negative; Dr or
                                           // blank counts as positive.
                                           if (lblBankBalanceCrDr.Text == "Cr")
                                               DiffBalance = -txtBankBalanceBalance;                                 
                                           else if (lblBankBalanceCrDr.Text == "Dr")
                                               DiffBalance = txtBankBalanceBalance;                                  
                                           else if (lblBankBalanceCrDr.Text.Trim() == "")
                                               DiffBalance = txtBankBalanceBalance;                                 


                                           // The total is taken with the label get_label just set:
                                           // under Cr it is added back, and under Dr or blank it
                                           // is subtracted. Example: bank balance 1000 Dr and
                                           // total 400 Dr give 600.
                                           if (lblTotalCrDr.Text == "Cr")
                                               DiffBalance = DiffBalance - (-1 * TotalBalance);
                                           else if (lblTotalCrDr.Text == "Dr")
                                               DiffBalance = DiffBalance - TotalBalance;
                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               DiffBalance = DiffBalance - TotalBalance;

                                           // calculateTmpAdjust() is called fresh on every pass,
                                           // and its result is added to the signed difference
                                           // before display.
                                           decimal adjust = 0.00m;
                                           adjust = calculateTmpAdjust();
                                           DiffBalance = DiffBalance + adjust;
                                           // The shown difference is unsigned; the label below
                                           // carries the sign.
                                           this.txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(DiffBalance, decimalPlaces)));
                                          

                                           // A positive difference is labelled Dr and a negative
                                           // one Cr. Exactly zero overwrites the box with "0.00"
                                           // and clears the label, so zero always shows two
                                           // decimals regardless of decimalPlaces.
                                           if (DiffBalance > 0)
                                           {
                                               lblDiffCrDr.Text = "Dr";
                                           }
                                           else if (DiffBalance < 0)
                                           {
                                               lblDiffCrDr.Text = "Cr";
                                           }
                                           else
                                           {
                                               this.txtDiff.Text = "0.00";
                                               lblDiffCrDr.Text = "";
                                           }

                                           // If get_label left the uncleared or total label blank
                                           // while the balance is still positive, this debit
                                           // branch forces it to Dr.
                                           if (lblUnclearedCrDr.Text.Trim() == "" && UnclearedBalance > 0)
                                               lblUnclearedCrDr.Text = "Dr";
                                           if (lblTotalCrDr.Text.Trim() == "" && TotalBalance > 0)
                                               lblTotalCrDr.Text = "Dr";

                                       }
                                       else if (curCr > 0.00m || curCr < 0.00m)
                                       {
                                           // The credit branch reads the same six boxes, with the
                                           // same FormatException risk, and mirrors the debit
                                           // branch with opposite signs.
                                           StatementBalnce = Convert.ToDecimal(this.txtStatement.Text);
                                           UnclearedBalance = Convert.ToDecimal(this.txtUncleared.Text);
                                           TotalBalance = Convert.ToDecimal(this.txtTotalAmount.Text);
                                           DiffBalance = Convert.ToDecimal(this.txtDiff.Text);
                                           decimal txtBankBalanceBalance = Convert.ToDecimal(this.txtBankBalance.Text);
                                           qty = Convert.ToDecimal(this.txtRunningQty.Text);
                                        
                                            // With a blank label, the credit moves qty toward zero
                                            // from a positive value and further from zero from a
                                            // negative one. Example: qty 100 and curCr 30 give 70,
                                            // labelled Dr; qty -10 and curCr 5 give -5, labelled
                                            // blank.
                                            if (lblRunningQtyCrDr.Text.Trim() == "")
                                            {
                                                if (qty < 0)
                                                {
                                                    qty = Math.Round(qty + curCr, decimalPlaces);
                                                }
                                                else
                                                {
                                                    qty = Math.Round(qty - curCr, decimalPlaces);
                                                }
                                                this.txtRunningQty.Text = Convert.ToString(Math.Round(qty, decimalPlaces));

                                                if (qty > 0)
                                                    lblRunningQtyCrDr.Text = "Dr";
                                                else if (qty < 0 || qty == 0)
                                                    lblRunningQtyCrDr.Text = "";
                                            }
                                            else if (lblRunningQtyCrDr.Text == "Cr")
                                            {
                                                // Under a Cr label, the adjustment is the same as
                                                // under a blank label, but a positive result
                                                // switches the label to Dr. Example: qty 50 and
                                                // curCr 20 give 30 Dr.
                                                if (qty < 0)
                                                {
                                                    qty = Math.Round(qty + curCr, decimalPlaces);
                                                }
                                                else
                                                {
                                                    qty = Math.Round(qty - curCr, decimalPlaces);
                                                }
                                                if (qty > 0)
                                                {
                                                    txtRunningQty.Text = Convert.ToString(qty);
                                                    lblRunningQtyCrDr.Text = "Dr";
                                                }
                                                else if (qty < 0)
                                                {
                                                    txtRunningQty.Text = Convert.ToString(qty);
                                                    lblRunningQtyCrDr.Text = "";
                                                }
                                                else if (qty == 0)
                                                {
                                                    txtRunningQty.Text = Convert.ToString(qty);
                                                    lblRunningQtyCrDr.Text = "";
                                                }
                                            }
                                            else if (lblRunningQtyCrDr.Text == "Dr")
                                            {
                                                // Under a Dr label, the credit is added. Example:
                                                // qty 40 and curCr 10 give 50 Dr; a result at or
                                                // below zero clears the label.
                                                qty = Math.Round(qty + curCr, decimalPlaces);
                                                if (qty > 0)
                                                {
                                                    txtRunningQty.Text = Convert.ToString(qty);
                                                    lblRunningQtyCrDr.Text = "Dr";
                                                }
                                                else if (qty < 0)
                                                {
                                                    txtRunningQty.Text = Convert.ToString(qty);
                                                    lblRunningQtyCrDr.Text = "";
                                                }
                                                else if (qty == 0)
                                                {
                                                    txtRunningQty.Text = Convert.ToString(qty);
                                                    lblRunningQtyCrDr.Text = "";
                                                }
                                            }
                                           // For a credit, the uncleared balance grows under Cr or
                                           // blank and shrinks under Dr. Example: 80 Dr with curCr
                                           // 30 gives 50.
                                           if (lblUnclearedCrDr.Text == "Cr")
                                               UnclearedBalance = UnclearedBalance + curCr;
                                           else if (lblUnclearedCrDr.Text == "Dr")
                                               UnclearedBalance = UnclearedBalance - curCr;
                                           else if (lblUnclearedCrDr.Text.Trim() == "")
                                               UnclearedBalance = UnclearedBalance + curCr;

                                           // The total uses the same rule: add under Cr or blank,
                                           // subtract under Dr.
                                           if (lblTotalCrDr.Text == "Cr")
                                               TotalBalance = TotalBalance + curCr;
                                           else if (lblTotalCrDr.Text == "Dr")
                                               TotalBalance = TotalBalance - curCr;

                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               TotalBalance = TotalBalance + curCr;

                                           // As in the debit branch, the absolute rounded value is
                                           // written and get_label derives the new label from the
                                           // signed result.
                                           this.txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(UnclearedBalance, decimalPlaces)));
                                           lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, UnclearedBalance);


                                           this.txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(TotalBalance, decimalPlaces)));
                                           lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, TotalBalance);


                                           // The bank balance sign is taken exactly as in the
                                           // debit branch: negative under Cr, positive otherwise.
                                           if (lblBankBalanceCrDr.Text == "Cr")
                                               DiffBalance = -txtBankBalanceBalance;
                                           else if (lblBankBalanceCrDr.Text == "Dr")
                                               DiffBalance = txtBankBalanceBalance;
                                           else if (lblBankBalanceCrDr.Text.Trim() == "")
                                               DiffBalance = txtBankBalanceBalance;


                                           // Unlike the debit branch, a blank total label here
                                           // adds the total, the same as under Cr. Example: bank
                                           // 1000 Dr and total 300 with a blank label give 1300.
                                           if (lblTotalCrDr.Text == "Cr")
                                               DiffBalance = DiffBalance - (-1 * TotalBalance);
                                           else if (lblTotalCrDr.Text == "Dr")
                                               DiffBalance = DiffBalance - TotalBalance;
                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               DiffBalance = DiffBalance - (-1 * TotalBalance);

                                           // The adjustment is added, and the box again shows only
                                           // the absolute rounded value.
                                           decimal adjust = 0.00m;
                                           adjust = calculateTmpAdjust();
                                           DiffBalance = DiffBalance + adjust;
                                           this.txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(DiffBalance, decimalPlaces)));


                                           // The Dr, Cr or zero labelling rule matches the debit
                                           // branch, including the literal "0.00" for zero.
                                           if (DiffBalance > 0)
                                           {
                                               lblDiffCrDr.Text = "Dr";
                                           }
                                           else if (DiffBalance < 0)
                                           {
                                               lblDiffCrDr.Text = "Cr";
                                           }
                                           else
                                           {
                                               this.txtDiff.Text = "0.00";
                                               lblDiffCrDr.Text = "";
                                           }

                                           // A blank uncleared or total label with a positive
                                           // balance becomes Cr in this branch, where the debit
                                           // branch sets Dr.
                                           if (lblUnclearedCrDr.Text.Trim() == "" && UnclearedBalance > 0)
                                               lblUnclearedCrDr.Text = "Cr";
                                           if (lblTotalCrDr.Text.Trim() == "" && TotalBalance > 0)
                                               lblTotalCrDr.Text = "Cr";
                                       }
                                   }
                                   else
                                   {
                                       // The row is already marked reconciled, so the debit is
                                       // applied with signs opposite to the unreconciled debit
                                       // branch. The debit again takes precedence over a credit.
                                       if (curDr > 0.00m || curDr < 0.00m)
                                       {
                                           UnclearedBalance = Convert.ToDecimal(this.txtUncleared.Text);
                                           TotalBalance = Convert.ToDecimal(this.txtTotalAmount.Text);
                                           DiffBalance = Convert.ToDecimal(this.txtDiff.Text);
                                           StatementBalnce = Convert.ToDecimal(this.txtStatement.Text);
                                           decimal txtBankBalanceBalance = Convert.ToDecimal(this.txtBankBalance.Text);
                                           qty = Convert.ToDecimal(this.txtRunningQty.Text);
                                        
                                           // With a blank label, the debit is added. Example: qty
                                           // -10 and curDr 30 give 20, labelled Dr; qty -50 and
                                           // curDr 30 give -20, labelled blank.
                                           if (lblRunningQtyCrDr.Text.Trim() == "")
                                           {
                                               qty = Math.Round(qty + curDr, decimalPlaces);
                                               txtRunningQty.Text = Convert.ToString(qty);
                                               if (qty > 0)
                                                   lblRunningQtyCrDr.Text = "Dr";
                                               else if (qty < 0 || qty == 0)
                                                   lblRunningQtyCrDr.Text = "";
                                           }
                                           else if (lblRunningQtyCrDr.Text == "Cr")
                                           {
                                               // Under a Cr label, a negative qty rises and a
                                               // non-negative one falls, and any positive result is
                                               // relabelled Dr. Example: qty 50 and curDr 20 give
                                               // 30 Dr.
                                               if (qty < 0)
                                               {
                                                   qty = Math.Round(qty + curDr, decimalPlaces);
                                               }
                                               else
                                               {
                                                   qty = Math.Round(qty - curDr, decimalPlaces);
                                               }
                                               if (qty > 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "Dr";
                                               }
                                               else if (qty < 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                               else if (qty == 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                           }
                                           else if (lblRunningQtyCrDr.Text == "Dr")
                                           {
                                               // Under a Dr label, the debit is added. Example: qty
                                               // 25 and curDr 15 give 40 Dr.
                                               qty = Math.Round(qty + curDr, decimalPlaces);
                                               if (qty > 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "Dr";
                                               }
                                               else if (qty < 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                               else if (qty == 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                           }

                                           // The uncleared balance grows under Cr and shrinks
                                           // under Dr or blank, the reverse of the unreconciled
                                           // debit branch. Example: 80 Dr with curDr 30 gives 50.
                                           if (lblUnclearedCrDr.Text == "Cr")
                                               UnclearedBalance = UnclearedBalance + curDr;
                                           else if (lblUnclearedCrDr.Text == "Dr")
                                               UnclearedBalance = UnclearedBalance - curDr;
                                           else if (lblUnclearedCrDr.Text.Trim() == "")
                                               UnclearedBalance = UnclearedBalance - curDr;

                                           // The total is adjusted the same way: add under Cr,
                                           // subtract under Dr or blank.
                                           if (lblTotalCrDr.Text == "Cr")
                                               TotalBalance = TotalBalance + curDr;
                                           else if (lblTotalCrDr.Text == "Dr")
                                               TotalBalance = TotalBalance - curDr;

                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               TotalBalance = TotalBalance - curDr;

                                           // The unsigned rounded amounts are written back, and
                                           // get_label turns each signed balance into its new
                                           // label.
                                           txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(UnclearedBalance, decimalPlaces)));
                                           lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, UnclearedBalance);


                                           this.txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(TotalBalance, decimalPlaces)));
                                           lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, TotalBalance);


                                           // The difference starts from the signed bank balance,
                                           // with the same Cr-negative rule as the other branches.
                                           if (lblBankBalanceCrDr.Text == "Cr")
                                               DiffBalance = -txtBankBalanceBalance;
                                           else if (lblBankBalanceCrDr.Text == "Dr")
                                               DiffBalance = txtBankBalanceBalance;
                                           else if (lblBankBalanceCrDr.Text.Trim() == "")
                                               DiffBalance = txtBankBalanceBalance;


                                           // As in the unreconciled debit branch, a blank total
                                           // label subtracts the total. Example: bank 1000 Dr and
                                           // total 300 Dr give 700 before the adjustment.
                                           if (lblTotalCrDr.Text == "Cr")
                                               DiffBalance = DiffBalance - (-1 * TotalBalance);
                                           else if (lblTotalCrDr.Text == "Dr")
                                               DiffBalance = DiffBalance - TotalBalance;
                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               DiffBalance = DiffBalance - TotalBalance;

                                           // The adjustment is added, and the unsigned result is
                                           // displayed.
                                           decimal adjust = 0.00m;
                                           adjust = calculateTmpAdjust();
                                           DiffBalance = DiffBalance + adjust;
                                           this.txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(DiffBalance, decimalPlaces)));


                                           // Positive becomes Dr, negative becomes Cr and zero
                                           // becomes "0.00" with a blank label. This branch has no
                                           // blank-label correction for the uncleared and total
                                           // labels afterwards.
                                           if (DiffBalance > 0)
                                           {
                                               lblDiffCrDr.Text = "Dr";
                                           }
                                           else if (DiffBalance < 0)
                                           {
                                               lblDiffCrDr.Text = "Cr";
                                           }
                                           else
                                           {
                                               this.txtDiff.Text = "0.00";
                                               lblDiffCrDr.Text = "";
                                           }
                                       }
                                       else if (curCr > 0.00m || curCr < 0.00m)
                                       {
                                           // The reconciled credit branch reverses the
                                           // unreconciled credit branch. txtBankBalance is parsed
                                           // twice, and both parses must succeed.
                                           UnclearedBalance = Convert.ToDecimal(this.txtUncleared.Text);
                                           TotalBalance = Convert.ToDecimal(this.txtTotalAmount.Text);
                                           DiffBalance = Convert.ToDecimal(this.txtDiff.Text);
                                           StatementBalnce = Convert.ToDecimal(this.txtStatement.Text);
                                           decimal txtBankBalanceBalance = Convert.ToDecimal(this.txtBankBalance.Text);
                                           txtBankBalanceBalance = Convert.ToDecimal(this.txtBankBalance.Text);
                                           qty = Convert.ToDecimal(this.txtRunningQty.Text);
                                            
                                           // With a blank label, the credit is subtracted.
                                           // Example: qty 100 and curCr 30 give 70, labelled Cr.
                                           if (lblRunningQtyCrDr.Text.Trim() == "")
                                           {
                                               qty = Math.Round(qty - curCr, decimalPlaces);
                                               txtRunningQty.Text = Convert.ToString(qty);
                                               if (qty > 0)
                                                   lblRunningQtyCrDr.Text = "Cr";
                                               else if (qty < 0 || qty == 0)
                                                   lblRunningQtyCrDr.Text = "";
                                           }
                                           else if (lblRunningQtyCrDr.Text == "Cr")
                                           {
                                               // Under a Cr label, a negative qty moves further
                                               // down and a non-negative one grows, and a positive
                                               // result stays Cr. Example: qty 20 and curCr 5 give
                                               // 25 Cr.
                                               if (qty < 0)
                                               {
                                                   qty = Math.Round(qty - curCr, decimalPlaces);
                                               }
                                               else
                                               {
                                                   qty = Math.Round(qty + curCr, decimalPlaces);
                                               }
                                               if (qty > 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "Cr";
                                               }
                                               else if (qty < 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                               else if (qty == 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                           }
                                           else if (lblRunningQtyCrDr.Text == "Dr")
                                           {
                                               // Under a Dr label, the sign of curCr, not of qty,
                                               // picks the direction: a negative curCr is added and
                                               // any other is subtracted. Example: qty 40 and curCr
                                               // 10 give 30 Dr.
                                               if (curCr < 0)
                                               {
                                                   qty = Math.Round(qty + curCr, decimalPlaces);
                                               }
                                               else
                                               {
                                                   qty = Math.Round(qty - curCr, decimalPlaces);
                                               }
                                               if (qty > 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "Dr";
                                               }
                                               else if (qty < 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                               else if (qty == 0)
                                               {
                                                   txtRunningQty.Text = Convert.ToString(qty);
                                                   lblRunningQtyCrDr.Text = "";
                                               }
                                           }
                                           // The uncleared balance shrinks under Cr or blank and
                                           // grows under Dr. Example: 50 Cr with curCr 20 gives
                                           // 30.
                                           if (lblUnclearedCrDr.Text == "Cr")
                                               UnclearedBalance = UnclearedBalance - curCr;
                                           else if (lblUnclearedCrDr.Text == "Dr")
                                               UnclearedBalance = UnclearedBalance + curCr;
                                           else if (lblUnclearedCrDr.Text.Trim() == "")
                                               UnclearedBalance = UnclearedBalance - curCr;

                                           // The total follows the same rule: subtract under Cr or
                                           // blank, add under Dr.
                                           if (lblTotalCrDr.Text == "Cr")
                                               TotalBalance = TotalBalance - curCr;
                                           else if (lblTotalCrDr.Text == "Dr")
                                               TotalBalance = TotalBalance + curCr;

                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               TotalBalance = TotalBalance - curCr;

                                           // The absolute rounded values are written, and
                                           // get_label sets each label from the signed balance.
                                           this.txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(UnclearedBalance, decimalPlaces)));
                                           lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, UnclearedBalance);


                                           this.txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(TotalBalance, decimalPlaces)));
                                           lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, TotalBalance);


                                           // The signed bank balance is taken again as the base of
                                           // the difference.
                                           if (lblBankBalanceCrDr.Text == "Cr")
                                               DiffBalance = -txtBankBalanceBalance;
                                           else if (lblBankBalanceCrDr.Text == "Dr")
                                               DiffBalance = txtBankBalanceBalance;
                                           else if (lblBankBalanceCrDr.Text.Trim() == "")
                                               DiffBalance = txtBankBalanceBalance;


                                           // As in the unreconciled credit branch, a blank total
                                           // label adds the total, the same as under Cr.
                                           if (lblTotalCrDr.Text == "Cr")
                                               DiffBalance = DiffBalance - (-1 * TotalBalance);
                                           else if (lblTotalCrDr.Text == "Dr")
                                               DiffBalance = DiffBalance - TotalBalance;
                                           else if (lblTotalCrDr.Text.Trim() == "")
                                               DiffBalance = DiffBalance - (-1 * TotalBalance);

                                           // The adjustment is added, and the absolute rounded
                                           // difference is displayed.
                                           decimal adjust = 0.00m;
                                           adjust = calculateTmpAdjust();
                                           DiffBalance = DiffBalance + adjust;
                                           this.txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(DiffBalance, decimalPlaces)));


                                           // The same sign-to-label rule applies, with "0.00"
                                           // written for an exact zero.
                                           if (DiffBalance > 0)
                                           {
                                               lblDiffCrDr.Text = "Dr";
                                           }
                                           else if (DiffBalance < 0)
                                           {
                                               lblDiffCrDr.Text = "Cr";
                                           }
                                           else
                                           {
                                               this.txtDiff.Text = "0.00";
                                               lblDiffCrDr.Text = "";
                                           }

                                           // This check fires on a negative balance with a blank
                                           // label, where the unreconciled branches check for a
                                           // positive one, and it sets Dr.
                                           if (lblUnclearedCrDr.Text.Trim() == "" && UnclearedBalance < 0)
                                               lblUnclearedCrDr.Text = "Dr";
                                           if (lblTotalCrDr.Text.Trim() == "" && TotalBalance < 0)
                                               lblTotalCrDr.Text = "Dr";
                                       }
                                   }
                               }
                           }
                       }
                   }
               }
               catch (Exception)
               {
                   // A bare throw passes the original exception on with its stack trace, so the
                   // caller sees the real source of a parse or lookup failure.
                   throw;
               }
           }
    }
}
