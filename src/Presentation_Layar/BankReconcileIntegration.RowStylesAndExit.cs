/*
 * Colors the cells of the bank reconciliation and bank statement grids from each row's "Check?",
 * "MatchID" and "Code" values, opens a posting dialog when an unchecked statement row is
 * right-clicked, and closes the form. The statement grid also compares allocated credit and debit
 * against the statement's own amounts, so a matched row whose amounts disagree shows orange. The
 * right-click handler copies the reconciliation table into dtOLDBankList and keeps isFromNewEntry
 * true while the dialog is open. After the dialog closes it reloads through FillDetails and
 * bindingDataToText.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets each reconciliation cell's text color in two passes. The second pass overrides the
        /// first: a checked row with MatchID 0 turns orange, and an unchecked row turns red
        /// whatever its Code. So the Code chain only shows on checked rows with a nonzero MatchID.
        /// </summary>
        private void grdvwBankReconcilation_RowCellStyle(
          object sender,
          DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                bool actionForgrid1 = false;
                // DBNull turns into an empty string, which is read as unchecked with MatchID 0.
                bool.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Check?"])), out actionForgrid1);


                int Match = 0;
                int.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["MatchID"])), out Match);

                    // The comparisons are exact and case-sensitive, so "DarkGreen" matches but
                    // "Green" or "darkgreen" match none of the branches.
                    string sSourceDocument1 = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Code"]).ToString();
                    if (sSourceDocument1 == "DarkGreen")
                        e.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
                    else if (sSourceDocument1 == "red")
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                    else if (sSourceDocument1 == "green")
                        e.Appearance.ForeColor = Color.Green;
                    else if (actionForgrid1 == true && Match > 0)
                        e.Appearance.ForeColor = Color.Green;
                    else if (sSourceDocument1 == "orange")
                        e.Appearance.ForeColor = Color.Orange;
                    // Example: Code "green" with Check? false first sets green, then this branch
                    // replaces it with red.
                    if (actionForgrid1 == true && Match == 0)
                        e.Appearance.ForeColor = Color.Orange;
                    else if (actionForgrid1 == false)
                        e.Appearance.ForeColor = Color.Red;

                    // Only the Code cell gets a back color, and only on checked rows with a
                    // positive MatchID; any Code outside the four names gives white.
                    if (e.Column.FieldName == "Code")
                    {
                        if (actionForgrid1 == true && Match > 0)
                        {
                            string color = "";
                            color = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Code"]).ToString());

                            if (color == "DarkGreen")
                                e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                            else if (color == "red")
                                e.Appearance.BackColor = System.Drawing.Color.Red;
                            else if (color == "orange")
                                e.Appearance.BackColor = System.Drawing.Color.Orange;
                            else if (color == "green")
                                e.Appearance.BackColor = System.Drawing.Color.Green;
                            else
                                e.Appearance.BackColor = System.Drawing.Color.White;
                       }
                    }
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Colors bank statement cells. A "green" Code wins first, then checked and matched rows
        /// are judged by whether their allocations equal the statement amounts.
        /// </summary>
        private void grdvwBankStatement_RowCellStyle(
          object sender,
          DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                bool actionForgrid1 = false;
                bool.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Check?"])), out actionForgrid1);


                int Match = 0;
                int.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["MatchID"])), out Match);

                string sourceDocument = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Code"]).ToString();

                // A value that fails to parse stays 0, so a matched row with statement Credit 100
                // and no allocation counts as unbalanced.
                decimal AllocCredit = 0.0M;
                decimal AllocDebit = 0.0M;
                decimal.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["AllocateCredit"])), out AllocCredit);
                decimal.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["AllocateDebit"])), out AllocDebit);

                decimal StCredit = 0.0M;
                decimal StDebit = 0.0M;
                decimal.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Credit"])), out StCredit);
                decimal.TryParse(Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Debit"])), out StDebit);


                if (sourceDocument == "green")
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                else if (actionForgrid1 == true && Match > 0)
                {
                  
                    // Example: AllocateCredit 100 against Credit 120 gives orange even though the
                    // row is checked and matched. Only equal credit and debit pairs reach the
                    // green branches.
                    if (AllocCredit != StCredit || AllocDebit != StDebit)
                    {
                        e.Appearance.ForeColor = Color.Orange;
                    }
                    else
                    {
                        if (sourceDocument == "DarkGreen")
                            e.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
                        else
                            e.Appearance.ForeColor = Color.Green;
                    }
                }
                else if (actionForgrid1 == true && Match == 0)
                    e.Appearance.ForeColor = Color.Orange;
                else if (actionForgrid1 == false)
                    e.Appearance.ForeColor = Color.Red;

                // On the Code cell of a checked, matched row, a Code of exactly one space gives a
                // blue background; anything else gives white.
                if (e.Column.FieldName == "Code")
                {
                    if (actionForgrid1 == true && Match > 0)
                    {
                        if (Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Code"]).ToString()) == " ")
                            e.Appearance.BackColor = System.Drawing.Color.Blue;
                        else
                            e.Appearance.BackColor = System.Drawing.Color.White;
                    }
                }
                
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles right-click on the statement grid and opens the posting dialog for the focused
        /// row.
        /// </summary>
        private void grdvwBankStatement_MouseDown(
          object sender,
          MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataRow dataRow = grdvwBankStatement.GetDataRow(grdvwBankStatement.FocusedRowHandle);
                    // Needs a non-empty Date and a Check? that is set and false. The empty-string
                    // test stops Convert.ToBoolean from reaching a DBNull, which would throw.
                    if (dataRow != null && dataRow["Date"].ToString() != "" && (dataRow["Check?"].ToString() != "" && !Convert.ToBoolean(dataRow["Check?"])))
                    {
                        // Turns the screen mouse position into grid coordinates so that only
                        // clicks on a row cell open the dialog.
                        System.Drawing.Point client = grdBankStatement.PointToClient(System.Windows.Forms.Control.MousePosition);
                        if (grdvwBankStatement.CalcHitInfo(client).InRowCell)
                        {
                            DataView dataSource = (DataView)grdvwBankReconcilation.DataSource;
                            // Commits pending edits first, so the copy kept in dtOLDBankList holds
                            // no pending row states.
                            dataSource.Table.AcceptChanges();
                            DataTable dataTable = null;
                            if (dataSource != null)
                                dataTable = dataSource.Table.Copy();
                            dtOLDBankList = null;
                            dtOLDBankList = dataTable;
                            isFromNewEntry = true;

                            PopBankReconcilePosting popBankReconcilePosting = new PopBankReconcilePosting();

                            // The dialog reads its inputs from static members, so they must be set
                            // before ShowDialog. Convert.ToDecimal throws on DBNull, which lands
                            // in the catch below.
                            PopBankReconcilePosting.selectedBankCode = txtBankAccount.Text;
                            PopBankReconcilePosting.Date = dataRow["Date"].ToString();
                            PopBankReconcilePosting.Description = dataRow["Description"].ToString();

                            PopBankReconcilePosting.Debit = Convert.ToDecimal(dataRow["Debit"]);
                            PopBankReconcilePosting.Credit = Convert.ToDecimal(dataRow["Credit"]);

                            // ShowDialog blocks until the dialog closes. The details are then
                            // reloaded while isFromNewEntry is still true, and only then is the
                            // flag cleared and the text rebound.
                            popBankReconcilePosting.ShowDialog();
                            FillDetails(selectedBankCode, FilterName);

                            isFromNewEntry = false;
                            bindingDataToText();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Clears the flag on any failure so it does not stay true after an aborted
                // posting, then shows a generic message.
                isFromNewEntry = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading posting form.", GlobalVeriables.CompanyName);
            }
        }

      
        /// <summary>
        /// Closes the form, then disposes it.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            { throw; }
        }
    }
}
