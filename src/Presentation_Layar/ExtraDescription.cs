using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// The product's extra descriptions, opened from the product screen with F8 (purchase,
    /// Module "PUR") or F10 (sales, Module "SAL"). For purchases it edits the supplier's
    /// description and the purchase extra description; for sales it shows the product's
    /// description (salesDesc, as typed on the product screen) and edits the sales extra
    /// description. The texts live in AddProduct's shared fields (purDesc, purExtraDesc,
    /// salExtraDesc), which the product screen saves with the product.
    /// </summary>
    public partial class ExtraDescription : XtraForm
    {
        /// <summary>
        /// "PUR" for the purchase descriptions, "SAL" for the sales ones.
        /// </summary>
        public string Module = string.Empty;

        /// <summary>
        /// The product description shown above the sales extra description.
        /// </summary>
        public string salesDesc = string.Empty;

        public ExtraDescription()
        {
            InitializeComponent();
        }

        private bool IsPurchase
        {
            get { return (Module ?? string.Empty).Trim().ToUpper() == "PUR"; }
        }

        private void ExtraDescription_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsPurchase)
                {
                    this.Text = "Purchase Extra Description";
                    lblDescription.Text = "Supplier Description";
                    txtDescription.Properties.ReadOnly = false;
                    txtDescription.Text = AddProduct.purDesc;
                    memExtraDesc.Text = AddProduct.purExtraDesc;
                }
                else
                {
                    this.Text = "Sales Extra Description";
                    lblDescription.Text = "Description";
                    txtDescription.Properties.ReadOnly = true;
                    txtDescription.Text = salesDesc;
                    memExtraDesc.Text = AddProduct.salExtraDesc;
                }
                memExtraDesc.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading extra description.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (IsPurchase)
            {
                AddProduct.purDesc = txtDescription.Text.Trim();
                AddProduct.purExtraDesc = memExtraDesc.Text.Trim();
            }
            else
            {
                AddProduct.salExtraDesc = memExtraDesc.Text.Trim();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
