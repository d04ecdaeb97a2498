using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Picker opened from the button in a grid column header (MasterAccounts.DoClickHeaderButton).
    /// The caller sets dtMaster, a table whose first column is the code (products, warehouses,
    /// adjustment codes with their descriptions), and reads strAccCode after ShowDialog: the code
    /// of the chosen row, or an empty string when nothing was chosen.
    /// </summary>
    public partial class MasterSelection : XtraForm
    {
        /// <summary>
        /// The list to choose from; its first column holds the code that is returned.
        /// </summary>
        public DataTable dtMaster;

        private string selectedCode = string.Empty;

        /// <summary>
        /// The chosen code; empty when the dialog was cancelled.
        /// </summary>
        public string strAccCode
        {
            get { return selectedCode; }
        }

        public MasterSelection()
        {
            InitializeComponent();
        }

        private void MasterSelection_Load(object sender, EventArgs e)
        {
            try
            {
                selectedCode = string.Empty;
                if (dtMaster == null || dtMaster.Columns.Count == 0 || dtMaster.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                    this.Close();
                    return;
                }
                grdMaster.BeginUpdate();
                grdMaster.DataSource = dtMaster.DefaultView;
                grdMaster.MainView.PopulateColumns();
                grdMaster.EndUpdate();

                // Only the code column takes focus, so the keyboard stays on the code cell.
                for (int index = 1; index < grdvwMaster.Columns.Count; index++)
                {
                    grdvwMaster.Columns[index].OptionsColumn.AllowFocus = false;
                }
                grdvwMaster.BestFitColumns();
                if (grdvwMaster.DataRowCount > 0)
                {
                    grdvwMaster.FocusedRowHandle = 0;
                }
                txtSearch.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading the list.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Returns the code of the focused row and closes. With no row focused (the search matches
        /// nothing) the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DataRow dr = grdvwMaster.GetDataRow(grdvwMaster.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            selectedCode = dr[0].ToString().Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            selectedCode = string.Empty;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void grdMaster_DoubleClick(object sender, EventArgs e)
        {
            btnOk_Click(sender, e);
        }

        /// <summary>
        /// Narrows the list to the rows containing the typed text. The text is quoted so that
        /// spaces don't split it into separate find terms.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string text = txtSearch.Text;
            if (!String.IsNullOrEmpty(text) && !text.Contains("\""))
            {
                text = "\"" + text + "\"";
            }
            grdvwMaster.FindFilterText = text;
            if (grdvwMaster.DataRowCount > 0)
            {
                grdvwMaster.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Down moves from the search box into the list; Enter takes the focused row.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (grdvwMaster.DataRowCount > 0)
                {
                    grdvwMaster.Focus();
                    grdvwMaster.FocusedRowHandle = Math.Min(grdvwMaster.FocusedRowHandle + 1, grdvwMaster.DataRowCount - 1);
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(sender, e);
            }
        }

        private void grdMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(sender, e);
            }
        }
    }
}
