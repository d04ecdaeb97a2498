/*
 * Acts as a lookup dialog: on load it fetches either a customer list (regular or delivery) or a
 * reference list through SalesInvoiceEntry, binds the first table to the grid and narrows the rows
 * with the text typed in the search box. The caller sets the public flags and may preset
 * GlobalVeriables.searchItem before showing the form. Ok, a double-click or Enter in the grid or
 * search box writes the focused row's "Code" back into GlobalVeriables.searchItem and closes the
 * form. The Add button opens AddSLPL to create an account, refreshes any open CustList form and
 * then closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace ZalmeNia.Presentation_Layar
{
    public partial class FindDomecticInvoice : XtraForm
    {
        /// <summary>
        /// When true the form loads a customer list, otherwise the reference list; it must be set
        /// before Load runs.
        /// </summary>
        public bool isCustomerCode = false;
        /// <summary>
        /// Written by FocusedRowChanged and GotFocus, read by the grid's PreviewKeyDown so that Tab
        /// on the last row moves to the Add button.
        /// </summary>
        bool isLastRowFocused = false;
        /// <summary>
        /// Only consulted when a preset search item exists; if false the Add button is hidden again
        /// after the preset filter is applied.
        /// </summary>
        public bool showAddBtn = false;
        /// <summary>
        /// Only has an effect together with isCustomerCode, choosing the delivery customer query
        /// over the regular one.
        /// </summary>
        public bool isDeliveryAccount = false;

        public FindDomecticInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Occurs soon after form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindDomecticInvoice_Load(object sender, EventArgs e)
        {
            try
            {                
                DataSet ds = null;

                SalesInvoiceEntry objSalesTrans = new SalesInvoiceEntry();

                Cursor.Current = Cursors.WaitCursor;
                
                if(isCustomerCode)
                {
                    if(isDeliveryAccount)
                    {
                        ds = objSalesTrans.GetDeliveryCustomerList();
                        // Reset once used, so a later load of the same instance falls back to the
                        // regular customer list unless the caller sets it again.
                        isDeliveryAccount = false;
                    }
                    else
                    {
                        ds = objSalesTrans.GetCustomerList();
                    }
                }
                else
                {
                    ds = objSalesTrans.getReferenceList();
                }

                // With an empty result the method returns after the message, leaving the grid
                // unbound and the Add button hidden as the designer set it; the finally block
                // still restores the cursor.
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Record Not found.", GlobalVeriables.CompanyName);
                    return;
                }

                if (isCustomerCode)
                {
                    // BeginUpdate and EndUpdate wrap binding and PopulateColumns so the grid
                    // redraws once; PopulateColumns creates one grid column per column of the
                    // bound table.
                    grdSearchDmsticInv.BeginUpdate();

                    grdSearchDmsticInv.DataSource = ds.Tables[0].DefaultView;

                    grdSearchDmsticInv.MainView.PopulateColumns();

                    grdSearchDmsticInv.EndUpdate();


                    // Every column is sized to its content, and only the first column (handle 0)
                    // can take focus, so keyboard focus stays in that column while moving between
                    // rows.
                    foreach (GridColumn column in grdvwSearchDmsticInv.Columns)
                    {
                        grdvwSearchDmsticInv.Columns[column.ColumnHandle].BestFit();
                        if (column.ColumnHandle != 0)
                        {
                            grdvwSearchDmsticInv.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                        }
                    }

                    // These three column names are expected in the customer data sets; the
                    // remaining columns keep their best-fit widths.
                    this.grdvwSearchDmsticInv.Columns["Description"].Width = 200;
                    this.grdvwSearchDmsticInv.Columns["Address"].Width = 400;
                    this.grdvwSearchDmsticInv.Columns["Memo"].Width = 300;
                }
                else
                {
                    grdSearchDmsticInv.BeginUpdate();

                    grdSearchDmsticInv.DataSource = ds.Tables[0].DefaultView;

                    grdSearchDmsticInv.MainView.PopulateColumns();

                    grdSearchDmsticInv.EndUpdate();

                    // The reference list stretches its columns to the grid width instead of the
                    // horizontal scrolling used for customers, which the designer set up with
                    // ColumnAutoWidth false.
                    grdvwSearchDmsticInv.OptionsView.ColumnAutoWidth = true;
                    for(int i = 0; i < grdvwSearchDmsticInv.Columns.Count; i++)
                    {
                        if (i != 0)
                        {
                            grdvwSearchDmsticInv.Columns[i].OptionsColumn.AllowFocus = false;
                        }
                    }
                }

                // Add is shown only after a successful load; the preset-search branch below may
                // hide it again.
                btnAdd.Visible = true;

                txtSearchGrid.Focus();

                // A non-empty searchItem from the caller becomes the initial search text and the
                // filter is applied right away.
                if (GlobalVeriables.searchItem != "")
                {
                    txtSearchGrid.Text = GlobalVeriables.searchItem;

                    searchGrid();

                    if(!showAddBtn)
                    {
                        btnAdd.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Apply filter on grid column values
        /// </summary>
        private void searchGrid()
        {
            try
            {
                // An empty text clears the find filter.
                grdvwSearchDmsticInv.FindFilterText = txtSearchGrid.Text;

                // Text without quotes is wrapped in double quotes so the grid's find filter
                // matches the typed text as one phrase, e.g. ABC CO becomes "ABC CO" instead of
                // matching ABC and CO separately; text already containing a quote is used as
                // typed.
                if (!string.IsNullOrEmpty(grdvwSearchDmsticInv.FindFilterText) &&
                    !grdvwSearchDmsticInv.FindFilterText.Contains("\""))
                {
                    grdvwSearchDmsticInv.FindFilterText = "\"" + grdvwSearchDmsticInv.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Occurs when user clicks on the form cancel button. Closes the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is closed and then disposed.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Occurs when user clicks on form ok button. Returns selected grid row value to calling form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("strCustCode", typeof(string));

                DetailedInvoice detailedInvForm = new DetailedInvoice();

                // RowCount counts only the rows left by the find filter; with none, searchItem is
                // cleared and the form stays open.
                if (grdvwSearchDmsticInv.RowCount > 0)
                {
                    // The focused row's "Code" column is the value handed back, so both the
                    // customer and reference data sets need a column of that name; the caller
                    // reads GlobalVeriables.searchItem after the form closes.
                    DataRow row = grdvwSearchDmsticInv.GetDataRow(grdvwSearchDmsticInv.FocusedRowHandle);

                    GlobalVeriables.searchItem = row["Code"].ToString();
                    if (isCustomerCode)
                    {
                        GlobalVeriables.searchItem = row["Code"].ToString();
                    }
                    this.Close();
                }
                else
                {
                    GlobalVeriables.searchItem = string.Empty;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Occurs when user double clicks on grid.  resturns selcted row value to calling form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwSearchDmsticInv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-click runs the same selection logic as the Ok button.
                btnOk_Click(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Occurs when user enters key in the grid.  resturns selcted row value to calling form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdSearchDmsticInv_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter in the grid selects the focused row like Ok; Tab moves to the Add button only
            // when the last visible row is focused.
            if (e.KeyCode == Keys.Return)
            {
                grdvwSearchDmsticInv_DoubleClick(sender, e);
            }
            else if (e.KeyCode == Keys.Tab && isLastRowFocused)
            {
                btnAdd.Focus();
            }
        }

        private void txtSearchGrid_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Occurs when user enters escape key on form.  close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindDomecticInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The exit key is stored in GlobalVeriables.Exit as a numeric string and parsed on
                // every key press; a value that does not parse lands in the catch and shows the
                // error message.
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Occurs when user clicks on form add button.  add customer code and name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // AddSLPL opens modally with the current search text as its account number, and
                // reports success through its static IsAccAdded flag.
                AddSLPL frmAddAccountMaster = new AddSLPL();
                frmAddAccountMaster.OtherFormAccNo = txtSearchGrid.Text;
                frmAddAccountMaster.IsOtherForm = true;
                frmAddAccountMaster.IsAdding = true;
                frmAddAccountMaster.ShowDialog();             

                if (AddSLPL.IsAccAdded)
                {
                    // The first open, undisposed form named "CustList" is rebound so the new
                    // account shows up there.
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm != null && !frm.IsDisposed && frm.Name == "CustList")
                        {
                            ((CustList)frm).BindCustomerList();
                            break;
                        }
                    }

                    // The static flag is cleared so a later Add does not see a stale success.
                    AddSLPL.IsAccAdded = false;
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Occurs when focus is focused in grid.  if grid has no rows then focus Bottom button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwSearchDmsticInv_GotFocus(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // With no rows to choose from, focus jumps to the Add button and the Tab rule
                // treats the grid as being at its last row.
                if (grdvwSearchDmsticInv.RowCount <= 0)
                {
                    btnAdd.Focus();
                }

                if (grdvwSearchDmsticInv.RowCount == 0)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Occurs when grid row is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwSearchDmsticInv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Keeps isLastRowFocused in step with the focused row so the Tab handling in
                // PreviewKeyDown knows when to leave the grid.
                if (grdvwSearchDmsticInv.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Occurs when user presses key in search textbox.  On enter selects grid row and returns value to calling form.  On down key focuses grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Down moves from the search box into the grid one row past the first selected
                    // row, e.g. with handle 0 selected the grid gets focus and handle 1 is
                    // selected and focused; with nothing selected nothing happens.
                    int[] selRows = grdvwSearchDmsticInv.GetSelectedRows();
                    if (selRows.Length != 0)
                    {
                        grdvwSearchDmsticInv.Focus();
                        grdvwSearchDmsticInv.SelectRow(selRows[0] + 1);
                        grdvwSearchDmsticInv.FocusedRowHandle = selRows[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter in the search box acts as Ok only while some grid row is selected.
                    if (grdvwSearchDmsticInv.GetSelectedRows().Length != 0)
                        btnOk_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Occurs when text is changed in search textbox.  applies filter on grid column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every text change re-applies the filter; the designer sets the box to upper-case
                // input, so the typed search text is always upper case.
                this.searchGrid();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }
    }
}
