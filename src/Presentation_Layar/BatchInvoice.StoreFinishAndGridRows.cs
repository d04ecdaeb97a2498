/*
 * Validates and stores the batch entered in grdvwBatchInv, and prepares that grid with blank rows.
 * On Store, checks run in order: a first line must exist, then nominal account and NL analysis
 * codes when the ledger link is on, then VAT codes, then non-zero gross amounts. It then compares
 * the calculated VAT with the vatTotal field and, after optional confirmations, passes a single
 * SQL transaction to StoreInvoices and resets the form once it commits. Any failing check shows a
 * message, focuses the offending cell and opens its editor, then stops without storing.
 */
#region NameSpaces
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Management;

using ZalmeNia;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;

#endregion


namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Class for BatchInvoice.
    /// </summary>
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {

        #region Event Handlers
        /// <summary>
        /// Event procedure for store button click.
        /// </summary>
        /// <param name="sender">object parameter.</param>
        /// <param name="e">EventArgs  parameter.</param>
        private void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block, so it is reset on every exit
                // path, including the early returns and exceptions.
                this.Cursor = Cursors.WaitCursor;
                SalesInvoiceEntry salesInvEntry = new SalesInvoiceEntry();
                // Only row 0 is tested here, so a batch whose first line has a blank Account is
                // refused even if later lines are filled.
                if (Convert.ToString(grdvwBatchInv.GetRowCellValue(0, grdvwBatchInv.Columns["Account"])) == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered. ",GlobalVeriables.CompanyName);
                    return;
                }

                if (this.isLinkedToNL)
                {
                    // Unlike the later loops, this one visits every row and skips only rows whose
                    // Account is blank, so a line with an account but no NL A/C is caught anywhere
                    // in the grid.
                    for (int iRow = 0; iRow < grdvwBatchInv.RowCount; iRow++)
                    {
                        if (grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns["Account"]).ToString() != "" &&
                            grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns["NL A/C"]).ToString() == "")
                        {
                            XtraMessageBox.Show("Invalid nominal account code on Line " + (iRow + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdvwBatchInv.FocusedRowHandle = iRow;
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL A/C"];
                            grdvwBatchInv.ShowEditor();
                            return;
                        }
                    }

                    // This loop stops at the first row whose Account is blank, so analysis codes
                    // after such a row are not checked.
                    for (int iRow = 0; iRow < grdvwBatchInv.RowCount && grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns["Account"]).ToString() != ""; iRow++)
                    {
                        // When isReqNLAnal is set, a blank code fails at once; otherwise the code
                        // must also pass isNlAnalExist on the SalesInvoiceEntry created above.
                        if (this.isReqNLAnal && (grdvwBatchInv.GetRowCellValue(iRow, "NL Anal.").ToString() == "" || salesInvEntry.isNlAnalExist(grdvwBatchInv.GetRowCellValue(iRow, "NL Anal.").ToString()) == false))
                        {
                            XtraMessageBox.Show("Invalid NL analysis code on Line " + (iRow + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdvwBatchInv.FocusedRowHandle = iRow;
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL Anal."];
                            grdvwBatchInv.ShowEditor();
                            return;
                        }
                    }
                }

                // The VAT check and the amount check below stop at the first blank Account, so
                // only the leading block of filled lines is validated.
                for (int iRow = 0; iRow < grdvwBatchInv.RowCount && grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns["Account"]).ToString() != ""; iRow++)
                {
                    if (grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns["VAT"]).ToString() == "")
                    {
                        XtraMessageBox.Show("VAT Code should be entered on Line " + (iRow + 1).ToString() + ".", GlobalVeriables.CompanyName);
                        grdvwBatchInv.FocusedRowHandle = iRow;
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["VAT"];
                        grdvwBatchInv.ShowEditor();
                        return;
                    }
                }

                for (int iRow = 0; iRow < grdvwBatchInv.RowCount && grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns["Account"]).ToString() != ""; iRow++)
                {
                    // A gross value that converts to zero counts as missing, the same as an empty
                    // cell. The column name comes from the gross field.
                    if (grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns[gross]).ToString() == "" || (grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns[gross]).ToString() != "" && Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(iRow, grdvwBatchInv.Columns[gross])) == 0))
                    {
                        XtraMessageBox.Show("Invoice amount should be entered on line " + (iRow + 1).ToString() + ".", GlobalVeriables.CompanyName);
                        grdvwBatchInv.FocusedRowHandle = iRow;
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns[gross];
                        grdvwBatchInv.ShowEditor();
                        return;
                    }
                }

                // new Decimal(2, 0, 0, false, 2) is 0.02, so a warning appears only when the two
                // VAT figures differ by more than two hundredths. Example: calculated 10.00
                // against vatTotal 10.03 gives a difference of 0.03 and asks; against 10.02 it
                // gives 0.02 and does not.
                decimal vatAmt = this.calculateVAT();
                Boolean vatStatus = true;
                if (vatAmt != vatTotal && Math.Abs(vatAmt - vatTotal) > new Decimal(2, 0, 0, false, 2))
                {
                    if (XtraMessageBox.Show("Warning: calculated VAT amount is : " + vatAmt.ToString() + ". \nDo you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        vatStatus = false;
                    }
                }
                
                // Answering No to the VAT warning clears vatStatus, which blocks storing without
                // showing any further message.
                if (grdvwBatchInv.RowCount > 0 & vatStatus)
                {
                    Boolean status = true;
                    // The store confirmation is asked only when the isWarnBeforePosting setting is
                    // non-empty and true; otherwise storing goes ahead directly. No is the default
                    // button here.
                    if (dsSLPLSettings.Tables[0].Rows[0]["isWarnBeforePosting"].ToString() != "" && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["isWarnBeforePosting"]))
                    {
                        if (XtraMessageBox.Show("Do you want to store the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            status = false;
                        }
                    }
                    if (status)
                    {
                        using (SqlConnection dbConn = Connection.getDbConn())
                        {
                            dbConn.Open();
                            // StoreInvoices receives this transaction, so all of its writes are
                            // committed together by the Commit on the next line. If it throws,
                            // Commit is skipped and the catch shows the generic error.
                            SqlTransaction trans = dbConn.BeginTransaction("Rollback");
                            this.StoreInvoices(trans);
                            trans.Commit();
                            dbConn.Close();
                            dbConn.Dispose();
                            trans.Dispose();

                            // The same form serves invoices and credit notes, and
                            // GlobalVeriables.FormName picks the message. For any other name no
                            // message appears, but the form is still reset.
                            if (GlobalVeriables.FormName == "BatchInvoice")
                            {
                                XtraMessageBox.Show("Invoice(s) stored successfully.", GlobalVeriables.CompanyName);
                            }
                            else if (GlobalVeriables.FormName == "BatchCreditNotes")
                            {
                                XtraMessageBox.Show("Credit Note(s) stored successfully.", GlobalVeriables.CompanyName);
                            }
                            // The form is cleared only after a successful commit, so a failed
                            // store leaves the entered lines in place for correction.
                            this.initializeForm();
                            this.FIsEditPostInv = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while storing batch documents.",GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Event procedure for finish button click.
        /// </summary>
        /// <param name="sender">object parameter.</param>
        /// <param name="e">EventArgs  parameter.</param>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Close is followed by an explicit Dispose, so the form instance is not reused after
            // Finish.
            this.Close();
            this.Dispose();
        }
        #endregion

        #region Procedures
        /// <summary>
        /// Procedure to load rows in grid.
        /// </summary>
        private void loadGridRows()
        {
            try 
            {
                int rowExists;
                // length is capped at 50 before use, and this caps the field itself, not just a
                // local copy.
                if (length > 50)
                {
                    length = 50;
                }
                // This computes the number of blank rows needed to bring the grid up to length,
                // and falls back to 50 when the grid already holds that many. Example: length 30
                // with 10 rows adds 20; length 80 is capped to 50, so with 60 rows the result is
                // -10 and 50 rows are added.
                rowExists = length - grdvwBatchInv.RowCount;
                rowExists = rowExists <= 0 ? 50 : rowExists;

                for (int iRow = 0; iRow < rowExists; iRow++)
                {
                    grdvwBatchInv.AddNewRow();
                }

                // After the AddNewRow calls, addNewRow runs once more. Focus then moves to the
                // first cell before the saved layout is reapplied.
                this.addNewRow();
                grdvwBatchInv.FocusedRowHandle = 0;
                grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                this.reloadLayout();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
