/*
 * Validates and stores an invoice entered in the form's grid, as a supplier or a customer document
 * depending on GlobalVeriables.ModuleType. The Store button handler checks the account, the
 * posting period against the ledger settings, and then each detail line's nominal account, NL
 * analysis code, VAT code and amount, stopping at the first problem with a message and the cursor
 * on that cell. It then compares a VAT total from calculateVAT with the entered total and calls
 * StoreInvoices inside one SQL transaction, which writes one record per filled grid line under a
 * shared batch number. StoreInvoices sets SLEntryNo, and the handler reads it to report the stored
 * entry before resetting the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using System.Management;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each failed check shows a message and returns before anything is written; only when
        /// every check passes and the user confirms is the transaction opened.
        /// </summary>
        private void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the default cursor, so every early return and every
                // caught error still clears the wait cursor.
                this.Cursor = Cursors.WaitCursor;

                // This object is used only to look up NL analysis codes in the line checks below.
                SalesInvoiceEntry objSLinv = new SalesInvoiceEntry();

                // The wording follows ModuleType: PL asks for a supplier and SL for a customer;
                // any other module type returns without a message.
                if (txtAccount.Text == "")
                {
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        XtraMessageBox.Show("Supplier should be entered.", GlobalVeriables.CompanyName);
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        XtraMessageBox.Show("Customer should be entered.", GlobalVeriables.CompanyName);
                    }
                    return;
                }

                // An empty period stops here; a non-empty period is checked further only when it
                // is exactly seven characters long, in the form of two period digits, a slash and
                // a four-digit year.
                if (txtPeriod.Text == "")
                {
                    XtraMessageBox.Show("Please enter the period.", GlobalVeriables.CompanyName);
                    txtPeriod.SelectAll(); txtPeriod.Focus(); return;
                }

                // Period checking
                if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                {
                    // check whether period is valid or not
                    int Period = 0;
                    int NlYear = 0;
                    StockProperties objStockProp = new StockProperties();
                    POPProperties objPopProperties = new POPProperties();
                    // Stays null when ModuleType is neither PL nor SL, so the row count read below
                    // throws and the outer catch shows the generic storing error.
                    DataSet sunSettings = null;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        sunSettings = objPopProperties.getPLSettings();
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        sunSettings = objStockProp.getSLSettings();
                    }

                    // For a period text of "11/" followed by a year, Period is 11 and NlYear is
                    // the four characters after the slash; non-numeric text throws a
                    // FormatException, which ends in the outer catch.
                    Period = Convert.ToInt32(txtPeriod.Text.Substring(0, 2));
                    NlYear = Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf('/') + 1, 4));
                    if (sunSettings.Tables[0].Rows.Count > 0)
                    {
                        // With future posting disallowed, an entry is rejected if it is later in
                        // the current ledger year or in any later year; with current period 5,
                        // period 6 of the same year is rejected, and so is period 1 of the next
                        // year.
                        if (Convert.ToBoolean(sunSettings.Tables[0].Rows[0]["fIsAllowFuturePost"]) == false)
                        {
                            if (((Period > Convert.ToInt32(sunSettings.Tables[0].Rows[0]["sngCrntPeriod"])) 
                                && (NlYear == Convert.ToInt32(sunSettings.Tables[0].Rows[0]["sngNLYearNo"])))
                                || (NlYear > Convert.ToInt32(sunSettings.Tables[0].Rows[0]["sngNLYearNo"])))
                            {
                                XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll(); txtPeriod.Focus(); return;
                            }
                        }
                        // The mirror rule: with previous posting disallowed, an earlier period in
                        // the current year or any earlier year is rejected.
                        if (Convert.ToBoolean(sunSettings.Tables[0].Rows[0]["fIsAllowPrevPost"]) == false)
                        {
                            if (((Period < Convert.ToInt32(sunSettings.Tables[0].Rows[0]["sngCrntPeriod"])) 
                                && (NlYear == Convert.ToInt32(sunSettings.Tables[0].Rows[0]["sngNLYearNo"])))
                                || (NlYear < Convert.ToInt32(sunSettings.Tables[0].Rows[0]["sngNLYearNo"])))
                            {
                                XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll(); txtPeriod.Focus(); return;
                            }
                        }
                    }
                    // intNoOfPeriods in tblNlOptions is the upper bound for the period number;
                    // with 12 periods, 13 is rejected.
                    String sqlNLSetting = "Select * from tblNlOptions";
                    DataSet dsSetting = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlNLSetting);
                    // Period 0 is rejected even when tblNlOptions has no rows, in which case no
                    // upper bound applies.
                    if ((dsSetting.Tables[0].Rows.Count > 0 && Period > Convert.ToInt32(dsSetting.Tables[0].Rows[0]["intNoOfPeriods"])) 
                            || Period == 0)
                    {
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtPeriod.SelectAll(); txtPeriod.Focus(); return;
                    }
                }

                // Only the first grid row is tested: linked to NL it needs an NL account;
                // otherwise its gross must be present and non-zero. Convert.ToString turns a null
                // cell into "", so empty and null cells count alike.
                if ((isLinkedToNL && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(0, "NL A/C")) == "") 
                    || (!isLinkedToNL && ((Convert.ToString(grdvwSalesInvoice.GetRowCellValue(0, gross)) == "") 
                    || ((Convert.ToString(grdvwSalesInvoice.GetRowCellValue(0, gross)) != "") 
                    && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(0, gross)) == 0))))
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered.", GlobalVeriables.CompanyName);
                    return;
                }

                // nominal account checking
                if (isLinkedToNL)
                {
                    // A row that has a gross amount but no nominal account is rejected, and its NL
                    // A/C cell is opened for editing.
                    for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                    {
                        if (grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"]).ToString() == "" 
                            && grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross]).ToString() != "")
                        {
                            XtraMessageBox.Show("Invalid nominal account code on Line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdvwSalesInvoice.FocusedRowHandle = i;
                            grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                            grdvwSalesInvoice.ShowEditor();
                            return;
                        }
                    }
                    // NL analysis codes are validated only while isReqNLAnal is set and the row
                    // has both an NL account and an analysis code; the first row without them ends
                    // the loop, so later rows are not checked.
                    for (int i = 0; i < grdvwSalesInvoice.DataRowCount; i++)
                    {
                        if (isReqNLAnal && grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"]).ToString() != "" 
                            && grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL Anal."]).ToString() != "")
                        {
                            // Unlike the other line checks, this one focuses the cell but does not
                            // open its editor.
                            if (!objSLinv.isNlAnalExist(grdvwSalesInvoice.GetRowCellValue(i, "NL Anal.").ToString()))
                            {
                                XtraMessageBox.Show("Invalid NL analysis code on Line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                grdvwSalesInvoice.FocusedRowHandle = i;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL Anal."];
                                return;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // vat checking
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    // A row counts as filled when it has an NL account (linked to NL) or a
                    // non-zero gross (not linked); the loop stops at the first unfilled row, so
                    // rows after a gap are not checked for a VAT code.
                    if ((isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != null 
                            && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != "")) 
                            || (!isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != null 
                            && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != "" 
                            && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, gross)) != 0)))
                    {
                        if (grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["VAT"]).ToString() == "")
                        {
                            XtraMessageBox.Show("VAT code should be entered on Line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdvwSalesInvoice.FocusedRowHandle = i;
                            grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["VAT"];
                            grdvwSalesInvoice.ShowEditor();
                            return;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // invoice amount checking
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    // Here the unlinked case picks rows whose gross is empty or zero, and rows
                    // that do not match are skipped with continue rather than ending the loop.
                    if ((isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != null 
                            && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != "")) 
                            || !isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) == "" 
                            || (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != "" 
                            && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, gross)) == 0)))
                    {
                        // The line is rejected when net and VAT are filled but gross is empty, or
                        // when gross is present but zero.
                        if ((grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]).ToString() != ""
                            && grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["VAT"]).ToString() != ""
                            && grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross]).ToString() == "")
                            || (grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross]).ToString() != "" 
                            && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross])) == 0))
                        {
                            XtraMessageBox.Show("Invoice amount should be entered on line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdvwSalesInvoice.FocusedRowHandle = i;
                            grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[gross];
                            grdvwSalesInvoice.ShowEditor();
                            return;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }


                // Differences of up to 0.02 from the form's vatTotal are accepted silently:
                // calculated 10.00 against an entered 10.03 prompts, while 10.02 does not.
                decimal vat = calculateVAT();
                bool FIsStore = true;
                if (vat != vatTotal && Math.Abs(vat-vatTotal)>0.02m)
                {
                    // The default button here is Yes, so pressing Enter continues with the entered
                    // VAT.
                    if (XtraMessageBox.Show("Warning: calculated VAT amount is : " + vat + ". \nDo you want to continue?",
                           GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                           MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        FIsStore = false;
                    }
                }
                // The store step runs only if the grid has rows and the VAT warning was not
                // declined.
                if (grdvwSalesInvoice.RowCount > 0 && FIsStore)
                {
                    bool FIsStoreTran = true;
                        
                        // An empty isWarnBeforePosting value is treated as no warning; this
                        // confirmation defaults to No.
                        if (dsSlDetls.Tables[0].Rows[0]["isWarnBeforePosting"].ToString() != ""
                            && Convert.ToBoolean(dsSlDetls.Tables[0].Rows[0]["isWarnBeforePosting"]) == true)
                        {
                            if (XtraMessageBox.Show("Do you want to store the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                FIsStoreTran = false;
                            }
                        }

                        if (FIsStoreTran == true)
                        {                        
                            // All line writes share this connection and transaction; if
                            // StoreInvoices throws, Commit is skipped, disposing the connection
                            // rolls back the uncommitted work, and the outer catch shows the
                            // error.
                            using (SqlConnection conn = Connection.getDbConn())
                            {
                                conn.Open();
                                SqlTransaction trans = conn.BeginTransaction("Rollback");
                                StoreInvoices(trans);
                                trans.Commit();
                                conn.Close();
                                conn.Dispose();
                                trans.Dispose();
                           
                            lblEntryDetails.Visible = true;
                            // SLEntryNo holds the batch number that StoreInvoices set; converting
                            // through decimal turns text such as "15" into 15 for the label.
                            int SalesEntryNo = Convert.ToInt32(Convert.ToDecimal(SLEntryNo));
                            lblEntryDetails.Text = "Entry No.: " + SalesEntryNo + " stored.";
                            if (txtReference.Text != "")
                            {
                                lblEntryDetails.Text = lblEntryDetails.Text + " \t\tReference : " + txtReference.Text;
                            }
                            // SLEntryNo is cleared before the form is reset, so the next store
                            // starts without a batch number.
                            SLEntryNo = string.Empty;
                            InitializeComponents();
                            // After storing an edited held invoice, the form's controls and
                            // editing buttons are disabled instead of being left open for a new
                            // entry.
                            if (FIsEditPostInv == true)
                            {
                                TraverseControls(this, false);
                                btnFindAccount.Enabled = false;
                                btnStore.Enabled = false;
                                btnSave.Enabled = false;
                                btnCancel.Enabled = false;
                                btnDeleteLine.Enabled = false;
                            }
                            btnAdd.Enabled = false;
                            FIsEditPostInv = false;
                            txtAccount.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including validation parse errors and database errors, ends in
                // this one message; the exception details are not shown.
                XtraMessageBox.Show("An error occurred while storing record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sums net times rate over 100 for each filled row, stopping at the first unfilled one,
        /// and rounds only the total to two places away from zero; nets 100 at 17.5 and 33.33 at 20
        /// give 17.5 + 6.666 = 24.166, returned as 24.17.
        /// </summary>
        private decimal calculateVAT()
        {
            try
            {
                decimal TotalVat = 0m;
                decimal FinalTotalVat = 0;
                POPProperties objPopProperties = new POPProperties();
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    if ((isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != null 
                            && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != "")) 
                            || (!isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != null 
                            && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != "" 
                            && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, gross)) != 0)))
                    {
                        String VatCode = grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["VAT"]).ToString();
                        // getVatRate returns a percentage, hence the division by 100 below.
                        decimal VatRate = objPopProperties.getVatRate(VatCode);
                        decimal NetAmt = Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]));
                        TotalVat = NetAmt * (VatRate/100);
                        FinalTotalVat = FinalTotalVat + TotalVat;
                    }
                    else
                    {
                        break;
                    }
                }
                return Math.Round(FinalTotalVat, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                // Errors go back to btnStore_Click, whose catch reports them.
                throw(ex);
            }
        }
        /// <summary>
        /// Reuses one header object for the whole invoice: header fields are set once, then the
        /// line fields are overwritten for each filled row and written with StoreInvoices on the
        /// caller's transaction.
        /// </summary>
        private void StoreInvoices(SqlTransaction tran)
        {
            try
            {
                TranHeaderNInvoiceDetails objTrnHdr = new TranHeaderNInvoiceDetails();
                if (FIsEditPostInv == true)
                {
                    // An edited held invoice keeps its existing batch number; a new invoice takes
                    // the next batch number, read inside the same transaction.
                    objTrnHdr.BatchNo = PostHoldEntryNo;
                }
                else
                {
                    objTrnHdr.BatchNo = objTrnHdr.getBatchAutoIncrement(tran);
                }
                // btnStore_Click reads this after commit to report the stored entry number.
                SLEntryNo = objTrnHdr.BatchNo.ToString();
                objTrnHdr.PrimaryDocType = "I";
                // Secondary document type follows the calling form name; any other form name
                // leaves it unset.
                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    objTrnHdr.SecondDocType = "INV";
                }
                else if (GlobalVeriables.FormName == "CashInvoice")
                {
                    objTrnHdr.SecondDocType = "CSN";
                }
                else if (GlobalVeriables.FormName == "CreditNote")
                {
                    objTrnHdr.SecondDocType = "CRN";
                }
                objTrnHdr.TranType = GlobalVeriables.ModuleType;
                objTrnHdr.CustCode = txtAccount.Text;
                objTrnHdr.TranDate = Convert.ToDateTime(dateEditDate.Text);

                // Splits the period text on the slash into period and year; text without a slash
                // makes period[1] throw, which ends in the caller's catch and a rollback.
                String[] period = txtPeriod.Text.Split('/');
                objTrnHdr.Period = Convert.ToInt32(period[0]);
                objTrnHdr.YearNo = Convert.ToInt32(period[1]);
                objTrnHdr.VouchRef = txtReference.Text;
                objTrnHdr.CurrencyCode = txtCurrency.Text;
                // Exchange rate, credit days and both dates are converted from their text boxes,
                // and text that does not convert throws and rolls the invoice back.
                objTrnHdr.ExchangeRate = Convert.ToDecimal(txtExchangeRate.Text);
                objTrnHdr.PaytDays = Convert.ToInt32(txtCreditDays.Text);
                objTrnHdr.DueDate = Convert.ToDateTime(dateEditDueDate.Text);
                objTrnHdr.VouchDesc = txtDescription.Text;
                objTrnHdr.InvType = "D";
                objTrnHdr.FIsPosted = 0;
                objTrnHdr.ExtraRef = txtOptionalRef.Text;
                // The stored timestamp is taken in UTC, not local time.
                objTrnHdr.datStoredDate = System.DateTime.UtcNow;
                
                // Line numbers run 1, 2, 3 and so on over the stored lines only, since the loop
                // ends at the first unfilled row.
                int SubSLJrnlNo = 0;
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    if ((isLinkedToNL && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != null 
                            && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) != "")
                        || (!isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != null 
                            && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != "" 
                            && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, gross)) != 0)))
                    {
                        objTrnHdr.SubSLJrnlNo = ++SubSLJrnlNo;
                        // analysisFlag decides which analysis column is copied: P takes the
                        // product group, S the local analysis column named by AnalName, and any
                        // other value takes both.
                        if (analysisFlag == "P")
                        {
                            objTrnHdr.ProdGroupCode = grdvwSalesInvoice.GetRowCellValue(i, "Product Group").ToString();
                        }
                        else if (analysisFlag == "S")
                        {
                            objTrnHdr.LocalAnalCode = grdvwSalesInvoice.GetRowCellValue(i, AnalName).ToString();
                        }
                        else
                        {
                            objTrnHdr.ProdGroupCode = grdvwSalesInvoice.GetRowCellValue(i, "Product Group").ToString();
                            objTrnHdr.LocalAnalCode = grdvwSalesInvoice.GetRowCellValue(i, AnalName).ToString();
                        }
                        objTrnHdr.NLAccCode = grdvwSalesInvoice.GetRowCellValue(i, "NL A/C").ToString();
                        objTrnHdr.BasicInvAmount = Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, net));
                        objTrnHdr.VATCode = grdvwSalesInvoice.GetRowCellValue(i, "VAT").ToString();
                        // vat here is the column-name field, not the VAT total computed in
                        // btnStore_Click.
                        objTrnHdr.VATAmount = Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, vat));
                        objTrnHdr.TotalTranAmount = Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, gross));
                        objTrnHdr.DorrevikDesc = grdvwSalesInvoice.GetRowCellValue(i, "Line Narration").ToString();
                        objTrnHdr.NLAnalCode = grdvwSalesInvoice.GetRowCellValue(i, "NL Anal.").ToString();
                        // Writes this line within the caller's transaction, so no line is kept
                        // unless the whole invoice commits.
                        objTrnHdr.StoreInvoices(tran);
                    }
                    else
                    {
                        // Rows after the first unfilled row are not stored, matching the stopping
                        // rule in calculateVAT and the VAT check.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw(ex);
            }
        }
        /// <summary>
        /// Deletes the tblTempStoreInv rows whose CurBatchNo equals PostHoldEntryNo, inside the
        /// transaction it is given.
        /// </summary>
        private void deleteStoredInv(SqlTransaction tran)
        {
            try
            {
                String sql = "Delete from tblTempStoreInv where CurBatchNo=" + PostHoldEntryNo;
                int result = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
            }
            catch (Exception ex)
            {
                // The bare throw passes the exception on to the caller with its stack trace
                // intact.
                throw;
            }
        }
    }
}
