/*
 * Lets the user tick VAT return boxes and choose a layout, then opens the VATReconcileDetail
 * report on filtered copies of the caller's tables. The caller sets dtVatSummary, dtVatDetails and
 * dttemp before the form loads, and Load reads the period from dttemp. On OK, selectedBoxes turns
 * the ticked check boxes into box numbers, and rowsOfBoxes filters each table by its own box
 * column. The report gets these copies plus dttemp unchanged, so the caller's tables are never
 * modified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Print options of the VAT return: the boxes to include and whether the report lists the
    /// totals per VAT code or the ledger lines. The VAT return screen fills the three tables
    /// (summary, details and report header) before ShowDialog; OK opens the report of the boxes
    /// ticked.
    /// </summary>
    public partial class VatReconcileFilter : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dtVatSummary;
        public DataTable dtVatDetails;
        public DataTable dttemp;

        public VatReconcileFilter()
        {
            InitializeComponent();
        }

        private void VatReconcileFilter_Load(object sender, EventArgs e)
        {
            try
            {
                rdoReport.SelectedIndex = 0;
                // The guard leaves the label as designed when the header table is missing, empty
                // or has no PeriodFrom column.
                if (dttemp != null && dttemp.Rows.Count > 0 && dttemp.Columns.Contains("PeriodFrom"))
                {
                    lblPeriod.Text = "Period From: " + dttemp.Rows[0]["PeriodFrom"].ToString().Trim() + " To " + dttemp.Rows[0]["PeriodTo"].ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", "Value Added Tax Return");
            }
        }

        /// <summary>
        /// Box numbers ticked, as the tables hold them.
        /// </summary>
        private List<string> selectedBoxes()
        {
            List<string> boxes = new List<string>();
            // The two arrays are paired by index, so a new box must be added to both at the same
            // position. For example, chkBox4 at index 2 maps to "4".
            CheckEdit[] checks = { chkBox1, chkBox2, chkBox4, chkBox6, chkBox7, chkBox8, chkBox9 };
            string[] numbers = { "1", "2", "4", "6", "7", "8", "9" };
            for (int i = 0; i < checks.Length; i++)
            {
                if (checks[i].Checked)
                {
                    boxes.Add(numbers[i]);
                }
            }
            return boxes;
        }

        /// <summary>
        /// Copy of the table holding only the rows of the given boxes.
        /// </summary>
        private static DataTable rowsOfBoxes(DataTable dtSource, string boxColumn, List<string> boxes)
        {
            // A null source gives an empty table with no columns, so the caller's Rows.Count check
            // still works and counts zero.
            if (dtSource == null)
            {
                return new DataTable();
            }
            DataTable dtResult = dtSource.Clone();
            foreach (DataRow dr in dtSource.Rows)
            {
                // Deleted rows are skipped because reading their fields would throw.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // A table without the box column keeps every row. Otherwise the cell is trimmed,
                // so a stored " 4" matches "4".
                if (!dtSource.Columns.Contains(boxColumn) || boxes.Contains(dr[boxColumn].ToString().Trim()))
                {
                    dtResult.ImportRow(dr);
                }
            }
            // ImportRow keeps each row's original state, and AcceptChanges then marks every copied
            // row Unchanged.
            dtResult.AcceptChanges();
            return dtResult;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<string> boxes = selectedBoxes();
                if (boxes.Count == 0)
                {
                    XtraMessageBox.Show("Please select at least one box.", "Value Added Tax Return");
                    return;
                }
                // The summary and detail tables name their box column differently: "Box" and
                // "BoxNo".
                DataTable dtSummary = rowsOfBoxes(dtVatSummary, "Box", boxes);
                DataTable dtDetails = rowsOfBoxes(dtVatDetails, "BoxNo", boxes);
                // Rows in either table alone are enough to open the report.
                if (dtSummary.Rows.Count == 0 && dtDetails.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }
                VATReconcileDetail objReport = new VATReconcileDetail();
                objReport.BoxNo = "";
                objReport.BoxName = "";
                objReport.BoxValue = "";
                objReport.dtTemp = dttemp;
                objReport.dtVATSummary = dtSummary;
                objReport.dtVATDetails = dtDetails;
                // Only index 1 of rdoReport switches to the detail layout. Load sets index 0.
                objReport.ShowDetails = rdoReport.SelectedIndex == 1;
                objReport.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report.", "Value Added Tax Return");
            }
            finally
            {
                // The finally block resets the cursor on every path, including the two early
                // returns above.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
