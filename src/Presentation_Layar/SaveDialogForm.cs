/*
 * Dialog that asks for a report layout name and whether it should become the default. The caller
 * assigns dtRptLayoutList before the form loads, and Load then shows those existing layouts
 * read-only for reference. The Save button stays disabled until the name box holds text. Clicking
 * it copies the name into rptName and the check box into isDefaultFlag, then closes and disposes
 * the form, so the caller reads these fields afterwards. Cancel closes without touching them,
 * which leaves rptName empty.
 */
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SaveDialogForm : XtraForm
    {
        public SaveDialogForm()
        {
            InitializeComponent();
        }
        public string ReportName
        {
            get { return txtReportName.Text; }
        }
        /// <summary>
        /// Layouts to list, with IsDefault and ReportName columns; it must be set before the form
        /// is shown because Load reads it.
        /// </summary>
        public DataTable dtRptLayoutList;
        /// <summary>
        /// Assigned only by Save: true when the default check box was ticked, false otherwise.
        /// </summary>
        public bool isDefaultFlag;
        private void SaveDialogForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                // Any exception from building the list, including the one LoadRportList rethrows,
                // ends in the message below.
                LoadRportList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading saveDialog form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Stays empty unless Save was clicked, because Cancel never assigns it.
        /// </summary>
        public string rptName = string.Empty;
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                rptName = txtReportName.Text;
                if (chkSaveAsDefault.Checked)
                {
                    isDefaultFlag = true;
                }
                else
                {
                    isDefaultFlag = false;
                }

                Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            this.Dispose();
        }

        private void txtReportName_TextChanged(object sender, EventArgs e)
        {
            // The designer starts Save disabled, so it only turns on after the first edit that
            // leaves a non-empty name, and turns off again if the box is cleared.
            this.btnSave.Enabled = !string.IsNullOrEmpty(this.ReportName);
        }

        private void txtReportName_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }
        private void LoadRportList()
        {
            try
            {
                // A null or empty table leaves the list blank and still enabled.
                if (dtRptLayoutList != null && dtRptLayoutList.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtRptLayoutList.Rows)
                    {
                        // A row with IsDefault 1 shows as, for example, "INV Costum (Default)"; a
                        // value Convert.ToInt32 cannot convert throws here.
                        if (Convert.ToInt32(dr["IsDefault"]) == 1)
                        {
                            lstLayoutsList.Items.Add(dr["ReportName"]?.ToString() + " (Default)");
                        }
                        else
                        { 
                        lstLayoutsList.Items.Add(dr["ReportName"]);
                        }
                    }
                    // Disabled after filling, so the names can be read but not selected.
                    lstLayoutsList.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
