/*
 * Drives a DevExpress form for reconciling a bank account's entries against a statement, holding
 * the grid rows in several DataTables and the running debit and credit totals in fields. On load
 * it enables the action buttons, gives the filter and date range default values, asks FillDetails
 * to load the chosen bank's rows, and sets the en-GB mask culture on the amount boxes. bindCrDr
 * fits Sum footers to the Debit and Credit grid columns and copies their rounded values into
 * grossDebit and grossCredit for later use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using System.Drawing.Imaging;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraTreeList;
using System.Globalization;



namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcilation : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dtGridBankList = new DataTable();
        public DataTable dtGridBankDetl = new DataTable();
        public DataTable OldGriddata = new DataTable();
        /// <summary>
        /// Used on load as the mask culture for the six amount text edits, so their figures are
        /// parsed and shown with en-GB separators whatever the machine's own culture is.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");

        private bool SelectedRowGrid = false;
        /// <summary>
        /// Set only by bindCrDr from the grid's Debit column sum, rounded to decimalPlaces.
        /// </summary>
        decimal grossDebit = 0;
        decimal grossCredit = 0;

        /// <summary>
        /// Sets both the N format of the footer sums and the rounding of grossDebit and
        /// grossCredit; with 2 the format is "{0:N2}" and a sum of 12.345 is stored as 12.35.
        /// </summary>
        public int decimalPlaces = 2;
        StockProperties dorrevikBank = new StockProperties();
        private NLAccountList NL = new NLAccountList();
        bool isForeignCurrency = false;
        public decimal oldRunningQty = 0.00M;
        DataTable dtExpandBankList = new DataTable();
        DataTable dtContractBankDetl = new DataTable();
        DataTable dtOLDBankList = new DataTable();
        DataTable dtNEWBankList = new DataTable();
        private bool iscboFCSort = false;
        private bool isContract = false;
        private bool idEditFlag = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grdBankReconcilation;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwBankReconcilation;
        private DevExpress.XtraEditors.TextEdit txtDiff;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtBankBalance;
        private DevExpress.XtraEditors.LabelControl lblStatementDate;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnAccSearch;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtAcc;
        private DevExpress.XtraEditors.TextEdit txtBankAccountDesc;
        private DevExpress.XtraEditors.LabelControl lblBankBalanceCrDr;
        private DevExpress.XtraEditors.LabelControl lblDiff;
        private DevExpress.XtraEditors.LabelControl lblstatement;
        private DevExpress.XtraEditors.TextEdit txtStatement;
        private DevExpress.XtraEditors.LabelControl lblTotalCrDr;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.TextEdit txtTotalAmount;
        private DevExpress.XtraEditors.LabelControl lblUnclearedCrDr;
        private DevExpress.XtraEditors.LabelControl lblUncleared;
        private DevExpress.XtraEditors.TextEdit txtUncleared;
        private DevExpress.XtraEditors.SimpleButton btnClearAll;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.LabelControl lblDiffCrDr;
        private DevExpress.XtraEditors.SimpleButton btnFilters;
        private DevExpress.XtraEditors.SimpleButton btnPostJournal;
        private DevExpress.XtraEditors.SimpleButton bntnContract;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblF5;
        private DevExpress.XtraEditors.DateEdit datEditDate;
        private DevExpress.XtraEditors.LabelControl lblStatBalanceCrDr;
        private DevExpress.XtraEditors.LabelControl lblRunningQtyCrDr;
        private DevExpress.XtraEditors.LabelControl lblRunningQty;
        private DevExpress.XtraEditors.TextEdit txtRunningQty;
        private DevExpress.XtraEditors.SimpleButton btnBankReconcileReport;
        private DevExpress.XtraEditors.ProgressBarControl progressBarGridControl;
        private DevExpress.XtraEditors.SimpleButton btnReceipts;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraEditors.LabelControl lblFCReconcile;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortByFC;
        private DevExpress.XtraEditors.SimpleButton btnBankReceipts;
        private DevExpress.XtraEditors.SimpleButton btnBankPayment;


        public BankReconcilation()
        {
            InitializeComponent();
        }

        private void BankReconcilation_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block, so it returns to normal even
                // when loading fails.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnExit.Enabled = true;

                EnableDisableControl(true);

                // A filter that is empty or only whitespace counts as unset and falls back to
                // "Uncleared" before any rows are fetched.
                if (FilterName.Trim() == "")
                {
                    FilterName = "Uncleared";
                }

                // With no range given, the range spans every date dorrevikBank reports, from its
                // minimum to its maximum.
                if (FromDate.ToString().Trim() == "")
                {
                    // ToShortDateString formats the date with the current thread culture, so
                    // FromDate and ToDate hold text in that culture's short date pattern.
                    FromDate = dorrevikBank.get_minDate().ToShortDateString();
                }

                if (ToDate.ToString().Trim() == "")
                {
                    ToDate = dorrevikBank.get_maxDate().ToShortDateString();
                }

                idEditFlag = false;
                // Runs only after the filter and both dates hold values, so the bank's rows are
                // fetched with a complete set of criteria.
                FillDetails(selectedBankCode, FilterName);

                // Set to false again after FillDetails, so the form leaves load with the flag
                // cleared whatever FillDetails did with it.
                idEditFlag = false;
                txtDiff.Properties.Mask.Culture = CurrCulture;
                txtRunningQty.Properties.Mask.Culture = CurrCulture;
                txtBankBalance.Properties.Mask.Culture = CurrCulture;
                txtStatement.Properties.Mask.Culture = CurrCulture;
                txtTotalAmount.Properties.Mask.Culture = CurrCulture;
                txtUncleared.Properties.Mask.Culture = CurrCulture;
            }
            catch (Exception execption)
            {
                // Any failure during load, FillDetails included, is shown only as this generic
                // message with the company name as caption, and the exception details are dropped.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading details", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;

            }
        }


        /// <summary>
        /// Rebuilds the Sum footers on the Debit and Credit columns and then reads their values
        /// into grossDebit and grossCredit.
        /// </summary>
        private void bindCrDr()
        {
            try
            {
                DevExpress.XtraGrid.GridColumnSummaryItem sum1 = new GridColumnSummaryItem();
                DevExpress.XtraGrid.GridColumnSummaryItem sum2 = new GridColumnSummaryItem();

                sum1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                sum1.DisplayFormat = "{0:N" + decimalPlaces.ToString() + "}";
                sum1.FieldName = "Debit";
                sum2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                sum2.DisplayFormat = "{0:N" + decimalPlaces.ToString() + "}";
                sum2.FieldName = "Credit";

                // Clearing first keeps each column at one Sum item on repeated calls, so footers
                // and totals do not pile up or count twice.
                grdvwBankReconcilation.Columns["Debit"].Summary.Clear();
                grdvwBankReconcilation.Columns["Credit"].Summary.Clear();

                grdvwBankReconcilation.Columns["Debit"].Summary.Add(sum1);
                grdvwBankReconcilation.Columns["Credit"].Summary.Add(sum2);

                // SummaryValue is read at once after the item is added; a null value converts to
                // 0, and a sum such as 100.005 rounds away from zero to 100.01 at two places.
                grossDebit = Math.Round(Convert.ToDecimal(sum1.SummaryValue), decimalPlaces, MidpointRounding.AwayFromZero);
                grossCredit = Math.Round(Convert.ToDecimal(sum2.SummaryValue), decimalPlaces, MidpointRounding.AwayFromZero);
            }
            catch (Exception err)
            {
                // Rethrowing hands the error, with its stack trace intact, to whichever caller
                // invoked bindCrDr.
                throw;
            }

        }
    }
}
