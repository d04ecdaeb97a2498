/*
 * Collects either an entry number range or a transaction date range for the account activity tab
 * and turns it into an SQL fragment that starts with " and ". Load resets the result and sets
 * defaults, the radio buttons switch which pair of inputs is enabled, and OK checks the active
 * pair before it writes condition and sets isRangeSelected; Cancel clears both. The caller reads
 * the two fields after the form closes. The table named in the fragment follows
 * GlobalVeriables.ModuleType, so that value must be set before OK is pressed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Range criteria of the account activity tab: a range of entry numbers or of transaction
    /// dates. After OK, isRangeSelected is true and condition holds the filter that the activity
    /// query appends to its WHERE clause, on the ledger's transaction header table.
    /// </summary>
    public partial class ActivityCriteria : DevExpress.XtraEditors.XtraForm
    {
        public bool isRangeSelected;
        public string condition = "";

        public ActivityCriteria()
        {
            InitializeComponent();
        }

        private void ActivityCriteria_Load(object sender, EventArgs e)
        {
            try
            {
                // The outputs are reset each time the form loads, so an instance shown again does
                // not report a range left over from an earlier OK.
                isRangeSelected = false;
                condition = "";
                // The dates default to the last month up to today, and entry number mode is
                // selected first.
                dtFrom.DateTime = DateTime.Today.AddMonths(-1);
                dtTo.DateTime = DateTime.Today;
                rdoEntryNo.Checked = true;
                // Called once here so the enabled inputs match the default mode from the start.
                setRangeControls();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void setRangeControls()
        {
            // Only the chosen mode's pair can be edited; with rdoDate checked, both entry boxes
            // are disabled.
            txtFromEntry.Enabled = txtToEntry.Enabled = rdoEntryNo.Checked;
            dtFrom.Enabled = dtTo.Enabled = rdoDate.Checked;
        }

        private void rdoRange_CheckedChanged(object sender, EventArgs e)
        {
            setRangeControls();
        }

        private static string getHeaderTable()
        {
            // Module types "PL" and "PO" read tblPLTranHeader; every other value, including an
            // empty one, reads tblTranHeader.
            return (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO") ? "tblPLTranHeader" : "tblTranHeader";
        }

        /// <summary>
        /// The activity query takes the criteria as SQL text, so only values parsed here as
        /// numbers or dates go into it; a blank end of the entry range stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string strTable = getHeaderTable();
                if (rdoEntryNo.Checked)
                {
                    long fromEntry = 0, toEntry = 0;
                    bool hasFrom = txtFromEntry.Text.Trim() != "";
                    bool hasTo = txtToEntry.Text.Trim() != "";
                    // A blank box is an open end. A box that is not blank but is not a whole
                    // number, such as "12a", stops here before any range check.
                    if ((hasFrom && !long.TryParse(txtFromEntry.Text.Trim(), out fromEntry)) || (hasTo && !long.TryParse(txtToEntry.Text.Trim(), out toEntry)))
                    {
                        XtraMessageBox.Show("Entry number should be a number.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (!hasFrom && !hasTo)
                    {
                        XtraMessageBox.Show("Enter an entry number range.", GlobalVeriables.CompanyName);
                        txtFromEntry.Focus();
                        return;
                    }
                    // The order of the two ends is only checked when both are given.
                    if (hasFrom && hasTo && fromEntry > toEntry)
                    {
                        XtraMessageBox.Show("Invalid entry number range.", GlobalVeriables.CompanyName);
                        txtToEntry.Focus();
                        return;
                    }
                    condition = "";
                    // Example: From 100 with To left blank, outside PL and PO, gives " and
                    // tblTranHeader.curSlJrnlNo >= 100" and no upper bound.
                    if (hasFrom)
                        condition = condition + " and " + strTable + ".curSlJrnlNo >= " + fromEntry.ToString(CultureInfo.InvariantCulture);
                    if (hasTo)
                        condition = condition + " and " + strTable + ".curSlJrnlNo <= " + toEntry.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // Only the date parts are compared, so the time held by the editors plays no
                    // part.
                    if (dtFrom.DateTime.Date > dtTo.DateTime.Date)
                    {
                        XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                        dtTo.Focus();
                        return;
                    }
                    // Date literals are read month first; the upper end takes the whole day.
                    condition = " and " + strTable + ".datTranDate >= '" + dtFrom.DateTime.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'" +
                        " and " + strTable + ".datTranDate < '" + dtTo.DateTime.Date.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'";
                }
                // Set only once the condition is complete. Each failed check above returns with
                // the form still open and isRangeSelected unchanged.
                isRangeSelected = true;
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while setting criteria.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Cancel clears both outputs, so the caller sees no range even if OK had filled them
        /// earlier.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            isRangeSelected = false;
            condition = "";
            this.Close();
        }
    }
}
