using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Extra description of one document line (invoice, bill of material). The caller passes the
    /// line's row of its extra-description table in dtLineExtraDesc (columns Description,
    /// ExtraDesc and, on documents, Product); Ok writes the edited texts into that row and sets
    /// isUpdate, so the caller copies them to its other rows and back into the grid. Cancel
    /// leaves the row as it was.
    /// </summary>
    public partial class frmExtraDescription : XtraForm
    {
        /// <summary>
        /// The line's row; edited in place on Ok.
        /// </summary>
        public DataRow dtLineExtraDesc { get; set; }

        private bool updated = false;

        /// <summary>
        /// True when the dialog was closed with Ok and the row was updated.
        /// </summary>
        public bool isUpdate
        {
            get { return updated; }
        }

        public frmExtraDescription()
        {
            InitializeComponent();
        }

        private static bool HasColumn(DataRow row, string column)
        {
            return row != null && row.Table != null && row.Table.Columns.Contains(column);
        }

        private void frmExtraDescription_Load(object sender, EventArgs e)
        {
            try
            {
                updated = false;
                if (dtLineExtraDesc == null)
                {
                    XtraMessageBox.Show("No line selected.", GlobalVeriables.CompanyName);
                    this.Close();
                    return;
                }
                bool hasProduct = HasColumn(dtLineExtraDesc, "Product");
                lblProduct.Visible = txtProduct.Visible = hasProduct;
                txtProduct.Text = hasProduct ? dtLineExtraDesc["Product"].ToString() : string.Empty;
                txtDescription.Text = HasColumn(dtLineExtraDesc, "Description") ? dtLineExtraDesc["Description"].ToString() : string.Empty;
                memExtraDesc.Text = HasColumn(dtLineExtraDesc, "ExtraDesc") ? dtLineExtraDesc["ExtraDesc"].ToString() : string.Empty;
                txtDescription.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading extra description.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (HasColumn(dtLineExtraDesc, "Description"))
                {
                    dtLineExtraDesc["Description"] = txtDescription.Text.Trim();
                }
                if (HasColumn(dtLineExtraDesc, "ExtraDesc"))
                {
                    dtLineExtraDesc["ExtraDesc"] = memExtraDesc.Text.Trim();
                }
                updated = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving extra description.", GlobalVeriables.CompanyName);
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
