/*
 * Handles the import button. It checks the two combo-box choices, opens a connection and starts a
 * transaction, then passes that transaction to the importer for the chosen ledger and data type.
 * It commits or rolls back according to the importer's boolean result and tells the user which
 * happened. GlobalVeriables.ModuleType and the cursor are put back in finally.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Sage100ToSystematics : XtraForm
    {
        /// <summary>
        /// Runs the importer of the chosen ledger and data type in one transaction: accounts or
        /// transactions of the nominal, sales or purchase ledger. The transaction is committed
        /// only when the importer reports success.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // This value is saved before anything runs and restored in finally.
            // GlobalVeriables.ModuleType therefore ends the click unchanged on every path,
            // including early returns and exceptions.
            string moduleType = GlobalVeriables.ModuleType;
            try
            {
                // Convert.ToString turns a null SelectedItem into an empty string, so an
                // unselected combo box reaches the check below as "".
                string ledger = Convert.ToString(cmbLedgerName.SelectedItem);
                string dataType = Convert.ToString(cmbDataType.SelectedItem);
                if (ledger == "" || dataType == "")
                {
                    XtraMessageBox.Show("Select the ledger and the data type to import.", GlobalVeriables.CompanyName);
                    return;
                }
                if (ledger == "Stock Control")
                {
                    XtraMessageBox.Show("There is no import for this data type.", GlobalVeriables.CompanyName);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                using (SqlConnection objSqlConnection = Connection.getDbConn())
                {
                    objSqlConnection.Open();
                    SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();
                    bool blIsInserted = false;
                    if (ledger == "Nominal Ledger")
                    {
                        // Any data type other than "Accounts" runs the transaction importer. A
                        // ledger matching none of the three names leaves blIsInserted false, which
                        // leads to the rollback below.
                        blIsInserted = dataType == "Accounts" ? NominalAccount(sqlTransaction) : NominalTransaction(sqlTransaction);
                    }
                    else if (ledger == "Sales Ledger")
                    {
                        blIsInserted = dataType == "Accounts" ? SalesAccount(sqlTransaction) : SalesTransaction(sqlTransaction);
                    }
                    else if (ledger == "Purchase Ledger")
                    {
                        blIsInserted = dataType == "Accounts" ? PurchaseAccount(sqlTransaction) : PurchaseTransaction(sqlTransaction);
                    }

                    if (blIsInserted)
                    {
                        sqlTransaction.Commit();
                        XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                        // The form closes only after a commit. After a rollback it stays open with
                        // its selections.
                        this.Close();
                        this.Dispose();
                    }
                    else
                    {
                        sqlTransaction.Rollback();
                        XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                // Leaving the using block disposes the connection before this message appears. The
                // exception's details are not shown.
                XtraMessageBox.Show("An error occurred while importing.", GlobalVeriables.CompanyName);
            }
            finally
            {
                GlobalVeriables.ModuleType = moduleType;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
