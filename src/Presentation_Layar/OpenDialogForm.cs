/*
 * Shows the saved report layouts held in dtLayoutList and lets the user open one, delete one, or
 * change which one is the default. Loading and each delete rebuild the list, and a selection
 * change enables the buttons and syncs the checkbox. Open and Delete strip the " (Default)"
 * display suffix, look the name up in dtLayoutList to get its Id, and call ReportLayoutsQueries.
 * Open leaves rptid and isItemSelected for the caller to read after the form closes. The caller
 * must assign dtLayoutList before the form loads, because the form queries the database only after
 * a delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
namespace ZalmeNia.Presentation_Layar
{
    public partial class OpenDialogForm : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        ReportLayoutsQueries objRpt = new ReportLayoutsQueries();
        /// <summary>
        /// Rows must carry ReportName, IsDefault and Id columns; if this is null or empty at load,
        /// the list stays empty and Open and Delete stay disabled.
        /// </summary>
        public DataTable dtLayoutList = null;
        /// <summary>
        /// Set by a successful delete so the next LoadRportList fetches a fresh table instead of
        /// reusing the one that still holds the removed row.
        /// </summary>
        private bool isItemDeleted = false;
        /// <summary>
        /// Returns the displayed text, including any " (Default)" suffix, or null when nothing is
        /// selected.
        /// </summary>
        public string ReportName
        {
            get
            {
                return (string)lstLayoutsList.SelectedItem;
            }
        }
        public string loadRptQuery = string.Empty;
        public string rptName = string.Empty;
        public bool isItemSelected = false;
        public int rptid = 0;                
        #endregion
        #region Constructor
        public OpenDialogForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Form events
        private void OpenDialogForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                LoadRportList();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Bind Saved report list
        /// </summary>
        private void LoadRportList()
        {
            try
            {
                if (isItemDeleted)
                {
                    // After a delete the cached table is stale, so the list is re-queried with an
                    // empty-string argument before rebinding.
                    dtLayoutList = objRpt.getReportlayoutsList(string.Empty);
                    isItemDeleted = false;
                }
                // Clearing first keeps repeated calls, such as the one after each delete, from
                // duplicating entries.
                if (lstLayoutsList.Items.Count > 0)
                {
                    lstLayoutsList.Items.Clear();
                }
                if (dtLayoutList != null && dtLayoutList.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtLayoutList.Rows)
                    {
                        // A row with IsDefault 1 and ReportName "Sales" is shown as "Sales
                        // (Default)"; the open and delete handlers depend on this exact suffix to
                        // recover the name.
                        if (Convert.ToInt32(dr["IsDefault"]) == 1)
                        {
                            lstLayoutsList.Items.Add(dr["ReportName"] + " (Default)");
                        }
                        else
                        {
                            lstLayoutsList.Items.Add(dr["ReportName"]);
                        }
                    }
                    // Selecting the first item raises SelectedIndexChanged, which enables the
                    // buttons and syncs the checkbox; with no rows nothing is selected and the
                    // buttons keep their designer-disabled state.
                    lstLayoutsList.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Errors reach the calling handler, which shows its own message.
                throw ex;
            }
        }

        #endregion
        #region Controls events
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {                            
                // The default button is No, so pressing Enter does not delete.
                if (XtraMessageBox.Show("Do you want to delete layout?", GlobalVeriables.FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (lstLayoutsList.SelectedItem != null)
                        rptName = lstLayoutsList.SelectedItem.ToString();
                    else
                        rptName = "";
                    // For "Sales (Default)", LastIndexOf('(') is 6 and Substring(0, 5) gives
                    // "Sales"; a name such as "Q1 (draft)" fails the EndsWith test and is kept
                    // whole.
                    int startIndex = ReportName.LastIndexOf('(');
                    if (startIndex > 0 && rptName.EndsWith(" (Default)"))
                    {
                        rptName = rptName.Substring(0, startIndex - 1);
                    }
                    // Single quotes are doubled for the DataTable filter syntax; if no row
                    // matches, row[0] throws and the catch shows the delete error.
                    DataRow[] row = dtLayoutList.Select("ReportName='" + rptName.Replace("'", "''") + "'");
                    rptid = Convert.ToInt32(row[0]["Id"]);
                    // Only a positive Id is deleted and marks the list for a database reload;
                    // otherwise the list is rebuilt from the existing table.
                    if (rptid > 0)
                    {
                        objRpt.DeleteRptlayout(rptid);
                        isItemDeleted = true;
                    }
                    LoadRportList();                                                      
                    
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // False tells the caller that no layout was chosen.
                isItemSelected = false;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (lstLayoutsList.SelectedItem != null)
                    rptName = lstLayoutsList.SelectedItem.ToString();
                else
                    rptName = "";
                int startIndex = ReportName.LastIndexOf('(');
                if (startIndex > 0 && rptName.EndsWith(" (Default)"))
                {
                    rptName = rptName.Substring(0, startIndex - 1);
                }
                DataRow[] row = dtLayoutList.Select("ReportName='" + rptName.Replace("'", "''") + "'");
                rptid = Convert.ToInt32(row[0]["Id"]);
                // This is set before the default-flag updates run, so if an update throws, the
                // form stays open with isItemSelected already true.
                isItemSelected = true;
                // UpdateLayout is called once for every row: the chosen Id gets 1 and each other
                // row gets 0, so the chosen layout becomes the only row written as default.
                if (chkSaveAsDefault.Checked == true)
                {
                    int isDefault = 0;
                    foreach (DataRow item in dtLayoutList.Rows)
                    {
                        if (Convert.ToInt32(item["Id"]) == rptid)
                        {
                            isDefault = 1;
                        }
                        else
                        {
                            isDefault = 0;
                        }
                        objRpt.UpdateLayout(Convert.ToInt32(item["Id"]), isDefault, String.Empty);

                    }

                }
                else
                {
                    // With the box unchecked, every row is written with 0, so no layout remains
                    // default, even one that was default before.
                    foreach (DataRow item in dtLayoutList.Rows)
                    {                        
                        objRpt.UpdateLayout(Convert.ToInt32(item["Id"]), 0, String.Empty);
                    }
                }                
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        private void lstLayoutsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both buttons depend on a non-empty selection, so they are disabled again when
                // the selection is cleared.
                btnOpen.Enabled = !string.IsNullOrEmpty(ReportName);
                btnDelete.Enabled = !string.IsNullOrEmpty(ReportName); 
                if(lstLayoutsList != null && lstLayoutsList.Items.Count > 0)
                {
                    // The checkbox mirrors the selected item's "(Default)" marker, so opening the
                    // current default without touching the box keeps it as the default.
                    if(lstLayoutsList.SelectedItem.ToString() != null && lstLayoutsList.SelectedItem.ToString() !="")
                    {
                        if (lstLayoutsList.SelectedItem.ToString().Contains("(Default)"))
                        {
                            chkSaveAsDefault.Checked = true;
                        }
                        else
                        {
                            chkSaveAsDefault.Checked = false;
                        }
                    }                    
                }                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing default selection.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
    }
}
