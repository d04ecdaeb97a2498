/*
 * Keeps the bank payment grid filled in order and keeps its totals tidy. Before a cell editor
 * opens, the showing-editor handler checks that a bank account is entered. It then walks the rows
 * from the first one to the focused one and sends focus back to the first required field that is
 * blank: Date, period, A/C, gross, net, VAT or Folio. It also shows the nominal account name and
 * analysis description for the focused row in labels. The column name fields period, gross and
 * net, the Analysis flag (which shifts target column positions) and nlAcc lookups are shared with
 * the rest of the form. Other handlers switch editors on or off recursively, open the cashbook
 * report with the chosen bank code, and round the two total boxes to two decimals when the user
 * leaves them.
 */
using System;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : XtraForm
    {

        /// <summary>
        /// Runs before the grid opens a cell editor. It never sets e.Cancel. Instead it moves
        /// FocusedRowHandle and FocusedColumn to the first missing value, shows a message, and
        /// opens the editor there, so the user is pulled back to earlier gaps.
        /// </summary>
        private void grdvwBankPayment_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                GridView view = (GridView)sender;

                // The focused row handle is captured once, both here and in twhandle, before the
                // loop starts. The loop reassigns FocusedRowHandle, so later comparisons must use
                // the row the user started from.
                int focusedRowHandle = grdvwBankPayment.FocusedRowHandle;
                string focusedColumn = grdvwBankPayment.FocusedColumn.ToString().Trim();
                int twhandle = grdvwBankPayment.FocusedRowHandle;
                DataRow dat = grdvwBankPayment.GetDataRow(twhandle);
                // Comparing this absolute index with a required column's absolute index tells
                // whether the user is trying to edit a cell to the right of a blank required cell.
                int absoluteFocusedColumn = grdvwBankPayment.FocusedColumn.AbsoluteIndex;

                // With no bank account, no grid cell may be edited. The return still runs the
                // finally block, so the cursor is reset.
                if (txtBankAcc.Text == "")
                {
                    grdvwBankPayment.ClearSelection();
                    txtBankAcc.Focus();
                    XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                    txtBankAcc.Select();
                    return;
                }

                if (txtBankAcc.Text != "")
                {
                    // Row handles 0 through the focused handle are used as row indexes. If the
                    // focused handle is negative, the loop body never runs and nothing is checked.
                    for (int i = 0; i <= focusedRowHandle; i++)
                    {
                        DataRow dr = grdvwBankPayment.GetDataRow(i);
                        // The first row with an empty Date takes focus at the first visible column
                        // without any message, and the scan stops.
                        if (dr["Date"].ToString().Trim() == "")
                        {
                            grdvwBankPayment.FocusedRowHandle = i;
                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                            grdvwBankPayment.ClearSelection();
                            break;
                        }

                        else if (focusedRowHandle == i && dr["Date"].ToString().Trim() != "" && dr[period].ToString().Trim() == "")
                        {
                            // Reached only on the focused row when Date is filled but the column
                            // named by period is blank.
                            int colIndex = grdvwBankPayment.Columns[period].AbsoluteIndex;
                            
                            // Example: with period at absolute index 1 and the user entering A/C
                            // at index 2, 2 > 1 sends focus back to the period cell. Editing Date
                            // or period itself passes because the index is not greater.
                            if (dr[period].ToString().Trim() == "" && absoluteFocusedColumn > colIndex)
                            {
                                grdvwBankPayment.FocusedRowHandle = i;
                                // VisibleColumns[1] is taken as the period cell, so this relies on
                                // the current visible column order.
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                                grdvwBankPayment.ShowEditor();
                                grdvwBankPayment.ClearSelection();
                                break;
                            }
                        }

                        else if (focusedRowHandle == i && dr["Date"].ToString().Trim() != "" && dr[period].ToString().Trim() != "" && dr["A/C"].ToString().Trim() == "")
                        {
                            // Same rule one step further: on the focused row with Date and period
                            // present, editing any cell right of a blank A/C sends focus to
                            // visible column 2.
                            int colIndex = grdvwBankPayment.Columns["A/C"].AbsoluteIndex;
                            if (dr["A/C"].ToString().Trim() == "" && absoluteFocusedColumn > colIndex)
                            {
                                grdvwBankPayment.FocusedRowHandle = i;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                grdvwBankPayment.ShowEditor();
                                grdvwBankPayment.ClearSelection();
                                break;
                            }
                        }

                        else if (dr["Date"].ToString().Trim() == "")
                        {
                            int colIndex = grdvwBankPayment.Columns["Date"].AbsoluteIndex;
                            if (absoluteFocusedColumn > colIndex)
                            {
                                grdvwBankPayment.FocusedRowHandle = i;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                                XtraMessageBox.Show("Date should be entered.", GlobalVeriables.CompanyName);
                                grdvwBankPayment.ShowEditor();
                                grdvwBankPayment.ClearSelection();
                                break;
                            }
                        }

                        else if (twhandle == i && focusedColumn == "A/C" || twhandle == i && dr["A/C"].ToString().Trim() != "")
                        {
                            // The branch above groups as (focused row and focusedColumn text is
                            // A/C) or (focused row and A/C filled), because && binds tighter than
                            // ||.
                            if (dr["A/C"].ToString().Trim() == "")
                            {
                                int colIndex = grdvwBankPayment.Columns["A/C"].AbsoluteIndex;

                                if (absoluteFocusedColumn > colIndex)
                                {
                                    grdvwBankPayment.FocusedRowHandle = i;
                                    grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                    XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                    grdvwBankPayment.ShowEditor();
                                    grdvwBankPayment.ClearSelection();
                                    break;
                                }
                            }

                            else if (dr["A/C"].ToString().Trim() != "")
                            {
                                // An A/C entry needs an invoice amount. Here a gross of "" or
                                // "0.00" counts as missing, but "0" does not, unlike the later
                                // gross check.
                                int colIndex = grdvwBankPayment.Columns[gross].AbsoluteIndex;

                                if (dr[gross].ToString().Trim() == "" || dr[gross].ToString().Trim() == "0.00")
                                {
                                    if (absoluteFocusedColumn > colIndex)
                                    {
                                        grdvwBankPayment.FocusedRowHandle = i;
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.Columns[gross];
                                        XtraMessageBox.Show("Invoice amount should be entered.", GlobalVeriables.CompanyName);
                                        grdvwBankPayment.ShowEditor();
                                        grdvwBankPayment.ClearSelection();
                                        break;
                                    }
                                }
                                // This break ends the scan after the focused row with an account
                                // has been checked, whether or not a message was shown.
                                break;
                            }

                            else if (dr["A/C"].ToString().Trim() != "")
                            {
                                int colIndex = grdvwBankPayment.Columns["A/C"].AbsoluteIndex;
                                if (dr["Folio"].ToString().Trim() == "" && absoluteFocusedColumn > colIndex)
                                {
                                    grdvwBankPayment.FocusedRowHandle = i;
                                    // When Analysis is true, the target visible index is one
                                    // higher than when it is false.
                                    if (!Analysis)
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[6];
                                    }
                                    else
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[7];
                                    }
                                    XtraMessageBox.Show("Folio Number should be entered.", GlobalVeriables.CompanyName);
                                    grdvwBankPayment.ShowEditor();
                                    break;
                                }
                            }

                            // Looks up the nominal account by the row's A/C code and shows its
                            // name in lblAccDesc. The label is cleared when the stored name is
                            // blank.
                            DataSet nds = null;
                            if (dr["A/C"].ToString().Trim() != "" && focusedRowHandle == i && dr["A/C"].ToString().Trim() != "")
                            {
                                nds = nlAcc.get_AccountDetails(dr["A/C"].ToString().Trim());
                                // Guards against a null result or an empty first table before
                                // reading row 0.
                                if (nds != null && nds.Tables[0].Rows.Count > 0)
                                {
                                    if (nds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim() != "")
                                    {
                                        lblAccDesc.Text = nds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                                    }
                                    else
                                    {
                                        lblAccDesc.Text = "";
                                    }
                                }
                            }
                        }

                        else
                        {
                            // Reached only for rows before the focused row whose Date is filled,
                            // because every focused-row case and every blank Date is caught by an
                            // earlier branch.
                            if (twhandle > 0)
                            {
                                // dr1 is read from the same handle i as dr, so both names refer to
                                // the same row.
                                DataRow dr1 = null;
                                if (i==0){
                                   dr1 = grdvwBankPayment.GetDataRow(i);
                                }
                                else if(i > 0) {
                                   dr1 = grdvwBankPayment.GetDataRow(i);
                                }

                                
                                if (dr1["Date"].ToString().Trim() != "")
                                {
                                    int colIndex = grdvwBankPayment.Columns["Date"].AbsoluteIndex;

                                    // Fields are checked in a fixed order: Date, period, A/C, net,
                                    // VAT, Folio. The first blank one gets focus, an open editor
                                    // and a message, and the scan stops.
                                    if (twhandle > i)
                                    {
                                        if (dr1["Date"].ToString().Trim() == "")
                                        {
                                            grdvwBankPayment.FocusedRowHandle = i;
                                            grdvwBankPayment.ShowEditor();
                                            XtraMessageBox.Show("Date should be entered.", GlobalVeriables.CompanyName);
                                            break;
                                        }

                                        else if (dr1[period].ToString().Trim() == "")
                                        {
                                            grdvwBankPayment.FocusedRowHandle = i;
                                            grdvwBankPayment.ShowEditor();
                                            XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                                            break;
                                        }

                                        else if (dr1["A/C"].ToString().Trim() == "")
                                        {
                                            grdvwBankPayment.FocusedRowHandle = i;
                                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                            grdvwBankPayment.ShowEditor();
                                            XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                            break;
                                        }

                                        else if (dr1[net].ToString().Trim() == "")
                                        {
                                            // The net, VAT and Folio target columns move up by one
                                            // visible position when Analysis is true, for example
                                            // net at 3 without analysis and 4 with it.
                                            grdvwBankPayment.FocusedRowHandle = i;
                                            if (!Analysis)
                                            {
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[3];
                                            }
                                            else
                                            {
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[4];
                                            }
                                            grdvwBankPayment.ShowEditor();
                                            XtraMessageBox.Show("Net amount should be entered.", GlobalVeriables.CompanyName);
                                            break;
                                        }

                                        else if (dr1["VAT"].ToString().Trim() == "")
                                        {
                                            grdvwBankPayment.FocusedRowHandle = i;
                                            if (!Analysis)
                                            {
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[4];
                                            }
                                            else
                                            {
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[5];
                                            }
                                            grdvwBankPayment.ShowEditor();
                                            XtraMessageBox.Show("VAT should be entered.", GlobalVeriables.CompanyName);
                                            break;
                                        }

                                        else if (dr1["Folio"].ToString().Trim() == "")
                                        {
                                            grdvwBankPayment.FocusedRowHandle = i;
                                            if (!Analysis)
                                            {
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[7];
                                            }
                                            else
                                            {
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[8];
                                            }
                                            grdvwBankPayment.ShowEditor();
                                            XtraMessageBox.Show("Folio should be entered.", GlobalVeriables.CompanyName);
                                            break;
                                        }
                                    }
                                }

                                // For a row with a blank account, the first two arms focus visible
                                // column 2 and show a message without leaving the loop. The last
                                // arm just stops the scan.
                                if (dr1["A/C"].ToString().Trim() == "")
                                {
                                    int colIndex = grdvwBankPayment.Columns["A/C"].AbsoluteIndex;

                                    if (absoluteFocusedColumn > colIndex)
                                    {
                                        XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                        grdvwBankPayment.FocusedRowHandle = i;
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                        grdvwBankPayment.ShowEditor();
                                        grdvwBankPayment.ClearSelection();
                                    }
                                    else if (absoluteFocusedColumn > i)
                                    {
                                        grdvwBankPayment.FocusedRowHandle = i;
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                        XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                        grdvwBankPayment.ShowEditor();
                                        grdvwBankPayment.ClearSelection();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }

                                else if (dr1["A/C"].ToString().Trim() != "")
                                {
                                    int colIndex = grdvwBankPayment.Columns["A/C"].AbsoluteIndex;

                                    // Gross is read through dr, which is this same row. Here "",
                                    // "0.00" or "0" all count as no invoice amount.
                                    if (dr[gross].ToString().Trim() == "" || dr[gross].ToString().Trim() == "0.00" || dr[gross].ToString().Trim() == "0")
                                    {
                                        if (absoluteFocusedColumn > colIndex)
                                        {
                                            XtraMessageBox.Show("Invoice amount should be entered.", GlobalVeriables.CompanyName);
                                            grdvwBankPayment.FocusedRowHandle = i;
                                            grdvwBankPayment.ShowEditor();
                                            break;
                                        }
                                    }
                                }

                                // The account name label is refreshed only when the row being
                                // scanned is the focused row.
                                DataSet nds = null;
                                if (dr1["A/C"].ToString().Trim() != "" && focusedRowHandle == i)
                                {
                                    if (dr["A/C"].ToString().Trim() != "")
                                    {
                                        nds = nlAcc.get_AccountDetails(dr["A/C"].ToString().Trim());
                                        if (nds != null && nds.Tables[0].Rows.Count > 0)
                                        {
                                            if (nds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim() != "")
                                            {
                                                lblAccDesc.Text = nds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                                            }
                                            else
                                            {
                                                lblAccDesc.Text = "";
                                            }
                                        }
                                    }
                                }

                                // Contains is checked first so the lookup is skipped, rather than
                                // the indexer failing, when the table has no Analysis column. The
                                // lookup key is read from the same row through dr.
                                if (dr1.Table.Columns.Contains("Analysis") && dr1["Analysis"].ToString().Trim() != "" && focusedRowHandle == i)
                                {
                                    DataSet adss = null;
                                    adss = nlAcc.get_AnalysisDetails(dr["Analysis"].ToString().Trim());
                                    if (adss != null && adss.Tables[0].Rows.Count > 0)
                                    {
                                        if (adss.Tables[0].Rows[0]["strAnal1Desc"].ToString().Trim() != "" || adss.Tables[0].Rows[0]["strAnal2Desc"].ToString().Trim() != "" || adss.Tables[0].Rows[0]["strAnal3Desc"].ToString().Trim() != "")
                                        {
                                            // The three description parts are joined with no
                                            // separator; for example "North", "Sales" and "" give
                                            // "NorthSales".
                                            lblAnalysisDesc.Text = adss.Tables[0].Rows[0]["strAnal1Desc"].ToString().Trim() + adss.Tables[0].Rows[0]["strAnal2Desc"].ToString().Trim() + adss.Tables[0].Rows[0]["strAnal3Desc"].ToString().Trim();
                                        }
                                        else
                                        {
                                            lblAnalysisDesc.Text = "";
                                        }
                                    }
                                }
                            }

                            // A blank account on this row ends the scan here in every case. The
                            // message and refocus happen only when the user is past the A/C
                            // column.
                            if (dr["A/C"].ToString().Trim() == "")
                            {
                                int colIndex = grdvwBankPayment.Columns["A/C"].AbsoluteIndex;
                                if (absoluteFocusedColumn > colIndex)
                                {
                                    XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                    grdvwBankPayment.FocusedRowHandle = i;
                                    grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                    grdvwBankPayment.ShowEditor();
                                    grdvwBankPayment.ClearSelection();
                                }
                                break;
                            }
                        }
                    }
                }
                // Restores the normal cursor once the scan finishes without an exception.
                Cursor = Cursors.Default;

            }

            catch (Exception)
            {
                // Any failure, such as a null row returned for a handle or a column name the table
                // lacks, ends up here. Any focus changes made before the failure stay in place.
                XtraMessageBox.Show("An error occurred while loading the grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every exit path, including the early return for a missing bank account.
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Sets Enabled on every DevExpress editor in the control tree under c to isEditable, and
        /// makes the grid editable or read-only to match. CheckOther calls back into this method
        /// for each child, so the whole subtree is visited depth first.
        /// </summary>
        private void TraverseControls(Control c, bool isEditable)
        {
            CheckEditors(c, isEditable);
            CheckOther(c, isEditable);
            // These two assignments repeat at every node visited. Because they run after the
            // children are processed, txtInputTotal ends up disabled even when isEditable is true.
            grdvwBankPayment.OptionsBehavior.Editable = isEditable;
            txtInputTotal.Enabled = false;
        }

        /// <summary>
        /// Recurses through TraverseControls for each direct child. A control with no children ends
        /// the recursion.
        /// </summary>
        private void CheckOther(Control c, bool isEditable)
        {
            foreach (Control child in c.Controls)
            {
                TraverseControls(child, isEditable);
            }
        }

        /// <summary>
        /// Only BaseEdit editors are changed. Buttons, labels and other plain controls keep their
        /// current Enabled state.
        /// </summary>
        private void CheckEditors(Control c, bool isEditable)
        {
            if (c is BaseEdit) ((BaseEdit)c).Enabled = isEditable;
        }

        /// <summary>
        /// When the grid gains focus on a data row in the Date or A/C column, the editor opens at
        /// once, but only after a bank account has been entered.
        /// </summary>
        private void grdvwBankPayment_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (txtBankAcc.Text != "")
                {
                    if (grdvwBankPayment.FocusedColumn.FieldName == "Date" || grdvwBankPayment.FocusedColumn.FieldName == "A/C")
                    {
                        if (grdvwBankPayment.GetDataRow(grdvwBankPayment.FocusedRowHandle) != null)
                        {
                            grdvwBankPayment.ShowEditor();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so the caller sees the same exception.
                throw;
            }
        }

        /// <summary>
        /// Clicking the grid without a bank account shows a warning and moves focus to the bank
        /// account box. The click itself is not blocked.
        /// </summary>
        private void grdvwBankPayment_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtBankAcc.Text == "")
                {
                    XtraMessageBox.Show("Bank account should be entered.", GlobalVeriables.CompanyName);
                    txtBankAcc.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the cashbook listing dialog modally. The static selectedBankCode is assigned after
        /// construction and before ShowDialog.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The bank code is passed only when one is entered and btnAdd is enabled.
                // Otherwise an empty code is assigned.
                if (txtBankAcc.Text != "" && btnAdd.Enabled)
                {
                    CashbookListingOptions report = new CashbookListingOptions();
                    CashbookListingOptions.selectedBankCode = txtBankAcc.Text;
                    report.ShowDialog();
                }
                else
                {
                    CashbookListingOptions report = new CashbookListingOptions();
                    CashbookListingOptions.selectedBankCode = String.Empty;
                    report.ShowDialog();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report", GlobalVeriables.CompanyName);
            }
        }

        #region Control Events
        /// <summary>
        /// Normalises the control total on leave and then moves grid focus to the first row and
        /// first visible column.
        /// </summary>
        private void txtControlTotal_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtControlTotal.Text == "")
                {
                    txtControlTotal.Text = "0.00";
                    grdvwBankPayment.FocusedRowHandle = 0;
                    grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                }
                else
                {
                    // Rounds half away from zero to two places: "12.345" becomes 12.35. "12.5"
                    // stays "12.5", because rounding a decimal does not add trailing zeros. Text
                    // that Convert.ToDecimal cannot parse throws, which skips the focus move below
                    // and shows the catch message, leaving the text unchanged.
                    txtControlTotal.Text = Math.Round(Convert.ToDecimal(txtControlTotal.Text), 2,
                                               MidpointRounding.AwayFromZero).ToString().Trim();
                    grdvwBankPayment.FocusedRowHandle = 0;
                    grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while leaving", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Uses the same blank-to-"0.00" and two-place rounding rule as the control total, but
        /// leaves grid focus where it is.
        /// </summary>
        private void txtInputTotal_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtInputTotal.Text == "")
                {
                    txtInputTotal.Text = "0.00";
                }
                else
                {
                    txtInputTotal.Text = Math.Round(Convert.ToDecimal(txtInputTotal.Text), 2,
                                               MidpointRounding.AwayFromZero).ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while leaving", GlobalVeriables.CompanyName);
            }
        }

        #endregion
    }
}
