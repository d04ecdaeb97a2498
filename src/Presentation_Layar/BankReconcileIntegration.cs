/*
 * A Windows Forms screen for reconciling a bank account: the user picks an account, and its
 * reconciliation and bank-statement data are loaded through FillDetails. A CSV statement file can
 * be read into a DataTable by LoadCSV. The account code reaches the form by typing in
 * txtBankAccount or through the SearchProduct dialog, which hands back its choice in
 * GlobalVeriables.searchItem. Setting txtBankAccount.Text fires TextChanged, so choosing an
 * account and reloading happen in one chain. Enabling of the two panels is handled by
 * EnableDisableControl, and get_label turns a signed total plus a Cr/Dr hint into the label shown
 * beside each amount box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Globalization;
using DevExpress.Data;

namespace ZalmeNia.Presentation_Layar
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using Microsoft.VisualBasic.FileIO;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public partial class BankReconcileIntegration : XtraForm
    {
        #region "Global Declaration"

        private decimal grossDebit;
        private decimal grossCredit;
        private bool isForeignCurrency = false;
        private bool iscboFCSort = false;
        private bool isContract = false;
        public Int32 IndexCount;
        private bool idEditFlag = false;
        public bool isFromNewEntry = false;
        private bool isExceeding = false;
        public int BankReconcileLineNo;
        public int BankStatementLineNo;
        public DataTable dtGridBankList = new DataTable();
        public DataTable dtGridBankDetl = new DataTable();
        public DataTable OldGriddata = new DataTable();
        /// <summary>
        /// Shared data-access object; every account lookup and the default date range in this form
        /// go through it.
        /// </summary>
        private StockProperties dorrevikBank = new StockProperties();
        public int decimalPlaces = 2;
        private NLAccountList NL = new NLAccountList();
        /// <summary>
        /// Fixed en-GB culture applied to the amount masks in Load, so amounts use "." as the
        /// decimal separator whatever the machine's regional settings.
        /// </summary>
        private CultureInfo CurrCulture = new CultureInfo("en-GB");
        public decimal oldRunningQty = 0.00M;
        public bool isBank = true;
        public bool isRecon = true;
        public decimal debitTotal = 0.00M;
        public decimal creditTotal = 0.00M;
        private decimal GridDebitTotal = 0.00M;
        private decimal GridCreditTotal = 0.00M;
        private decimal tempBankDr = 0.00M;
        private decimal tempBankCr = 0.00M;
        private decimal MatchDr = 0.00M;
        #endregion

        IContainer components;
        PanelControl panelControl3;
        ComboBoxEdit cmbSortByFC;
        LabelControl lblFCReconcile;
        TextEdit txtBankAccountDesc;
        SimpleButton btnAccSearch;
        LabelControl lblCode;
        TextEdit txtBankAccount;
        DevExpress.Utils.ImageCollection imageCollection1;
        DateEdit datEditDate;
        LabelControl lblBankBalanceCrDr;
        PanelControl panelBankRecocile;
        GridControl grdBankReconcilation;
        GridView grdvwBankReconcilation;
        LabelControl lblName;
        TextEdit txtBankBalance;
        LabelControl lblStatementDate;
        LabelControl lblRunningQtyCrDr;
        LabelControl lblRunningQty;
        TextEdit txtRunningQty;
        LabelControl lblStatBalanceCrDr;
        LabelControl lblDiffCrDr;
        LabelControl lblDiff;
        LabelControl lblstatement;
        TextEdit txtStatement;
        LabelControl lblTotalCrDr;
        LabelControl lblTotal;
        TextEdit txtTotalAmount;
        LabelControl lblUnclearedCrDr;
        LabelControl lblUncleared;
        TextEdit txtUncleared;
        TextEdit txtDiff;
        SimpleButton btnImport;
        ComboBoxEdit cmbBankStatement;
        PanelControl panelBankStatement;
        GridControl grdBankStatement;
        GridView grdvwBankStatement;
        TextBox txtBoxCSVPath;
        SimpleButton btnBrowse;
        LabelControl lblEntryBankD;
        LabelControl lblEntryBankS;
        LabelControl lblBankTotalValue;
        TextEdit txtBankTotalValue;
        LabelControl lblUnreconcileTotal;
        TextEdit txtUnreconcileTotal;
        LabelControl lblReconcileTotal;
        TextEdit txtReconcileTotal;
        SimpleButton btnSave;
        SimpleButton btnCancel;
        SimpleButton btnExit;
        private Panel panel1;
        LabelControl lblUnreconcileTotalCrDr;
        LabelControl lblReconcileTotalCrDr;
        LabelControl lblBankTotalCrDr;
        SplitContainer splitContainer1;
        SimpleButton btnSampleImport;
        SimpleButton btnStoreImport;
        SimpleButton btnStore;
        private LabelControl lblFilters;
        private ComboBoxEdit cmbbox;
        private Label diffBalanceLabel;
        private TextBox txtBalDiff;
        private DataTable dtExpandBankList = new DataTable();
        private DataTable dtContractBankDetl = new DataTable();
        private DataTable dtOLDBankList = new DataTable();
        private DataTable dtNEWBankList = new DataTable();
        private decimal totalClearBankReconDr = 0.00M;
        private decimal totalClearBankReconCr = 0.00M;
        private decimal totalClearBankRecon = 0.00M;
        private decimal totalClearBankStatDr = 0.00M;
        private decimal totalClearBankStatCr = 0.00M;
        private decimal totalClearBankStat = 0.00M;
        private DataTable dtOldBankStat = new DataTable();
        /// <summary>
        /// Memo repository item whose word wrap is switched on in Load, together with RowAutoHeight
        /// on both grids, so long text can grow a row's height.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit noteMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        public bool SaveLayout = true;
        public DataTable dtOriginalStat = new DataTable();
        public DataTable dtOriginalRec = new DataTable();

        public BankReconcileIntegration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form before first display: it resets both line counters, fills in default
        /// filter and date values, loads the selected account, then sets masks and focus colours.
        /// Any exception ends in one message box and the wait cursor is always restored.
        /// </summary>
        private void BankReconcileIntegration_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BankReconcileLineNo = 0;
                BankStatementLineNo = 0;
                noteMemo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                grdvwBankStatement.OptionsView.RowAutoHeight = true;
                grdvwBankReconcilation.OptionsView.RowAutoHeight = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = true;
                btnExit.Enabled = true;
                EnableDisableControl(true);
                // A blank filter falls back to "Uncleared", the same value the account text-change
                // handler resets to.
                if (FilterName.Trim() == "")
                {
                    FilterName = "Uncleared";
                }

                // Empty date bounds fall back to the earliest and latest dates from get_minDate
                // and get_maxDate; ToShortDateString formats them with the current thread culture,
                // not CurrCulture.
                if (FromDate.ToString().Trim() == "")
                {
                    FromDate = dorrevikBank.get_minDate().ToShortDateString();
                }

                if (ToDate.ToString().Trim() == "")
                {
                    ToDate = dorrevikBank.get_maxDate().ToShortDateString();
                }

                // idEditFlag is cleared both before and after FillDetails, so it reads false once
                // loading ends, whatever FillDetails leaves in it.
                idEditFlag = false;
                FillDetails(selectedBankCode, FilterName);
                idEditFlag = false;
                #region Masking

                // Masks are set after FillDetails, so any text written into these boxes during the
                // load is shown before the en-GB mask applies.
                txtDiff.Properties.Mask.Culture = CurrCulture;
                txtRunningQty.Properties.Mask.Culture = CurrCulture;
                txtBankBalance.Properties.Mask.Culture = CurrCulture;
                txtStatement.Properties.Mask.Culture = CurrCulture;
                txtTotalAmount.Properties.Mask.Culture = CurrCulture;
                txtUncleared.Properties.Mask.Culture = CurrCulture;
                txtBankTotalValue.Properties.Mask.Culture = CurrCulture;
                txtReconcileTotal.Properties.Mask.Culture = CurrCulture;
                txtUnreconcileTotal.Properties.Mask.Culture = CurrCulture;

                #endregion

                panelBankRecocile.Visible = true;
                panelBankStatement.Visible = true;
                grdvwBankReconcilation.Appearance.FocusedRow.BackColor = Color.LightBlue;
                grdvwBankStatement.Appearance.FocusedRow.BackColor = Color.LightBlue;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading details", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        private void txtBankAccount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Runs on every change to the account text, including each keystroke and assignments from
        /// code. A lookup happens each time, and only a code that returns at least one row resets
        /// the filter to "Uncleared", stores the code and reloads.
        /// </summary>
        private void txtBankAccount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtBankAccount.Text.Trim() != "")
                {
                    // Only Tables[0] is checked, so a non-null DataSet is expected to contain at
                    // least one table.
                    DataSet ds = dorrevikBank.get_AllBankDetail(txtBankAccount.Text);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        FilterName = "Uncleared";
                        selectedBankCode = txtBankAccount.Text;
                        FillDetails(txtBankAccount.Text, FilterName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading bank account", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the account search dialog in bank-account mode and copies the chosen code into
        /// txtBankAccount; that assignment fires TextChanged, which does the reload.
        /// </summary>
        private void btnAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Static flag on SearchProduct, so it is set before the dialog is built and
                // cleared afterwards; leaving it set would carry bank-account mode into later
                // searches from other screens.
                SearchProduct.IsNLBankAccount = true;
                SearchProduct searchNLProduct = new SearchProduct();
                searchNLProduct.showAddBtn = true;
                searchNLProduct.ShowDialog();
                // A non-blank result disables the panels but re-enables the search button at once,
                // so the user can still search again.
                if (GlobalVeriables.searchItem.Trim() != "" && GlobalVeriables.searchItem != null)
                {
                    EnableDisableControl(false);
                    btnAccSearch.Enabled = true;
                    txtBankAccount.Text = GlobalVeriables.searchItem;
                    selectedBankCode = txtBankAccount.Text;
                    txtBankAccount.Focus();
                }
                searchNLProduct.showAddBtn = false;
                // The shared search results are cleared after each use, so the next search starts
                // with no value left over from this one.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLBankAccount = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks the typed account code when focus leaves the box. An unknown code shows a message
        /// and reopens the search dialog, a known one enables the panels and moves focus to the
        /// statement date, and an empty box clears the whole form.
        /// </summary>
        private void txtBankAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtBankAccount.Text.Trim() != "")
                {
                    new StockProperties();
                    DataSet ds = dorrevikBank.get_AllBankDetail(txtBankAccount.Text);
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid bank account code.", GlobalVeriables.CompanyName);
                        txtBankAccountDesc.Text = "";
                        // The typed text is put in GlobalVeriables.searchItem before the search
                        // dialog opens from btnAccSearch_Click.
                        GlobalVeriables.searchItem = txtBankAccount.Text;
                        btnAccSearch_Click(sender, e);
                    }
                    else
                    {
                        EnableDisableControl(true);
                        datEditDate.Focus();
                    }
                }
                else
                {
                    // Blanking txtBankAccount inside ClearFields fires TextChanged again, but an
                    // empty code does no lookup there.
                    ClearFields();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating bank account", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Applies the flag to the direct children of the two panels only; controls nested deeper
        /// are not visited by these loops.
        /// </summary>
        private void EnableDisableControl(bool flg)
        {
            object objCtrl = null;
            foreach (Control ctrl in panelBankStatement.Controls)
            {
                objCtrl = ctrl;
                checkControl(objCtrl, flg);
            }

            foreach (Control ctrl in panelBankRecocile.Controls)
            {
                objCtrl = ctrl;
                checkControl(objCtrl, flg);
            }
            // These assignments run after the loops and override them: the reconciliation grid,
            // statement balance and running quantity stay enabled, and the computed total boxes
            // stay read-only, whatever flg is.
            btnAccSearch.Enabled = flg;
            grdBankReconcilation.Enabled = true;
            txtStatement.Enabled = true;
            txtBankBalance.Enabled = false;
            txtUncleared.Enabled = false;
            txtTotalAmount.Enabled = false;
            txtDiff.Enabled = false;
            txtRunningQty.Enabled = true;
            txtBankTotalValue.Enabled = false;
            txtUnreconcileTotal.Enabled = false;
            txtReconcileTotal.Enabled = false;
        }
        /// <summary>
        /// Sets Enabled on the control kinds it recognises and, for editors, resets the colours to
        /// black text on white; any other control is left unchanged. Branch order matters because
        /// the first matching type wins.
        /// </summary>
        private void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                if (ctrl is DevExpress.XtraEditors.CheckEdit)
                {
                    CheckEdit chkBox = (CheckEdit)ctrl;
                    chkBox.Enabled = blnFlag;
                    chkBox.ForeColor = Color.Black;
                }
                else if (ctrl is DevExpress.XtraEditors.TextEdit)
                {
                    TextEdit txtBox = (TextEdit)ctrl;
                    txtBox.Enabled = blnFlag;
                    txtBox.BackColor = Color.White;
                    txtBox.ForeColor = Color.Black;
                }
                else if (ctrl is Button)
                {
                    SimpleButton btn = (SimpleButton)ctrl;
                    btn.Enabled = blnFlag;
                }
                else if (ctrl is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    ComboBoxEdit CmbBox = (ComboBoxEdit)ctrl;
                    CmbBox.Enabled = blnFlag;
                    CmbBox.BackColor = Color.White;
                    CmbBox.ForeColor = Color.Black;
                }
                else if (ctrl is DevExpress.XtraEditors.SpinEdit)
                {
                    SpinEdit numEdit = (SpinEdit)ctrl;
                    numEdit.Enabled = blnFlag;
                    numEdit.BackColor = Color.White;
                    numEdit.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Resets the form to the no-account state: amount boxes to "0.00", Cr/Dr labels to empty,
        /// the date to now, and both grids emptied of columns and data source.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                txtBankAccount.Text = "";
                txtBankAccountDesc.Text = "";
                txtBankBalance.Text = "0.00";
                lblBankBalanceCrDr.Text = "";
                txtDiff.Text = "0.00";
                lblDiffCrDr.Text = "";
                txtStatement.Text = "0.00";
                lblStatBalanceCrDr.Text = "";
                txtTotalAmount.Text = "0.00";
                lblTotalCrDr.Text = "";
                txtUncleared.Text = "0.00";
                lblUnclearedCrDr.Text = "";
                txtRunningQty.Text = "0.00";
                lblRunningQtyCrDr.Text = "";
                datEditDate.DateTime = DateTime.Now;
                // Columns are cleared as well as the data source, so the next bind rebuilds the
                // grid layout from the new data.
                grdvwBankReconcilation.Columns.Clear();
                grdBankReconcilation.DataSource = null;
                grdvwBankStatement.Columns.Clear();
                grdBankStatement.DataSource = null;
                txtBankTotalValue.Text = "0.00";
                lblBankTotalValue.Text = "";
                txtUnreconcileTotal.Text = "0.00";
                lblUnreconcileTotalCrDr.Text = "";
                txtReconcileTotal.Text = "0.00";
                lblReconcileTotalCrDr.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Index 0 clears the foreign-currency sort flag and index 1 sets it, and both reload only
        /// when an account code is present. Any other index, such as -1 when nothing is selected,
        /// changes nothing.
        /// </summary>
        private void cmbSortByFC_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (cmbSortByFC.SelectedIndex == 0)
                {
                    iscboFCSort = false;
                    if (txtBankAccount.Text.Trim() != "")
                    {

                        FillDetails(txtBankAccount.Text, FilterName);

                    }
                }
                else if (cmbSortByFC.SelectedIndex == 1)
                {
                    iscboFCSort = true;
                    if (txtBankAccount.Text.Trim() != "")
                        {

                            FillDetails(txtBankAccount.Text, FilterName);

                        }

                }

            }

            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sorting data.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Only picks a file and writes its path into txtBoxCSVPath; no data is read here. Writing
        /// the path fires the box's TextChanged check.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                OpenFileDialog ofg = new OpenFileDialog();
                ofg.Filter = "CSV Files(*.csv)|*.csv";
                // Cancelling the dialog leaves the existing path untouched.
                if (ofg.ShowDialog() == DialogResult.OK)
                {
                    string strFilePath = ofg.FileName.ToString().Trim();
                    txtBoxCSVPath.Text = strFilePath;

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while browsing file path.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Warns when a non-empty path does not contain "csv". The test is a case-sensitive
        /// substring check anywhere in the text, so "bank.CSV" triggers the warning and
        /// "csvfiles\\bank.txt" does not; because it runs on each change, typing a path by hand can
        /// warn part-way through.
        /// </summary>
        private void txtBoxCSVPath_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtBoxCSVPath.Text != "" && !txtBoxCSVPath.Text.Contains("csv"))
                {
                    XtraMessageBox.Show("Please select csv file to import.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating file path.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 in the path box opens the same file dialog as the Browse button.
        /// </summary>
        private void txtBoxCSVPath_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnBrowse_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while browsing file path.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Reads the CSV at the path in txtBoxCSVPath into a new DataTable, one row per record,
        /// with empty fields stored as null. Failures show a message and are rethrown, so the
        /// caller must still handle them.
        /// </summary>
        public DataTable LoadCSV()
        {
            DataTable dt = new DataTable();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The parser is disposed at the end of the using block, which closes the file
                // before the table is returned.
                using (TextFieldParser parser = new TextFieldParser(txtBoxCSVPath.Text))
                {
                    parser.SetDelimiters(new string[] { "," });
                    // Quoted fields may contain commas, so a value like "Smith, J" stays one
                    // field.
                    parser.HasFieldsEnclosedInQuotes = true;
                    string[] columns = parser.ReadFields();
                    bool IsProprertyFormat = false;
                    if (columns.Length != 0)
                    {
                        // A first header cell that contains "Date" or "Account" marks a file with
                        // its own header: its cells become the column names, all as string
                        // columns. Example: header "Date,Details,Value" gives columns Date,
                        // Details and Value, and the header itself is not added as a row.
                        if (columns[0].ToString().Contains("Date") || columns[0].ToString().Contains("Account"))
                        {
                            IsProprertyFormat = false;
                            foreach (string col in columns)
                            {
                                DataColumn dc = new DataColumn(col);
                                dc.AllowDBNull = true;
                                dt.Columns.Add(dc);
                            }
                        }
                        else
                        {
                            // Any other first line is treated as data, and a fixed Date
                            // (DateTime), Description, Amount table is used. Example:
                            // "01/03/2024,Card payment,-12.50" becomes the first row, with the
                            // date text converted into the DateTime column.
                            IsProprertyFormat = true;
                            dt.Columns.Add("Date", typeof(DateTime));
                            dt.Columns.Add("Description");
                            dt.Columns.Add("Amount");
                        }
                    }
                    else
                    {
                        IsProprertyFormat = true;
                        dt.Columns.Add("Date", typeof(DateTime));
                        dt.Columns.Add("Description");
                        dt.Columns.Add("Amount");
                    }

                    if (IsProprertyFormat)
                    {
                        // Empty cells become null before the row is added, so blank values are
                        // stored as missing values rather than empty strings.
                        for (int i = 0; i < columns.Length; i++)
                        {
                            if (columns[i] == "")
                            {
                                columns[i] = null;
                            }
                        }
                        // The first line is added as a data row only in the fixed-column case; in
                        // the header case it was used for column names above.
                        dt.Rows.Add(columns);
                    }

                    while (!parser.EndOfData)
                    {
                        // Each further record is read the same way. A record with more fields than
                        // the table has columns makes Rows.Add throw, while a shorter one leaves
                        // its trailing columns unset.
                        string[] fields = parser.ReadFields();
                        for (int i = 0; i < fields.Length; i++)
                        {
                            if (fields[i] == "")
                            {
                                fields[i] = null;
                            }
                        }
                        dt.Rows.Add(fields);
                    }

                }
                return dt;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading CSV.", GlobalVeriables.CompanyName);
                // The message box appears first, then the exception goes on to the caller.
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Picks the Cr/Dr label for a signed total. A positive total keeps the hint and a negative
        /// one flips it: ("Cr", 50) gives "Cr", ("Cr", -50) gives "Dr", ("Dr", -50) gives "Cr".
        /// With any other hint, a negative total gives "Dr" and a positive one "Cr".
        /// </summary>
        private string get_label(string InputLabel, decimal total)
        {
            try
            {
                string returnLabel = string.Empty;

                // Each branch requires a non-zero total, so a zero total with any hint falls
                // through to the final else and returns an empty label.
                if (InputLabel == "Cr" && total > 0.00M)
                {
                    returnLabel = "Cr";
                }
                else if (InputLabel == "Cr" && total < 0.00M)
                {
                    returnLabel = "Dr";
                }
                else if (InputLabel == "Dr" && total > 0.00M)
                {
                    returnLabel = "Dr";
                }
                else if (InputLabel == "Dr" && total < 0.00M)
                {
                    returnLabel = "Cr";
                }
                else if (total < 0.00M)
                {
                    returnLabel = "Dr";
                }
                else if (total > 0.00M)
                {
                    returnLabel = "Cr";
                }
                else
                {
                    returnLabel = "";
                }
                return returnLabel;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

}
