/*
 * Shows a summary of an automatic payment run. The caller sets the static filter fields and
 * assigns dsTotalTrans and dsTotalDisc before the form loads. On load it counts the accounts and
 * sums the amounts from those datasets, gets the transaction count from PL.get_TransactionProceed
 * using the same filters, and writes all four figures into read-only editors. Show List passes the
 * filters on to AutoPaymentListReport, and the configured exit and save keys map to the two
 * buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZalmeNia.DataAccess;
using System.Globalization;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AutoSelectedPaymentForm : DevExpress.XtraEditors.XtraForm
    {
        #region Data Members
        /// <summary>
        /// These filters are static, so every instance shares them. Load uses them for the
        /// transaction query, and Show List copies them to the report.
        /// </summary>
        public static string Currency = String.Empty;
        public static string SupplierFrom = String.Empty;
        public static string SupplierTo = String.Empty;
        public static int PriorityFrom = 0;
        public static int PriorityTo = 0;
        public static String INVDate = String.Empty;
        public static String PAYSettDate = String.Empty;
        public static String strExcludeFCCust = String.Empty;
        public static bool strchkSettDisc = false;
        int TotalAccount = 0;
        int TotalTransactions=0;

        NLAccListProperties NlProp = new NLAccListProperties();
        PLProperties PL = new PLProperties();        

        /// <summary>
        /// Load reads Tables[0] of this dataset. A DataSet with no tables throws there, and the
        /// load handler's catch reports that as a loading error.
        /// </summary>
        public DataSet dsTotalTrans = new DataSet();
        public DataSet dsUnallocatedPayments = new DataSet();
        decimal TotalPaymentMade = 0.00m;
        decimal TotalDiscTaken = 0.00m;
        DataSet dsAllTransaction = new DataSet();
        public DataSet dsTotalDisc = new DataSet();

        /// <summary>
        /// Both amount masks use this culture, so N2 shows a dot for decimals and a comma for
        /// thousands, for example 1,234.50.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        #endregion

        public AutoSelectedPaymentForm()
        {
            this.InitializeComponent();
        }

        private void AutoSelectedPaymentForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Each row is one account, so the account count is the row count. The payment
                // total adds TotalTranAmount across all rows and rounds once at the end. For
                // example, 10.005 + 2.000 = 12.005 rounds to 12.01 with AwayFromZero, where the
                // default banker's rounding would give 12.00.
                if (dsTotalTrans != null && dsTotalTrans.Tables[0].Rows.Count > 0)
                {
                    TotalAccount = dsTotalTrans.Tables[0].Rows.Count;
                    decimal dTemp = 0.00m;
                    foreach (DataRow dr in dsTotalTrans.Tables[0].Rows)
                    {
                        dTemp = dTemp + Convert.ToDecimal(dr["TotalTranAmount"]);
                    }
                    TotalPaymentMade = Math.Round(dTemp, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    TotalAccount = 0;
                    TotalPaymentMade = 0.00m;                    
                }
                //Proceed With All Transactions
                dsAllTransaction = PL.get_TransactionProceed(INVDate, SupplierFrom, SupplierTo, PriorityFrom, PriorityTo, Currency);
                if (dsAllTransaction != null && dsAllTransaction.Tables[0].Rows.Count > 0)
                {
                    // Only the first row's Accounts column is read, so the query result is treated
                    // as one pre-aggregated count row.
                    TotalTransactions = Convert.ToInt32(dsAllTransaction.Tables[0].Rows[0]["Accounts"]);
                }
                else
                {
                    TotalTransactions = 0;
                }
                //Discount Taken
                if (dsTotalDisc != null && dsTotalDisc.Tables[0].Rows.Count > 0)
                {
                    decimal dTemp = 0.00m;
                    foreach (DataRow dr in dsTotalDisc.Tables[0].Rows)
                    {
                        // Same summing and rounding as the payment total, applied to
                        // TotalSetlAmount.
                        dTemp = dTemp + Convert.ToDecimal(dr["TotalSetlAmount"]);
                    }
                    TotalDiscTaken = Math.Round(dTemp, 2, MidpointRounding.AwayFromZero);

                }
                else
                {
                    TotalDiscTaken = 0.00m;
                }

                // The values are written before the masks below are set, so the Numeric mask with
                // en-GB formatting replaces the designer's n2 mask for display.
                txtAccountProceed.Text = TotalAccount.ToString();
                txtTransactionProceed.Text = TotalTransactions.ToString();
                txtPaymentsMade.Text = TotalPaymentMade.ToString();
                txtDiscountTaken.Text = TotalDiscTaken.ToString();
                // Focus goes to Show List so the dialog opens ready to view the list.
                btnShowList.Focus();

                txtDiscountTaken.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtDiscountTaken.Properties.Mask.Culture = CurrCulture;
                txtDiscountTaken.Properties.Mask.EditMask = "N2";
                txtDiscountTaken.Properties.Mask.UseMaskAsDisplayFormat = true;

                txtPaymentsMade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtPaymentsMade.Properties.Mask.Culture = CurrCulture;
                txtPaymentsMade.Properties.Mask.EditMask = "N2";
                txtPaymentsMade.Properties.Mask.UseMaskAsDisplayFormat = true;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Dispose follows Close so the form's controls are released as soon as the user exits.
            this.Close();
            this.Dispose();
        }
        private void btnShowList_Click(object sender, EventArgs e)
        {
            try
            {
                // The report's filter fields are static members of its type, not of the instance
                // f. They must be set before ShowDialog for the report to see them. ShowDialog
                // blocks until the report is closed.
                AutoPaymentListReport f = new AutoPaymentListReport();
                AutoPaymentListReport.INVDate = INVDate;
                AutoPaymentListReport.PAYSettDate = PAYSettDate;
                AutoPaymentListReport.SupplierFrom = SupplierFrom;
                AutoPaymentListReport.SupplierTo = SupplierTo;
                AutoPaymentListReport.PriorityFrom = PriorityFrom;
                AutoPaymentListReport.PriorityTo = PriorityTo;
                AutoPaymentListReport.Currency = Currency;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
        }
        #region KeyDown Events
        private void AutoSelectedPaymentForm_KeyDown(object sender, KeyEventArgs e)
        {
            // This records which branch was running when an exception happened, so the catch can
            // show a matching message. It stays 0 if the failure comes from parsing the Exit key
            // code or from the save branch.
            int TempField = 0;
            try
            {
                // Exiting the form via the exit key.
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Exit))
                {
                    TempField = 1;
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnExit_Click(sender, e);
                    }
                }

                // Showing the list via the save key.
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Save))
                {
                    btnShowList_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                if (TempField == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }
        #endregion
    }
}
