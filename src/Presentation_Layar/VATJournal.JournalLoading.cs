/*
 * Loads a saved journal into the form for viewing. Both methods read the options row from
 * tblNlOptions, fetch the journal header and detail lines for the number in txtJournalNo, and fill
 * the header controls. They then rebuild a grid table with separate debit, debit-VAT, credit and
 * credit-VAT columns, and lock the form into a read-only state with an Edit button. They differ in
 * where VAT lands: bindVATJrnlEditMode drops lines posted to the payment and receipt VAT accounts
 * and takes VAT from each line's stored VAT amount, while txtJournalNo_TextChanged keeps every
 * line and moves amounts on those VAT accounts into the VAT columns. Both write shared form
 * fields: isForeignAcc picks foreign-currency or home amounts, and r1 to r4, length and
 * CostDifference hold the totals and imbalance shown in lblDifference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Shows the journal whose number is in txtJournalNo with VAT placed beside each line's own
        /// amount, not as separate VAT-account lines; any exception is rethrown to the caller after
        /// the cursor is restored.
        /// </summary>
        private void bindVATJrnlEditMode()
        {
            try
            {
                #region Variables

                // The wait cursor is put back in the finally block, so it is reset even when
                // loading throws.
                this.Cursor = Cursors.WaitCursor;
                DataSet dsTran = null;
                string VoucherNoQuery = string.Empty;
                string voucherNo = string.Empty;
                string hostCurr = string.Empty;

                #endregion

                btnVATJournalReport.Enabled = true;
                // hostCurr stays empty when the options table has no row or a blank
                // strHostCurCode, and then isForeignAcc can never become true.
                VoucherNoQuery = @"Select * from tblNlOptions";
                dsTran = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, VoucherNoQuery);
                if (dsTran != null && dsTran.Tables[0].Rows.Count > 0)
                {
                    if (dsTran.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        hostCurr = dsTran.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    }
                }
                // With an empty journal number nothing is loaded, though the report button has
                // already been enabled above.
                if (txtJournalNo.Text != "")
                {
                    AddJournalEntry objJournalEntry = new AddJournalEntry();

                    DataSet dsJournal = new DataSet();
                    DataSet dsJournalDetail = new DataSet();
                    // The text must parse as a decimal; otherwise Convert.ToDecimal throws a
                    // FormatException, which reaches the caller through the rethrow.
                    objJournalEntry.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out dsJournalDetail, out dsJournal);
                    // Both the header and the detail set need at least one row; otherwise every
                    // control keeps its current content.
                    if (dsJournal.Tables[0].Rows.Count > 0 && dsJournalDetail.Tables[0].Rows.Count > 0)
                    {

                        #region Journal Entry Details viewer

                        lblEntryDetails.Visible = true;
                        lblEntryDetails.Text = "Journal No :" + Convert.ToInt32(dsJournal.Tables[0].Rows[0]["curNLJrnlNo"]);
                        dateTrandate.Text = Convert.ToDateTime(dsJournal.Tables[0].Rows[0]["datTranDate"]).ToShortDateString();
                        // The period is padded to two digits and joined to the year, so period 3
                        // shows as "03/" followed by the year.
                        txtPeriod.Text = dsJournal.Tables[0].Rows[0]["intTranPeriod"].ToString().Trim().PadLeft(2, '0') +
                        "/" + dsJournal.Tables[0].Rows[0]["intTranYear"].ToString().Trim();
                        // Currency and exchange rate are taken from the first detail line only, so
                        // the whole journal is treated as being in that one currency.
                        txtCurrency.Text = dsJournalDetail.Tables[0].Rows[0]["strCurrencyCode"].ToString().Trim();
                        txtExchangeRate.Text = dsJournalDetail.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim();
                        txtDescription.Text = dsJournal.Tables[0].Rows[0]["strNLJrnlDesc"].ToString().Trim();

                        // When the entry has no currency code, isForeignAcc stays false and home
                        // amounts are shown.
                        isForeignAcc = false;
                        if (txtCurrency.Text.Trim() != "")
                        {
                            voucherNo = txtCurrency.Text.Trim();

                            // Example: with host "GBP" and line currency "EUR", foreign amounts
                            // are used; with "GBP" on both sides, or either one blank, home
                            // amounts are used.
                            if (hostCurr.Trim() != "" && voucherNo.Trim() != "" && hostCurr.Trim() != voucherNo.Trim())
                            {
                                isForeignAcc = true;
                            }
                            else
                            {
                                isForeignAcc = false;
                            }
                        }

                        #endregion

                        #region Journal Entry Details to Grid

                        // The amount column names come from the form fields strDebit, strDrVAT,
                        // strCredit and strCrVAT, so the grid columns and the summary items below
                        // refer to the same names.
                        DataTable dtJournalDetail = new DataTable();
                        dtJournalDetail.Columns.Add("A/C", typeof(string));
                        dtJournalDetail.Columns.Add("Analysis", typeof(string));
                        dtJournalDetail.Columns.Add("VATCode", typeof(string));
                        dtJournalDetail.Columns.Add(strDebit, typeof(decimal));
                        dtJournalDetail.Columns.Add(strDrVAT, typeof(decimal));
                        dtJournalDetail.Columns.Add(strCredit, typeof(decimal));
                        dtJournalDetail.Columns.Add(strCrVAT, typeof(decimal));
                        dtJournalDetail.Columns.Add("Folio/Cheque", typeof(string));
                        dtJournalDetail.Columns.Add("Description/Payee", typeof(string));
                        dtJournalDetail.Columns.Add("Clear?", typeof(bool));
                        dtJournalDetail.Columns["Clear?"].DefaultValue = false;
                        // Helper column that holds each line's home VAT amount for the matching
                        // pass below; it is removed before the table is bound.
                        dtJournalDetail.Columns.Add("curVatAmount", typeof(decimal));


                        DataSet dsMAccCode = null;
                        // Two option queries run for every detail line, and a line posted to the
                        // payment or receipt VAT account is skipped, so those lines never appear
                        // as rows of their own.
                        foreach (DataRow dr in dsJournalDetail.Tables[0].Rows)
                        {
                            DataRow newRow = dtJournalDetail.NewRow();
                            newRow["A/C"] = dr["strNLAccCode"].ToString().Trim();

                            string strVATCode = dr["strVATCode"].ToString().Trim();
                            string accCode = newRow["A/C"].ToString().Trim();

                            // filter the rows which was added by the "Record VAT" process /update combo command.
                            if (objUtils.getTable("select * from tblNlOPtions where strPaytVatAccCode ='" + accCode.Replace("'", "''") + "'").Rows.Count <= 0 &&
                                (objUtils.getTable("select * from tblNlOPtions where strRcptVatAccCode ='" + accCode.Replace("'", "''") + "'").Rows.Count <= 0))
                            {
                                if (newRow["A/C"].ToString().Trim() != "")
                                {
                                    // If the account is marked as a mirror account with a
                                    // non-blank strMAccCode, the grid shows that code instead of
                                    // the ledger code; quotes are doubled so the code fits inside
                                    // the SQL literal.
                                    VoucherNoQuery = @"select strMAccCode from tblAccountMaster where strNLAccCode = '" + newRow["A/C"].ToString().Trim().Replace("'", "''") + "' and fIsMirrorAcc =1";
                                    dsMAccCode = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, VoucherNoQuery);
                                }
                                if (dsMAccCode != null && dsMAccCode.Tables[0].Rows.Count > 0 && dsMAccCode.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    newRow["A/C"] = dsMAccCode.Tables[0].Rows[0]["strMAccCode"].ToString().Trim();
                                }
                                newRow["Analysis"] = dr["strAnalCode"].ToString().Trim();
                                newRow["VATCode"] = dr["strVATCode"].ToString().Trim();

                                // Calculate base vat amount during edit period
                                DataTable vatCode = objUtils.getTable("select * from tblVatMaster where strVATCode='" + strVATCode.Replace("'", "''") + "'");
                                if (vatCode.Rows.Count > 0)
                                {
                                    if (vatCode.Rows[0]["strVATType"].ToString() == "NM")
                                    {
                                        if (vatCode.Rows[0]["curVATRate1"].ToString() != "")
                                        {
                                            decimal baseVatRate = Convert.ToDecimal(vatCode.Rows[0]["curVATRate1"]) / 100;
                                        }
                                        else if (vatCode.Rows[0]["curVATRate2"].ToString() != "")
                                        {
                                            decimal baseVatRate = Convert.ToDecimal(vatCode.Rows[0]["curVATRate2"]) / 100;
                                        }
                                    }
                                    else
                                    {
                                        if (vatCode.Rows[0]["ECVATRate"].ToString() != "")
                                        {
                                            decimal baseVatRate = Math.Round((Convert.ToDecimal(vatCode.Rows[0]["ECVATRate"]) / 100));
                                        }
                                    }
                                }

                                // Debit VAT is filled only when the debit is non-zero; otherwise
                                // the string "0.00" is stored, which the decimal column converts
                                // to 0.
                                if (isForeignAcc)
                                {
                                    newRow[strDebit] = Convert.ToDecimal(dr["curFCDr"]);
                                    if (dr["curFCDr"].ToString() != "" && Convert.ToDecimal(dr["curFCDr"]) != 0)
                                    {
                                        newRow[strDrVAT] = Convert.ToDecimal(dr["curFCVatAmount"]);
                                    }
                                    else
                                    {
                                        newRow[strDrVAT] = "0.00";
                                    }
                                }
                                else
                                {
                                    newRow[strDebit] = Convert.ToDecimal(dr["curDr"]);
                                    if (dr["curDr"].ToString() != "" && Convert.ToDecimal(dr["curDr"]) != 0)
                                    {
                                        newRow[strDrVAT] = Convert.ToDecimal(dr["curVatAmount"]);
                                    }
                                    else
                                    {
                                        newRow[strDrVAT] = "0.00";
                                    }
                                }

                                // The credit side follows the same rule and reads from the same
                                // VAT amount field as the debit side.
                                if (isForeignAcc)
                                {
                                    newRow[strCredit] = Convert.ToDecimal(dr["curFCCr"]);
                                    if (dr["curFCCr"].ToString() != "" && Convert.ToDecimal(dr["curFCCr"]) != 0)
                                    {
                                        newRow[strCrVAT] = Convert.ToDecimal(dr["curFCVatAmount"]);
                                    }
                                    else
                                    {
                                        newRow[strCrVAT] = "0.00";
                                    }
                                }
                                else
                                {
                                    newRow[strCredit] = Convert.ToDecimal(dr["curCr"]);
                                    if (dr["curCr"].ToString() != "" && Convert.ToDecimal(dr["curCr"]) != 0)
                                    {
                                        newRow[strCrVAT] = Convert.ToDecimal(dr["curVatAmount"]);
                                    }
                                    else
                                    {
                                        newRow[strCrVAT] = "0.00";
                                    }
                                }

                                // This always takes the home VAT amount, even for a foreign
                                // journal, because the matching pass compares it with home debits
                                // and credits.
                                newRow["curVatAmount"] = Convert.ToDecimal(dr["curVatAmount"].ToString());

                                newRow["Folio/Cheque"] = dr["strFolioNo"].ToString().Trim();
                                newRow["Description/Payee"] = dr["strNarration"].ToString().Trim();
                                // A blank or DBNull FIsCleared gives an empty string and falls
                                // back to false.
                                newRow["Clear?"] = (dr["FIsCleared"].ToString() != "" && dr["FIsCleared"].ToString() != null) ? Convert.ToBoolean(dr["FIsCleared"]) : false;

                                dtJournalDetail.Rows.Add(newRow);
                            }
                        }

                        dtJournalDetail.AcceptChanges();

                        // Second pass for rows whose debit and credit are both zero. It scans
                        // every source line, including the skipped VAT-account lines, for one with
                        // the same analysis code whose home debit or credit equals this row's
                        // curVatAmount. Example: a zero row with curVatAmount 20 and analysis "A1"
                        // meets a source line with curDr 20 and analysis "A1", so its debit VAT
                        // becomes 20, or that line's foreign debit when isForeignAcc is true. The
                        // loop does not stop at a match, so the last matching line wins.
                        foreach (DataRow dr in dtJournalDetail.Rows)
                        {
                            if ((Convert.ToDecimal(dr[strDebit]) == 0) && (Convert.ToDecimal(dr[strCredit]) == 0))
                            {
                                foreach (DataRow dr01 in dsJournalDetail.Tables[0].Rows)
                                {
                                    if (Convert.ToDecimal(dr["curVatAmount"]) == Convert.ToDecimal(dr01["curDr"]) && (dr["Analysis"].ToString().Trim() == dr01["strAnalCode"].ToString().Trim()))
                                    {
                                        dr[strDrVAT] = isForeignAcc ? Convert.ToDecimal(dr01["curFCDr"]) : Convert.ToDecimal(dr01["curDr"]);
                                    }
                                    else if (Convert.ToDecimal(dr["curVatAmount"]) == Convert.ToDecimal(dr01["curCr"]) && (dr["Analysis"].ToString().Trim() == dr01["strAnalCode"].ToString().Trim()))
                                    {
                                        dr[strCrVAT] = isForeignAcc ? Convert.ToDecimal(dr01["curFCCr"]) : Convert.ToDecimal(dr01["curCr"]);
                                    }
                                }
                            }
                        }
                        dtJournalDetail.AcceptChanges();
                        // The helper column is dropped before binding because PopulateColumns
                        // creates a grid column for every table column.
                        dtJournalDetail.Columns.Remove("curVatAmount");
                        dtJournalDetail.AcceptChanges();
                        // BeginUpdate and EndUpdate bracket the data-source swap so the grid
                        // repaints once after the columns are rebuilt.
                        grdJournal.BeginUpdate();
                        grdJournal.DataSource = dtJournalDetail.DefaultView;
                        grdJournal.MainView.PopulateColumns();
                        grdJournal.EndUpdate();

                        // dsNLSettings must already hold a settings row here, or the indexer
                        // throws before loadGridRows runs.
                        length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        loadGridRows();
                        lblDifference.Visible = true;

                        // This puts the form into view mode: the grid is read-only, Save is
                        // relabelled Edit, and cancel, line deletion, template search and currency
                        // lookup are disabled.
                        TraverseControls(this, false);
                        grdvwJournal.OptionsBehavior.Editable = false;
                        btnSave.Enabled = true;
                        btnSave.Text = "Edit";
                        btnCancel.Enabled = false;
                        btnDeleteLine.Enabled = false;
                        btnAdd.Enabled = true;
                        btnJournalReversal.Enabled = true;
                        btnSearchTemp.Enabled = false;
                        btnFindCurrency.Enabled = false;
                        // Each summary list is cleared before the new item is added, so loading
                        // several journals in a row does not stack footer totals.
                        GridColumnSummaryItem SummaryDebit = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:0.00}");
                        GridColumnSummaryItem SummaryCredit = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:0.00}");
                        GridColumnSummaryItem SummaryDrVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDrVAT, "{0:0.00}");
                        GridColumnSummaryItem SummaryCrVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCrVAT, "{0:0.00}");
                        grdvwJournal.Columns[strDebit].Summary.Clear();
                        grdvwJournal.Columns[strCredit].Summary.Clear();
                        grdvwJournal.Columns[strDebit].Summary.Add(SummaryDebit);
                        grdvwJournal.Columns[strCredit].Summary.Add(SummaryCredit);

                        grdvwJournal.Columns[strDrVAT].Summary.Clear();
                        grdvwJournal.Columns[strCrVAT].Summary.Clear();
                        grdvwJournal.Columns[strDrVAT].Summary.Add(SummaryDrVat);
                        grdvwJournal.Columns[strCrVAT].Summary.Add(SummaryCrVat);

                        // Totals are rounded to two places away from zero, so 10.005 becomes
                        // 10.01.
                        r1 = Math.Round(Convert.ToDecimal(SummaryDebit.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r2 = Math.Round(Convert.ToDecimal(SummaryCredit.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r3 = Math.Round(Convert.ToDecimal(SummaryDrVat.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r4 = Math.Round(Convert.ToDecimal(SummaryCrVat.SummaryValue), 2, MidpointRounding.AwayFromZero);

                        // The imbalance compares debit plus debit VAT against credit plus credit
                        // VAT. Example: debit 100 and debit VAT 20 against credit 100 and credit
                        // VAT 0 gives 20.
                        CostDifference = Convert.ToDecimal((Math.Abs((r1 + r3) - (r2 + r4))));

                        // The heavier side is appended as "Dr" or "Cr"; a balanced journal shows
                        // the difference with no suffix.
                        if ((r1 + r3) > (r2 + r4))
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)).ToString().Trim()) + " Dr";
                        }
                        else if ((r2 + r4) > (r1 + r3))
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)).ToString().Trim()) + " Cr";
                        }
                        else
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)).ToString().Trim());

                        }

                        // The journal number box is hidden once a journal has been shown.
                        txtJournalNo.Visible = false;

                        #endregion
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace.
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on every change to txtJournalNo's text, including changes made in code, and loads
        /// the journal the same way as bindVATJrnlEditMode. The difference is that lines on the
        /// payment and receipt VAT accounts stay in the grid, with their amounts shown in the VAT
        /// columns.
        /// </summary>
        private void txtJournalNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                #region Variables

                this.Cursor = Cursors.WaitCursor;
                string VoucherNoQuery = string.Empty;
                string voucherNo = string.Empty;
                string hostCurr = string.Empty;
                // strTranFrom and strTranType are cleared before any load, even when the journal
                // number turns out to be empty.
                strTranFrom = "";
                strTranType = "";

                #endregion

                btnVATJournalReport.Enabled = true;
                // Both VAT account codes stay empty when the options row is missing or the column
                // is blank.
                string strrecvatid = "";
                string strpayvatid = "";
                string selectQuery = "SELECT  * FROM tblNlOptions ";
                // The options row is read once here and reused for every line, unlike the per-line
                // queries in bindVATJrnlEditMode.
                DataTable dt = objutils.getTable(selectQuery);
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["strRcptVatAccCode"] != null && dt.Rows[0]["strRcptVatAccCode"].ToString() != "")
                            strrecvatid = dt.Rows[0]["strRcptVatAccCode"].ToString();

                        if (dt.Rows[0]["strPaytVatAccCode"] != null && dt.Rows[0]["strPaytVatAccCode"].ToString() != "")
                            strpayvatid = dt.Rows[0]["strPaytVatAccCode"].ToString();

                        if (dt.Rows[0]["strHostCurCode"] != null && dt.Rows[0]["strHostCurCode"].ToString() != "")
                        {
                            hostCurr = dt.Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                    }

                }

                if (txtJournalNo.Text != "")
                {
                    AddJournalEntry objJournalEntry = new AddJournalEntry();

                    DataSet dsJournal = new DataSet();
                    DataSet dsJournalDetail = new DataSet();
                    // As in bindVATJrnlEditMode, the text must parse as a decimal, or the
                    // exception is rethrown.
                    objJournalEntry.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out dsJournalDetail, out dsJournal);
                    if (dsJournal.Tables[0].Rows.Count > 0 && dsJournalDetail.Tables[0].Rows.Count > 0)
                    {

                        #region Journal Entry Details viewer

                        lblEntryDetails.Visible = true;
                        lblEntryDetails.Text = "Journal No :" + Convert.ToInt32(dsJournal.Tables[0].Rows[0]["curNLJrnlNo"]);
                        dateTrandate.Text = Convert.ToDateTime(dsJournal.Tables[0].Rows[0]["datTranDate"]).ToShortDateString();
                        txtPeriod.Text = dsJournal.Tables[0].Rows[0]["intTranPeriod"].ToString().Trim().PadLeft(2, '0') +
                        "/" + dsJournal.Tables[0].Rows[0]["intTranYear"].ToString().Trim();
                        txtCurrency.Text = dsJournalDetail.Tables[0].Rows[0]["strCurrencyCode"].ToString().Trim();
                        txtExchangeRate.Text = dsJournalDetail.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim();
                        txtDescription.Text = dsJournal.Tables[0].Rows[0]["strNLJrnlDesc"].ToString().Trim();

                        // Same currency rule as bindVATJrnlEditMode: foreign amounts only when
                        // both codes are set and differ.
                        isForeignAcc = false;
                        if (txtCurrency.Text.Trim() != "")
                        {
                            voucherNo = txtCurrency.Text.Trim();

                            if (hostCurr.Trim() != "" && voucherNo.Trim() != "" && hostCurr.Trim() != voucherNo.Trim())
                            {
                                isForeignAcc = true;
                            }
                            else
                            {
                                isForeignAcc = false;
                            }
                        }

                        #endregion

                        #region Journal Entry Details to Grid

                        // There is no curVatAmount helper column here, because VAT comes from the
                        // account a line is posted to rather than from a stored VAT amount.
                        DataTable dtJournalDetail = new DataTable();
                        dtJournalDetail.Columns.Add("A/C", typeof(string));
                        dtJournalDetail.Columns.Add("Analysis", typeof(string));
                        dtJournalDetail.Columns.Add("VATCode", typeof(string));
                        dtJournalDetail.Columns.Add(strDebit, typeof(decimal));
                        dtJournalDetail.Columns.Add(strDrVAT, typeof(decimal));
                        dtJournalDetail.Columns.Add(strCredit, typeof(decimal));
                        dtJournalDetail.Columns.Add(strCrVAT, typeof(decimal));
                        dtJournalDetail.Columns.Add("Folio/Cheque", typeof(string));
                        dtJournalDetail.Columns.Add("Description/Payee", typeof(string));
                        dtJournalDetail.Columns.Add("Clear?", typeof(bool));
                        dtJournalDetail.Columns["Clear?"].DefaultValue = false;


                        DataSet dsMAccCode = null;
                        foreach (DataRow dr in dsJournalDetail.Tables[0].Rows)
                        {
                            DataRow newRow = dtJournalDetail.NewRow();
                            newRow["A/C"] = dr["strNLAccCode"].ToString().Trim();

                            // The mirror-account lookup only changes the displayed code; the
                            // VAT-account tests below still use the line's original strNLAccCode.
                            if (newRow["A/C"].ToString().Trim() != "")
                            {
                                VoucherNoQuery = @"select strMAccCode from tblAccountMaster where strNLAccCode = '" + newRow["A/C"].ToString().Trim().Replace("'", "''") + "' and fIsMirrorAcc =1";
                                dsMAccCode = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, VoucherNoQuery);
                            }
                            if (dsMAccCode != null && dsMAccCode.Tables[0].Rows.Count > 0 && dsMAccCode.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                newRow["A/C"] = dsMAccCode.Tables[0].Rows[0]["strMAccCode"].ToString().Trim();
                            }
                            newRow["Analysis"] = dr["strAnalCode"].ToString().Trim();
                            newRow["VATCode"] = dr["strVATCode"].ToString().Trim();

                            // Example: a line on the payment VAT account with curDr 20 shows debit
                            // VAT 20 and debit 0, while any other line with curDr 100 shows debit
                            // 100 and debit VAT 0. The comparison is an exact, untrimmed string
                            // match.
                            if (dr["strNLAccCode"].ToString() == strpayvatid)
                            {
                                if (isForeignAcc)
                                {
                                    newRow[strDrVAT] = Convert.ToDecimal(dr["curFCDr"]);

                                }
                                else
                                {
                                    newRow[strDrVAT] = Convert.ToDecimal(dr["curDr"]);

                                }
                                newRow[strDebit] = 0.00m;
                            }
                            else
                            {
                                if (isForeignAcc)
                                {
                                    newRow[strDebit] = Convert.ToDecimal(dr["curFCDr"]);

                                }
                                else
                                {
                                    newRow[strDebit] = Convert.ToDecimal(dr["curDr"]);

                                }
                                newRow[strDrVAT] = 0.00m;
                            }
                            // The receipt VAT account is tested on its own, so it moves credits
                            // into the credit VAT column without affecting the debit side.
                            if (dr["strNLAccCode"].ToString() == strrecvatid)
                            {
                                if (isForeignAcc)
                                {
                                    newRow[strCrVAT] = Convert.ToDecimal(dr["curFCCr"]);
                                }
                                else
                                {
                                    newRow[strCrVAT] = Convert.ToDecimal(dr["curCr"]);
                                }
                                newRow[strCredit] = 0.00m;
                            }
                            else
                            {
                                if (isForeignAcc)
                                {
                                    newRow[strCredit] = Convert.ToDecimal(dr["curFCCr"]);
                                }
                                else
                                {
                                    newRow[strCredit] = Convert.ToDecimal(dr["curCr"]);
                                }
                                newRow[strCrVAT] = 0.00m;
                            }
                            newRow["Folio/Cheque"] = dr["strFolioNo"].ToString().Trim();
                            newRow["Description/Payee"] = dr["strNarration"].ToString().Trim();
                            // A blank or DBNull FIsCleared shows as false.
                            newRow["Clear?"] = (dr["FIsCleared"].ToString() != "" && dr["FIsCleared"].ToString() != null) ? Convert.ToBoolean(dr["FIsCleared"]) : false;
                            dtJournalDetail.Rows.Add(newRow);
                        }

                        dtJournalDetail.AcceptChanges();

                        grdJournal.BeginUpdate();
                        grdJournal.DataSource = dtJournalDetail.DefaultView;
                        grdJournal.MainView.PopulateColumns();
                        grdJournal.EndUpdate();

                        // The read-only view state and footer totals below follow the same steps
                        // as bindVATJrnlEditMode.
                        length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        loadGridRows();
                        lblDifference.Visible = true;

                        TraverseControls(this, false);
                        grdvwJournal.OptionsBehavior.Editable = false;
                        btnSave.Enabled = true;
                        btnSave.Text = "Edit";
                        btnCancel.Enabled = false;
                        btnDeleteLine.Enabled = false;
                        btnAdd.Enabled = true;
                        btnJournalReversal.Enabled = true;
                        btnSearchTemp.Enabled = false;
                        btnFindCurrency.Enabled = false;
                        GridColumnSummaryItem SummaryDebit = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:0.00}");
                        GridColumnSummaryItem SummaryCredit = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:0.00}");
                        GridColumnSummaryItem SummaryDrVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDrVAT, "{0:0.00}");
                        GridColumnSummaryItem SummaryCrVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCrVAT, "{0:0.00}");
                        grdvwJournal.Columns[strDebit].Summary.Clear();
                        grdvwJournal.Columns[strCredit].Summary.Clear();
                        grdvwJournal.Columns[strDebit].Summary.Add(SummaryDebit);
                        grdvwJournal.Columns[strCredit].Summary.Add(SummaryCredit);

                        grdvwJournal.Columns[strDrVAT].Summary.Clear();
                        grdvwJournal.Columns[strCrVAT].Summary.Clear();
                        grdvwJournal.Columns[strDrVAT].Summary.Add(SummaryDrVat);
                        grdvwJournal.Columns[strCrVAT].Summary.Add(SummaryCrVat);

                        r1 = Math.Round(Convert.ToDecimal(SummaryDebit.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r2 = Math.Round(Convert.ToDecimal(SummaryCredit.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r3 = Math.Round(Convert.ToDecimal(SummaryDrVat.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r4 = Math.Round(Convert.ToDecimal(SummaryCrVat.SummaryValue), 2, MidpointRounding.AwayFromZero);

                        // With the VAT-account lines kept, their amounts are counted in r3 and r4
                        // rather than in r1 and r2, so the difference still covers every line of
                        // the journal.
                        CostDifference = Convert.ToDecimal((Math.Abs((r1 + r3) - (r2 + r4))));

                        if ((r1 + r3) > (r2 + r4))
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)).ToString().Trim()) + " Dr";
                        }
                        else if ((r2 + r4) > (r1 + r3))
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)).ToString().Trim()) + " Cr";
                        }
                        else
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)).ToString().Trim());

                        }

                        // Hiding the box after a successful load keeps it out of view while the
                        // journal is shown.
                        txtJournalNo.Visible = false;

                        #endregion
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The cursor is reset whether the load finished, found nothing or threw.
                this.Cursor = Cursors.Default; 
            }
        }
    }
}
