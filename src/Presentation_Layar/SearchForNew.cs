/*
 * Shows a lookup dialog that lists either currency or country codes with descriptions, chosen by a
 * static flag the caller sets before showing it. The load handler reads and clears that flag,
 * queries the matching table and binds the result to the grid; if neither flag is set, no query
 * runs and the grid stays empty. Text typed into the search box becomes the grid's find filter.
 * Ok, Enter or a double-click copies the focused row's Code and Description into GlobalVeriables
 * fields and closes the dialog, while Cancel closes it without writing them.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class SearchForNew : XtraForm
    {
        #region VaribleDeclarations
        /// <summary>
        /// Read by the next load and reset to false there, so it must be set again before each
        /// showing; it is checked before IsCountry, so if both are set the currency list is shown
        /// and IsCountry stays true for a later instance.
        /// </summary>
        public static bool IsCurrency = false;
        public static bool IsCountry = false;
        /// <summary>
        /// Holds "IsCurrency" or "IsCountry" after a list loads, and stays empty if neither flag
        /// was set.
        /// </summary>
        string codeForAddNew = string.Empty;
        #endregion
        public SearchForNew()
        {
            InitializeComponent();
        }

        private void SearchForNew_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsCurrency)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string strfill = "select strCurCode as 'Code',StrCurDesc as Description from tblCurrencyMaster";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strfill);
                    IsCurrency = false;
                    codeForAddNew = "IsCurrency";
                    // With no rows the dialog shows the message, closes and skips the grid setup
                    // below.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                            XtraMessageBox.Show("Record not found.", GlobalVeriables.CompanyName);
                        // The close is posted with BeginInvoke so that it runs after this Load
                        // handler has returned.
                        this.BeginInvoke(new MethodInvoker(() => { this.Close(); this.Dispose(); }));
                        return;
                    }
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = ds.Tables[0].DefaultView;
                    // Creates grid columns from the Code and Description fields, which the
                    // Columns["Description"] lookup below depends on.
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                    grdvwSearchProduct.Columns["Description"].Width = 246;
                }
                else if (IsCountry)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;
                    string strfill = "select strCountryCode as Code,strCountryName as Description  from tblCountryMaster";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strfill);
                    IsCountry = false;
                    codeForAddNew = "IsCountry";
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Record not found.",                            
                        GlobalVeriables.CompanyName);
                        this.BeginInvoke(new MethodInvoker(() => { this.Close(); this.Dispose(); }));
                        return;
                    }
                    grdSearchProduct.BeginUpdate();
                    grdSearchProduct.DataSource = ds.Tables[0].DefaultView;
                    grdSearchProduct.MainView.PopulateColumns();
                    grdSearchProduct.EndUpdate();
                    grdvwSearchProduct.Columns["Description"].Width = 246;
                }

                #region FunctionalityForGrid
                // Every column except index 0 (Code) refuses focus, so keyboard focus inside a row
                // stays on the code cell.
                for (int index = 0; index < grdvwSearchProduct.Columns.Count; index++)
                {
                    if (index != 0)
                    {
                        grdvwSearchProduct.Columns[index].OptionsColumn.AllowFocus = false;
                    }
                }
                // Focusing row 0 lets Ok pick the first entry without any navigation; an empty
                // grid is skipped.
                if (grdvwSearchProduct.DataRowCount > 0)
                {
                    grdvwSearchProduct.FocusedRowHandle = 0;
                }
                this.txtSearchGrid.Focus();
                #endregion
                // searchItem holds the last code chosen with Ok, so reopening the dialog starts
                // filtered to that code.
                if (GlobalVeriables.searchItem != "")
                {
                    txtSearchGrid.Text = GlobalVeriables.searchItem;
                    searchGrid();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void searchGrid()
        {
            try
            {
                // For example, ABC becomes "ABC" so a multi-word entry is matched as one phrase;
                // text already holding a quote is used as typed, and empty text clears the filter.
                grdvwSearchProduct.FindFilterText = txtSearchGrid.Text;
                if (!String.IsNullOrEmpty(grdvwSearchProduct.FindFilterText) && !grdvwSearchProduct.FindFilterText.Contains("\""))
                {
                    grdvwSearchProduct.FindFilterText = "\"" + grdvwSearchProduct.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }     

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // The row comes from the focused handle; when nothing is focused, for example
                // because the filter matches no rows, dr is null and the dialog stays open.
                DataRow dr = grdvwSearchProduct.GetDataRow(grdvwSearchProduct.FocusedRowHandle);
                if (dr == null)
                    return;
                // Stored so that the next opening of this dialog prefills the search box with this
                // code.
                GlobalVeriables.searchItem = dr["Code"].ToString();
                
                // These two fields carry the choice back to the caller after the dialog closes.
                GlobalVeriables.dorrevikAttachmentCode = dr["Code"].ToString();
                GlobalVeriables.dorrevikAttachmentDesc = dr["Description"].ToString();
                this.Close();
                this.Dispose();                
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void grdSearchProduct_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double-click behaves like Ok and acts on whichever row is focused.
                btnOk_Click(sender, e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke; the text arrives already upper-cased by the box's
            // CharacterCasing setting and gets the same quoting as searchGrid.
            grdvwSearchProduct.FindFilterText = txtSearchGrid.Text;
            if (!String.IsNullOrEmpty(grdvwSearchProduct.FindFilterText) && !grdvwSearchProduct.FindFilterText.Contains("\""))
            {
                grdvwSearchProduct.FindFilterText = "\"" + grdvwSearchProduct.FindFilterText + "\"";
            }
        }

        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down moves from the search box into the grid, one row below the first selected
                // row; for example, row handle 0 selected becomes row 1 selected and focused.
                if (e.KeyCode == Keys.Down)
                {
                    int[] selectedRows = grdvwSearchProduct.GetSelectedRows();
                    if (selectedRows.Length != 0)
                    {
                        grdvwSearchProduct.Focus();
                        grdvwSearchProduct.SelectRow(selectedRows[0] + 1);
                        grdvwSearchProduct.FocusedRowHandle = selectedRows[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter accepts only when some row is selected, and btnOk_Click then reads the
                    // focused row.
                    if (grdvwSearchProduct.GetSelectedRows().Length != 0)
                        btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
       
    }
}
