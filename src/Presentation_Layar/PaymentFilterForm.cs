using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the purchase ledger payment run outputs. ReportFilterType "SelectedPaytList"
    /// lists the items selected for payment in rptAmendPaytList; "BACSTranfer" writes the BACS
    /// transfer file of the suppliers paid by BACS and then prints their remittance advices.
    /// </summary>
    public partial class PaymentFilterForm : DevExpress.XtraEditors.XtraForm
    {
        public string ReportFilterType = "";
        RemittanceAdviceProperies objRemit = new RemittanceAdviceProperies();

        public PaymentFilterForm()
        {
            InitializeComponent();
        }

        private void PaymentFilterForm_Load(object sender, EventArgs e)
        {
            try
            {
                cmbPaytMethod.Properties.Items.Clear();
                cmbPaytMethod.Properties.Items.AddRange(new object[] { "All", "Cheque", "BACS" });
                cmbPaytMethod.SelectedIndex = 0;
                dtPaymentDate.DateTime = DateTime.Today;
                bool isBacs = ReportFilterType == "BACSTranfer";
                // The BACS transfer covers the BACS suppliers only, so the method is fixed.
                lblPaytMethod.Visible = cmbPaytMethod.Visible = !isBacs;
                lblPaymentDate.Visible = dtPaymentDate.Visible = isBacs;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSearchSupp_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsSupplierCode = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                SearchProduct.IsSupplierCode = false;
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    if (sender == btnSearchFromSupp)
                        txtFromSupp.Text = GlobalVeriables.searchItem;
                    else
                        txtToSupp.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
            }
        }

        private bool isInRange(string strCode)
        {
            string strFrom = txtFromSupp.Text.Trim();
            string strTo = txtToSupp.Text.Trim();
            if (strFrom != "" && string.Compare(strCode, strFrom, StringComparison.OrdinalIgnoreCase) < 0)
                return false;
            if (strTo != "" && string.Compare(strCode, strTo, StringComparison.OrdinalIgnoreCase) > 0)
                return false;
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtFromSupp.Text.Trim() != "" && txtToSupp.Text.Trim() != "" &&
                    string.Compare(txtFromSupp.Text.Trim(), txtToSupp.Text.Trim(), StringComparison.OrdinalIgnoreCase) > 0)
                {
                    XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName);
                    txtToSupp.Focus();
                    return;
                }
                if (ReportFilterType == "BACSTranfer")
                    writeBacsTransfer();
                else
                    showSelectedPaymentList();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The selected items in the columns rptAmendPaytList groups and totals.
        /// </summary>
        private void showSelectedPaymentList()
        {
            DataSet ds = objRemit.getSelectedPaymentList("");
            DataTable dtList = new DataTable();
            dtList.Columns.Add("Account", typeof(string));
            dtList.Columns.Add("Name", typeof(string));
            dtList.Columns.Add("Payment Method", typeof(string));
            dtList.Columns.Add("Invoice Date", typeof(DateTime));
            dtList.Columns.Add("Type", typeof(string));
            dtList.Columns.Add("Reference", typeof(string));
            dtList.Columns.Add("Due Date", typeof(DateTime));
            dtList.Columns.Add("Description", typeof(string));
            dtList.Columns.Add("Currency", typeof(string));
            dtList.Columns.Add("Amount Due", typeof(decimal));
            dtList.Columns.Add("Settlement Discount", typeof(decimal));
            dtList.Columns.Add("Payment Amount", typeof(decimal));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strCode = dr["strCustCode"].ToString().Trim();
                if (!isInRange(strCode))
                    continue;
                bool isByBacs = dr["fIsPayByBacs"].ToString() != "" && Convert.ToInt32(dr["fIsPayByBacs"]) == 1;
                if ((cmbPaytMethod.SelectedIndex == 1 && isByBacs) || (cmbPaytMethod.SelectedIndex == 2 && !isByBacs))
                    continue;
                bool isInvoice = dr["strPrimaryDocType"].ToString().Trim() == "I";
                DataRow row = dtList.NewRow();
                row["Account"] = strCode;
                row["Name"] = dr["strCustName"].ToString().Trim();
                row["Payment Method"] = isByBacs ? "BACS" : "Cheque";
                if (dr["datTranDate"] != DBNull.Value) row["Invoice Date"] = Convert.ToDateTime(dr["datTranDate"]);
                row["Type"] = dr["strSecondDocType"].ToString().Trim();
                row["Reference"] = isInvoice ? dr["strVouchRef"].ToString().Trim() : dr["strFolioRef"].ToString().Trim();
                if (dr["datDueDate"] != DBNull.Value) row["Due Date"] = Convert.ToDateTime(dr["datDueDate"]);
                row["Description"] = isInvoice ? dr["strVouchDesc"].ToString().Trim() : dr["strFolioDesc"].ToString().Trim();
                row["Currency"] = dr["strCurrencyCode"].ToString().Trim();
                row["Amount Due"] = dr["curUnAdjustAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["curUnAdjustAmount"]);
                row["Settlement Discount"] = dr["Discount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Discount"]);
                row["Payment Amount"] = dr["curSelectedForPayment"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["curSelectedForPayment"]);
                dtList.Rows.Add(row);
            }
            if (dtList.Rows.Count == 0)
            {
                XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                return;
            }
            rptAmendPaytList frmList = new rptAmendPaytList(dtList);
            frmList.ShowDialog();
        }

        /// <summary>
        /// One line per BACS supplier paid in the host currency: sort code, account number,
        /// payee, amount and the supplier's payment reference, comma separated, in the folder
        /// and file named in the purchase ledger options.
        /// </summary>
        private void writeBacsTransfer()
        {
            DataSet ds = objRemit.getBacsPaytList("");
            DataTable dtSettings = new POPProperties().getPLSettings().Tables[0];
            string strFolder = "";
            string strFile = "";
            if (dtSettings.Rows.Count > 0)
            {
                strFolder = dtSettings.Rows[0]["strBacsFileLocation"].ToString().Trim();
                strFile = dtSettings.Rows[0]["strBacsFileName"].ToString().Trim();
            }
            if (strFolder == "")
                strFolder = Application.StartupPath;
            if (strFile == "")
                strFile = "BACS.txt";

            StringBuilder sbFile = new StringBuilder();
            int count = 0;
            decimal total = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strCode = dr["strCustCode"].ToString().Trim();
                if (!isInRange(strCode))
                    continue;
                decimal amount = dr["Amount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Amount"]);
                if (amount == 0)
                    continue;
                string strPayee = dr["strPayeeName"].ToString().Trim() != "" ? dr["strPayeeName"].ToString().Trim() : dr["strCustName"].ToString().Trim();
                string strRef = dr["strAutopayRef"].ToString().Trim() != "" ? dr["strAutopayRef"].ToString().Trim() : strCode;
                sbFile.AppendLine(csv(dr["strSortCode"].ToString().Trim()) + "," + csv(dr["strCustBankAcc"].ToString().Trim()) + "," + csv(strPayee) + "," +
                    Math.Abs(amount).ToString("0.00", CultureInfo.InvariantCulture) + "," + csv(strRef) + "," + dtPaymentDate.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                count++;
                total += Math.Abs(amount);
            }
            if (count == 0)
            {
                XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                return;
            }
            if (!Directory.Exists(strFolder))
                Directory.CreateDirectory(strFolder);
            string strPath = Path.Combine(strFolder, strFile);
            File.WriteAllText(strPath, sbFile.ToString());
            XtraMessageBox.Show("BACS transfer file written: " + strPath + "\n" + count + " payment(s), total " + total.ToString("n2") + ".", GlobalVeriables.CompanyName);

            if (XtraMessageBox.Show("Print the remittance advice notes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                RemittanceAdviceOptionForm frmRemit = new RemittanceAdviceOptionForm();
                frmRemit.ReportName = "BACSRemittance";
                frmRemit.ShowDialog();
            }
            this.Close();
        }

        private static string csv(string value)
        {
            return (value.Contains(",") || value.Contains("\"")) ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
