using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Chooses which cash-book entries the bank reconciliation shows: all items, uncleared,
    /// cleared, one folio, a date range, an amount range or a reconciliation (clear) date range.
    /// The reconciliation closes itself before opening this dialog, so OK reopens it with the
    /// chosen filter; Cancel reopens it as it was.
    /// </summary>
    public partial class BankReconcileFilterForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the reconciliation before ShowDialog: the bank account, the filter in use, that
        /// the dialog was opened from the reconciliation, and the statement date on screen.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        public static string FilterName = string.Empty;
        public static bool FilterForm = false;
        public static string filterDate = string.Empty;

        /// <summary>
        /// Filter names in the order of the choices; the reconciliation's query knows these names.
        /// </summary>
        private static readonly string[] FilterNames = { "All Items", "Uncleared", "Cleared", "Specific Folio", "Specific Date", "Amount Range", "Reconcilation Date" };

        private StockProperties dorrevikBank = new StockProperties();

        public BankReconcileFilterForm()
        {
            InitializeComponent();
        }

        private void BankReconcileFilterForm_Load(object sender, EventArgs e)
        {
            try
            {
                lblBankAcc.Text = "Bank Account: " + selectedBankCode;
                int index = Array.IndexOf(FilterNames, FilterName ?? "");
                rdoFilter.SelectedIndex = index < 0 ? 1 : index;
                // The range starts as the reconciliation's own range, or the account's whole span.
                DateTime from, to;
                datFrom.DateTime = DateTime.TryParse(BankReconcilation.FromDate, out from) ? from : dorrevikBank.get_minDate();
                datTo.DateTime = DateTime.TryParse(BankReconcilation.ToDate, out to) ? to : dorrevikBank.get_maxDate();
                txtFolio.Text = BankReconcilation.FolioNo;
                txtAmountFrom.Text = BankReconcilation.AmountFrom.ToString("0.00");
                txtAmountTo.Text = BankReconcilation.AmountTo.ToString("0.00");
                enableFields();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Only the fields the chosen filter reads are open for entry.
        /// </summary>
        private void enableFields()
        {
            string name = FilterNames[Math.Max(0, rdoFilter.SelectedIndex)];
            txtFolio.Enabled = name == "Specific Folio";
            txtAmountFrom.Enabled = name == "Amount Range";
            txtAmountTo.Enabled = name == "Amount Range";
            lblDateRange.Text = name == "Reconcilation Date" ? "Reconciled From" : "Date From";
        }

        private void rdoFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                enableFields();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting filter.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string name = FilterNames[Math.Max(0, rdoFilter.SelectedIndex)];
                if (datFrom.Text.Trim() == "" || datTo.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter the date range.", GlobalVeriables.CompanyName);
                    return;
                }
                if (datFrom.DateTime.Date > datTo.DateTime.Date)
                {
                    XtraMessageBox.Show("Date from must not be later than date to.", GlobalVeriables.CompanyName);
                    return;
                }
                if (name == "Specific Folio" && txtFolio.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter folio number.", GlobalVeriables.CompanyName);
                    return;
                }
                decimal amountFrom = 0, amountTo = 0;
                if (name == "Amount Range")
                {
                    if (!decimal.TryParse(txtAmountFrom.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out amountFrom) ||
                        !decimal.TryParse(txtAmountTo.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out amountTo))
                    {
                        XtraMessageBox.Show("Please enter the amount range.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (amountFrom > amountTo)
                    {
                        XtraMessageBox.Show("Amount from must not be more than amount to.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                BankReconcilation.FilterName = name;
                BankReconcilation.FromDate = datFrom.DateTime.ToShortDateString();
                BankReconcilation.ToDate = datTo.DateTime.ToShortDateString();
                BankReconcilation.FolioNo = name == "Specific Folio" ? txtFolio.Text.Trim() : string.Empty;
                BankReconcilation.AmountFrom = amountFrom;
                BankReconcilation.AmountTo = amountTo;
                BankReconcilation.AllItems = name == "All Items";
                BankReconcilation.Uncleared = name == "Uncleared";
                BankReconcilation.Cleared = name == "Cleared";
                BankReconcilation.SpecificFolio = name == "Specific Folio";
                BankReconcilation.SpecificDate = name == "Specific Date";
                BankReconcilation.Amtrange = name == "Amount Range";
                BankReconcilation.ReconcileDate = name == "Reconcilation Date";
                FilterName = name;
                reopenReconcilation();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while filter for reconcilation.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                reopenReconcilation();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing filter.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Closes the dialog and shows the reconciliation of the same account and statement date
        /// again, with the filter now in its statics.
        /// </summary>
        private void reopenReconcilation()
        {
            this.Hide();
            if (FilterForm && selectedBankCode.Trim() != "")
            {
                BankReconcilation.selectedBankCode = selectedBankCode;
                if (filterDate.Trim() != "")
                {
                    BankReconcilation.statementDate = filterDate;
                }
                BankReconcilation.FilterForm = false;
                FilterForm = false;
                BankReconcilation oRecon = new BankReconcilation();
                oRecon.ShowDialog();
            }
            this.Close();
        }
    }
}
