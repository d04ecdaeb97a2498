/*
 * Builds the outputs of the VAT reconciliation form from its nine box text boxes: a printable
 * report, an online submission dialog and per-box drill-down dialogs. btnPrint_Click gathers rows
 * for boxes 1, 2, 4, 6, 7, 8 and 9 through getAllDetails, regroups and rounds the summary by VAT
 * code and box, and formats the details. It adds a one-row header table from getTempData, which
 * takes transaction counts from mCalculateTranAnalDetails, and opens VatReconcileFilter. The
 * online button passes the values to the MTD form. Each box double-click opens VATReconcileDetail
 * while btnReconcile is enabled, and ProcessCmdKey and btnExit_Click close the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
namespace ZalmeNia.Presentation_Layar
{
    public partial class VatReconcile : DevExpress.XtraEditors.XtraForm
    {
        #region generateoutput
        /// <summary>
        /// Fills a one-row table for the report header with the nine box values, the period texts,
        /// the company name and transaction counts. Any exception ends the filling early and is not
        /// reported, so the caller can receive a table with only some columns or values set.
        /// </summary>
        private void getTempData(out DataTable dttemp)
        {
            dttemp = new DataTable();
            SqlConnection objCon = Connection.getDbConn();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                objCon.Open();

                // The period text is split at its first '/', so "03/2024" gives "03" and "2024"; a
                // text without '/' makes Substring throw, which ends the method early.
                string strFromMonth = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/'));
                string strFromYear = txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1);

                string strToMonth = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/'));
                string strToYear = txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1);

                // The nine amount columns are typed decimal, so the text assigned below is
                // converted on assignment and a non-numeric box text throws.
                dttemp.Columns.Add("SalesVATAmt", typeof(decimal));
                dttemp.Columns.Add("ECQue", typeof(decimal));
                dttemp.Columns.Add("TotVatDue", typeof(decimal));
                dttemp.Columns.Add("ReclaimPur", typeof(decimal));
                dttemp.Columns.Add("NetVat", typeof(decimal));
                dttemp.Columns.Add("SalesVal", typeof(decimal));
                dttemp.Columns.Add("PurchaseVal", typeof(decimal));
                dttemp.Columns.Add("EcSalesVal", typeof(decimal));
                dttemp.Columns.Add("EcPurchaseVal", typeof(decimal));
                dttemp.Columns.Add("PeriodFrom");
                dttemp.Columns.Add("PeriodTo");
                dttemp.Columns.Add("CompanyName");
                dttemp.Columns.Add("IncCurrent");
                dttemp.Columns.Add("IncEarlierRec");
                dttemp.Columns.Add("RecTrans");
                dttemp.Columns.Add("UnRecTranIn");
                dttemp.Columns.Add("UNRecTranEx");
                dttemp.Columns.Add("TotalNoTran");


                // All values go into row 0; the table holds exactly one row.
                dttemp.Rows.Add(dttemp.NewRow());
                dttemp.Rows[0]["SalesVATAmt"] = txtSalesVATAmt.Text;
                dttemp.Rows[0]["ECQue"] = txtECQue.Text;
                dttemp.Rows[0]["TotVatDue"] = txtTotVatDue.Text;
                dttemp.Rows[0]["ReclaimPur"] = txtReclaimPur.Text;
                dttemp.Rows[0]["NetVat"] = txtNetVat.Text;
                dttemp.Rows[0]["SalesVal"] = txtSalesVal.Text;
                dttemp.Rows[0]["PurchaseVal"] = txtPurchaseVal.Text;
                dttemp.Rows[0]["EcSalesVal"] = txtEcSalesVal.Text;
                dttemp.Rows[0]["EcPurchaseVal"] = txtEcPurchaseVal.Text;
                dttemp.Rows[0]["PeriodFrom"] = txtFromPeriod.Text;
                dttemp.Rows[0]["PeriodTo"] = txtToPeriod.Text;


                bool blnIsIncCurrent = false, blnIsIncEarlierRec = false;
                long lngRecTrans = 0, lngUnRecTranIn = 0, lngUnRecTranEx = 0;

                // The counts come from database queries over the selected period, so this call
                // costs one query per ledger and condition.
                mCalculateTranAnalDetails(out blnIsIncCurrent, out lngRecTrans, out lngUnRecTranIn,
                                          out blnIsIncEarlierRec, out lngUnRecTranEx);

                if (blnIsIncCurrent == true)
                    dttemp.Rows[0]["IncCurrent"] = "Yes";
                else
                    dttemp.Rows[0]["IncCurrent"] = "No";

                if (blnIsIncEarlierRec == true)
                    dttemp.Rows[0]["IncEarlierRec"] = "Yes";
                else
                    dttemp.Rows[0]["IncEarlierRec"] = "No";


                dttemp.Rows[0]["RecTrans"] = lngRecTrans.ToString().Trim();
                dttemp.Rows[0]["UnRecTranIn"] = lngUnRecTranIn.ToString().Trim();
                dttemp.Rows[0]["UNRecTranEx"] = lngUnRecTranEx.ToString().Trim();
                // The total counts only current-period reconciled and unreconciled transactions;
                // the earlier unreconciled count is not added, so 5 reconciled and 3 unreconciled
                // give "8" whatever UNRecTranEx holds.
                dttemp.Rows[0]["TotalNoTran"] = (lngRecTrans + lngUnRecTranIn).ToString().Trim();

                // Reads the company name from the first row of the form's dtCompDetail table; if
                // that table has no rows the indexer throws and the name stays empty.
                dttemp.Rows[0]["CompanyName"] = dtCompDetail.Rows[0]["strCompName"].ToString().Trim();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even after an exception, so the connection opened above is closed on every
                // path.
                objCon.Close();
            }
        }
        #endregion


        /// <summary>
        /// Builds the summary and detail tables for the report, cleans and rounds them, removes
        /// rows without a box number, and shows them with the header table in VatReconcileFilter.
        /// Any failure on the way shows one printing error message instead of the dialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dttemp = new DataTable();
            DataTable dtSummary = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();
            DataTable dtVatDetail = new DataTable();
            try
            {
                // getAllDetails returns the summary rows in its first out table and the detail
                // rows in its second; the third is not used here.
                getAllDetails("1", out dt1, out dt2, out dt3);
                // Clone copies only the schema of box 1's tables, giving empty accumulators that
                // every following Merge adds into.
                dtVatDetail = dt1.Clone();    // Create from  dt
                DataTable newTable2 = dt2.Clone();
                dtVatDetail.Merge(dt1);
                newTable2.Merge(dt2);


                // The same two tables are collected for each remaining box in turn; boxes 3 and 5
                // are not fetched.
                getAllDetails("2", out dt1, out dt2, out dt3);
                dtVatDetail.Merge(dt1);
                newTable2.Merge(dt2);

                getAllDetails("4", out dt1, out dt2, out dt3);
                dtVatDetail.Merge(dt1);
                newTable2.Merge(dt2);

                getAllDetails("6", out dt1, out dt2, out dt3);
                dtVatDetail.Merge(dt1);
                newTable2.Merge(dt2);

                getAllDetails("7", out dt1, out dt2, out dt3);
                dtVatDetail.Merge(dt1);

                newTable2.Merge(dt2);

                getAllDetails("8", out dt1, out dt2, out dt3);
                dtVatDetail.Merge(dt1);
                newTable2.Merge(dt2);

                getAllDetails("9", out dt1, out dt2, out dt3);
                dtVatDetail.Merge(dt1);
                newTable2.Merge(dt2);

                // The accumulator names are swapped here: dtSummary takes the merged first out
                // tables and dtVatDetail the merged second ones.
                dtSummary = dtVatDetail.Copy();
                dtVatDetail = newTable2.Copy();


                // code to clear null box value
                if (dtVatDetail.Rows.Count > 0)
                {
                    // Normalises each detail row in place: journal numbers as integers, VAT codes
                    // in upper case and amounts rounded to two places, with blank amounts set to
                    // "0.00". A null EntryNo or Journal makes Convert.ToInt32 throw, which ends in
                    // the printing error message.
                    foreach (DataRow row in dtVatDetail.Rows)
                    {
                        row["EntryNo"] = Convert.ToInt32(row["EntryNo"]);
                        row["Journal"] = Convert.ToInt32(row["Journal"]);
                        row["VatCode"] = row["VatCode"].ToString().ToUpper();

                        // AwayFromZero rounds a midpoint up in size, so 12.345 becomes 12.35 and
                        // -12.345 becomes -12.35, where the default banker's rounding would give
                        // 12.34.
                        if (row["Basic"].ToString() != "")
                            row["Basic"] = Math.Round(Convert.ToDecimal(row["Basic"]), 2, MidpointRounding.AwayFromZero);
                        else
                            row["Basic"] = "0.00";


                        if (row["VAT"].ToString() != "")
                            row["VAT"] = Math.Round(Convert.ToDecimal(row["VAT"]), 2, MidpointRounding.AwayFromZero);
                        else
                            row["VAT"] = "0.00";


                        if (row["Total"].ToString() != "")
                            row["Total"] = Math.Round(Convert.ToDecimal(row["Total"]), 2, MidpointRounding.AwayFromZero);
                        else
                            row["Total"] = "0.00";
                    }
                    // Marks the edits as unchanged so the later Delete calls mark rows as deleted
                    // rather than removing them outright.
                    dtVatDetail.AcceptChanges();
                }



                // code to clear null box value
                if (dtSummary.Rows.Count > 0)
                {
                    // newTable1 receives one aggregated row per group and replaces dtSummary once
                    // grouping is done.
                    DataTable newTable1 = dtSummary.Clone();    // Create from  dt


                    if (dtSummary != null && dtSummary.Rows.Count > 0)
                    {
                        DataView dv = new DataView(dtSummary);
                        // ToTable with distinct set to true yields each different combination of
                        // VATCode, Box, BoxValue and BoxName once, and each such combination
                        // becomes one output row.
                        DataTable objDV = dv.ToTable(true, "VATCode", "Box", "BoxValue", "BoxName");

                        if (objDV != null && objDV.Rows.Count > 0)
                        {
                            foreach (DataRow rowVat in objDV.Rows)
                            {
                                // The sums cover every summary row with the same VATCode and Box,
                                // whatever its BoxValue or BoxName.
                                DataRow[] objRowVat = dtSummary.Select("VATCode = '" + rowVat["VATCode"].ToString() + "' AND Box = '" + rowVat["Box"].ToString() + "'");
                                if (objRowVat.Length != 0)
                                {
                                    decimal dcmlBasic = 0.00M;
                                    decimal dcmlVAT = 0.00M;
                                    decimal dcmlTotal = 0.00M;
                                    // For example, rows with Basic 10.00 and 5.005 for code T1 in
                                    // box 1 sum to 15.005, stored below as "15.01".
                                    for (int i = 0; i < objRowVat.Length; i++)
                                    {
                                        dcmlBasic = dcmlBasic + Convert.ToDecimal(objRowVat[i]["Basic"]);
                                        dcmlVAT = dcmlVAT + Convert.ToDecimal(objRowVat[i]["VAT"]);
                                        dcmlTotal = dcmlTotal + Convert.ToDecimal(objRowVat[i]["Total"]);

                                    }
                                    DataRow nrow = newTable1.NewRow();
                                    nrow["Box"] = rowVat["Box"].ToString();
                                    nrow["BoxValue"] = rowVat["BoxValue"].ToString();
                                    nrow["BoxName"] = rowVat["BoxName"].ToString();
                                    nrow["VATCode"] = rowVat["VATCode"].ToString();
                                    // The rounded sums are stored as text; the loop below parses
                                    // and rounds them again.
                                    nrow["Basic"] = Math.Round(dcmlBasic, 2, MidpointRounding.AwayFromZero).ToString();
                                    nrow["VAT"] = Math.Round(dcmlVAT, 2, MidpointRounding.AwayFromZero).ToString();
                                    nrow["Total"] = Math.Round(dcmlTotal, 2, MidpointRounding.AwayFromZero).ToString();
                                    newTable1.Rows.Add(nrow);
                                }
                            }


                        }

                        // The grouped table replaces the merged one, so rows from different boxes
                        // with the same VAT code and box are collapsed from here on.
                        dtSummary = new DataTable();
                        dtSummary = newTable1.Copy();
                        dtSummary.AcceptChanges();

                    }
                    // Same clean-up as for the detail rows: upper-case VAT code, two-place
                    // rounding, blanks set to "0.00".
                    foreach (DataRow r in dtSummary.Rows)
                    {
                        r["VATCode"] = r["VATCode"].ToString().ToUpper();
                        if (r["Basic"].ToString() != "")
                            r["Basic"] = Math.Round(Convert.ToDecimal(r["Basic"]), 2, MidpointRounding.AwayFromZero);
                        else
                            r["Basic"] = "0.00";


                        if (r["VAT"].ToString() != "")
                            r["VAT"] = Math.Round(Convert.ToDecimal(r["VAT"]), 2, MidpointRounding.AwayFromZero);
                        else
                            r["VAT"] = "0.00";


                        if (r["Total"].ToString() != "")
                            r["Total"] = Math.Round(Convert.ToDecimal(r["Total"]), 2, MidpointRounding.AwayFromZero);
                        else
                            r["Total"] = "0.00";
                    }

                    dtSummary.AcceptChanges();
                }

                DataTable objDetailsummary = new DataTable();
                // DataColumn.DataType can only be changed while the table has no rows, so with
                // rows present these lines succeed only when the columns are already Decimal;
                // otherwise the exception reaches the printing error message.
                dtSummary.Columns["Basic"].DataType = typeof(System.Decimal);
                dtSummary.Columns["VAT"].DataType = typeof(System.Decimal);
                dtSummary.Columns["Total"].DataType = typeof(System.Decimal);
                dtSummary.AcceptChanges();

                // BoxValue is carried over into a new decimal column so the report gets a numeric
                // box value; blank values become 0.
                dtSummary.Columns.Add("BoxValue1", typeof(System.Decimal));
                if (dtSummary != null && dtSummary.Rows.Count > 0)
                {
                    foreach (DataRow rowSumm in dtSummary.Rows)
                    {
                        if (rowSumm["BoxValue"].ToString() != "")
                            rowSumm["BoxValue1"] = rowSumm["BoxValue"];
                        else
                            rowSumm["BoxValue1"] = "0.00";
                    }
                }

                // After removal the column is still named BoxValue1; only its caption reads
                // BoxValue, so lookups by name must use "BoxValue1".
                dtSummary.Columns.Remove("BoxValue");
                dtSummary.Columns["BoxValue1"].Caption = "BoxValue";


                dtVatDetail.Columns["Basic"].DataType = typeof(System.Decimal);
                dtVatDetail.Columns["VAT"].DataType = typeof(System.Decimal);
                dtVatDetail.Columns["Total"].DataType = typeof(System.Decimal);

                // Combines box number and VAT code for the report, so box "1" with code "T1" gives
                // "1-T1".
                dtVatDetail.Columns.Add("BoxNoVAT", typeof(System.String));
              

                if (dtVatDetail != null && dtVatDetail.Rows.Count > 0)
                {
                    foreach (DataRow r in dtVatDetail.Rows)
                    {
                        r["BoxNoVAT"] = r["BoxNo"].ToString() + "-" + r["VatCode"].ToString();
                    }
                    dtVatDetail.AcceptChanges();
                }



                DataTable objCompDetail = new DataTable();
                // The header table is built only after both data tables are ready; it runs its own
                // transaction count queries.
                getTempData(out objCompDetail);


                // Build a collection of rows to remove
                var rows = dtSummary.AsEnumerable().Where(r => r.Field<string>("Box") == "");

                // remove the collection
                rows.ToList().ForEach(row => row.Delete());


                // Build a collection of rows to remove
                var rowsVatDetail = dtVatDetail.AsEnumerable().Where(r => r.Field<string>("BoxNo") == "");

                // remove the collection
                rowsVatDetail.ToList().ForEach(row => row.Delete());


                // The dialog receives the three tables by reference and is shown modally, so this
                // handler waits until it closes.
                VatReconcileFilter objFilter = new VatReconcileFilter();
                objFilter.dttemp = objCompDetail;
                objFilter.dtVatDetails = dtVatDetail;
                objFilter.dtVatSummary = dtSummary;
                objFilter.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report.", "Value Added Tax Return");
            }
            finally
            {
                // Restores the normal cursor whether printing succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }



        #region Fill Labels
        /// <summary>
        /// Returns through out parameters the counts used in the report header: reconciled
        /// transactions in the period for both ledgers with a flag for any, unreconciled
        /// transactions in the period, and a flag and count for earlier unreconciled VAT taken from
        /// the form's isSLVATUnreconcile and isPLVATUnreconcile fields.
        /// </summary>
        void mCalculateTranAnalDetails(out bool prmblnIsIncReconciledTran, out long prmlngReconciledTran, out long prmlngUnReconciledTran, out bool prmblnIsIncEarlierReconTran, out long prmlngPriorUnReconciledTran)
        {
            SqlConnection objCon = Connection.getDbConn();
            try
            {
                // Calculate is reconciled and reconcile tran.
                prmblnIsIncReconciledTran = false;
                // Reconciled counts from the SL and PL ledgers are added, so 5 and 3 give 8 and
                // set the flag to true; the flag stays false only when both are 0.
                prmlngReconciledTran = mlngGetTranAnalDetails(" AND fIsVatReconciled = 1 ", "SL");
                prmlngReconciledTran += mlngGetTranAnalDetails(" AND fIsVatReconciled = 1 ", "PL");
                if (prmlngReconciledTran > 0)
                    prmblnIsIncReconciledTran = true;


                // Calculate unreconcile tran.
                prmlngUnReconciledTran = mlngGetTranAnalDetails(" AND fIsVatReconciled = 0 ", "SL");
                // The condition text is appended to the query as written, so it must begin with "
                // AND ".
                prmlngUnReconciledTran += mlngGetTranAnalDetails(" AND fIsVatReconciled = 0 ", "PL");


                // Is earlier unreconcile VAT
                prmblnIsIncEarlierReconTran = isSLVATUnreconcile || isPLVATUnreconcile;

                // Each ledger's earlier unreconciled amount is counted only when its flag is set;
                // with neither set the result is 0.
                if (isSLVATUnreconcile)
                    prmlngPriorUnReconciledTran = mCheckUnReconcileVATAmounts("SL");
                else
                    prmlngPriorUnReconciledTran = 0;


                if (isPLVATUnreconcile)
                    prmlngPriorUnReconciledTran = prmlngPriorUnReconciledTran + mCheckUnReconcileVATAmounts("PL");
                else
                    prmlngPriorUnReconciledTran = prmlngPriorUnReconciledTran;
            }
            catch (Exception)
            {
                // Rethrowing leaves the out values unreturned, so the caller's catch decides what
                // happens.
                throw;
            }
            finally
            {
                objCon.Close();
            }
        }
        /// <summary>
        /// Counts joined invoice detail and transaction header rows whose period lies in the form's
        /// selected range, narrowed by an extra condition. "PL" selects the PL tables; any other
        /// module value, including "SL", uses the sales tables. Returns 0 when the count comes back
        /// empty.
        /// </summary>
        public long mlngGetTranAnalDetails(string prmstrCondition, string prmstrModuleType)
        {
            long lngTotalTran = 0;

            string strTmpSql = "";

            DataTable dtResult = new DataTable();

            string strTranHeader = "";
            string strInvoiceDetail = "";
            SqlConnection objCon = Connection.getDbConn();
            try
            {
                objCon.Open();
                // Assign table name as per process type
                strTranHeader = "tblTranHeader";
                strInvoiceDetail = "tblInvoiceDetail";

                if (prmstrModuleType == "PL")
                {
                    strTranHeader = "tblPLTranHeader";
                    strInvoiceDetail = "tblPLInvoiceDetail";
                }

                // Fletcshing details from database
                strTmpSql = "Select count(*) AS TotalTran FROM " + strInvoiceDetail + "," + strTranHeader +
                            " WHERE " + strInvoiceDetail + ".curSlJrnlNo = " + strTranHeader + ".curSlJrnlNo ";


                // gAttachPeriodRange adds the period filter on the header's year and period
                // columns; the extra condition is appended after it.
                strTmpSql = strTmpSql + gAttachPeriodRange(strTranHeader + ".intYearNo", strTranHeader + ".sngPeriod");

                if (prmstrCondition.Trim() != "")
                    strTmpSql = strTmpSql + prmstrCondition;

                // sqlDa is a data adapter shared by the form, so its SelectCommand is replaced on
                // each call.
                sqlDa.SelectCommand = new SqlCommand(strTmpSql, objCon);
                // The timeout is in seconds, allowing long-running counts over large ledgers.
                sqlDa.SelectCommand.CommandTimeout = 3000;
                sqlDa.Fill(dtResult);


                // count(*) returns one row, and the checks still guard against an empty result or
                // blank value by leaving the total at 0.
                if (dtResult.Rows.Count > 0)
                {
                    if (dtResult.Rows[0]["TotalTran"].ToString().Trim() != "")
                        lngTotalTran = Convert.ToInt64(dtResult.Rows[0]["TotalTran"]);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                objCon.Close();
            }
            return lngTotalTran;
        }
        #endregion
        #region mtd button click
        /* Method to show MTD Form
         */
        private void btnOnline_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes all nine box values, boxes 3 and 5 included, and both periods to the MTD
                // dialog and shows it modally.
                MTD objmtd = new MTD();
                // Convert.ToDecimal parses with the current culture; a blank or non-numeric box
                // throws FormatException, and the catch shows the submission error without opening
                // the dialog.
                objmtd.box1 = Convert.ToDecimal(txtSalesVATAmt.Text);
                objmtd.box2 = Convert.ToDecimal(txtECQue.Text);
                objmtd.box3 = Convert.ToDecimal(txtTotVatDue.Text);
                objmtd.box4 = Convert.ToDecimal(txtReclaimPur.Text);
                objmtd.box5 = Convert.ToDecimal(txtNetVat.Text);
                objmtd.box6 = Convert.ToDecimal(txtSalesVal.Text);
                objmtd.box7 = Convert.ToDecimal(txtPurchaseVal.Text);
                objmtd.box8 = Convert.ToDecimal(txtEcSalesVal.Text);
                objmtd.box9 = Convert.ToDecimal(txtEcPurchaseVal.Text);
                objmtd.fromPeriod = txtFromPeriod.Text.Trim();
                objmtd.toPeriod = txtToPeriod.Text.Trim();
                objmtd.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while submitting VAT return.", GlobalVeriables.CompanyName);
            }
        }
        #endregion


        #region function and events
        /* Close This form
         */
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs the form's closing events before Dispose releases it.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion


        #region function
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int closingForm = 0;
            try
            {
                // The whole keyData value, including modifier bits, must equal the configured
                // number. The same key with Shift or Ctrl held does not match. A non-numeric
                // setting throws, and the catch reports a loading error because closingForm is still 0.
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    // closingForm only chooses which error message the catch shows.
                    closingForm = 1;
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                       this.Close();
                        this.Dispose();
                        // Returning true tells Windows Forms the key was handled, so it is not
                        // passed on after the form is disposed.
                        return true;
                    } 
                }
            }
            catch (Exception)
            {
                if (closingForm == 1)
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Keys that do not match, or a declined exit, go on to normal key processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Opens the drill-down for box 1 only while btnReconcile is enabled; otherwise the
        /// double-click does nothing. The out tables of getAllDetails land in dt2, dt3 and dt1 in
        /// that order, so dt2 holds the summary, dt3 the detail and dt1 the third table; without
        /// summary rows a message is shown instead.
        /// </summary>
        void txtSalesVATAmt_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (btnReconcile.Enabled)
                {
                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt3 = new DataTable();
                    getAllDetails("1", out dt2, out dt3, out dt1);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        VATReconcileDetail obj = new VATReconcileDetail();
                        obj.BoxName = txtBox1.Text;
                        obj.BoxNo = "1";
                        obj.BoxValue = txtSalesVATAmt.Text;
                        obj.dtTemp = dt1;
                        obj.dtVATDetails = dt3;
                        obj.dtVATSummary = dt2;

                        obj.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same drill-down for box 2, using the box 2 label and the txtECQue value.
        /// </summary>
        void txtECQue_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (btnReconcile.Enabled)
                {
                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt3 = new DataTable();
                    getAllDetails("2", out dt2, out dt3, out dt1);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        VATReconcileDetail obj = new VATReconcileDetail();
                        obj.BoxName = txtBox2.Text;
                        obj.BoxNo = "2";
                        obj.BoxValue = txtECQue.Text;
                        obj.dtTemp = dt1;
                        obj.dtVATDetails = dt3;
                        obj.dtVATSummary = dt2;

                        obj.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same drill-down for box 4, using the box 4 label and the txtReclaimPur value.
        /// </summary>
        void txtReclaimPur_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (btnReconcile.Enabled)
                {
                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt3 = new DataTable();
                    getAllDetails("4", out dt2, out dt3, out dt1);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        VATReconcileDetail obj = new VATReconcileDetail();
                        obj.BoxName = txtBox4.Text;
                        obj.BoxNo = "4";
                        obj.BoxValue = txtReclaimPur.Text;
                        obj.dtTemp = dt1;
                        obj.dtVATDetails = dt3;
                        obj.dtVATSummary = dt2;

                        obj.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same drill-down for box 6, using the box 6 label and the txtSalesVal value.
        /// </summary>
        void txtSalesVal_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (btnReconcile.Enabled)
                {
                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt3 = new DataTable();
                    getAllDetails("6", out dt2, out dt3, out dt1);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        VATReconcileDetail obj = new VATReconcileDetail();
                        obj.BoxName = txtBox6.Text;
                        obj.BoxNo = "6";
                        obj.BoxValue = txtSalesVal.Text;
                        obj.dtTemp = dt1;
                        obj.dtVATDetails = dt3;
                        obj.dtVATSummary = dt2;
                        obj.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same drill-down for box 7, using the box 7 label and the txtPurchaseVal value.
        /// </summary>
        void txtPurchaseVal_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (btnReconcile.Enabled)
                {
                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt3 = new DataTable();
                    getAllDetails("7", out dt2, out dt3, out dt1);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        VATReconcileDetail obj = new VATReconcileDetail();
                        obj.BoxName = txtBox7.Text;
                        obj.BoxNo = "7";
                        obj.BoxValue = txtPurchaseVal.Text;
                        obj.dtTemp = dt1;
                        obj.dtVATDetails = dt3;
                        obj.dtVATSummary = dt2;

                        obj.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same drill-down for box 8, using the box 8 label and the txtEcSalesVal value.
        /// </summary>
        void txtEcSalesVal_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (btnReconcile.Enabled)
                {
                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt3 = new DataTable();
                    getAllDetails("8", out dt2, out dt3, out dt1);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        VATReconcileDetail obj = new VATReconcileDetail();
                        obj.BoxName = txtBox8.Text;
                        obj.BoxNo = "8";
                        obj.BoxValue = txtEcSalesVal.Text;
                        obj.dtTemp = dt1;
                        obj.dtVATDetails = dt3;
                        obj.dtVATSummary = dt2;

                        obj.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same drill-down for box 9, using the box 9 label and the txtEcPurchaseVal value.
        /// </summary>
        void txtEcPurchaseVal_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (btnReconcile.Enabled)
                {
                    DataTable dt1 = new DataTable();
                    DataTable dt2 = new DataTable();
                    DataTable dt3 = new DataTable();
                    getAllDetails("9", out dt2, out dt3, out dt1);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        VATReconcileDetail obj = new VATReconcileDetail();
                        obj.BoxName = txtBox9.Text;
                        obj.BoxNo = "9";
                        obj.BoxValue = txtEcPurchaseVal.Text;
                        obj.dtTemp = dt1;
                        obj.dtVATDetails = dt3;
                        obj.dtVATSummary = dt2;

                        obj.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    }
}
