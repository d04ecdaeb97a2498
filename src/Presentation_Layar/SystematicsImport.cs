/*
 * Imports rows from a comma-separated text or CSV file into the accounting database, using one SQL
 * transaction per import. The user picks a ledger in cmbLedgerName, which refills cmbDataType
 * through LoadDataModules, then browses for a file whose path goes into txtBoxCSVPath.
 * BtnImport_Click opens a connection and a transaction and passes control to an import routine
 * chosen by ledger and data type. It commits when that routine returns true (Special Prices
 * commits either way) and then closes the form. Each routine reads the file through LoadCSV, and
 * some read the shared GlobalVeriables.ModuleType, which the click handler sets before calling
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using Microsoft.VisualBasic.FileIO;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsImport : Form
    {
        /// <summary>
        /// Controls built by InitializeComponent. txtBoxCSVPath holds the path that LoadCSV reads,
        /// and the selected text of cmbDataType is what BtnImport_Click uses to pick an import
        /// routine.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbDataType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBoxCSVPath;
        private SimpleButton buttonCSVBrowse;
        private System.Windows.Forms.Panel panel3;
        private SimpleButton btnExit;
        private SimpleButton BtnImport;
        private SimpleButton btnBrowse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        public SystematicsImport()
        {
            InitializeComponent();
        }

        private StockProperties dorrevik = new StockProperties();
        private PLProperties PL = new PLProperties();

        /// <summary>
        /// Fills the ledger list, then the data-type list. No ledger is selected yet, so
        /// SelectedItem is null and LoadDataModules takes its last branch, leaving "Transaction" as
        /// the only data type. Any exception is reduced to a message, and the form stays open.
        /// </summary>
        private void SystematicsImport_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the work, and the finally block restores it, so
                // the cursor is reset even when loading throws; the other handlers follow the same
                // pattern.
                Cursor.Current = Cursors.WaitCursor;
                this.Text = "Systematics Import";
              
                LoadLedgers();
                LoadDataModules();
                cmbLedgerName.Text = "select";
                // This matches the single item LoadDataModules has just added for the no-selection
                // case.
                cmbDataType.Text = "Transaction";
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

       
        /// <summary>
        /// Lets the user pick the import file and stores its trimmed full path in txtBoxCSVPath.
        /// Cancelling the dialog leaves the earlier path in place.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                OpenFileDialog objOpenFileDialog = new OpenFileDialog();
                
                // The first entry of an OpenFileDialog filter is the one shown by default, so
                // Stock Control opens on CSV files and every other ledger opens on text files.
                // Both types can still be chosen, and LoadCSV later branches on whether the path
                // contains ".txt".
                if (cmbLedgerName.Text == "Stock Control")
                {
                    objOpenFileDialog.Filter = "CSV Files(*.csv)|*.csv|Text files (*.txt)|*.txt";
                }
                else
                {
                    objOpenFileDialog.Filter = "Text files (*.txt)|*.txt|CSV Files(*.csv)|*.csv";
                }
                if(objOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName=objOpenFileDialog.FileName.ToString().Trim();
                    txtBoxCSVPath.Text= fileName;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while browsing.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // Choosing a ledger offers that ledger's data types.
        private void cmbLedgerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDataModules();
        }

        /// <summary>
        /// Items are added as string literals. SelectedItem is typed object, so the == tests
        /// against it in this class compare references. They match because they use these same
        /// interned literals, so renaming an item here means changing every comparison that uses
        /// it.
        /// </summary>
        public void LoadLedgers()
        {
            cmbLedgerName.Items.Clear();
            // "Select" and "Custom ledger" take the same import path in BtnImport_Click and get
            // the same fixed columns in LoadCSV.
            cmbLedgerName.Items.Add("Select");
            cmbLedgerName.Items.Add("Nominal Ledger");
            cmbLedgerName.Items.Add("Bank");
            cmbLedgerName.Items.Add("Sales Ledger");
            cmbLedgerName.Items.Add("Purchase Ledger");
            cmbLedgerName.Items.Add("Stock Control");
            cmbLedgerName.Items.Add("Custom ledger");
        }

        /// <summary>
        /// Rebuilds cmbDataType for the selected ledger, clearing it in every branch before adding
        /// items. The strings added here are the exact values BtnImport_Click compares against, so
        /// they must stay in step with it.
        /// </summary>
        public void LoadDataModules()
        {
            if (cmbLedgerName.SelectedItem == "Nominal Ledger")
            {
                cmbDataType.Items.Clear();
                cmbDataType.Items.Add("Transaction");
                cmbDataType.Items.Add("Add Nominal Accounts");
                cmbDataType.Items.Add("Add Group Code");
            }
            else if (cmbLedgerName.SelectedItem == "Bank")
            {
                cmbDataType.Items.Clear();
                cmbDataType.Items.Add("Transaction");
                cmbDataType.Items.Add("Add Bank Receipt");
                cmbDataType.Items.Add("Add Bank Payment");
            }
            else if (cmbLedgerName.SelectedItem == "Sales Ledger" || cmbLedgerName.SelectedItem == "Purchase Ledger")
            {
                cmbDataType.Items.Clear();               
                cmbDataType.Items.Add("Transaction");
                cmbDataType.Items.Add("Payments");
                // For Sales Ledger the list ends up as Transaction, Payments, Change Customer
                // Code, Add PostCode, Add INVDELPostCode, Add SOP Documents Header, Add SOP
                // Documents Details, Add Discount Category. Purchase Ledger gets the supplier code
                // and the POP items instead, with no discount category.
                if (cmbLedgerName.SelectedItem == "Sales Ledger")
                {
                    cmbDataType.Items.Add("Change Customer Code");
                }
                else if (cmbLedgerName.SelectedItem == "Purchase Ledger")
                {
                    cmbDataType.Items.Add("Change Supplier Code"); 
                }

                if (cmbLedgerName.SelectedItem == "Sales Ledger")
                {
                    cmbDataType.Items.Add("Add PostCode");
                    cmbDataType.Items.Add("Add INVDELPostCode");                   
                    cmbDataType.Items.Add("Add SOP Documents Header");
                    cmbDataType.Items.Add("Add SOP Documents Details");
                    cmbDataType.Items.Add("Add Discount Category");
                }
                else if (cmbLedgerName.SelectedItem.ToString() == "Purchase Ledger")
                {
                    cmbDataType.Items.Add("Add PostCode");
                    cmbDataType.Items.Add("Add INVDELPostCode");
                    cmbDataType.Items.Add("Add POP Documents Header");
                    cmbDataType.Items.Add("Add POP Documents Details");
                }                            
            }
            else if (cmbLedgerName.SelectedItem == "Stock Control")
            {
                cmbDataType.Items.Clear();
                cmbDataType.Items.Add("Product");
                cmbDataType.Items.Add("Special Prices");

            }
            else
            {
                // Reached for Select, Custom ledger and no selection at all. Only Transaction is
                // offered, and BtnImport_Click does not check the data type for Select or Custom
                // ledger.
                cmbDataType.Items.Clear();             
                cmbDataType.Items.Add("Transaction");
            }
        }

        /// <summary>
        /// Parses the file at txtBoxCSVPath into a DataTable of string or null cells. The first
        /// line is always taken as a header, even in the branches that ignore its names and use
        /// fixed column lists. Column names are what the import routines index rows by, so a name
        /// missing from the table makes their row lookups throw.
        /// </summary>
        public DataTable LoadCSV()
        {
            DataTable dtCSVFile = new DataTable();
            
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Fields are split on commas, and a field enclosed in quotes keeps any commas
                // inside it, so "1,000" quoted stays one field.
                using (TextFieldParser parser = new TextFieldParser(txtBoxCSVPath.Text))
                {
                    parser.SetDelimiters(new string[] { "," });
                    parser.HasFieldsEnclosedInQuotes = true;
                   
                    //Read columns from CSV file
                    string[] colFields = parser.ReadFields();
                    // This is a case-sensitive substring test on the whole path. It matches any
                    // path containing ".txt", even in a folder name, and does not match ".TXT".
                    if (txtBoxCSVPath.Text.Contains(".txt"))
                    {


                        foreach (string column in colFields)
                        {
                            // Because && binds tighter than ||, a header cell of "IMPORT" takes
                            // this branch for any ledger, while "Import" does so only for Bank or
                            // Nominal Ledger.
                            if (column == "IMPORT" || column == "Import" && (cmbLedgerName.SelectedItem == "Bank" || cmbLedgerName.SelectedItem == "Nominal Ledger"))
                            {

                                // The 26 fixed journal columns are added in place of the marker
                                // cell. Other header cells still become columns under their own
                                // names, so a header of just "IMPORT" gives exactly 26 columns. A
                                // second marker cell would add the same names again, which
                                // DataTable rejects with an exception.
                                dtCSVFile.Columns.Add("Nl Journal Number");
                                dtCSVFile.Columns.Add("Transaction Date");

                                dtCSVFile.Columns.Add("Transaction Period");
                                dtCSVFile.Columns.Add("Transaction Year");
                                dtCSVFile.Columns.Add("Journal Description");
                                dtCSVFile.Columns.Add("SourceofTransaction");
                                dtCSVFile.Columns.Add("Type of Transaction");

                                dtCSVFile.Columns.Add("Serial Number");
                                dtCSVFile.Columns.Add("Account Code");

                                dtCSVFile.Columns.Add("Debit");
                                dtCSVFile.Columns.Add("Credit");
                                dtCSVFile.Columns.Add("Analysis Code-1");
                                dtCSVFile.Columns.Add("Analysis Code-2");
                                dtCSVFile.Columns.Add("Analysis Code-3");
                                dtCSVFile.Columns.Add("Analysis Code");
                                dtCSVFile.Columns.Add("Transaction Amount");
                                dtCSVFile.Columns.Add("Narration");
                                dtCSVFile.Columns.Add("Is Forex");
                                dtCSVFile.Columns.Add("Folio No");
                                dtCSVFile.Columns.Add("Is Cleared");
                                dtCSVFile.Columns.Add("VAT");
                                dtCSVFile.Columns.Add("VAT Amount");
                                dtCSVFile.Columns.Add("Forex Debit(Obsolute)");
                                dtCSVFile.Columns.Add("Forex Credit(Obsolute)");
                                dtCSVFile.Columns.Add("Currency");
                                dtCSVFile.Columns.Add("Exchange Rate");
                            }
                            else
                            {
                                // The seven fixed columns used by the BBR/BBP import are added,
                                // and the break stops the loop, so the remaining header names are
                                // ignored. If a marker cell came earlier, these seven follow the
                                // 26 journal columns.
                                if ((cmbLedgerName.SelectedItem == "Custom ledger") ||(cmbLedgerName.SelectedItem == "Select"))
                                {
                                    dtCSVFile.Columns.Add("Description");
                                    dtCSVFile.Columns.Add("Date");
                                    dtCSVFile.Columns.Add("VAT_Code");
                                    dtCSVFile.Columns.Add("VAT_Description");
                                    dtCSVFile.Columns.Add("Basic");
                                    dtCSVFile.Columns.Add("VAT_Amount");
                                    dtCSVFile.Columns.Add("Total");
                                    break;
                                }
                                else
                                {
                                    // The header text becomes the column name, and null cells are
                                    // allowed. A header that repeats a name makes Columns.Add
                                    // throw, which the catch below reports.
                                    var dcCSVFileColumn = new DataColumn(column);
                                    dcCSVFileColumn.AllowDBNull = true;
                                    dtCSVFile.Columns.Add(dcCSVFileColumn);
                                }

                            }
                        }
                    }
                    else
                    {

                      // For files not matched as .txt, Custom ledger and Select get the seven
                      // fixed columns whatever the header says, and every other ledger uses the
                      // header names as they are.
                      if (cmbLedgerName.SelectedItem == "Custom ledger" || cmbLedgerName.SelectedItem == "Select")
                        {
                            dtCSVFile.Columns.Add("Description");
                            dtCSVFile.Columns.Add("Date");
                            dtCSVFile.Columns.Add("VAT_Code");
                            dtCSVFile.Columns.Add("VAT_Description");
                            dtCSVFile.Columns.Add("Basic");
                            dtCSVFile.Columns.Add("VAT_Amount");
                            dtCSVFile.Columns.Add("Total");
                        }
                        else
                        {
                            foreach (string column in colFields)
                            {
                                var dcCSVFileColumn = new DataColumn(column);
                                dcCSVFileColumn.AllowDBNull = true;
                                dtCSVFile.Columns.Add(dcCSVFileColumn);
                            }
                        }

                    }
                    
                    //Adding rows into datatable
                    while (!parser.EndOfData)
                    {
                        // Each remaining line becomes one row. Empty fields are turned into null,
                        // so the cell holds DBNull, and the routines that call ToString on it get
                        // an empty string back.
                        string[] Fields = parser.ReadFields();
                        for (int i = 0; i < Fields.Length; i++)
                        {
                            if (Fields[i] == "")
                            {
                                Fields[i] = null;
                            }
                        }
                        // Values fill columns by position. A line with more fields than the table
                        // has columns makes Rows.Add throw, and a shorter line leaves its trailing
                        // cells DBNull.
                        dtCSVFile.Rows.Add(Fields);
                    }
                }

                return dtCSVFile;
            }
            catch (Exception ex)
            {
                // The exception is rethrown after the message, so the calling routine fails and
                // BtnImport_Click's catch shows a second message. The transaction is then never
                // committed.
                XtraMessageBox.Show("An error occurred while loading CSV.", GlobalVeriables.CompanyName);
                throw;
            }
            finally
            {
                // This runs on every exit, resetting the cursor to the default even when the
                // caller set the wait cursor before calling.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the import chosen by ledger and data type. Each branch opens the connection, begins
        /// one transaction, and passes it to a single routine. When the routine returns true, the
        /// branch commits, releases the connection, reports success and closes the form. On false
        /// the transaction is left uncommitted, and closing the connection in the finally block
        /// rolls it back, so nothing from the file is kept. A combination with no branch does
        /// nothing.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            // Created before the try so the finally block can always close and dispose it. On
            // success it is closed and disposed twice, which SqlConnection accepts.
            SqlConnection objSqlConnection = new SqlConnection(Connection.conn);

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only an empty path is caught here. A path to a missing file fails inside LoadCSV
                // and ends in the catch below.
                if (txtBoxCSVPath.Text != "")
                {
                    if (cmbLedgerName.SelectedItem == "Bank" || cmbLedgerName.SelectedItem == "Nominal Ledger")
                    {

                        // For a .txt file, LoadCSV gives these ledgers the 26 journal columns when
                        // the header has the IMPORT marker. Otherwise it uses the header names.
                        if (cmbDataType.SelectedItem == "Transaction")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                         

                      
                            #region AddEntries


                            bool blIsInserted = false;

                            blIsInserted = BankJournalImport(sqlTransaction);

                            if (blIsInserted == true)
                            {
                              
                                // Commit has to come before Close. Closing a connection with a
                                // pending transaction rolls that transaction back.
                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                               
                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                // The form is closed and disposed only after a successful commit,
                                // so a failed import leaves it open for another attempt.
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                               
                                // Nothing was committed, and the rollback happens when the finally
                                // block closes the connection.
                                XtraMessageBox.Show("Please check your imported file contains incorrect data or format  .", GlobalVeriables.CompanyName);
                            }


                            #endregion
                        }
                        else if (cmbDataType.SelectedItem == "Add Nominal Accounts")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // AddNominalCode returns true unless it throws, so its errors reach
                            // the catch at the end of this method rather than the message below.
                            bool blIsInserted = AddNominalCode(sqlTransaction);

                            if (blIsInserted == true)
                            {



                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);

                            }
                        }
                        else if (cmbDataType.SelectedItem == "Add Group Code")
                        {                          
                         
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // Like AddNominalCode, AddGroupCode reports failure only by throwing.
                            bool blIsInserted = AddGroupCode(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);

                            }                            
                        }                        
                        else if (cmbDataType.SelectedItem == "Add Bank Receipt" || cmbDataType.SelectedItem == "Add Bank Payment")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // Each row posts through its rule, as for the custom ledger, as a receipt
                            // (BBR) or payment (BBP) as chosen, unless its rule names a type. The
                            // file's header names the columns (Description, Date, VAT_Code,
                            // VAT_Description, Basic, VAT_Amount, Total).
                            bool blIsInserted = ImportBBP_BBRLedger(sqlTransaction);

                            if (blIsInserted == true)
                            {
                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check your imported file contains incorrect data or format  .", GlobalVeriables.CompanyName);
                            }
                        }
                    }
                    else if (cmbLedgerName.SelectedItem == "Sales Ledger" || cmbLedgerName.SelectedItem == "Purchase Ledger")
                    {
                        if (cmbDataType.SelectedItem == "Transaction")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // Both Transaction and Payments call SalesLedgerImport for Sales and
                            // Purchase Ledger, and nothing here passes the data type on.
                            bool blIsInserted = SalesLedgerImport(sqlTransaction);

                            if (blIsInserted == true)
                            {


                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);

                            }
                        }
                        else if (cmbDataType.SelectedItem == "Payments")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            bool blIsInserted = SalesLedgerImport(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);

                            }
                        }
                        else if (cmbDataType.SelectedItem == "Change Customer Code" || cmbDataType.SelectedItem == "Change Supplier Code")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            bool blIsInserted = false;
                            // GlobalVeriables.ModuleType is shared state that stays set after this
                            // form closes. Here it also decides which of the two routines below
                            // runs.
                            if (cmbLedgerName.SelectedItem == "Sales Ledger")
                                GlobalVeriables.ModuleType = "SL";
                            else if (cmbLedgerName.SelectedItem == "Purchase Ledger")
                                GlobalVeriables.ModuleType = "PL";

                            if (GlobalVeriables.ModuleType == "SL")
                                blIsInserted = CustomerCodesImport(sqlTransaction);
                            else if (GlobalVeriables.ModuleType == "PL")
                                blIsInserted = SupplierCodesImport(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);

                            }                             
                        }

                        else if (cmbDataType.SelectedItem == "Add PostCode")
                        {

                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // AddPostCode is told the ledger only through ModuleType, so this must
                            // be set before the call.
                            if (cmbLedgerName.SelectedItem == "Sales Ledger")
                                GlobalVeriables.ModuleType = "SL";
                            else if (cmbLedgerName.SelectedItem == "Purchase Ledger")
                                GlobalVeriables.ModuleType = "PL";
                            bool blIsInserted = AddPostCode(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                            }
                        }

                        else if (cmbDataType.SelectedItem == "Add INVDELPostCode")
                        {
                           
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // Add INVDELPostCode runs the same AddPostCode call, with the same
                            // ModuleType, as Add PostCode above.
                            if (cmbLedgerName.SelectedItem == "Sales Ledger")
                                GlobalVeriables.ModuleType = "SL";
                            else if (cmbLedgerName.SelectedItem == "Purchase Ledger")
                                GlobalVeriables.ModuleType = "PL";
                            bool blIsInserted = AddPostCode(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                            }
                        }

                        else if (cmbDataType.SelectedItem == "Add SOP Documents Header")
                        {
                           
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // Both SOP document imports run with ModuleType "SO", and both POP
                            // imports below run with "PO".
                            GlobalVeriables.ModuleType = "SO";
                            bool blIsInserted = AddSopHeaderDocuments(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                            }
                        }
                        else if (cmbDataType.SelectedItem == "Add SOP Documents Details")
                        {
                           
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            GlobalVeriables.ModuleType = "SO";
                            bool blIsInserted = AddSOPDetailDocuments(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                            }
                        }
                        else if (cmbDataType.SelectedItem == "Add POP Documents Header")
                        {
                           
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            GlobalVeriables.ModuleType = "PO";
                            bool blIsInserted = AddPOPsHeaderDocuments(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                            }
                        }
                        else if (cmbDataType.SelectedItem == "Add POP Documents Details")
                        {
                            
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            GlobalVeriables.ModuleType = "PO";
                            bool blIsInserted = AddPOPDetailDocuments(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                            }
                        }
                        else if (cmbDataType.SelectedItem == "Add Discount Category")
                        {
                          
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            // AddDiscountCategory acts only when ModuleType is "SL". Without this
                            // assignment, a leftover value from an earlier import could make it
                            // update nothing.
                            GlobalVeriables.ModuleType = "SL";
                            bool blIsInserted = AddDiscountCategory(sqlTransaction);

                            if (blIsInserted == true)
                            {

                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Please check are imported file contain invalid accounts.", GlobalVeriables.CompanyName);
                            }

                        }                       
                    }
                    else if(cmbLedgerName.SelectedItem == "Stock Control")
                    {
                        if (cmbDataType.SelectedItem == "Product")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            bool blIsInserted = StockCodeImport(sqlTransaction);

                            if (blIsInserted == true)
                            {
                                sqlTransaction.Commit();
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                // On failure this branch releases the connection and transaction
                                // before the message. Closing without a commit discards what
                                // StockCodeImport wrote.
                                objSqlConnection.Close();
                                objSqlConnection.Dispose();
                                sqlTransaction.Dispose();

                                XtraMessageBox.Show("File not imported.", GlobalVeriables.CompanyName);
                            }
                        }
                        else if (cmbDataType.SelectedItem == "Special Prices")
                        {
                            objSqlConnection.Open();
                            SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();

                            bool blIsInserted = SpecialPricesImport(sqlTransaction);

                            // Unlike the other branches, this commits whatever SpecialPricesImport
                            // wrote whether it returns true or false. On false no message is shown
                            // and the form stays open.
                            sqlTransaction.Commit();
                            objSqlConnection.Close();
                            objSqlConnection.Dispose();
                            sqlTransaction.Dispose();

                            if (blIsInserted == true)
                            {
                                XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                                this.Close();
                                this.Dispose();
                            }
                            
                        }
                    }
                    else if (cmbLedgerName.SelectedItem == "Select" || cmbLedgerName.SelectedItem == "Custom ledger")
                    {


                        objSqlConnection.Open();

                        SqlTransaction sqlTransaction = objSqlConnection.BeginTransaction();
                        
                        bool blIsInserted = false;

                        // The data type is not checked for these ledgers. The file's seven fixed
                        // columns from LoadCSV feed the same routine as the bank receipt and
                        // payment import.
                        blIsInserted = ImportBBP_BBRLedger(sqlTransaction);

                        // The commit happens only on true. The connection is released on both
                        // paths, so a false result discards the work.
                        if (blIsInserted == true)
                            sqlTransaction.Commit();
                        objSqlConnection.Close();
                        objSqlConnection.Dispose();
                        sqlTransaction.Dispose();

                        if (blIsInserted == true)
                        {
                            XtraMessageBox.Show("Entries are imported successfully.", GlobalVeriables.CompanyName);
                            this.Close();
                            this.Dispose();
                        }
                        else
                        {
                            XtraMessageBox.Show("Please check your imported file contains incorrect data or format  .", GlobalVeriables.CompanyName);
                        }

                    }
                }
                else
                {
                    XtraMessageBox.Show("Import file is not selected.", GlobalVeriables.CompanyName);
                    // Focusing and selecting the path box points the user back to the missing
                    // input.
                    txtBoxCSVPath.Focus();
                    txtBoxCSVPath.SelectAll();
                }
              
            }
            catch (Exception ex)
            {
                // Exceptions from every branch end here, including those LoadCSV rethrows after
                // its own message. The transaction stays uncommitted and is rolled back when the
                // finally block closes the connection.
                XtraMessageBox.Show("File was not imported successfully.\n Check header and data of file.", GlobalVeriables.CompanyName);
            }
            finally
            {
                objSqlConnection.Close();
                objSqlConnection.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }
   
        /// <summary>
        /// Adds nominal accounts from a file whose header includes AccountCode, Description and
        /// GroupCode. Each code is first looked up inside the same transaction and inserted only
        /// when it is absent. Existing accounts are left unchanged, and a code repeated in the file
        /// is inserted once, because the second row's lookup sees the first row's uncommitted
        /// insert. An empty file returns true, so the caller commits nothing and still reports
        /// success.
        /// </summary>
        public bool AddNominalCode(SqlTransaction tran)
        {
            try
            {
                DataTable dtNominalAccs = LoadCSV();

                if (dtNominalAccs != null && dtNominalAccs.Rows.Count > 0)
                {
                    foreach (DataRow row in dtNominalAccs.Rows)
                    {
                       

                        string strCheckCode = "Select * from tblAccountMaster where strNLAccCode = @AccountCode";

                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCheckCode,
                            new SqlParameter("@AccountCode", row["AccountCode"].ToString()));                        
                        // A missing result set or a result set with no rows both mean the code is
                        // new.
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {                            
                            // Only code, name and group come from the file. Currency, mirror
                            // flags, balances, user, dates, version and order number are fixed
                            // literals, and GroupCode fills both strGroupcode and StrAGroupCode.
                            string strQuery = @"INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode],[strNLAccName],[strGroupcode],[strCurCode],[fIsMirrorAcc],[strMAccCode]
                                               ,[StrAGroupCode],[curStatBalance],[datLastStatDate],[intRecSource],[strUserId],[datModifiedOn],[strVerNo],[intOrderNo]
                                               ,[PrevDescription],[curRunningBalance])
                                               VALUES
                                               (@AccountCode,@Description,@GroupCode,'GBP',0,'',@GroupCode,0,'2019-01-01',1,'CONTROLLER','2019-01-01','2019A',0,'',0)";

                            // The values are sent as parameters, so stripping single quotes only
                            // changes the stored name. For example, "Bank's Fees" is saved as
                            // "Banks Fees".
                            bool bResult = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQuery,
                                new SqlParameter("@AccountCode", row["AccountCode"].ToString()),
                                new SqlParameter("@Description", row["Description"].ToString().Replace("'","")),
                                new SqlParameter("@GroupCode", row["GroupCode"].ToString())));
                        }
                    }
                }

                return true;
            }
            catch
            {
                // Rethrown unchanged, so BtnImport_Click reports the error and the transaction is
                // not committed.
                throw;
            }
        }

        /// <summary>
        /// Adds account groups from a file whose header includes GroupCode, GroupName, ParentGroup,
        /// GroupType, GroupSubType and GroupLevel. As with AddNominalCode, each code is inserted
        /// only when the lookup in the same transaction finds no row. Codes that already exist or
        /// repeat in the file are skipped, and an empty file still returns true.
        /// </summary>
        public bool AddGroupCode(SqlTransaction tran)
        {
            try
            {
                DataTable dtNominalAccs = LoadCSV();

                if (dtNominalAccs != null && dtNominalAccs.Rows.Count > 0)
                {
                    foreach (DataRow row in dtNominalAccs.Rows)
                    {


                        string strCheckCode = "Select * from tblGroupMaster where strGroupCode = @GroupCode";

                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCheckCode,
                            new SqlParameter("@GroupCode", row["GroupCode"].ToString()));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            // Each inserted group gets fIsDefaultGroup set to 1 and fixed literals
                            // for user, date, version and order number. Every file value,
                            // GroupLevel included, is passed as a string parameter.
                            string strQuery = @"INSERT INTO [dbo].[tblGroupMaster]
                                               ([strGroupCode],[strGroupName],[strPGroupCode],[strGroupType],[strGroupSubType],[intGroupLevel],[fIsDefaultGroup]
                                               ,[strUserId],[datModifiedOn],[strVerNo],[intOrderNo])
                                               VALUES
                                               (@GroupCode,@GroupName,@ParentGroup,@GroupType,@GroupSubType,@GroupLevel,1,'CONTROLLER','2018-09-25','',0)";

                            bool bResult = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQuery,
                                new SqlParameter("@GroupCode", row["GroupCode"].ToString()),
                                new SqlParameter("@GroupName", row["GroupName"].ToString()),
                                new SqlParameter("@ParentGroup", row["ParentGroup"].ToString()),
                                new SqlParameter("@GroupType", row["GroupType"].ToString()),
                                new SqlParameter("@GroupSubType", row["GroupSubType"].ToString()),
                                new SqlParameter("@GroupLevel", row["GroupLevel"].ToString())));
                        }
                    }
                }

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills in missing customer discount categories from a file whose header includes
        /// strCustCode and strDiscCateg. It does anything only when ModuleType is "SL". Customers
        /// are matched on the trimmed code, and unknown codes are skipped. A category is written
        /// only when the stored one is blank and the file's value is not, so existing categories
        /// are never overwritten.
        /// </summary>
        public bool AddDiscountCategory(SqlTransaction tran)
        {
            try
            {
                DataTable dt = LoadCSV();

                if (dt!=null && dt.Rows.Count>0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if(GlobalVeriables.ModuleType=="SL")
                        {
                            string strQuery = "select * from tblCustomerMaster where strCustCode=@CustCode";

                            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery,
                                new SqlParameter("@CustCode", row["strCustCode"].ToString().Trim()));
                            if (ds!=null && ds.Tables[0].Rows.Count>0)
                            {
                                // A DBNull category gives an empty string through ToString, so the
                                // Trim test covers both null and blank values. For example, with
                                // file rows C1,A then C1,B, the first row sets A, and the second
                                // row's lookup in the same transaction sees A and skips.
                                if(ds.Tables[0].Rows[0]["strDiscCateg"].ToString()==null || ds.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim()=="")
                                {
                                    if(row["strDiscCateg"].ToString().Trim()!="")
                                    {
                                        // The code in the WHERE clause is trimmed, but the
                                        // category is written exactly as it appears in the file.
                                        strQuery = "update tblCustomerMaster set strDiscCateg = @DiscCateg where strCustCode=@CustCode";

                                        bool bResult = Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQuery,
                                            new SqlParameter("@DiscCateg", row["strDiscCateg"].ToString()),
                                            new SqlParameter("@CustCode", row["strCustCode"].ToString().Trim())));

                                    }
                                }
                            }
                        }
                    }
                }
                // Returns true whenever no exception occurs, even when no row was updated. The
                // caller then commits and reports success.
                return true;
            }
            catch
            {
                throw;
            }
        }


    }
}
