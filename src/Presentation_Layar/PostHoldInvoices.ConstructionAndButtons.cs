using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        // Set when a text field gains focus; the mouse handlers copy it to needSelect so the
        // click that gave the focus selects the whole text.
        bool enter = false;
        bool needSelect = false;
        // Result of the last ValidateDatePeriod call.
        bool isValidRange = false;
        // True while bindGridData hides its helper columns, so the layout is not saved then.
        bool isFromAddNewFun = false;
        // True while a "D" batch selection is copied to the other rows of the batch.
        bool FirstFocusedGrid = false;
        // Journal numbers of the last posted invoice.
        string NLJrnlNo = string.Empty;
        string SLEntryNo = string.Empty;
        // Lowest and highest entry numbers in the grid.
        int grdMinNo = 0;
        int grdMaxNo = 0;
        ZalmeNia.BussinessLogic.Utils objutils = new ZalmeNia.BussinessLogic.Utils();

        #endregion

        public PostHoldInvoices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The callers set GlobalVeriables.FormName after the form is created, so the stored
        /// size and the period filter are applied here. Checking rdbPeriod raises its
        /// CheckedChanged handler, which fills the period range, and the held entries are loaded.
        /// </summary>
        private void PostHoldInvoices_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetFormSize();
                rdbPeriod.Checked = true;
                btnLoadInv_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the grid with the held entries that match the filters. Nothing is loaded when
        /// the period or date range is invalid.
        /// </summary>
        private void btnLoadInv_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ValidateDatePeriod() == false)
                {
                    if (rdbPeriod.Checked)
                    {
                        XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    }
                    return;
                }
                bindGridData();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading invoices.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Posts the selected held entries in one transaction. A "B" row is one invoice of a
        /// batch and a "D" entry is one invoice made of all its rows. The summaries read the
        /// entries that are not posted yet, so UpdateGridData, which marks them posted, runs last.
        /// Also called from the save key with KeyEventArgs.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (grdvwPostHoldInv.DataSource == null)
                {
                    return;
                }
                DataTable dtInvoice = ((DataView)grdvwPostHoldInv.DataSource).ToTable();
                dtInvoice.AcceptChanges();
                DataTable dtSelected = dtInvoice.Clone();
                foreach (DataRow dr in dtInvoice.Rows)
                {
                    if (dr["Select"] != DBNull.Value && Convert.ToBoolean(dr["Select"]) == true && dr["Entry Number"].ToString() != "")
                    {
                        dtSelected.ImportRow(dr);
                    }
                }
                dtSelected.AcceptChanges();
                if (dtSelected.Rows.Count <= 0)
                {
                    XtraMessageBox.Show("No row is selected.", GlobalVeriables.CompanyName);
                    return;
                }
                if (XtraMessageBox.Show("Do you want to post the selected invoices?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction("Rollback");
                    try
                    {
                        int EntryNo = 0;
                        foreach (DataRow dr in dtSelected.Rows)
                        {
                            if (EntryNo != Convert.ToInt32(dr["Entry Number"]) || dr["InvType"].ToString().TrimEnd() == "B")
                            {
                                EntryNo = Convert.ToInt32(dr["Entry Number"]);
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = conn;
                                cmd.Transaction = tran;
                                if (dr["InvType"].ToString().TrimEnd() == "B")
                                {
                                    cmd.CommandText = "select * from tblTempStoreInv where FisPosted<>1 and curBatchNo=@BatchNo and intSrNo=@SrNo";
                                    cmd.Parameters.AddWithValue("@SrNo", Convert.ToInt32(dr["SrNo"]));
                                }
                                else
                                {
                                    cmd.CommandText = "select * from tblTempStoreInv where FisPosted<>1 and curBatchNo=@BatchNo";
                                }
                                cmd.Parameters.AddWithValue("@BatchNo", EntryNo);
                                DataSet dsStoredINV = new DataSet();
                                new SqlDataAdapter(cmd).Fill(dsStoredINV);
                                saveInvoiceDetails(tran, dsStoredINV);
                                saveNLJournalDetails(tran, dsStoredINV);
                            }
                        }
                        saveAccountSummary(tran, dtSelected);
                        saveDatePeriodSummary(tran, dtSelected);
                        UpdateCustomerMaster(tran, dtSelected);
                        UpdateVatAndControllAccSummary(tran, dtSelected);
                        UpdateGridData(tran, dtSelected);
                        tran.Commit();
                    }
                    catch (Exception)
                    {
                        tran.Rollback();
                        throw;
                    }
                    conn.Close();
                }
                XtraMessageBox.Show("Invoices posted successfully.", GlobalVeriables.CompanyName);
                btnLoadInv_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while posting invoices.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form. Also called from the exit key with KeyEventArgs.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the customer (or supplier) search and puts the chosen code in txtCustomerAcc.
        /// Also called from txtCustomerAcc_Validating with CancelEventArgs.
        /// </summary>
        private void btnFindDeliveryAcc_Click(object sender, EventArgs e)
        {
            try
            {
                FindDomecticInvoice objFind = new FindDomecticInvoice();
                objFind.isCustomerCode = true;
                objFind.ShowDialog();
                objFind.isCustomerCode = false;
                if (GlobalVeriables.searchItem != "")
                {
                    txtCustomerAcc.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                txtNLAccCode.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the list of stored references and puts the chosen one in txtReferenceDesc.
        /// Also called from txtReferenceDesc_KeyDown with KeyEventArgs.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                FindDomecticInvoice objFind = new FindDomecticInvoice();
                objFind.isCustomerCode = false;
                objFind.ShowDialog();
                if (GlobalVeriables.searchItem != "")
                {
                    txtReferenceDesc.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                btnLoadInv.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
