/*
 * Lets the user pick a CSV file, read its header row into a list of source columns, and pair each
 * column with a target field name from a fixed list. Each pair goes into a three-column grid of
 * blank slots, whose third column holds a value the user can type. Loading fills the two combo
 * boxes and builds the grid with as many empty rows as the NL settings ask for. Changing the path,
 * ledger or data type re-reads the file to refill the source list. Link, Remove and Refresh then
 * move names between the two lists and the grid, sharing the grid's DataView, both list boxes and
 * the length field. Import reads the file again, opens the shared connection and a transaction,
 * and collects the distinct NLJournalNumber values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsCustomImport : Form
    {
        public static string TranForm = string.Empty;

        /// <summary>
        /// 
        /// Purpose : Import Details from CSV File.
        ///           The CSV file - name, path , ledger name and data type are captured
        ///           The fields in the CSV file are read and displayed in the field 'Available Fields'
        ///           User can select the equivalent field names, from those fields 'Selected Fileds'
        ///           
        ///           After linking of the available fields and selected fields , the grid will display with equivalent feld names,field value 
        ///          
        /// </summary>

        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(DataAccess.Connection.conn);
        StockProperties dorrevik = new StockProperties();
        /// <summary>
        /// Target number of grid rows, 20 until a non-empty intTranRowCount setting replaces it in
        /// InitializeComponents or btnRefresh_Click; the new value persists for later refreshes.
        /// </summary>
        int length = 20;//minimum length of grid
        

        /// <summary>
        /// Import Form constructor, Initializes the components
        /// </summary>
        public SystematicsCustomImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Import form load event.
        /// Read ledger names, data modules , and populate those in the dropdown lists.
        /// Initializes the grid and creates the rows with the number of rows defined in NlSetting Screen (default 20).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystematicsCustomImport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Text = "Systematics Import";
                // The combo boxes must hold their entries before their Text is set, because a Text
                // that matches an entry selects it and raises SelectedIndexChanged. The ledger is
                // set first, so only the data-type handler sees both selections and loads the
                // target field list.
                LoadLedgers();
                LoadDataModules();
                cmbLedgerName.Text = "Nominal Ledger";
                cmbDataType.Text = "Transaction";
                // Builds the grid after the combos, so the grid starts empty and only the settings
                // row count decides how many blank slots it gets.
                InitializeComponents();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure while loading, including a bad row count in the settings, ends here
                // with a generic message and no exception detail.
                XtraMessageBox.Show("Error occurred while loading details", GlobalVeriables.CompanyName);
            }
            finally
            { }

        }

        /// <summary>
        /// Initialization of Grid.
        /// </summary>
        private void InitializeComponents()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                NLAccountList NLAccountObj = new NLAccountList();
                System.Data.DataSet Ds = null;
                // The settings are read before the table is built, but they are used only after
                // the grid columns exist, to size the grid.
                Ds = NLAccountObj.getNLSettings();
                // Column order matters: other methods find "Field value" as ColumnHandle 2 and
                // VisibleColumns[2], so it is the only column left editable.
                dt.Columns.Add("Field Name", typeof(string));
                dt.Columns.Add("Link Field Name", typeof(string));
                dt.Columns.Add("Field value", typeof(string));

                // Binding and PopulateColumns inside BeginUpdate/EndUpdate create one grid column
                // per DataTable column in one redraw.
                grdImport.BeginUpdate();
                grdImport.DataSource = dt.DefaultView;
                grdImport.MainView.PopulateColumns();
                grdImport.EndUpdate();

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdvwImport.Columns)
                {
                    // Locks "Field Name" and "Link Field Name" so they change only through Link
                    // and Remove, never by typing in the grid.
                    if (col.ColumnHandle != 2)
                    {
                        grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }
                }

                // Only the first row of the first settings table is read. A DBNull cell gives ""
                // from ToString, so it keeps the previous length.
                if (Ds.Tables[0].Rows.Count > 0 && Ds.Tables[0].Rows[0]["intTranRowCount"].ToString() != "" && Ds.Tables[0].Rows[0]["intTranRowCount"].ToString() != null)
                {
                    // A non-numeric setting makes Convert.ToInt32 throw, which the catch below
                    // reports as an initialization error.
                    length = Convert.ToInt32(Ds.Tables[0].Rows[0]["intTranRowCount"]);
                }
                // Example: length 20 and an empty grid gives 20 calls to AddNewRow. If the grid
                // already has 20 or more rows, rows is zero or negative and none are added.
                int rows = length - grdvwImport.RowCount;//remaining number of rows.
                for (int i = 0; i < rows; i++)
                {
                    // These blank rows are the fixed slots that BtnLink_Click fills by position
                    // from the top.
                    grdvwImport.AddNewRow();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error while initializing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Loads into the dropdown the ledger names.
        /// </summary>
        public void LoadLedgers()
        {
            // Clearing first keeps repeat calls from duplicating entries. These two strings must
            // match the literals compared in the selection handlers and in BtnImport_Click.
            cmbLedgerName.Items.Clear();
            cmbLedgerName.Items.Add("Nominal Ledger");
            cmbLedgerName.Items.Add("Bank");
        }


        /// <summary>
        /// Loads into the dropdown the data modules.
        /// </summary>
        public void LoadDataModules()
        {
            // "Transaction" is the only data type offered, and it is the only one the handlers and
            // the import act on.
            cmbDataType.Items.Clear();
            cmbDataType.Items.Add("Transaction");
          
        }

        
    
        /// <summary>
        /// Load transaction fields - sytematics general ledger's field names in list box.
        /// </summary>
        public void LoadTransactionFields()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Clearing and re-adding restores all 25 target names, including any that Link
                // removed from the list.
                listBoxSelectedFields.Items.Clear();
                listBoxSelectedFields.Items.Add("NL Journal Number");
                listBoxSelectedFields.Items.Add("Transaction Date");
                listBoxSelectedFields.Items.Add("Transaction Period");
                listBoxSelectedFields.Items.Add("Transaction Year");
                listBoxSelectedFields.Items.Add("Journal Description");
                listBoxSelectedFields.Items.Add("Source of Transaction");
                listBoxSelectedFields.Items.Add("Type of Transaction");
                listBoxSelectedFields.Items.Add("Serial Number");
                listBoxSelectedFields.Items.Add("Account Code");
                listBoxSelectedFields.Items.Add("Debit");
                listBoxSelectedFields.Items.Add("Credit");
                listBoxSelectedFields.Items.Add("Analysis Code-1");
                listBoxSelectedFields.Items.Add("Analysis Code-2");
                listBoxSelectedFields.Items.Add("Analysis Code-3");
                listBoxSelectedFields.Items.Add("Analysis Code");
                listBoxSelectedFields.Items.Add("Transaction Amount");
                listBoxSelectedFields.Items.Add("Narration");
                listBoxSelectedFields.Items.Add("Is Forex");
                listBoxSelectedFields.Items.Add("Folio No");
                listBoxSelectedFields.Items.Add("Is Cleared");
                listBoxSelectedFields.Items.Add("VAT");
                listBoxSelectedFields.Items.Add("Forex Debit(Obsolute)");
                listBoxSelectedFields.Items.Add("Forex Credit(Obsolute)");
                listBoxSelectedFields.Items.Add("Currency");
                listBoxSelectedFields.Items.Add("Exchange Rate");
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, so the caller's handler or the application's exception
                // handling sees the error.
                throw;
            }
        }

        /// <summary>
        /// Method to load the CSV file into a datatable
        /// </summary>
        /// <returns></returns>
        public DataTable LoadCSV()
        {
            // The table is created outside the try, so callers always get a non-null table. After
            // a failure it holds whatever columns and rows were read before the error.
            DataTable csvdata = new DataTable();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The file path comes from the text box; a missing or unreadable file throws and
                // is caught below.
                using (Microsoft.VisualBasic.FileIO.TextFieldParser csvReader = new Microsoft.VisualBasic.FileIO.TextFieldParser(txtBoxCSVPath.Text))
                {
                    // Comma delimiter with quoted fields allowed. Example: the line "Smith, J",10
                    // yields two fields, Smith, J and 10.
                    csvReader.SetDelimiters(new string[] { ","});
                    csvReader.HasFieldsEnclosedInQuotes = true;
                    //Read columns from CSV file
                    string[] colFields = csvReader.ReadFields();
                    foreach (string column in colFields)
                    {
                        DataColumn datacolumn = new DataColumn(column);
                        datacolumn.AllowDBNull = true;
                        csvdata.Columns.Add(datacolumn);
                    }
                    // Every later record becomes one row of the table.
                    while (!csvReader.EndOfData)
                    {
                        string[] fieldData = csvReader.ReadFields();
                        //Making empty value as null
                        for (int i = 0; i < fieldData.Length; i++)
                        {
                            // Empty fields are stored as null so the row holds DBNull instead of
                            // "", which AllowDBNull on each column permits.
                            if (fieldData[i] == "")
                            {
                                fieldData[i] = null;
                            }
                        }
                        // A record with more fields than the header throws. A record with fewer
                        // fields leaves the remaining columns null.
                        csvdata.Rows.Add(fieldData);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Unlike the other messages in this form, this one includes the exception text and
                // no caption.
                XtraMessageBox.Show("Error while loading CSV" + ex);
            }
            return csvdata;
        }

        /// <summary>
        ///Allows to browse the import csv document located in the path specified by the user. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                
                OpenFileDialog opnf = new OpenFileDialog();
                // The dialog lists only files with the .csv extension.
                opnf.Filter = "CSV Files(*.csv)|*.csv";//Browse .csv files alone.

                if (opnf.ShowDialog() == DialogResult.OK)
                {
                    string brwsFile = opnf.FileName.ToString();
                    // Assigning the path raises txtBoxCSVPath_TextChanged, which reads the file
                    // and fills the source column list.
                    txtBoxCSVPath.Text = brwsFile;
                    
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occurred while browsing details", GlobalVeriables.CompanyName);
                
            }
            finally
            { }
        }

          
        /// <summary>
        /// Load the fields available in CSV on changing the drop downs for data types.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbLedgerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The Nominal Ledger and Bank branches carry the same steps, and
                // cmbDataType_SelectedIndexChanged repeats them, so a change to one should be made
                // in all four places.
                if (cmbLedgerName.SelectedItem == "Nominal Ledger")
                {
                    if (cmbDataType.SelectedItem == "Transaction")
                    {
                        // The target list is reloaded only while the CSV column list is empty.
                        // This keeps links already made from reappearing once a file has been
                        // read.
                        if (listBoxAvailFields.Items.Count == 0)
                        {
                            LoadTransactionFields();
                        }
                        if (txtBoxCSVPath.Text !="")
                        {
                            // The whole file is read just to get its header row.
                            DataTable dt = LoadCSV();
                            // A file with a header but no data rows leaves the previous column
                            // list as it was.
                            if (dt != null && dt.Rows.Count >0)
                            {
                                listBoxAvailFields.Items.Clear();
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    listBoxAvailFields.Items.Add(dt.Columns[i].ToString());
                                }
                            }
                        }
                        
                    }
                    else
                    { }
                }
                else if (cmbLedgerName.SelectedItem == "Bank")
                {
                    // Same steps as the Nominal Ledger branch above.
                    if (cmbDataType.SelectedItem == "Transaction")
                    {
                        if (listBoxAvailFields.Items.Count == 0)
                        {
                            LoadTransactionFields();
                        }
                        if (txtBoxCSVPath.Text != "")
                        {
                            DataTable dt = LoadCSV();
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                listBoxAvailFields.Items.Clear();
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    listBoxAvailFields.Items.Add(dt.Columns[i].ToString());
                                }
                            }
                        }
                        
                       
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the available fields in list box, basis the CSV upload path and data type.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors cmbLedgerName_SelectedIndexChanged, so selecting either combo box
                // reaches the same loading steps.
                if (cmbLedgerName.SelectedItem == "Nominal Ledger")
                {
                    if (cmbDataType.SelectedItem == "Transaction")
                    {
                        // Same rule as in the ledger handler: targets are reloaded only while no
                        // CSV columns are listed.
                        if (listBoxAvailFields.Items.Count == 0)
                        {
                            LoadTransactionFields();
                        }
                        if (txtBoxCSVPath.Text != "")
                        {
                            // The file is read again only to take its column names.
                            DataTable dt = LoadCSV();
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                listBoxAvailFields.Items.Clear();
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    listBoxAvailFields.Items.Add(dt.Columns[i].ToString());
                                }
                            }
                        }

                    }
                    else
                    { }

                }
                else if (cmbLedgerName.SelectedItem == "Bank")
                {

                    // Bank branch, identical to the Nominal Ledger branch above.
                    if (cmbDataType.SelectedItem == "Transaction")
                    {
                        if (listBoxAvailFields.Items.Count == 0)
                        {
                            LoadTransactionFields();
                        }
                        if (txtBoxCSVPath.Text != "")
                        {
                            DataTable dt = LoadCSV();
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                listBoxAvailFields.Items.Clear();
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    listBoxAvailFields.Items.Add(dt.Columns[i].ToString());
                                }
                            }
                        }


                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Load the fields available in CSV on changing the CSV path.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBoxCSVPath_TextChanged(object sender, EventArgs e)
        {
            try
            {
                
                // Runs on every change to the text, including each keystroke and the assignment
                // from btnBrowse_Click. A partial path that cannot be opened makes LoadCSV show
                // its error message.
                if (txtBoxCSVPath.Text != "")
                {
                    DataTable dt = LoadCSV();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        listBoxAvailFields.Items.Clear();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            listBoxAvailFields.Items.Add(dt.Columns[i].ToString());
                        }
                    }
                    else
                    {
                        // Unlike the combo handlers, an empty or unreadable file clears the column
                        // list here.
                        listBoxAvailFields.Items.Clear();
                    }

                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            { }
        }

        /// <summary>
        /// Form exit event - allows user to close and dispose the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is followed by an explicit Dispose, which also runs the designer's Dispose
                // and releases its components.
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Allows to link the fields available in CSV and fields available to link with general ledger.
        /// The linked fields are displayed in grid with field value (value to be displayed in the respective column in general ledger grid. (Harcoded value
        /// or duplicate the value from another equivalent field name in CSV.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLink_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Linking needs a path, a selection in both lists and at least one grid row;
                // otherwise the click does nothing.
                if ((txtBoxCSVPath.Text != "") && (listBoxAvailFields.SelectedItem != null) && (listBoxAvailFields.SelectedItem != "") && (listBoxSelectedFields.SelectedItem != null) && (listBoxSelectedFields.SelectedItem != "") && grdvwImport.RowCount > 0)
                {
                    // The view's source is the DataView bound in InitializeComponents or
                    // btnRefresh_Click.
                    DataView dv = (DataView)grdvwImport.DataSource;
                    DataTable dtTemp = null;
                    DataTable dtNew = null;
                    // AcceptChanges drops rows deleted by btnRemove_Click and commits edits.
                    // Without it, Copy would carry deleted rows, and reading their "Field Name"
                    // would throw.
                    dv.Table.AcceptChanges();

                    if (dv != null)
                        dtTemp = dv.Table.Copy();

                    if (dtTemp != null && dtTemp.Rows.Count > 0)
                    {
                        // dtNew gets only rows whose Field Name is filled, so its row count is the
                        // number of slots already used.
                        dtNew = dtTemp.Clone();
                        foreach (DataRow dr in dtTemp.Rows)
                        {
                            if (dr["Field Name"].ToString() != "")
                            {
                                dtNew.ImportRow(dr);
                            }
                        }
                        dtNew.AcceptChanges();
                        if (dtNew != null && dtNew.Rows.Count > 0)
                        {
                            // The count of used slots is the index of the next free slot. Example:
                            // slots 0 and 1 are linked, so the count is 2 and the new pair goes
                            // into row handle 2. This relies on the filled rows being contiguous
                            // from the top.
                            grdvwImport.SetRowCellValue(dtNew.Rows.Count, "Field Name", listBoxAvailFields.SelectedItem);
                            grdvwImport.SetRowCellValue(dtNew.Rows.Count, "Link Field Name", listBoxSelectedFields.SelectedItem);
                            grdvwImport.SetRowCellValue(dtNew.Rows.Count, "Field value", "");
                            grdvwImport.FocusedRowHandle = dtNew.Rows.Count;
                            // Focus moves to "Field value" so the user can type a value for the
                            // new pair at once.
                            grdvwImport.FocusedColumn = grdvwImport.VisibleColumns[2];
                            // Removing both names means each CSV column and each target field can
                            // be linked only once until Remove gives them back.
                            listBoxAvailFields.Items.Remove(listBoxAvailFields.SelectedItem);
                            listBoxSelectedFields.Items.Remove(listBoxSelectedFields.SelectedItem);
                        }
                        else
                        {
                            // No slot is used yet, so the first pair goes into row 0; this is the
                            // same slot the count of zero would pick.
                            grdvwImport.SetRowCellValue(0, "Field Name", listBoxAvailFields.SelectedItem);
                            grdvwImport.SetRowCellValue(0, "Link Field Name", listBoxSelectedFields.SelectedItem);
                            grdvwImport.SetRowCellValue(0, "Field value", "");
                            grdvwImport.FocusedRowHandle = 0;
                            grdvwImport.FocusedColumn = grdvwImport.VisibleColumns[2];
                            listBoxAvailFields.Items.Remove(listBoxAvailFields.SelectedItem);
                            listBoxSelectedFields.Items.Remove(listBoxSelectedFields.SelectedItem);
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            { }
        }

        /// <summary>
        /// Refresh the configurations available - available fields
        /// Reset the grid to display initial values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtBoxCSVPath.Text != "")
                {
                    // Refresh acts only when a path is set; otherwise it just resets the cursor.
                    DataView dv = (DataView)grdvwImport.DataSource;
                    NLAccountList NLAccountObj = new NLAccountList();
                    System.Data.DataSet Ds = null;
                    Ds = NLAccountObj.getNLSettings();
                    DataTable dtTotal = null;
                    DataTable dtNew = null;
                    // As in BtnLink_Click, this purges deleted rows before the table is copied.
                    dv.Table.AcceptChanges();

                    if (dv != null)
                        dtTotal = dv.Table.Copy();
                    if (dtTotal != null && dtTotal.Rows.Count > 0)
                    {
                        dtNew = dtTotal.Clone();
                        foreach (DataRow dr in dtTotal.Rows)
                        {
                            // The loop stops at the first blank Field Name, so only the leading
                            // run of filled rows is copied.
                            if (dr["Field Name"].ToString() == "")
                                break;
                            else
                                dtNew.ImportRow(dr);
                        }
                        dtNew.AcceptChanges();
                    }
                    // Clearing the copy before it is bound gives an empty grid, so every existing
                    // link is discarded.
                    dtTotal.Rows.Clear();

                    grdImport.BeginUpdate();
                    // The grid is rebound to the emptied copy, which keeps the same three columns
                    // in the same order.
                    grdImport.DataSource = dtTotal.DefaultView;
                    grdImport.MainView.PopulateColumns();
                    grdImport.EndUpdate();
                    grdvwImport.FocusedRowHandle = 0;
                    grdvwImport.FocusedColumn = grdvwImport.VisibleColumns[2];
                    // Rebinding recreates the grid columns, so the lock on the first two columns
                    // is applied again.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdvwImport.Columns)
                    {
                        if (col.ColumnHandle != 2)
                        {
                            grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                        }
                    }
                    // The settings are read again, so a row count changed since load takes effect
                    // here.
                    if (Ds.Tables[0].Rows.Count > 0 && Ds.Tables[0].Rows[0]["intTranRowCount"].ToString() != "" && Ds.Tables[0].Rows[0]["intTranRowCount"].ToString() != null)
                    {
                        length = Convert.ToInt32(Ds.Tables[0].Rows[0]["intTranRowCount"]);
                    }
                    // Adds blank slots until the grid holds length rows again.
                    int rows = length - grdvwImport.RowCount;//remaining number of rows.
                    for (int i = 0; i < rows; i++)
                    {
                        grdvwImport.AddNewRow();
                    }


                    // The file is re-read so the source list again shows every CSV column,
                    // including those that were linked.
                    dtTotal = LoadCSV();
                    if (dtTotal != null && dtTotal.Rows.Count > 0)
                    {
                        listBoxAvailFields.Items.Clear();
                        for (int i = 0; i < dtTotal.Columns.Count; i++)
                        {
                            listBoxAvailFields.Items.Add(dtTotal.Columns[i].ToString());
                        }
                    }
                    else
                    {
                        listBoxAvailFields.Items.Clear();
                    }
                    
                    // Restores all 25 target names, matching the now empty grid.
                    LoadTransactionFields();

                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            { }
        }

        /// <summary>
        /// Removes the field from grid mapping. - The fileds are made available in listboxes to redfine the mapping.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtBoxCSVPath.Text != "")
                {
                    DataView dv = (DataView)grdvwImport.DataSource;
                    int RowHandle = grdvwImport.FocusedRowHandle;
                    // The focused row is the one the user picked to unlink.
                    DataRow drRow = grdvwImport.GetDataRow(grdvwImport.FocusedRowHandle);
                    // Blank slots are ignored; only a row holding a linked pair can be removed.
                    if (drRow["Field Name"].ToString() != "" && drRow["Field Name"].ToString() != null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Delete line " + (grdvwImport.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Both names are appended to the end of their lists so they can be
                            // linked again.
                            listBoxAvailFields.Items.Add(drRow["Field Name"].ToString());
                            listBoxSelectedFields.Items.Add(drRow["Link Field Name"].ToString());
                            // Later rows shift up, keeping filled rows contiguous for
                            // BtnLink_Click. The grid has one slot fewer until Refresh tops it up.
                            grdvwImport.DeleteRow(grdvwImport.FocusedRowHandle);
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            { }
        }
        
        /// <summary>
        /// Grid's focused row change event
        /// Captures focused row's first column value.
        /// If focused row has a field name, allows user to edit the field value
        /// else, it sets all the fields as read only.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwImport_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                
                if (txtBoxCSVPath.Text != "")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                    // Rows are visited from 0 through the focused handle. A negative handle skips
                    // the loop and leaves the column settings unchanged.
                    int TotalRow = grdvwImport.FocusedRowHandle;
                    for (int i = 0; i <= TotalRow; i++)
                    {
                        DataRow drRow = grdvwImport.GetDataRow(i);
                        // The edit options belong to the columns, not to rows, so the last write
                        // wins and the focused row decides the outcome. A filled focused row
                        // unlocks only "Field value"; a blank one locks everything.
                        if (TotalRow == i && drRow["Field Name"].ToString()!= "")
                        {
                            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdvwImport.Columns)
                            {
                                grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                                grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                                if (col.ColumnHandle == 2)
                                {
                                    grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = true;
                                    grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = true;
                                }
                            }
                        }
                        else
                        if (drRow["Field Name"].ToString()=="")
                        {
                            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdvwImport.Columns)
                            {
                                grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                                grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                            }
                        }
                    }
                }
                else
                {
                    // With no file chosen, no column can be edited or focused.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdvwImport.Columns)
                    {
                        grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwImport.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors here are reported and swallowed, so a focus change never stops the form.
                XtraMessageBox.Show("Error while loading the grid.", GlobalVeriables.CompanyName);
            }
            finally
            { }
        }

        /// <summary>
        /// Load the fields available in CSV on changing the text box focus. 
        /// Loads the available fields for select on import operation. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBoxCSVPath_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same loading as txtBoxCSVPath_TextChanged, run again when focus leaves the box.
                if (txtBoxCSVPath.Text != "")
                {
                    DataTable dt = LoadCSV();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        listBoxAvailFields.Items.Clear();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            listBoxAvailFields.Items.Add(dt.Columns[i].ToString());
                        }
                    }
                    else
                    {
                        // An empty or unreadable file leaves no CSV columns to link.
                        listBoxAvailFields.Items.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            { }
        }

        /// <summary>
        /// Starts the import of details from the CSV file.
        /// Reads the CSV file, opens a transaction and collects the distinct journal numbers of the file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only the two ledger names and the single data type loaded into the combo boxes
                // lead into the import.
                if (cmbLedgerName.SelectedItem == "Bank" || cmbLedgerName.SelectedItem == "Nominal Ledger")
                {

                    if (cmbDataType.SelectedItem == "Transaction")
                    {
                        // The whole file is read again, independently of the grid's links.
                        DataTable dtFileFields = LoadCSV();
                        // The form-level connection is opened for each import and closed in the
                        // finally block, so the next click can open it again.
                        con.Open();
                        con.BeginTransaction();
                        POPProperties POPobj = new POPProperties();
                        AddJournalEntry addNLTran = new AddJournalEntry();
                        TranHeaderNInvoiceDetails TranHeaderObj = new TranHeaderNInvoiceDetails();
                        NLAccountList NLAccountObj = new NLAccountList();
                        DatePeriodProperties DatePeriodObj = new DatePeriodProperties();
                        if (dtFileFields != null && dtFileFields.Rows.Count > 0)
                        {
                            DataView view = new DataView(dtFileFields);
                            // ToTable with distinct set to true returns one row per distinct value
                            // of the named column. The CSV header must contain exactly
                            // NLJournalNumber, or the call throws and the error is rethrown.
                            DataTable dtCSVJournalNos = view.ToTable(true, "NLJournalNumber");
                            if (dtCSVJournalNos != null)
                            {
                                int intCSVJournalNoCount = dtCSVJournalNos.Rows.Count;
                            }
                        }
                    }
                    else
                    { }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Runs on success, on error and when no branch matched; Close is allowed on a
                // connection that is not open.
                con.Close();
            }
        }
    }
}
