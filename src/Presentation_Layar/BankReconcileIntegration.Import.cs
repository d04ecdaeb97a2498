/*
 * Imports a bank statement file and reconciles it against the cash book on the bank reconciliation
 * form. btnImport_Click gets the raw rows from LoadCSV and reduces each to a date, description and
 * signed amount, whatever column layout the bank used. It then builds a statement table numbered
 * in date order and pairs its lines with cash-book rows from dtNEWBankList by date and amount, and
 * later by narration. Between the two pairing runs it offers matching bank rules in a dialog, and
 * each applied rule goes to postImport. Paired rows on both sides share a Key number and point at
 * each other through MatchID. The closing totals come from the form's balance text boxes and their
 * Cr/Dr labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This method runs the whole import. It parses the file into dated lines, builds the
        /// statement grid and pairs lines with the cash book held in dtNEWBankList. It then offers
        /// matching bank rules, pairs again, and fills both grids and the totals.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Everything from the cursor change to the final sort runs in this block. A step that
            // throws skips every later step, including grid binding and the totals.
            try
            {
                // The wait cursor is set before the file is read. The finally block puts back the
                // default cursor on every way out, including the early return for an empty path.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The counters and totals are reset so that pair numbers and figures start fresh
                // on every import.
                IndexCount = 0;
                // Both flags are set true at the start of every import, before the file path is
                // even checked.
                isRecon = true;
                isBank = true;
                MatchDr = (decimal)0.00;
                debitTotal = (decimal)0.00;
                creditTotal = (decimal)0.00;
                tempBankDr = (decimal)0.00;
                GridCreditTotal = 0.00m;
                GridDebitTotal = 0.00m;
                // txtBalDiff is set from the freshly reset debitTotal, so it shows zero before any
                // file is read.
                txtBalDiff.Text = debitTotal.ToString();
                // An empty path skips all parsing and goes to the message branch at the end. A
                // path made only of spaces is not empty and still reaches LoadCSV.
                if (txtBoxCSVPath.Text != "")
                {
                    // SaveLayout is kept false for the whole rebuild and is set back to true only
                    // after the grids, totals and sorting are done.
                    SaveLayout = false;
                    BankReconcileLineNo = 0;
                    BankStatementLineNo = 0;
                    // Every column of the table that LoadCSV returns is found below by its header
                    // text. The code therefore depends on the file's header row and not on column
                    // positions.
                    DataTable tempBankValues = LoadCSV();
                    // The three statement totals are blanked before parsing. A failure during
                    // parsing then leaves them at 0.00 instead of the previous file's figures.
                    txtBankTotalValue.Text = "0.00";
                    txtReconcileTotal.Text = "0.00";
                    txtUnreconcileTotal.Text = "0.00";
                    // dt_csvvalues is the normalised form of the file: one row per dated line with
                    // Date, Description and Amount, whatever layout the bank used. Amount is kept
                    // as text here and converted again when the statement table is built.
                    DataTable dt_csvvalues = new DataTable();
                    dt_csvvalues.Columns.Add("Date", typeof(DateTime));
                    dt_csvvalues.Columns.Add("Description", typeof(string));
                    dt_csvvalues.Columns.Add("Amount", typeof(string));
                    // Sorting happens only when a column has exactly one of these three names. If
                    // the date column has any other name, the file keeps its original order, and
                    // StatID follows that order.
                    if (tempBankValues.Columns.Contains("Date"))
                    {
                        //Date
                        dt_csvvalues.AcceptChanges();
                        // ToTable replaces tempBankValues with a sorted copy, so the row loop
                        // below, and with it StatID, follows ascending date order.
                        tempBankValues.DefaultView.Sort = "Date ASC";
                        tempBankValues = tempBankValues.DefaultView.ToTable();
                        tempBankValues.AcceptChanges();
                    }
                    else if (tempBankValues.Columns.Contains("Value Date"))
                    {
                        // This is the same sort, used when the file has Value Date and no Date
                        // column.
                        dt_csvvalues.AcceptChanges();
                        tempBankValues.DefaultView.Sort = "Value Date ASC";
                        tempBankValues = tempBankValues.DefaultView.ToTable();
                        tempBankValues.AcceptChanges();
                    }
                    else if (tempBankValues.Columns.Contains("Posting Date"))
                    {
                        // This is the same sort again, used when the only date header is Posting
                        // Date.
                        dt_csvvalues.AcceptChanges();
                        tempBankValues.DefaultView.Sort = "Posting Date ASC";
                        tempBankValues = tempBankValues.DefaultView.ToTable();
                        tempBankValues.AcceptChanges();
                    }
                    dt_csvvalues.DefaultView.Sort = "Date asc";
                    dt_csvvalues.DefaultView.ToTable();
                    // An empty file skips the row loop and leaves dt_csvvalues empty, so the whole
                    // reconciliation block below is skipped.
                    if (tempBankValues.Rows.Count > 0)
                    {
                        // Rows are read in the table's current order, which is the date order set
                        // above whenever a sort column existed.
                        foreach (DataRow row in tempBankValues.Rows)
                        {
                            // drNew is created for every source row but added only when its date
                            // cell is non-empty, so a skipped row leaves nothing behind.
                            DataRow drNew = dt_csvvalues.NewRow();
                            // If there is no column named Date, Posting Date or Value date, no row
                            // is ever added and the normalised table stays empty.
                            if (tempBankValues.Columns.Contains("Date") || tempBankValues.Columns.Contains("Posting Date") || tempBankValues.Columns.Contains("Value date"))
                            {
                                //Date
                                string colName = "";
                                // String.Contains is case-sensitive, and the first header
                                // containing "Date" or "Value date" wins. Column order therefore
                                // decides: a file listing "Posting Date" before "Value Date" is
                                // read by posting date.
                                for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                {
                                    if (tempBankValues.Columns[i].ToString().Contains("Date") || tempBankValues.Columns[i].ToString().Contains("Posting Date") || tempBankValues.Columns[i].ToString().Contains("Value date") == true)
                                    {
                                        colName = tempBankValues.Columns[i].ToString();
                                        break;
                                    }
                                }
                                // A row with an empty date cell is skipped entirely, so undated
                                // summary or blank lines never reach the grid. A non-empty cell
                                // that is not a date throws and aborts the whole import.
                                if (row[colName.ToString()].ToString() != "")
                                {
                                    // The time part is dropped here. The short date string is
                                    // converted back into the DateTime column under the current
                                    // culture.
                                    drNew["Date"] = Convert.ToDateTime(row[colName.ToString()]).ToShortDateString();
                                    // The description comes from the first header containing
                                    // Details, Transaction Detail or Particulars, and failing
                                    // those from Description. If no such column exists,
                                    // Description stays DBNull and reads as "" later on.
                                    if (tempBankValues.Columns.Contains("Details") || tempBankValues.Columns.Contains("Transaction Detail") || tempBankValues.Columns.Contains("Particulars") == true)
                                    {
                                        // The search starts again from an empty name because
                                        // colName still holds the date header found above.
                                        colName = "";
                                        for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                        {
                                            // The outer check needs an exact header name, but this
                                            // loop takes the first header that merely contains one
                                            // of the phrases. That can be an earlier column than
                                            // the one that passed the check, such as "Transaction
                                            // Details".
                                            if (tempBankValues.Columns[i].ToString().Contains("Details") || tempBankValues.Columns[i].ToString().Contains("Transaction Detail") || tempBankValues.Columns[i].ToString().Contains("Particulars") == true)
                                            {
                                                colName = tempBankValues.Columns[i].ToString();
                                                break;
                                            }
                                        }
                                        // Description is stored as text. A DBNull cell becomes an
                                        // empty string through ToString.
                                        drNew["Description"] = row[colName.ToString()].ToString();
                                    }
                                    else if (tempBankValues.Columns.Contains("Description") || tempBankValues.Columns.Contains("description") == true)
                                    {
                                        colName = "";
                                        for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                        {
                                            if (tempBankValues.Columns[i].ToString().Contains("Description") == true)
                                            {
                                                colName = tempBankValues.Columns[i].ToString();
                                                break;
                                            }
                                        }
                                        drNew["Description"] = row[colName.ToString()].ToString();
                                    }
                                    // This is the single signed column layout. A "-" cell counts
                                    // as 0. The regex keeps only digits, letters, minus and dot,
                                    // so "1,234.50" becomes "1234.50". Because letters survive,
                                    // "12.00CR" still fails Convert.ToDecimal. An empty cell also
                                    // fails, since Convert.ToDecimal cannot parse an empty string.
                                    // Either failure ends the import in the catch with the format
                                    // message.
                                    if (tempBankValues.Columns.Contains("Amount"))
                                    {
                                        //amount
                                        colName = "";
                                        for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                        {
                                            if (tempBankValues.Columns[i].ToString().Contains("Amount"))
                                            {
                                                colName = tempBankValues.Columns[i].ToString();
                                                break;
                                            }
                                        }
                                        // A lone dash is the only placeholder turned into zero.
                                        // The cleaned text is written back into the source row, so
                                        // the conversion below reads that value.
                                        if (row[colName.ToString()].ToString() == "-")
                                        {
                                            row[colName.ToString()] = "0";
                                        }
                                        row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                        // Rounding to two places away from zero stores 10.005 as
                                        // 10.01 and -10.005 as -10.01.
                                        drNew["Amount"] = Math.Round(Convert.ToDecimal(row[colName.ToString()]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (tempBankValues.Columns.Contains("Paid out") || tempBankValues.Columns.Contains("Paid in"))
                                    {
                                        // This is the split layout, where money out and money in
                                        // sit in separate columns. A positive value in either
                                        // column sets both the size and the sign of Amount.
                                        if (tempBankValues.Columns.Contains("Paid out"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                // Both capitalisations are tried because
                                                // String.Contains is case-sensitive.
                                                if (tempBankValues.Columns[i].ToString().Contains("Paid out") || tempBankValues.Columns[i].ToString().Contains("Paid Out"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            // The empty test comes first, and && stops there, so
                                            // Convert.ToDecimal never sees an empty cell in this
                                            // layout. A zero cell is skipped because only values
                                            // above zero are taken.
                                            if (row[colName.ToString()].ToString() != "" && Convert.ToDecimal(row[colName.ToString()]) > 0)
                                            {
                                                // Paid out becomes a negative Amount, which later
                                                // lands in the statement's Credit column. For
                                                // example, 25.00 paid out is stored as -25.00.
                                                drNew["Amount"] = -Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                        // Paid in is read after Paid out. If a row holds positive
                                        // values in both, the Paid in value is the one left in
                                        // Amount.
                                        if (tempBankValues.Columns.Contains("Paid in"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Paid in") || tempBankValues.Columns[i].ToString().Contains("Paid In"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "" && Convert.ToDecimal(row[colName.ToString()]) > 0)
                                            {
                                                // Paid in is stored positive and later lands in the
                                                // statement's Debit column.
                                                drNew["Amount"] = Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                    }
                                    else if (tempBankValues.Columns.Contains("Out") || tempBankValues.Columns.Contains("In"))
                                    {
                                        // This layout has no positive test, so the last of Out and
                                        // In with a non-empty cell decides Amount. For example, a
                                        // row with 30.00 out and 0 in ends as 0.
                                        if (tempBankValues.Columns.Contains("Out"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Out"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "")
                                            {
                                                drNew["Amount"] = -Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                        if (tempBankValues.Columns.Contains("In"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                // Any header containing the letters "In" matches
                                                // here, and the first such column in file order is
                                                // the one read.
                                                if (tempBankValues.Columns[i].ToString().Contains("In"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "")
                                            {
                                                drNew["Amount"] = Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                    }
                                    else if (tempBankValues.Columns.Contains("Withdrawals") || tempBankValues.Columns.Contains("Receipts") || tempBankValues.Columns.Contains("Payments") || tempBankValues.Columns.Contains("Deposit"))
                                    {
                                        // Withdrawals and Payments are read as money out, and
                                        // Receipts and Deposit as money in. They are read in that
                                        // order, so when several cells are filled the last
                                        // non-empty one decides Amount.
                                        if (tempBankValues.Columns.Contains("Withdrawals"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Withdrawals"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "")
                                            {
                                                drNew["Amount"] = -Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                        if (tempBankValues.Columns.Contains("Payments"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Payments"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "")
                                            {
                                                drNew["Amount"] = -Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                        if (tempBankValues.Columns.Contains("Receipts"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Receipts"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "")
                                            {
                                                drNew["Amount"] = Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                        if (tempBankValues.Columns.Contains("Deposit"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Deposit"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "")
                                            {
                                                drNew["Amount"] = Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                    }
                                    else if (tempBankValues.Columns.Contains("Debit") || tempBankValues.Columns.Contains("Credit"))
                                    {
                                        // These Debit and Credit headings are the bank's own. A
                                        // positive Debit cell becomes a negative Amount and a
                                        // positive Credit cell a positive one, which is the
                                        // opposite side to the screen columns of the same names
                                        // built below.
                                        if (tempBankValues.Columns.Contains("Debit"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Debit"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "" && Convert.ToDecimal(row[colName.ToString()]) > 0)
                                            {
                                                drNew["Amount"] = -Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                        // Credit is read after Debit, so when both cells are
                                        // positive the Credit value decides Amount.
                                        if (tempBankValues.Columns.Contains("Credit"))
                                        {
                                            colName = "";
                                            for (int i = 0; i < tempBankValues.Columns.Count; i++)
                                            {
                                                if (tempBankValues.Columns[i].ToString().Contains("Credit"))
                                                {
                                                    colName = tempBankValues.Columns[i].ToString();
                                                    break;
                                                }
                                            }
                                            if (row[colName.ToString()].ToString() == "-")
                                            {
                                                row[colName.ToString()] = "0";
                                            }
                                            row[colName.ToString()] = Regex.Replace(row[colName.ToString()].ToString(), "[^0-9a-zA-Z\\-\\.]+", "");
                                            if (row[colName.ToString()].ToString() != "" && Convert.ToDecimal(row[colName.ToString()]) > 0)
                                            {
                                                drNew["Amount"] = Convert.ToDecimal(row[colName.ToString()]);
                                            }
                                        }
                                    }
                                    // The row is added even when no amount layout matched. Amount
                                    // then stays DBNull and the line shows 0.00 on both sides.
                                    dt_csvvalues.Rows.Add(drNew);
                                }
                            }
                        }
                    }//if(tempBankValues.Rows.Count > 0)
                    SaveLayout = false;
                    // When no dated line was read, nothing below runs. Both grids keep their
                    // previous contents, although the totals at the top were already zeroed.
                    if (dt_csvvalues.Rows.Count > 0)
                    {
                        // Save is enabled as soon as at least one line was read, before any
                        // pairing takes place.
                        btnSave.Enabled = true;
                        // This is the statement grid schema. Key holds the pair number shared with
                        // the matching cash-book row, and Code holds the row colour name. StatID
                        // is the 1-based line position. MatchID holds the paired cash-book BankID,
                        // or 0 while unpaired.
                        DataTable tempBankStatementValues = new DataTable();
                        tempBankStatementValues.Columns.Add("Code", typeof(string));
                        tempBankStatementValues.Columns.Add("Key", typeof(string));//For setting proper index to match doc entry
                        // Check? is the paired flag, and the pairing queries below filter on it or
                        // on MatchID=0.
                        tempBankStatementValues.Columns.Add("Check?", typeof(Boolean));
                        tempBankStatementValues.Columns.Add("Date", typeof(DateTime));
                        tempBankStatementValues.Columns.Add("Description", typeof(string));
                        tempBankStatementValues.Columns.Add("Credit", typeof(decimal));
                        tempBankStatementValues.Columns.Add("Debit", typeof(decimal));
                        tempBankStatementValues.Columns.Add("StatID", typeof(int));
                        tempBankStatementValues.Columns.Add("MatchID", typeof(int));
                        // AllocateCredit and AllocateDebit record the amounts allocated to the
                        // line when it is paired.
                        tempBankStatementValues.Columns.Add("AllocateCredit", typeof(decimal));
                        tempBankStatementValues.Columns.Add("AllocateDebit", typeof(decimal));
                        // PartiallyAlloactedID is a string column. It starts as 0 and is later
                        // given the BankID of the paired cash-book row.
                        tempBankStatementValues.Columns.Add("PartiallyAlloactedID", typeof(string));
                        // MatchEntryNO holds the EntryNo of the paired cash-book row, and is empty
                        // while the line is unpaired.
                        tempBankStatementValues.Columns.Add("MatchEntryNO", typeof(string));
                        tempBankStatementValues.AcceptChanges();
                        // BalAmt is the signed sum of every line's rounded Amount, which is money
                        // in minus money out as read from the file.
                        decimal BalAmt = (decimal)0.00;
                        int cnt = 0;
                        foreach (DataRow dr in dt_csvvalues.Rows)
                        {
                            // StatID is the 1-based position in date order. Paired cash-book rows
                            // store this value in their MatchID.
                            cnt++;
                            DataRow drStat = tempBankStatementValues.NewRow();
                            drStat["Code"] = " ";
                            drStat["Key"] = " ";
                            // Every line starts unpaired, with Check? false, MatchID 0, no
                            // allocations and no entry number.
                            drStat["Check?"] = false;
                            // Date is read back from the normalised row, which already holds the
                            // date without its time part.
                            drStat["Date"] = Convert.ToDateTime(dr["Date"]);
                            drStat["Description"] = dr["Description"].ToString();
                            drStat["StatID"] = cnt;
                            drStat["MatchID"] = 0;
                            drStat["PartiallyAlloactedID"] = 0;
                            drStat["AllocateCredit"] = 0.00m;
                            drStat["AllocateDebit"] = 0.00m;
                            drStat["MatchEntryNO"] = "";
                            decimal tempAmt = 0.00m;
                            // When no amount layout matched, Amount is DBNull. Its string form is
                            // empty, so the line takes the branch that fills both sides with zero.
                            if (dr["Amount"].ToString() != "")
                            {
                                // The amount is written back as text with two decimals, and BalAmt
                                // adds the same rounded value. The total therefore agrees to the
                                // cent with the figures that go into the Credit and Debit columns.
                                dr["Amount"] = Math.Round(Convert.ToDecimal(dr["Amount"]), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                BalAmt += Math.Round(Convert.ToDecimal(dr["Amount"]), 2, MidpointRounding.AwayFromZero);
                                // This is the sign rule for the whole screen. A negative Amount
                                // lands in the Credit column and a positive one lands in Debit.
                                // Zero or blank puts 0.00 in both. For example, -12.345 is rounded
                                // away from zero to -12.35 and becomes Credit 12.35.
                                if (Convert.ToDecimal(dr["Amount"]) < 0)
                                {
                                    drStat["Credit"] = Math.Round(Math.Abs(Convert.ToDecimal(dr["Amount"])), 2, MidpointRounding.AwayFromZero);
                                    // tempAmt stays 0.00 throughout and fills whichever side the
                                    // amount does not use.
                                    drStat["Debit"] = tempAmt;
                                }
                                else if (Convert.ToDecimal(dr["Amount"]) > 0)
                                {
                                    drStat["Debit"] = Math.Round(Math.Abs(Convert.ToDecimal(dr["Amount"])), 2, MidpointRounding.AwayFromZero);
                                    drStat["Credit"] = tempAmt;
                                }
                                else
                                {
                                    drStat["Debit"] = tempAmt;
                                    drStat["Credit"] = tempAmt;
                                }
                            }
                            else
                            {
                                drStat["Debit"] = tempAmt;
                                drStat["Credit"] = tempAmt;
                            }
                            drStat["Debit"] = Math.Round(Convert.ToDecimal(drStat["Debit"]), 2, MidpointRounding.AwayFromZero);
                            drStat["Credit"] = Math.Round(Convert.ToDecimal(drStat["Credit"]), 2, MidpointRounding.AwayFromZero);
                            tempBankStatementValues.Rows.Add(drStat);
                        }
                        tempBankStatementValues.AcceptChanges();
                        // BalAmt is shown in txtBankTotalValue for now. Near the end it is
                        // replaced by ReTotal, so it stays on screen only if a later step throws.
                        BalAmt = Math.Round(BalAmt, 2, MidpointRounding.AwayFromZero);
                        if (BalAmt > 0)
                        {
                            txtBankTotalValue.Text = BalAmt.ToString();
                        }
                        else
                        {
                            txtBankTotalValue.Text = BalAmt.ToString();
                        }
                        // Any pending changes in the table behind the cash-book grid are accepted
                        // before the new pairing starts.
                        if (grdvwBankReconcilation.DataSource != null)
                        {
                            (grdvwBankReconcilation.DataSource as DataView).Table.AcceptChanges();
                        }
                        // This is a copy, so the pairing marks set below never reach dtNEWBankList
                        // itself.
                        DataTable backupReconcile = null;
                        // When dtNEWBankList is null, backupReconcile stays null and the first
                        // pairing pass is skipped, but the rule queries below still run.
                        if (dtNEWBankList != null)
                        {
                            backupReconcile = dtNEWBankList.Copy();
                        }
                        decimal ReTotal = 0.00m;
                        totalClearBankReconDr = new decimal();
                        totalClearBankReconCr = new decimal();
                        totalClearBankStatCr = new decimal();
                        totalClearBankStatDr = new decimal();
                        // First pairing pass. Each cash-book row with an EntryNo is tried on
                        // amount and date first, then on amount alone.
                        if (backupReconcile != null && backupReconcile.Rows.Count > 0)
                        {
                            // Concatenating true gives the text "True", so the filter reads
                            // [Check?] = True, which DataTable expressions accept as a boolean
                            // literal.
                            tempBankStatementValues.Select("[Check?] = " + true + "").ToList().ForEach(r =>
                            {
                                r["Check?"] = false;
                                r["Code"] = "";
                                r["Key"] = "";
                                r["MatchID"] = 0;
                                r["AllocateCredit"] = 0;
                                r["PartiallyAlloactedID"] = 0;
                                r["AllocateDebit"] = 0;
                                // MatchEntryNO is a string column, so the 0 written here is stored
                                // as the text "0" and not as an empty value.
                                r["MatchEntryNO"] = 0;
                            });
                            tempBankStatementValues.AcceptChanges();
                            // The copy's rows are walked in table order, so earlier cash-book rows
                            // claim statement lines first.
                            foreach (DataRow item in backupReconcile.Rows)
                            {
                                // Cash-book rows with a blank EntryNo never take part in the
                                // amount passes. They can still pair in the description pass,
                                // which does not filter on EntryNo.
                                if (item["EntryNo"].ToString() != "")
                                {
                                    // The candidates are unpaired lines with equal Credit and
                                    // Debit whose Date equals the entry's CBDate.
                                    DataRow[] drMatch = tempBankStatementValues.Select(" Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND Date = '" + Convert.ToDateTime(item["CBDate"]) + "' AND MatchID=0");
                                    // A line qualifies only when both its Credit and its Debit
                                    // equal the cash-book row's. For example, Credit 50.00 with
                                    // Debit 0.00 never pairs with Debit 50.00.
                                    if (drMatch.Length > 0)
                                    {
                                        // IndexCount is written to Key on both the statement line
                                        // and the cash-book row, so the two grids show the same
                                        // pair number.
                                        IndexCount++;
                                        int count = 0;
                                        tempBankStatementValues.Select("[Check?] = " + false + " AND Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND Date = '" + Convert.ToDateTime(item["CBDate"]) + "' AND MatchID=0").ToList().ForEach(r =>
                                        {
                                            // The count guard pairs only the first line found, so
                                            // repeated equal lines are paired one per cash-book
                                            // row.
                                            if (count < 1)
                                            {
                                                r["Check?"] = true;
                                                r["Code"] = "DarkGreen";
                                                // Key is a string column, so the integer pair number
                                                // is stored as text such as "3".
                                                r["Key"] = IndexCount;
                                                // The statement line's MatchID takes the cash-book
                                                // BankID, and the cash-book row's MatchID takes the
                                                // line's StatID, so each side holds the other's
                                                // identifier.
                                                r["MatchID"] = item["BankID"].ToString();
                                                // The allocations copy the cash-book amounts, which
                                                // equal the line's own amounts because the filter
                                                // required them to.
                                                r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                                r["PartiallyAlloactedID"] = item["BankID"].ToString();
                                                r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                                // MatchEntryNO records which cash-book entry the
                                                // line was paired with.
                                                r["MatchEntryNO"] = item["EntryNo"];
                                                count++;
                                            }
                                        });
                                        tempBankStatementValues.AcceptChanges();
                                        count = 0;
                                        backupReconcile.Select("[Check?] = " + false + " AND Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND CBDate = '" + Convert.ToDateTime(item["CBDate"]) + "' ");
                                        // This marks the first unchecked cash-book row with the
                                        // same amounts and CBDate. When entries repeat, that can
                                        // be a different row than item. Its MatchID takes the
                                        // StatID of the first date match.
                                        backupReconcile.Select("[Check?] = " + false + " AND Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND CBDate = '" + Convert.ToDateTime(item["CBDate"]) + "' ").ToList().ForEach(r =>
                                        {
                                            if (count < 1)
                                            {
                                                r["Check?"] = true;
                                                r["Code"] = "DarkGreen";
                                                r["Key"] = IndexCount;
                                                r["MatchID"] = drMatch[0]["StatID"].ToString();
                                                // On the cash-book side PartiallyAlloactedID takes
                                                // item's BankID. When equal entries repeat, that can
                                                // differ from the BankID of the row actually marked.
                                                r["PartiallyAlloactedID"] = item["BankID"].ToString();
                                                r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                                r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                                count++;
                                            }
                                        });
                                        backupReconcile.AcceptChanges();
                                        // These pass-one totals are reset before the final pass,
                                        // so they do not reach the displayed figures.
                                        totalClearBankReconDr = totalClearBankReconDr + Convert.ToDecimal(item["Debit"]);
                                        totalClearBankReconCr = totalClearBankReconCr + Convert.ToDecimal(item["Credit"]);
                                        totalClearBankStatDr = totalClearBankStatDr + Convert.ToDecimal(item["Debit"]);
                                        totalClearBankStatCr = totalClearBankStatCr + Convert.ToDecimal(item["Credit"]);
                                    }
                                    // This is the amount-only fallback: equal Credit and Debit,
                                    // with the date ignored.
                                    DataRow[] dr = tempBankStatementValues.Select(" Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND  MatchID=0");
                                    // It pairs only when exactly one unpaired line carries the
                                    // amount. Two or more equal amounts are left for the user to
                                    // pair.
                                    if (dr.Length > 0 && dr.Length < 2)
                                    {
                                        // The fallback pair takes a fresh number, so it never
                                        // shares a Key with a date pair.
                                        IndexCount++;
                                        int count = 0;
                                        tempBankStatementValues.Select("[Check?] = " + false + " AND Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND MatchID=0").ToList().ForEach(r =>
                                        {
                                            if (count < 1)
                                            {
                                                r["Check?"] = true;
                                                r["Code"] = "DarkGreen";
                                                r["Key"] = IndexCount;
                                                r["MatchID"] = item["BankID"].ToString();
                                                r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                                r["PartiallyAlloactedID"] = item["BankID"].ToString();
                                                r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                                r["MatchEntryNO"] = item["EntryNo"];
                                                count++;
                                            }
                                        });
                                        tempBankStatementValues.AcceptChanges();
                                        count = 0;
                                        // Unlike the date pass, this marks item itself rather than
                                        // the first equal cash-book row.
                                        item["Key"] = IndexCount;
                                        item["Check?"] = true;
                                        item["Code"] = "DarkGreen";
                                        // dr held exactly one line, so dr[0]["StatID"] is the
                                        // number of the line marked just above.
                                        item["MatchID"] = dr[0]["StatID"].ToString();
                                        item["PartiallyAlloactedID"] = item["BankID"].ToString();
                                        item["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                        item["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                        backupReconcile.AcceptChanges();
                                        totalClearBankReconDr = totalClearBankReconDr + Convert.ToDecimal(item["Debit"]);
                                        totalClearBankReconCr = totalClearBankReconCr + Convert.ToDecimal(item["Credit"]);
                                        totalClearBankStatDr = totalClearBankStatDr + Convert.ToDecimal(item["Debit"]);
                                        totalClearBankStatCr = totalClearBankStatCr + Convert.ToDecimal(item["Credit"]);
                                    }
                                }
                            }
                        }
                        #region BankRule
                        // This is a probe for the rule table's current shape. When this select
                        // fails because the strVatCode column is missing, tblBankRuleDetails is
                        // dropped and recreated empty, so rules saved under the old shape are lost.
                        try
                        {
                            string getRule = "select strVatCode from tblBankRuleDetails";
                            // The returned data set is not read. Only whether the query throws
                            // matters.
                            DataSet dtBank = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, getRule);
                        }
                        catch (Exception)
                        {
                            // Before anything is dropped, the catch asks the schema views whether
                            // strVatCode exists. If it does, the select failed for some other
                            // reason, and the rethrow ends the import in the outer catch.
                            DataSet dsVatCol = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select count(*) from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = 'tblBankRuleDetails' and COLUMN_NAME = 'strVatCode'");
                            if (Convert.ToInt32(dsVatCol.Tables[0].Rows[0][0]) > 0)
                            {
                                throw;
                            }
                            string drop = "drop table tblBankRuleDetails";
                            SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, drop);
                            // The rebuilt table has the columns the rule query below selects, plus
                            // Id as an identity primary key and strDescription, which that query
                            // does not read.
                            string BankRuleDetails = "CREATE TABLE tblBankRuleDetails " +
                            "(Id    bigint   NOT NULL identity," +
                           "strBankAccunt   varchar(100)   ," +
                           "strTranType     varchar(100) ," +
                           "strNLAccount     varchar(100) ," +
                           "strDescription     varchar(MAX)," +
                           "strDescContain     varchar(MAX)," +
                           "strDescText        varchar(MAX)," +
                           "curAmount bigint," +
                           "strCompareCondition varchar(MAX)," +
                           "strCustAccount varchar(MAX)," +
                           "strVatCode varchar(MAX)," +
                           "strProductCode varchar(MAX)," +
                            "PRIMARY KEY(Id) )";
                            SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, BankRuleDetails);
                        }

                        DataTable dtRuleMatches = new DataTable();
                        // The unnamed literal column comes back from ADO.NET named "Column1",
                        // which the copy loop below reads.
                        string query = "select 'Statement Description',strDescContain as Condition,strDescText,strTranType as Post ,strNLAccount as NominalAC,curAmount as ifAmount,strCompareCondition as CompareCondition,strVatCode as VATCode,strCustAccount as CustAC ,strProductCode as ProdCode from tblbankruledetails where  strBankAccunt = @BankAccount";
                        // The account text is passed as a parameter and not built into the SQL
                        // text, and only rules stored under that account are loaded.
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@BankAccount", txtBankAccount.Text));
                        // With no rules for the account, dtRuleMatches keeps no columns and no
                        // rows, its zero row count skips the dialog, and import goes straight to
                        // the second pairing.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // These five columns let each match carry the statement line's date,
                            // description and amounts, plus an Apply? flag for the dialog.
                            ds.Tables[0].Columns.Add("Date", typeof(string));
                            ds.Tables[0].Columns.Add("Description", typeof(string));
                            ds.Tables[0].Columns.Add("Credit", typeof(decimal));
                            ds.Tables[0].Columns.Add("Debit", typeof(decimal));
                            ds.Tables[0].Columns.Add("Apply?", typeof(bool));
                            ds.Tables[0].AcceptChanges();
                            // Clone takes the schema, including the columns added above, but no
                            // rows.
                            dtRuleMatches = ds.Tables[0].Clone();
                            // Each rule is tested against the whole statement table on its own.
                            // Nothing here marks lines, so one rule's matches never remove
                            // candidates from a later rule.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                string type = "";
                                // Quotes in the rule text are doubled so the text stays a single
                                // literal inside the filter. Only the rule text is trimmed, so a
                                // statement description with trailing spaces does not equal it.
                                DataRow[] dr1 = tempBankStatementValues.Select(" Description ='" + dr["strDescText"].ToString().Trim().Replace("'", "''") + "' AND Key= '' ");
                                // These Post types are money going out, so the amount test uses
                                // the Credit column, where negative amounts land. Every other Post
                                // type tests Debit.
                                if (dr["Post"].ToString() == "Supplier Payment" || dr["Post"].ToString() == "Supplier-Refunds, Write-off and Adjustments" || dr["Post"].ToString() == "Supplier Cash Invoice" || dr["Post"].ToString() == "POP Cash Invoice" || dr["Post"].ToString() == "Bank Payments")
                                {
                                    type = "Credit";
                                }
                                else
                                {
                                    type = "Debit";
                                }
                                // An empty or unknown CompareCondition means no amount test is
                                // applied.
                                string con = dr["CompareCondition"].ToString() == "Less Than" ? "<" : dr["CompareCondition"].ToString() == "Greater Than" ? ">" : dr["CompareCondition"].ToString() == "Equals" ? "=" : "";
                                if (con != "")
                                {
                                    // "Contains" becomes LIKE '%text%' and "Is the same as"
                                    // becomes equality. Any other Condition keeps the
                                    // exact-description set chosen above, without an amount test.
                                    if (dr["Condition"].ToString() == "Contains")
                                    {
                                        // For example, a Bank Payments rule with Less Than 100
                                        // adds Credit<'100' here and Credit<100 in the equality
                                        // branch. curAmount is a bigint, so rule amounts are whole
                                        // numbers.
                                        dr1 = tempBankStatementValues.Select(" Description like '%" + dr["strDescText"].ToString().Trim().Replace("'", "''") + "%' AND Key= '' AND " + type + con + "'" + Convert.ToDecimal(dr["ifAmount"]) + "'");
                                    }
                                    else if (dr["Condition"].ToString() == "Is the same as")
                                    {
                                        dr1 = tempBankStatementValues.Select(" Description ='" + dr["strDescText"].ToString().Trim().Replace("'", "''") + "' AND Key= '' AND " + type + con + Convert.ToDecimal(dr["ifAmount"]));
                                    }
                                }
                                else
                                {
                                    if (dr["Condition"].ToString() == "Contains")
                                    {
                                        // Without an amount test, Contains matches any line whose
                                        // description includes the rule text anywhere. For
                                        // example, the rule text RENT matches STANDING ORDER RENT.
                                        dr1 = tempBankStatementValues.Select("Description like '%" + dr["strDescText"].ToString().Trim().Replace("'", "''") + "%' AND Key= ''");
                                    }
                                    else if (dr["Condition"].ToString() == "Is the same as")
                                    {
                                        dr1 = tempBankStatementValues.Select(" Description ='" + dr["strDescText"].ToString().Trim().Replace("'", "''") + "' AND Key= '' ");
                                    }
                                }
                                if (dr1.Length > 0)
                                {
                                    for (int i = 0; i < dr1.Length; i++)
                                    {
                                        // One row is added per rule and matching line pair, so a
                                        // line matched by two rules appears twice in the dialog.
                                        DataRow dr2 = dtRuleMatches.NewRow();
                                        dr2["Column1"] = dr["Column1"].ToString();
                                        dr2["Post"] = dr["Post"].ToString();
                                        dr2["NominalAC"] = dr["NominalAC"].ToString();
                                        dr2["Condition"] = dr["Condition"].ToString();
                                        dr2["strDescText"] = dr["strDescText"].ToString();
                                        dr2["CompareCondition"] = dr["CompareCondition"].ToString();
                                        dr2["ifAmount"] = Convert.ToDecimal(dr["ifAmount"]);
                                        dr2["VATCode"] = dr["VATCode"].ToString();
                                        dr2["CustAC"] = dr["CustAC"].ToString();
                                        dr2["ProdCode"] = dr["ProdCode"].ToString();
                                        // This keeps the text before the first space of the
                                        // DateTime string, which is the date part.
                                        string[] datess = dr1[i]["Date"].ToString().Split(' ');
                                        dr2["Date"] = datess[0];
                                        dr2["Description"] = dr1[i]["Description"];
                                        dr2["Credit"] = dr1[i]["Credit"];
                                        dr2["Debit"] = dr1[i]["Debit"];
                                        dtRuleMatches.Rows.Add(dr2);
                                        dtRuleMatches.AcceptChanges();
                                    }
                                }

                            }
                        }
                        // The dialog receives the matches through the static
                        // ShowBankRuleList.dtbankRule. After it closes, each row of dtbankRulelist
                        // whose Apply? cell holds a value is passed to postImport.
                        if (dtRuleMatches.Rows.Count > 0)
                        {
                            ShowBankRuleList list = new ShowBankRuleList();
                            ShowBankRuleList.dtbankRule = dtRuleMatches;
                            // ShowDialog blocks until the dialog closes, and the static table is
                            // assigned before it opens.
                            list.ShowDialog();
                            foreach (DataRow dr in dtbankRulelist.Rows)
                            {
                                if (dr["Apply?"].ToString() != "")
                                {
                                    // postImport is called once for each applied row, in table
                                    // order, and all calls finish before the second pairing
                                    // begins.
                                    postImport(dr);
                                }
                            }

                        }

                        #endregion

                        // A fresh copy is taken after the rule dialog, so pairing restarts from
                        // dtNEWBankList as it stands after postImport. The first pass's marks on
                        // the old copy are discarded.
                        if (dtNEWBankList != null)
                        {
                            backupReconcile = dtNEWBankList.Copy();
                        }
                        ReTotal = 0.00m;
                        totalClearBankReconDr = new decimal();
                        totalClearBankReconCr = new decimal();
                        totalClearBankStatCr = new decimal();
                        totalClearBankStatDr = new decimal();

                        // Pair numbers restart at 1 for the final pairing.
                        IndexCount = 0;
                        // Only a non-empty cash-book copy is paired here by date and amount.
                        if (backupReconcile != null && backupReconcile.Rows.Count > 0)
                        {
                            // This clears the statement marks left by the first pass.
                            tempBankStatementValues.Select("[Check?] = " + true + "").ToList().ForEach(r =>
                            {
                                r["Check?"] = false;
                                r["Code"] = "";
                                r["Key"] = "";
                                r["MatchID"] = 0;
                                r["AllocateCredit"] = 0;
                                r["PartiallyAlloactedID"] = 0;
                                r["AllocateDebit"] = 0;
                                r["MatchEntryNO"] = 0;
                            });
                            tempBankStatementValues.AcceptChanges();
                            // The final pass repeats only the date-and-amount match, so
                            // amount-only pairs from the first pass are not rebuilt. Pairs from
                            // this pass and the description pass are added to totalClearBankStat.
                            foreach (DataRow item in backupReconcile.Rows)
                            {
                                if (item["EntryNo"].ToString() != "")
                                {
                                    DataRow[] drMatch = tempBankStatementValues.Select(" Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND Date = '" + Convert.ToDateTime(item["CBDate"]) + "' AND MatchID=0");
                                    if (drMatch.Length > 0)
                                    {
                                        IndexCount++;
                                        int count = 0;
                                        tempBankStatementValues.Select("[Check?] = " + false + " AND Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND Date = '" + Convert.ToDateTime(item["CBDate"]) + "' AND MatchID=0").ToList().ForEach(r =>
                                        {
                                            if (count < 1)
                                            {
                                                r["Check?"] = true;
                                                r["Code"] = "DarkGreen";
                                                r["Key"] = IndexCount;
                                                r["MatchID"] = item["BankID"].ToString();
                                                r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                                r["PartiallyAlloactedID"] = item["BankID"].ToString();
                                                r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                                r["MatchEntryNO"] = item["EntryNo"];
                                                count++;
                                            }
                                        });
                                        tempBankStatementValues.AcceptChanges();
                                        count = 0;
                                        backupReconcile.Select("[Check?] = " + false + " AND Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND CBDate = '" + Convert.ToDateTime(item["CBDate"]) + "' ");
                                        backupReconcile.Select("[Check?] = " + false + " AND Credit = " + item["Credit"].ToString() + " AND Debit = " + item["Debit"].ToString() + " AND CBDate = '" + Convert.ToDateTime(item["CBDate"]) + "' ").ToList().ForEach(r =>
                                        {
                                            if (count < 1)
                                            {
                                                r["Check?"] = true;
                                                r["Code"] = "DarkGreen";
                                                r["Key"] = IndexCount;
                                                r["MatchID"] = drMatch[0]["StatID"].ToString();
                                                r["PartiallyAlloactedID"] = item["BankID"].ToString();
                                                r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                                r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                                count++;
                                            }
                                        });
                                        backupReconcile.AcceptChanges();
                                        totalClearBankReconDr = totalClearBankReconDr + Convert.ToDecimal(item["Debit"]);
                                        totalClearBankReconCr = totalClearBankReconCr + Convert.ToDecimal(item["Credit"]);
                                        totalClearBankStatDr = totalClearBankStatDr + Convert.ToDecimal(item["Debit"]);
                                        totalClearBankStatCr = totalClearBankStatCr + Convert.ToDecimal(item["Credit"]);
                                    }
                                }
                            }//foreach (DataRow item in backupReconcile.Rows)
                        }
                        // Description pass for lines still unpaired. A cash-book row pairs when
                        // its Narration equals the line's Description. Compute over no rows
                        // returns DBNull, whose string form is "", so the sum is taken as 0.
                        if (tempBankStatementValues != null && tempBankStatementValues.Rows.Count > 0)
                        {
                            // Lines are visited in StatID order. Each unpaired line can claim
                            // every still-unpaired cash-book row that shares its Narration.
                            foreach (DataRow item in tempBankStatementValues.Rows)
                            {
                                // Check? is read through its string form, "True" or "False", which
                                // Convert.ToBoolean parses.
                                if (!Convert.ToBoolean(item["Check?"].ToString()))
                                {
                                    // Quotes are doubled so a description containing an apostrophe
                                    // stays one literal. The same text is used to filter Narration
                                    // on the cash book and Description on the statement.
                                    string descFilter = item["Description"].ToString().Replace("'", "''");
                                    // Every line was given both a Debit and a Credit value when it
                                    // was built, so these conversions always find a number.
                                    decimal statementtotaldebit = Convert.ToDecimal(item["Debit"].ToString());
                                    decimal statementtotalCredit = Convert.ToDecimal(item["Credit"].ToString());
                                    decimal Debit = Convert.ToDecimal(backupReconcile.Compute("SUM(Debit)", "[Check?] = " + false + " AND Narration = '" + descFilter + "' AND MatchID=0").ToString() != "" ? backupReconcile.Compute("SUM(Debit)", "[Check?] = " + false + " AND Narration = '" + descFilter + "' AND MatchID=0") : 0);
                                    decimal Credit = Convert.ToDecimal(backupReconcile.Compute("SUM(Credit)", "[Check?] = " + false + " AND Narration = '" + descFilter + "' AND MatchID=0").ToString() != "" ? backupReconcile.Compute("SUM(Credit)", "[Check?] = " + false + " AND Narration = '" + descFilter + "' AND MatchID=0") : 0);
                                    // The summed amounts must equal the line's own amounts. For
                                    // example, a line with Credit 300.00 pairs with two cash-book
                                    // rows narrated the same way with Credit 100.00 and 200.00.
                                    if (Debit == statementtotaldebit && Credit == statementtotalCredit)
                                    {
                                        // Each description pair takes the next number after the
                                        // last date pair.
                                        IndexCount++;
                                        // drTest is taken before any row is marked, so it holds
                                        // every cash-book row the sums were computed over.
                                        DataRow[] drTest = backupReconcile.Select("[Check?] = " + false + " AND Narration = '" + descFilter + "' AND MatchID=0");
                                        // Only this line joins the pair, and it points at the
                                        // first cash-book row's BankID and EntryNo.
                                        tempBankStatementValues.Select("[Check?] = " + false + " AND Description = '" + descFilter + "' AND MatchID=0 AND StatID = " + item["StatID"]).ToList().ForEach(r =>
                                        {
                                            r["Check?"] = true;
                                            r["Code"] = "DarkGreen";
                                            r["Key"] = IndexCount;
                                            r["MatchID"] = drTest[0]["BankID"].ToString();
                                            // Here the statement allocations take the line's own
                                            // amounts, not those of any single cash-book row.
                                            r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                            r["PartiallyAlloactedID"] = drTest[0]["BankID"].ToString();
                                            r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                            r["MatchEntryNO"] = drTest[0]["EntryNo"].ToString();
                                        });
                                        tempBankStatementValues.AcceptChanges();
                                        totalClearBankStatDr = totalClearBankStatDr + statementtotaldebit;
                                        totalClearBankStatCr = totalClearBankStatCr + statementtotalCredit;
                                        // All the matching cash-book rows receive this line's
                                        // StatID and the same Key.
                                        backupReconcile.Select("[Check?] = " + false + " AND Narration = '" + descFilter + "' AND MatchID=0").ToList().ForEach(r =>
                                        {
                                            // These are the same rows drTest listed, since the
                                            // filter is unchanged and only statement rows were
                                            // marked in between.
                                            r["Check?"] = true;
                                            r["Code"] = "DarkGreen";
                                            r["Key"] = IndexCount;
                                            r["MatchID"] = item["StatID"].ToString();
                                            r["PartiallyAlloactedID"] = drTest[0]["BankID"].ToString();
                                            // Every cash-book row in the group records the whole
                                            // line's amounts as its allocation. With rows of
                                            // 100.00 and 200.00 against a 300.00 line, each row
                                            // records 300.00.
                                            r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                            r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                        });
                                        backupReconcile.AcceptChanges();
                                    }//(Debit == statementtotaldebit && Credit == statementtotalCredit)
                                }//if (!Convert.ToBoolean(item["Check?"].ToString()))
                            }
                        }
                        // backupStatement is what the statement grid binds to. The full
                        // tempBankStatementValues is still used for ReTotal further down.
                        DataTable backupStatement = new DataTable();
                        if (tempBankStatementValues.Rows.Count > 0)
                        {
                            // cmbbox index 0 shows every statement line and index 1 shows only
                            // paired lines.
                            if (cmbbox.SelectedIndex == 0)
                            {
                                backupStatement = tempBankStatementValues.Copy();
                            }
                            else if (cmbbox.SelectedIndex == 1)
                            {
                                // Clone copies only the schema, and ImportRow then brings each
                                // checked line over with its values.
                                backupStatement = tempBankStatementValues.Clone();
                                foreach (DataRow dr in tempBankStatementValues.Rows)
                                {
                                    if (Convert.ToBoolean(dr["Check?"].ToString()))
                                    {
                                        backupStatement.ImportRow(dr);
                                    }
                                }
                                backupStatement.AcceptChanges();
                            }
                        }
                        else
                        {
                            backupStatement = tempBankStatementValues.Copy();
                        }
                        // dtOriginalStat keeps a separate copy of the set shown in the grid.
                        dtOriginalStat = null;
                        dtOriginalStat = backupStatement.Copy();
                        // BeginUpdate and EndUpdate bracket the rebinding so the grid redraws
                        // once. PopulateColumns rebuilds the view's columns from the new table's
                        // schema.
                        grdBankStatement.BeginUpdate();
                        grdBankStatement.DataSource = backupStatement.DefaultView;
                        grdBankStatement.MainView.PopulateColumns();
                        grdBankStatement.EndUpdate();

                        SaveLayout = false;
                        foreach (GridColumn c in grdvwBankStatement.Columns)
                        {
                            // BestFit sizes each column to its content. Editing and focus are
                            // switched off for every column here and switched back on only for
                            // Check? further down.
                            grdvwBankStatement.Columns[c.ColumnHandle].BestFit();
                            grdvwBankStatement.Columns[c.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwBankStatement.Columns[c.ColumnHandle].OptionsColumn.AllowFocus = false;
                            grdvwBankStatement.Columns[c.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                        }
                        // Descriptions use noteMemo, the same editor later set on the cash-book
                        // Narration column.
                        grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                        // Column 0 is Code, the first column in the statement schema.
                        grdvwBankStatement.Columns[0].Caption = " ";
                        grdvwBankStatement.Columns[0].MinWidth = 0;
                        grdvwBankStatement.Columns[0].Width = 10;
                        // The button editor hides its text box, so each cell shows only a Glyph
                        // button captioned "Post".
                        RepositoryItemButtonEdit btnPostEdit = new RepositoryItemButtonEdit();
                        btnPostEdit.TextEditStyle = TextEditStyles.HideTextEditor;
                        btnPostEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
                        btnPostEdit.Buttons[0].Caption = "Post";
                        btnPostEdit.Buttons[0].Width = 5;
                        btnPostEdit.TextEditStyle = TextEditStyles.HideTextEditor;
                        btnPostEdit.TextEditStyle = TextEditStyles.HideTextEditor;
                        btnPostEdit.ButtonClick += new ButtonPressedEventHandler(btnPost_ButtonClick);
                        // This is an unbound Post column appended as the last column. Its button
                        // click goes to btnPost_ButtonClick, and a new repository item and handler
                        // are created on every import.
                        GridColumn column = grdvwBankStatement.Columns.AddField("Post");
                        column.UnboundType = DevExpress.Data.UnboundColumnType.String;
                        // Setting VisibleIndex to the current column count places Post after every
                        // other visible column.
                        column.VisibleIndex = grdvwBankStatement.Columns.Count;
                        column.ColumnEdit = btnPostEdit;
                        column.MinWidth = 0;
                        column.Width = 20;
                        // ShowAlways draws the Post buttons on every row, not only on the focused
                        // one.
                        grdvwBankStatement.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                        SaveLayout = false;
                        // Columns["Key"] returns null when the column is absent, and
                        // Contains(null) is false, so the Key layout is applied only when the
                        // column exists.
                        if (grdvwBankStatement.Columns.Contains(grdvwBankStatement.Columns["Key"]))
                        {
                            // The Key column becomes a captionless strip 10 pixels wide that shows
                            // the pair number.
                            grdvwBankStatement.Columns["Key"].Caption = " ";
                            grdvwBankStatement.Columns["Key"].MinWidth = 0;
                            grdvwBankStatement.Columns["Key"].Width = 10;
                        }
                        // These helper columns stay in the bound data for pairing but are hidden
                        // from the user.
                        grdvwBankStatement.Columns["StatID"].Visible = false;
                        grdvwBankStatement.Columns["MatchID"].Visible = false;
                        grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible = false;
                        grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                        grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                        // Check? is the only statement column left editable and focusable, so the
                        // user can tick or untick lines by hand.
                        grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                        grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;
                        grdvwBankStatement.Columns["Code"].Visible = false;
                        grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;
                        // The statement panel and grid are made visible only when an import
                        // reaches this point.
                        panelBankStatement.Visible = true;
                        grdBankStatement.Enabled = true;
                        // The saved statement layout is reloaded after the columns are set up,
                        // while SaveLayout is still false.
                        reloadLayoutStatement();
                        // backup becomes the cash-book grid's source and is filtered by cmbbox in
                        // the same way as the statement grid.
                        DataTable backup = new DataTable();
                        // dtNEWBankList must be set before importing. When it is null,
                        // backupReconcile is null here, and the Rows access ends the import in the
                        // catch with the format message.
                        if (backupReconcile.Rows.Count > 0)
                        {
                            if (cmbbox.SelectedIndex == 0)
                            {
                                backup = backupReconcile.Copy();
                            }
                            else if (cmbbox.SelectedIndex == 1)
                            {
                                backup = backupReconcile.Clone();
                                foreach (DataRow dr in backupReconcile.Rows)
                                {
                                    if (Convert.ToBoolean(dr["Check?"].ToString()))
                                    {
                                        backup.ImportRow(dr);
                                    }
                                }
                                backup.AcceptChanges();
                            }
                        }
                        else
                        {
                            backup = backupReconcile.Copy();
                        }

                        dtOriginalRec = null;
                        // dtOriginalRec holds a separate copy of the cash-book rows shown, the
                        // counterpart of dtOriginalStat.
                        dtOriginalRec = backup.Copy();
                        grdBankReconcilation.BeginUpdate();
                        grdBankReconcilation.DataSource = backup.DefaultView;
                        grdBankReconcilation.MainView.PopulateColumns();
                        grdBankReconcilation.EndUpdate();

                        SaveLayout = false;
                        foreach (GridColumn c in grdvwBankReconcilation.Columns)
                        {
                            grdvwBankReconcilation.Columns[c.ColumnHandle].BestFit();
                            grdvwBankReconcilation.Columns[c.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwBankReconcilation.Columns[c.ColumnHandle].OptionsColumn.AllowFocus = false;
                            grdvwBankReconcilation.Columns[c.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                        }
                        grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                        SaveLayout = false;
                        if (grdvwBankReconcilation.Columns.Contains(grdvwBankReconcilation.Columns["Key"]))
                        {
                            grdvwBankReconcilation.Columns["Key"].Caption = " ";
                            grdvwBankReconcilation.Columns["Key"].MinWidth = 0;
                            grdvwBankReconcilation.Columns["Key"].Width = 10;
                        }
                        if (grdvwBankReconcilation.Columns.Count > 0)
                        {
                            // SerialNo, Reconcile?, Code, TrnDescription, BankID and the matching
                            // columns are hidden. They stay in the bound table for the pairing
                            // logic.
                            grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                            grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
                            grdvwBankReconcilation.Columns["Code"].Visible = false;
                            grdvwBankReconcilation.Columns["TrnDescription"].Visible = false;
                            grdvwBankReconcilation.Columns["BankID"].Visible = false;
                            grdvwBankReconcilation.Columns["MatchID"].Visible = false;
                            grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                            grdvwBankReconcilation.Columns["AllocateCredit"].Visible = false;
                            grdvwBankReconcilation.Columns["AllocateDebit"].Visible = false;
                            // Check? is again the only editable and focusable column, here in the
                            // cash-book grid.
                            grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = true;
                            grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = true;
                            grdvwBankReconcilation.Columns[0].Caption = " ";
                            grdvwBankReconcilation.Columns[0].Width = 0;
                            grdvwBankReconcilation.Columns[0].MinWidth = 0;
                            grdvwBankReconcilation.Columns[0].Width = 10;
                            // The focused cash-book row is drawn light blue.
                            grdvwBankReconcilation.Appearance.FocusedRow.BackColor = Color.LightBlue;
                        }
                        // ReTotal is Credit minus Debit over every statement line, including lines
                        // hidden by cmbbox. It has the opposite sign to BalAmt. For example, lines
                        // of +120.00 and -50.00 give BalAmt 70.00, but they become Debit 120.00
                        // and Credit 50.00, so ReTotal is -70.00.
                        ReTotal = 0.00m;
                        foreach (DataRow dr in tempBankStatementValues.Rows)
                        {
                            // The Credit branch wins when both sides are non-zero, although every
                            // line built above has at most one non-zero side.
                            if (dr["Credit"].ToString() != "" && Convert.ToDecimal(dr["Credit"]) != 0.00m)
                                ReTotal = ReTotal + Convert.ToDecimal(dr["Credit"]);
                            else if (dr["Debit"].ToString() != "" && Convert.ToDecimal(dr["Debit"]) != 0.00m)
                                ReTotal = ReTotal - Convert.ToDecimal(dr["Debit"]);
                        }
                        // The cleared cash-book totals are rebuilt from the Check? flags, so they
                        // include description-pass pairs. Unchecked rows add to the uncleared
                        // totals.
                        totalClearBankReconCr = 0.00m;
                        totalClearBankReconDr = 0.00m;
                        decimal totalUnClearCr = (decimal)0.00;
                        decimal totalUnClearDr = (decimal)0.00;
                        decimal totalUncleared = (decimal)0.00;

                        // This loop counts every cash-book row, whether or not cmbbox hides it, by
                        // its Check? flag.
                        foreach (DataRow item in backupReconcile.Rows)
                        {
                            // A blank Check? cell counts as uncleared and is never passed to
                            // Convert.ToBoolean.
                            if (item["Check?"].ToString() != "" && Convert.ToBoolean(item["Check?"]))
                            {
                                totalClearBankReconCr = totalClearBankReconCr + Convert.ToDecimal(item["Credit"]);
                                totalClearBankReconDr = totalClearBankReconDr + Convert.ToDecimal(item["Debit"]);
                            }
                            else
                            {
                                totalUnClearCr = totalUnClearCr + Convert.ToDecimal(item["Credit"]);
                                totalUnClearDr = totalUnClearDr + Convert.ToDecimal(item["Debit"]);
                            }
                        }

                        // The cleared cash-book net is Credit minus Debit, the same orientation as
                        // ReTotal. For example, 200.00 Cr and 50.00 Dr cleared give 150.00.
                        totalClearBankRecon = totalClearBankReconCr - totalClearBankReconDr;
                        // totalClearBankStat grows in the final date-and-amount pass and in the
                        // description pass, so the reconciled and unreconciled statement totals
                        // include both kinds of pair.
                        totalClearBankStat = totalClearBankStatCr - totalClearBankStatDr;
                        // totalUncleared applies the same Credit minus Debit rule to the unchecked
                        // rows.
                        totalUncleared = totalUnClearCr - totalUnClearDr;
                        // This is shown unsigned. get_label gets the signed value to set the Cr/Dr
                        // label.
                        txtUncleared.Text = Math.Abs((Math.Round(totalUncleared, 2, MidpointRounding.AwayFromZero))).ToString();
                        lblUnclearedCrDr.Text = get_label("", totalUncleared);
                        decimal totalBankBalance = (decimal)0.00;
                        decimal totalUnclearedBalance = (decimal)0.00;
                        decimal totalAmount = (decimal)0.00;
                        decimal totalDiff = (decimal)0.00;
                        decimal totalRunningQty = (decimal)0.00;
                        // txtStatement must hold a decimal. It is rounded to decimalPlaces and
                        // written back. Only a positive balance is labelled "Dr"; negative and
                        // zero balances get a blank label.
                        totalRunningQty = Math.Round(Convert.ToDecimal(txtStatement.Text), decimalPlaces);
                        // The rounded value is written back. Math.Round with decimalPlaces uses
                        // the default to-even rounding, so with two places 12.345 becomes 12.34,
                        // unlike the away-from-zero rounding used for statement amounts.
                        txtStatement.Text = Convert.ToString(totalRunningQty);
                        if (totalRunningQty > 0)
                        {
                            lblStatBalanceCrDr.Text = "Dr";
                        }
                        else if (totalRunningQty < 0)
                        {
                            lblStatBalanceCrDr.Text = "";
                        }
                        else if (totalRunningQty == 0)
                        {
                            lblStatBalanceCrDr.Text = "";
                        }
                        // These text boxes hold unsigned values, so the side of the uncleared
                        // amount comes only from lblUnclearedCrDr.
                        totalUnclearedBalance = Math.Round(Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                        // The values read from txtTotalAmount and txtDiff are replaced below
                        // before they are used, but both boxes must still parse as decimals or the
                        // import ends in the catch.
                        totalAmount = Math.Round(Convert.ToDecimal(txtTotalAmount.Text), decimalPlaces);
                        totalBankBalance = Math.Round(Convert.ToDecimal(txtBankBalance.Text), decimalPlaces);
                        totalDiff = Math.Round(Convert.ToDecimal(txtDiff.Text), decimalPlaces);
                        // For example, a statement of 500.00 with 120.00 uncleared Cr gives
                        // 380.00. With 120.00 uncleared Dr it gives 620.00.
                        if (lblUnclearedCrDr.Text == "Cr")
                        {
                            totalAmount = Math.Round(totalRunningQty - totalUnclearedBalance, decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totalAmount, decimalPlaces)));
                        }
                        else if (lblUnclearedCrDr.Text == "Dr")
                        {
                            totalAmount = Math.Round(totalRunningQty + totalUnclearedBalance, decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totalAmount, decimalPlaces)));
                        }
                        else if (lblUnclearedCrDr.Text.Trim() == "")
                        {
                            // With no side on the uncleared amount, the total equals the statement
                            // balance.
                            totalAmount = Math.Round(totalRunningQty, decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totalAmount, decimalPlaces)));
                        }
                        // totalAmount is made unsigned here, so from this point its side lives
                        // only in lblTotalCrDr.
                        if (totalAmount < 0)
                        {
                            totalAmount = Math.Abs(totalAmount);
                            lblTotalCrDr.Text = "Cr";
                        }
                        else if (totalAmount > 0)
                        {
                            lblTotalCrDr.Text = "Dr";
                        }
                        else
                        {
                            txtTotalAmount.Text = "0.00";
                            lblTotalCrDr.Text = "";
                        }
                        totalBankBalance = Math.Round(Convert.ToDecimal(txtBankBalance.Text), decimalPlaces);
                        // The bank balance is signed by its label: Cr is negative, while Dr or
                        // blank is positive.
                        if (lblBankBalanceCrDr.Text == "Cr")
                        {
                            totalDiff = 0 - totalBankBalance;
                        }
                        else if (lblBankBalanceCrDr.Text == "Dr")
                        {
                            totalDiff = totalBankBalance;
                        }
                        else if (lblBankBalanceCrDr.Text.Trim() == "")
                        {
                            totalDiff = totalBankBalance;
                        }
                        // For example, a bank balance of 1000.00 Dr with a total of 380.00 Dr
                        // leaves 620.00 Dr. A total of 380.00 Cr adds instead and gives 1380.00
                        // Dr.
                        if (lblTotalCrDr.Text == "Cr")
                        {
                            totalDiff -= (-1) * totalAmount;
                        }
                        else if (lblTotalCrDr.Text == "Dr")
                        {
                            totalDiff -= totalAmount;
                        }
                        // The difference is displayed unsigned, and its side is carried only by
                        // lblDiffCrDr.
                        txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(totalDiff, decimalPlaces)));
                        if (totalDiff > 0)
                        {
                            lblDiffCrDr.Text = "Dr";
                        }
                        else if (totalDiff < 0)
                        {
                            lblDiffCrDr.Text = "Cr";
                        }
                        else
                        {
                            txtDiff.Text = "0.00";
                            lblDiffCrDr.Text = "";
                        }
                        // The signed difference is added to the statement balance. For example,
                        // 500.00 plus 620.00 gives 1120.00 Dr.
                        decimal buildRunningQTY = (decimal)0.00;
                        buildRunningQTY = Convert.ToDecimal(txtStatement.Text);
                        // Both labels add the signed totalDiff, so a Cr difference, being
                        // negative, lowers the figure. For example, 500.00 with a 200.00 Cr
                        // difference gives 300.00 Dr.
                        if (lblDiffCrDr.Text == "Dr")
                        {
                            buildRunningQTY = buildRunningQTY + totalDiff;
                        }
                        else if (lblDiffCrDr.Text == "Cr")
                        {
                            buildRunningQTY = buildRunningQTY + totalDiff;
                        }
                        // Unlike the other results, txtRunningQty shows the signed value, so a Cr
                        // figure appears with a minus sign as well as the Cr label.
                        if (buildRunningQTY > 0)
                        {
                            txtRunningQty.Text = buildRunningQTY.ToString();
                            lblRunningQtyCrDr.Text = "Dr";
                        }
                        else if (buildRunningQTY < 0)
                        {
                            txtRunningQty.Text = buildRunningQTY.ToString();
                            lblRunningQtyCrDr.Text = "Cr";
                        }
                        else
                        {
                            txtRunningQty.Text = "0.00";
                            lblRunningQtyCrDr.Text = "";
                        }
                        decimal BankTotalValue = (decimal)0.00;
                        // The unreconciled figure is the statement net minus the part cleared by
                        // the pairing passes. For example, a ReTotal of -70.00 with
                        // totalClearBankStat of -50.00 gives -20.00. It is shown unsigned, and
                        // get_label gets the signed value to set the side label.
                        BankTotalValue = ReTotal - totalClearBankStat;
                        txtBankTotalValue.Text = Math.Abs((Math.Round(ReTotal, 2, MidpointRounding.AwayFromZero))).ToString();
                        lblBankTotalCrDr.Text = get_label("", ReTotal);
                        txtReconcileTotal.Text = Math.Abs((Math.Round(totalClearBankStat, 2, MidpointRounding.AwayFromZero))).ToString();
                        lblReconcileTotalCrDr.Text = get_label("", totalClearBankStat);
                        txtUnreconcileTotal.Text = Math.Abs((Math.Round(BankTotalValue, 2, MidpointRounding.AwayFromZero))).ToString();
                        lblUnreconcileTotalCrDr.Text = get_label("", BankTotalValue);
                        // The saved cash-book layout is reloaded last, after that grid's columns
                        // and all figures are set.
                        reloadLayoutReconcile();
                    }
                    // SaveLayout returns to true even when the file produced no lines.
                    SaveLayout = true;
                }//if (txtBoxCSVPath.Text != "")
                else
                {
                    // The company name is the caption of every message box in this method.
                    XtraMessageBox.Show("Import file is not selected.", GlobalVeriables.CompanyName);
                    // Focus and SelectAll put the cursor into the empty path box so the user can
                    // type a path straight away.
                    txtBoxCSVPath.Focus();
                    txtBoxCSVPath.SelectAll();
                    // This return skips the sorting below, but the finally block still restores
                    // the cursor.
                    return;
                }
                //For date sorting in column
                SaveLayout = false;
                // Sorting by date and then Key keeps paired lines together within a day.
                grdvwBankStatement.BeginSort();
                // ClearSorting removes any sort the user applied before the two fixed sort columns
                // are set.
                grdvwBankStatement.ClearSorting();
                grdvwBankStatement.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                grdvwBankStatement.Columns["Key"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                grdvwBankStatement.EndSort();
                // The cash-book sort is skipped while that grid has no columns.
                if (grdvwBankReconcilation.Columns.Count > 0)
                {
                    grdvwBankReconcilation.BeginSort();
                    grdvwBankReconcilation.ClearSorting();
                    grdvwBankReconcilation.Columns["CBDate"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    grdvwBankReconcilation.Columns["Key"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    grdvwBankReconcilation.EndSort();
                }
                // Layout saving is switched back on only after both sorts, so the sort settings
                // themselves are applied while SaveLayout is false.
                SaveLayout = true;
            }
            catch (Exception ex)
            {
                // Every exception in the import, including SQL, rule dialog and grid errors, ends
                // here with the same file-format message. Anything changed before the failure
                // stays as it is.
                XtraMessageBox.Show("Importing file not in correct format. Please check the format.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

    }
}
