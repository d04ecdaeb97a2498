/*
 * Shows the customer list in a grid and opens the invoice, receipt and hold-invoice windows from
 * its menu. On load and on each filter change, a new SLCustList returns a DataSet whose first
 * table is bound to the grid. Binding failures are caught and reported in a message box, not
 * thrown.
 */
using ZalmeNia.BussinessLogic;
using System;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
    public partial class CustomerList : DevExpress.XtraEditors.XtraForm
    {
        public CustomerList()
        {
            InitializeComponent();
        }

        private void btnColumn_Click(object sender, EventArgs e)
        {
            SLSelectColumns column = new SLSelectColumns();
            // Show is modeless, so this list stays usable and each click opens another window.
            column.Show();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDetailedInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            DetailedInvoice detail = new DetailedInvoice();
            SearchCustList slsrch = new SearchCustList();
            detail.IsSales = true;
            detail.Show();
        }

        /// <summary>
        /// Binds the list when the form loads.
        /// </summary>
        private void Sales_Load(object sender, EventArgs e)
        {
            BindAccSummary();
        }
        public void BindAccSummary()
        {
            try
            {
                // Makes the window fixed-size; this runs on every call, not only at load.
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                SLCustList objcustlist = new SLCustList();
                DataSet ds = objcustlist.SLCustAccADDData();

                // BeginUpdate and EndUpdate group the data source change and the column rebuild
                // into one refresh.
                grdCustomerList.BeginUpdate();
                grdCustomerList.DataSource = ds.Tables[0];
                // PopulateColumns rebuilds the view's columns from the table's fields, replacing
                // the captioned columns set up in the designer.
                grdCustomerList.MainView.PopulateColumns();
                grdCustomerList.EndUpdate();
            }
            catch (Exception ex)
            {
                // The exception's own message is dropped; the user sees only this fixed text.
                XtraMessageBox.Show("DataGrid not binding.");
            }
        }
        private void cboFilterCustList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Matches the exact item strings given to the combo box in the designer; any other
                // text leaves the grid as it is.
                if (cboFilterCustList.Text == "All Customer")
                {
                    SLCustList objcustlist = new SLCustList();
                    DataSet ds = objcustlist.SLCustAccADDData();
                    grdCustomerList.BeginUpdate();
                    grdCustomerList.DataSource = ds.Tables[0];
                    grdCustomerList.MainView.PopulateColumns();
                    grdCustomerList.EndUpdate();
                }

                else if (cboFilterCustList.Text == "Customer with Balance")
                {
                    SLCustList objcustlist = new SLCustList();
                    // Same binding steps as above, but using the balance query in place of the
                    // full list.
                    DataSet ds = objcustlist.SLCustListBalance();
                    grdCustomerList.BeginUpdate();
                    grdCustomerList.DataSource = ds.Tables[0];
                    grdCustomerList.MainView.PopulateColumns();
                    grdCustomerList.EndUpdate();
                }             
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Combobox not binding with DataGrid.", GlobalVeriables.CompanyName);
            }
        }

        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            CustomerReceipt custrc = new CustomerReceipt();
            // ShowDialog blocks this form until the receipt window closes.
            custrc.ShowDialog();
        }

        private void btnPostHoldInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The try covers both creating the form and the modal dialog.
                PostHoldInvoices hldinv = new PostHoldInvoices();
                hldinv.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("error occurred while opening Post hold invoices form.",GlobalVeriables.CompanyName);
            }
        }
    }
}
