using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Batch reference and expiry date of one batch-tracked document line (invoice, purchase,
    /// stock transfer, stock take). The caller passes the line's row of its batch table in
    /// dsLineDetails (LineNo, DocNo, ProdCode, BatchRef, ExpiryDate); Ok writes the batch and
    /// expiry into that row and sets isUpdate, and the caller copies them to its other rows.
    /// The batches already held for the product are listed to pick from.
    /// </summary>
    public partial class frmBatchDetails : XtraForm
    {
        /// <summary>
        /// The line's batch row; edited in place on Ok.
        /// </summary>
        public DataRow dsLineDetails { get; set; }

        private bool updated = false;

        /// <summary>
        /// True when the dialog was closed with Ok and the row was updated.
        /// </summary>
        public bool isUpdate
        {
            get { return updated; }
        }

        public frmBatchDetails()
        {
            InitializeComponent();
        }

        private static bool HasColumn(DataRow row, string column)
        {
            return row != null && row.Table != null && row.Table.Columns.Contains(column);
        }

        private static string ColumnText(DataRow row, string column)
        {
            return HasColumn(row, column) ? row[column].ToString().Trim() : string.Empty;
        }

        private void frmBatchDetails_Load(object sender, EventArgs e)
        {
            try
            {
                updated = false;
                if (dsLineDetails == null)
                {
                    XtraMessageBox.Show("No line selected.", GlobalVeriables.CompanyName);
                    this.Close();
                    return;
                }
                txtLineNo.Text = ColumnText(dsLineDetails, "LineNo");
                txtDocNo.Text = ColumnText(dsLineDetails, "DocNo");
                txtProduct.Text = ColumnText(dsLineDetails, "ProdCode");
                txtBatchRef.Text = ColumnText(dsLineDetails, "BatchRef");
                if (HasColumn(dsLineDetails, "ExpiryDate") && dsLineDetails["ExpiryDate"] != DBNull.Value)
                {
                    datExpiryDate.DateTime = Convert.ToDateTime(dsLineDetails["ExpiryDate"]);
                }
                else
                {
                    datExpiryDate.DateTime = DateTime.Today;
                }
                LoadBatches();
                txtBatchRef.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading batch details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Lists the product's batches with their stock (the total of their movements) and expiry.
        /// </summary>
        private void LoadBatches()
        {
            string sql = "SELECT strBatchRef AS Batch, datExpDate AS ExpiryDate, SUM(ISNULL(curMoveQty,0)) AS StockQty " +
                "FROM tblDorrevikTranDetl WHERE strDorrevikCode = @ProductCode AND ISNULL(strBatchRef,'') <> '' AND ISNULL(fIsAllocation,0) = 0 " +
                "GROUP BY strBatchRef, datExpDate ORDER BY strBatchRef";
            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@ProductCode", txtProduct.Text));
            grdBatches.BeginUpdate();
            grdBatches.DataSource = ds.Tables[0].DefaultView;
            grdBatches.MainView.PopulateColumns();
            grdBatches.EndUpdate();
        }

        /// <summary>
        /// Takes the batch and expiry of the clicked batch row.
        /// </summary>
        private void grdBatches_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = grdvwBatches.GetDataRow(grdvwBatches.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            txtBatchRef.Text = dr["Batch"].ToString().Trim();
            if (dr["ExpiryDate"] != DBNull.Value)
            {
                datExpiryDate.DateTime = Convert.ToDateTime(dr["ExpiryDate"]);
            }
            txtBatchRef.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtBatchRef.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter batch reference.", GlobalVeriables.CompanyName);
                    txtBatchRef.Focus();
                    return;
                }
                if (datExpiryDate.EditValue == null || datExpiryDate.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter expiry date.", GlobalVeriables.CompanyName);
                    datExpiryDate.Focus();
                    return;
                }
                if (HasColumn(dsLineDetails, "BatchRef"))
                {
                    dsLineDetails["BatchRef"] = txtBatchRef.Text.Trim();
                }
                if (HasColumn(dsLineDetails, "ExpiryDate"))
                {
                    dsLineDetails["ExpiryDate"] = datExpiryDate.DateTime.Date;
                }
                updated = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving batch details.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            updated = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
