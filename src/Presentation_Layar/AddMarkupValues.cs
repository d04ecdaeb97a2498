using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Adds or edits one quantity range of a product's markup values. It works on the copy of the
    /// product screen's markup table handed in as dtMarkup; the product screen rebinds its grid to
    /// that table afterwards and writes it when the product is saved.
    /// </summary>
    public partial class AddMarkupValues : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dtMarkup;
        public string strDorrevikCode;
        /// <summary>
        /// The grid row opened for editing; null when a new range is added.
        /// </summary>
        public DataRow drSelectedValues;
        public bool IsEdit;

        public AddMarkupValues()
        {
            InitializeComponent();
        }

        private void AddMarkupValues_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsEdit && drSelectedValues != null)
                {
                    txtFromQty.Text = drSelectedValues["fromQty"].ToString();
                    txtToQty.Text = drSelectedValues["toQty"].ToString();
                    txtMarkupValue.Text = drSelectedValues["markupValue"].ToString();
                    this.Text = "Edit Markup Value";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading markup values.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The row of dtMarkup that stands for drSelectedValues: dtMarkup is a copy of the grid's
        /// table, so the row is found by its range.
        /// </summary>
        private DataRow findEditedRow()
        {
            if (!IsEdit || drSelectedValues == null)
                return null;
            foreach (DataRow dr in dtMarkup.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr["fromQty"].ToString() == drSelectedValues["fromQty"].ToString()
                    && dr["toQty"].ToString() == drSelectedValues["toQty"].ToString())
                    return dr;
            }
            return null;
        }

        private bool isValidate(out int fromQty, out int toQty, out decimal markupValue)
        {
            fromQty = 0; toQty = 0; markupValue = 0;
            if (!int.TryParse(txtFromQty.Text.Trim(), out fromQty) || fromQty < 0)
            {
                XtraMessageBox.Show("From quantity should be entered.", GlobalVeriables.CompanyName);
                txtFromQty.Focus();
                return false;
            }
            if (!int.TryParse(txtToQty.Text.Trim(), out toQty) || toQty < fromQty)
            {
                XtraMessageBox.Show("To quantity should not be less than from quantity.", GlobalVeriables.CompanyName);
                txtToQty.Focus();
                return false;
            }
            if (!decimal.TryParse(txtMarkupValue.Text.Trim(), out markupValue))
            {
                XtraMessageBox.Show("Markup value should be entered.", GlobalVeriables.CompanyName);
                txtMarkupValue.Focus();
                return false;
            }
            DataRow edited = findEditedRow();
            foreach (DataRow dr in dtMarkup.Rows)
            {
                if (dr.RowState == DataRowState.Deleted || dr == edited || dr["fromQty"] == DBNull.Value)
                    continue;
                // Ranges may not overlap, so one quantity has one markup value.
                int rowFrom = Convert.ToInt32(dr["fromQty"]);
                int rowTo = Convert.ToInt32(dr["toQty"]);
                if (fromQty <= rowTo && toQty >= rowFrom)
                {
                    XtraMessageBox.Show("The range " + fromQty + " - " + toQty + " overlaps the range " + rowFrom + " - " + rowTo + ".", GlobalVeriables.CompanyName);
                    txtFromQty.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                int fromQty, toQty;
                decimal markupValue;
                if (!isValidate(out fromQty, out toQty, out markupValue))
                    return;
                DataRow dr = findEditedRow();
                // A new product's grid holds blank rows and its save stops at the first blank
                // one, so a new range takes the first blank row.
                if (dr == null)
                    dr = Array.Find(dtMarkup.Select(), row => row["fromQty"] == DBNull.Value);
                if (dr == null)
                {
                    dr = dtMarkup.NewRow();
                    dr["strDorrevikCode"] = strDorrevikCode;
                    dtMarkup.Rows.Add(dr);
                }
                dr["fromQty"] = fromQty;
                dr["toQty"] = toQty;
                dr["markupValue"] = markupValue;
                Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding markup values.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
