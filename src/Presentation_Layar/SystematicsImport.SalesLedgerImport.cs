using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsImport : Form
    {
        /// <summary>
        /// Posts the chosen file's sales or purchase ledger entries (invoices, credit notes and
        /// payments, one row each with the ledger import columns such as "INV Number",
        /// "Customer Code"/"Supplier Code", "Type of Primary Document") inside tran, through the
        /// same ledger import the Sage 100 import uses. Returns false when the file holds no rows
        /// or a row fails.
        /// </summary>
        private bool SalesLedgerImport(SqlTransaction tran)
        {
            string moduleType = GlobalVeriables.ModuleType;
            try
            {
                DataTable dtImport = LoadCSV();
                if (dtImport == null || dtImport.Rows.Count == 0)
                {
                    return false;
                }
                string ledger = Convert.ToString(cmbLedgerName.SelectedItem) == "Purchase Ledger" ? "PL" : "SL";
                using (Sage100ToSystematics ledgerImport = new Sage100ToSystematics())
                {
                    return ledgerImport.SalesLedgerImport(tran, dtImport, ledger);
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                GlobalVeriables.ModuleType = moduleType;
            }
        }
    }
}
