/*
 * Collects the options for the VAT report of the ledger in GlobalVeriables.ModuleType, checks them
 * and hands them to a VATList, then passes the figures it returns to an rptVATList shown as a
 * modal dialog. Load starts the period range at the nominal ledger's current period and the date
 * range at the first of this month through today. enableRange keeps only one of the two ranges
 * editable. For NL the date range, the box summary and reconciling are all off, and the include
 * check box changes meaning. After the report closes, the same VATList can mark the reported
 * transactions as reconciled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the VAT report of the ledger in GlobalVeriables.ModuleType (SL sales, PL
    /// purchases, NL nominal journals): the period range (period/year) or a date range, whether
    /// earlier unreconciled transactions are included (NL: whether reconciled journals are shown),
    /// whether the VAT 100 box summary is shown and whether the transactions reported are marked
    /// as VAT reconciled afterwards. OK reads the figures through VATList and opens the report.
    /// </summary>
    public partial class VATReportFilter : DevExpress.XtraEditors.XtraForm
    {
        public VATReportFilter()
        {
            InitializeComponent();
        }

        private void VATReportFilter_Load(object sender, EventArgs e)
        {
            try
            {
                // A null ModuleType becomes empty, so it is titled and treated like SL in every
                // comparison below.
                string module = GlobalVeriables.ModuleType ?? "";
                this.Text = (module == "PL" ? "Purchase" : module == "NL" ? "Nominal" : "Sales") + " VAT Report";
                // The range starts at the current period of the nominal ledger.
                AddJournalEntry objJournal = new AddJournalEntry();
                DataSet dsNL = objJournal.getNLSettings();
                // With no settings row the period boxes keep their designer text, and OK then
                // rejects them through normalPeriod unless the user types valid periods.
                if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                {
                    // Builds period/year from the settings row; for example, period 3 and year
                    // 2026 give "03/2026".
                    string current = dsNL.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNL.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    txtPeriodFrom.Text = current;
                    txtPeriodTo.Text = current;
                }
                datFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                datTo.DateTime = DateTime.Today;
                // Index 0 is the period range and index 1 the date range, as enableRange and
                // btnOk_Click read it.
                rdoRange.SelectedIndex = 0;
                chkIncludeEarlier.Properties.Caption = module == "NL" ? "Show reconciled journals" : "Include earlier unreconciled transactions";
                // NL starts with both boxes clear and the summary locked, because btnOk_Click
                // builds the summary only for SL and PL.
                chkIncludeEarlier.Checked = module != "NL";
                chkShowSummary.Checked = module != "NL";
                chkShowSummary.Enabled = module != "NL";
                // Runs last, so the enabled state matches the module and radio index set just
                // above.
                enableRange();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void enableRange()
        {
            // The date range applies only outside NL, so for NL the period boxes stay enabled
            // whatever the radio group shows.
            bool byDate = rdoRange.SelectedIndex == 1 && GlobalVeriables.ModuleType != "NL";
            txtPeriodFrom.Enabled = txtPeriodTo.Enabled = !byDate;
            datFrom.Enabled = datTo.Enabled = byDate;
            rdoRange.Enabled = GlobalVeriables.ModuleType != "NL";
        }

        private void rdoRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                enableRange();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting range.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A period as "MM/YYYY" (the form VATList reads), or null when the text is not one.
        /// </summary>
        private static string normalPeriod(string text)
        {
            // Needs exactly one slash with an integer on each side; " 3/2026 " gives "03/2026",
            // while "3-2026" or "03/26" give null. Any period from 1 to 99 passes.
            string[] parts = (text ?? "").Trim().Split('/');
            int period, year;
            if (parts.Length != 2 || !int.TryParse(parts[0], out period) || !int.TryParse(parts[1], out year) || period < 1 || period > 99 || year < 1000 || year > 9999)
            {
                return null;
            }
            return period.ToString("00") + "/" + year.ToString("0000");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string module = GlobalVeriables.ModuleType ?? "";
                // The same test as enableRange, so the range sent matches the editors that were
                // enabled.
                bool byDate = rdoRange.SelectedIndex == 1 && module != "NL";
                // Periods are checked even for a date range, because they are always passed to
                // VATList and to the report.
                string periodFrom = normalPeriod(txtPeriodFrom.Text);
                string periodTo = normalPeriod(txtPeriodTo.Text);
                if (periodFrom == null || periodTo == null)
                {
                    XtraMessageBox.Show("Please enter the periods as period/year, for example 03/2026.", GlobalVeriables.CompanyName);
                    return;
                }
                // Compares year then period as text; "12/2025" becomes "202512" and "01/2026"
                // becomes "202601". The fixed widths from normalPeriod make ordinal order match
                // calendar order. Equal periods pass.
                if (string.CompareOrdinal(periodFrom.Substring(3) + periodFrom.Substring(0, 2), periodTo.Substring(3) + periodTo.Substring(0, 2)) > 0)
                {
                    XtraMessageBox.Show("Period from must not be after period to.", GlobalVeriables.CompanyName);
                    return;
                }
                // Only checked for a date range, and a single day (from equal to to) is allowed.
                if (byDate && (datFrom.Text.Trim() == "" || datTo.Text.Trim() == "" || datFrom.DateTime.Date > datTo.DateTime.Date))
                {
                    XtraMessageBox.Show("Please enter a valid date range.", GlobalVeriables.CompanyName);
                    return;
                }

                VATList objVAT = new VATList();
                objVAT.strPeriodFrom = periodFrom;
                objVAT.strPeriodTo = periodTo;
                objVAT.IsVatByDate = byDate;
                // Dates go over as yyyy-MM-dd text and are empty for a period range. The report
                // later reads them back from objVAT.
                objVAT.strDateFrom = byDate ? datFrom.DateTime.ToString("yyyy-MM-dd") : "";
                objVAT.strDateTo = byDate ? datTo.DateTime.ToString("yyyy-MM-dd") : "";
                bool includeEarlier = chkIncludeEarlier.Checked;

                rptVATList objReport = new rptVATList();
                DataTable dtData;
                object lastEntry;
                // NL reads journal data and the highest journal number. SL and PL read analysis
                // records, plus box totals when the summary is ticked.
                if (module == "NL")
                {
                    dtData = objVAT.dtNLVATData(includeEarlier);
                    lastEntry = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, "select max(curNlJrnlNo) from tblJournalDescHead");
                }
                else
                {
                    // Called before any figures are read from objVAT.
                    objVAT.getTableDetails();
                    dtData = objVAT.dtGetVATAnalRecords(includeEarlier);
                    if (chkShowSummary.Checked)
                    {
                        // getSummaryValues clears box 6 before adding EC sales, so for SL the
                        // grand total (all sales, box 1 and 6) is read after it; PL adds to 4 and 7.
                        if (module != "PL")
                            objVAT.getSummaryValues(includeEarlier, includeEarlier);
                        objReport.dtGrandTotal = objVAT.dtGrandTotal(includeEarlier);
                        if (module == "PL")
                            objVAT.getSummaryValues(includeEarlier, includeEarlier);
                    }
                    lastEntry = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                        module == "PL" ? "select max(curSLJrnlNo) from tblPLTranHeader" : "select max(curSLJrnlNo) from tblTranHeader");
                }
                // An empty result stops here, so no report is shown and no reconciling is offered.
                if (dtData == null || dtData.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No VAT transactions in this range.", GlobalVeriables.CompanyName);
                    return;
                }

                objReport.dtVATData = dtData;
                objReport.IsVatByDate = byDate;
                objReport.strPeriodFrom = periodFrom;
                objReport.strPeriodTo = periodTo;
                objReport.strDateFrom = objVAT.strDateFrom;
                objReport.strDateTo = objVAT.strDateTo;
                // A null or DBNull maximum, meaning no entries, prints "0". Otherwise the number
                // prints without decimals, so 1234.00 gives "1234".
                objReport.LastEntryPosted = (lastEntry == null || lastEntry == DBNull.Value) ? "0" : Convert.ToDecimal(lastEntry).ToString("0");
                objReport.IsShowSummary = chkShowSummary.Checked && module != "NL";
                // Box values are copied in every case, including NL or an unticked summary, where
                // getSummaryValues was not called.
                objReport.unReconVatAmt = objVAT.unReconVatAmt;
                objReport.valBox1 = objVAT.valBox1;
                objReport.valBox2 = objVAT.valBox2;
                objReport.valBox4 = objVAT.valBox4;
                objReport.valBox6 = objVAT.valBox6;
                objReport.valBox7 = objVAT.valBox7;
                objReport.valBox8 = objVAT.valBox8;
                objReport.valBox9 = objVAT.valBox9;
                // The cursor is reset before the modal report opens, so the wait cursor does not
                // stay over it.
                Cursor.Current = Cursors.Default;
                objReport.ShowDialog();

                // Marking as reconciled comes after the report, so the report shows the lines the
                // user is closing.
                if (chkReconcile.Checked && module != "NL")
                {
                    // The default button is No, so pressing Enter does not reconcile.
                    if (XtraMessageBox.Show("Mark the VAT transactions up to period " + periodTo + " as reconciled?", GlobalVeriables.CompanyName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        objVAT.reconcileVATTransactions();
                    }
                }
            }
            catch (Exception)
            {
                // Covers failures in reading, in the report and in reconciling alike. The finally
                // block also resets the cursor after the early returns.
                XtraMessageBox.Show("An error occurred while loading VAT report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form is disposed right after closing, so it cannot be shown again.
            this.Close();
            this.Dispose();
        }
    }
}
