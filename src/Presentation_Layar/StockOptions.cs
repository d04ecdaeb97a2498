/*
 * Shows and checks the stock-module options held in the first row of tblStockOptions, in a tabbed
 * DevExpress form. On load it puts the buttons into an "Edit" state, gives each ledger combo one
 * entry, and then calls FillDetails. FillDetails reads the row into the shared stock field and
 * copies each column into its control, turning stored letter codes into combo indexes and numeric
 * flags into check states. It then disables the nominal-account and ledger controls whose link
 * checkbox is off. textValidation checks required entries in a fixed order and stops at the first
 * empty one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockOptions : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab control whose page index textValidation changes: index 2 holds the nominal and
        /// ledger link settings, and index 1 holds the cost and price labels. Reordering the pages
        /// would send the user to the wrong page when a check fails.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Not fed by a stock column. FillDetails checks it only when getstrAllow() returns "C".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkImportCosting;
        private DevExpress.XtraEditors.CheckEdit chkSourceDocOrder;
        private DevExpress.XtraEditors.CheckEdit chkQtyBelowZero;
        private DevExpress.XtraEditors.CheckEdit chkPeriodOverride;
        private DevExpress.XtraEditors.CheckEdit chksplitWarehouse;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPrinting;
        private DevExpress.XtraEditors.LabelControl lblEntryStop;
        private DevExpress.XtraEditors.LabelControl lblPosting;
        private DevExpress.XtraEditors.LabelControl lblPartialDelivery;
        private DevExpress.XtraEditors.LabelControl lblSlipt;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit txtSalesPrice5;
        private DevExpress.XtraEditors.TextEdit txtSalesPrice4;
        private DevExpress.XtraEditors.TextEdit txtSalesPrice3;
        private DevExpress.XtraEditors.TextEdit txtSalesPrice2;
        private DevExpress.XtraEditors.TextEdit txtSalesPrice1;
        private DevExpress.XtraEditors.TextEdit txtCostPrice;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCurrentPeriod;
        private DevExpress.XtraEditors.LabelControl lblLedgerFileName;
        private DevExpress.XtraEditors.TextEdit txtFileDesc;
        private DevExpress.XtraEditors.LabelControl lblStockFileName;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkAllowObsoluteItem;
        private DevExpress.XtraEditors.CheckEdit chkBrowseMode;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtSalesPrice7;
        private DevExpress.XtraEditors.TextEdit txtSalesPrice6;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtMaxEntries;
        private DevExpress.XtraEditors.TextEdit txtPurchaseRecDays;
        private DevExpress.XtraEditors.TextEdit txtCurrencyDec;
        private DevExpress.XtraEditors.TextEdit txtDefaultwarehouse;
        private DevExpress.XtraEditors.TextEdit txtProdDesc;
        private DevExpress.XtraEditors.TextEdit txtextraRefName;
        private DevExpress.XtraEditors.TextEdit txtBatchRefName;
        private DevExpress.XtraEditors.TextEdit txtMovementAnalysis;
        /// <summary>
        /// Reorder basis combo. FillDetails selects index 0 for stored code "P" and index 1 for
        /// "W", so the designer's item order must match those positions.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbReorderQty;
        /// <summary>
        /// Profit basis combo. Stored "C" selects index 0 and "S" selects index 1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit CmbProfitCostSales;
        /// <summary>
        /// Costing method combo. Stored "A" selects index 0 and "C" selects index 1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbCostingMethod;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Holds one item, built in StockOptions_Load from "1" and the purchase ledger file
        /// description. FillDetails blanks its text and disables it when the purchase ledger link
        /// flag is off.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboPurchaseLedger;
        /// <summary>
        /// Holds one item, built from "1" and the sales ledger file description. It is blanked and
        /// disabled when the sales ledger link flag is off.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboSalesLedger;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit chkLinkPurchaseLedger;
        private DevExpress.XtraEditors.CheckEdit chkLinkSalesLedger;
        /// <summary>
        /// Derived from the stored nominal module ID. When unchecked after loading, the three
        /// nominal account code, description and find-button sets are disabled, and textValidation
        /// skips the two account checks.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPostToNominal;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtNomAccNLAnalysisDesc;
        private DevExpress.XtraEditors.SimpleButton btnFindNomAnalysis;
        private DevExpress.XtraEditors.TextEdit txtNomAccNLAnalysis;
        private DevExpress.XtraEditors.TextEdit txtNomAccDescStockValue;
        private DevExpress.XtraEditors.SimpleButton btnFindNominalStockValue;
        private DevExpress.XtraEditors.TextEdit txtNLAccStockValue;
        private DevExpress.XtraEditors.TextEdit txtNomAccDescProfitLoss;
        private DevExpress.XtraEditors.SimpleButton btnFindNominalAcc;
        private DevExpress.XtraEditors.TextEdit txtNLAccProfitLoss;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        /// <summary>
        /// The five print combos (sales return, sales issues, purchase returns, purchase receipts,
        /// purchase order) all use the same mapping: stored "I" selects index 0 and "B" selects
        /// index 1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboSalesReturn;
        private DevExpress.XtraEditors.ComboBoxEdit comboSalesIssues;
        private DevExpress.XtraEditors.ComboBoxEdit comboPurchaseReturns;
        private DevExpress.XtraEditors.ComboBoxEdit comboPurchaseReceipts;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit comboPurchaseOrder;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtWorkOrderNo;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Default search column combo. Stored "C", "D" and "A" select indexes 0, 1 and 2.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbDefaultColumn;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.CheckEdit chkRefreshKeyStroke;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl lblKeyStocke;
        /// <summary>
        /// Filled from datAsOfDate. A null stored value passes through Convert.ToDateTime as
        /// DateTime.MinValue rather than failing.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateAsAt;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.CheckEdit chkDorrevikVATCode;
        private DevExpress.XtraEditors.LabelControl lbluseDatePeriod;
        /// <summary>
        /// A plain Windows Forms CheckBox, unlike the DevExpress CheckEdit flags around it. Both
        /// types expose Checked, so FillDetails sets it the same way.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUseAsAtDatePeriod;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.TextEdit txtUdfSize6;
        private DevExpress.XtraEditors.TextEdit txtUdfSize5;
        private DevExpress.XtraEditors.TextEdit txtUdfSize4;
        private DevExpress.XtraEditors.TextEdit txtUdfSize3;
        private DevExpress.XtraEditors.TextEdit txtUdfSize2;
        private DevExpress.XtraEditors.TextEdit txtUdfSize1;
        private DevExpress.XtraEditors.LabelControl labelSize;
        private DevExpress.XtraEditors.TextEdit txtUdf6;
        private DevExpress.XtraEditors.TextEdit txtUdf5;
        private DevExpress.XtraEditors.TextEdit txtUdf4;
        private DevExpress.XtraEditors.TextEdit txtUdf3;
        private DevExpress.XtraEditors.TextEdit txtUdf2;
        private DevExpress.XtraEditors.TextEdit txtUdf1;
        private DevExpress.XtraEditors.LabelControl labelControl42;

        /// <summary>
        /// The options row read by FillDetails replaces this empty instance. The context that
        /// loaded it is disposed at the end of FillDetails' using block, so the kept object is no
        /// longer tracked by that context.
        /// </summary>
        tblStockOption stock = new tblStockOption();
        SqlConnection connXT = new SqlConnection(StockOptions.conn123);
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        DataTable dtSLOption = new DataTable();
        DataTable dtPLOption = new DataTable();

        public StockOptions()
        {
            InitializeComponent();           
        }

        private void StockOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays up while two file descriptions are read and FillDetails
                // runs. The finally block restores it whether loading succeeds or throws.
                Cursor.Current = Cursors.WaitCursor;
                // The form opens in view mode: the save button reads "Edit", exit stays available,
                // and cancel is off until editing starts.
                btnSave.Text = "Edit";
                btnExit.Enabled = true;
                btnCancel.Enabled = false;
                EnableDisableControl(false);

                //load sales and purchase ledgers
                comboSalesLedger.Properties.Items.Clear();
                // Cleared first so a repeated load does not pile up duplicate entries. The single
                // item is "1", a space, and the description returned for "SL", for example "1
                // Sales Ledger" if that is the stored description.
                comboSalesLedger.Properties.Items.Add("1" + " " + getFileDesc("SL"));

                comboPurchaseLedger.Properties.Items.Clear();
                comboPurchaseLedger.Properties.Items.Add("1" + " " + getFileDesc("PL"));

                // Selecting index 0 picks the only item just added. This must happen before
                // FillDetails, which may then blank the text if the ledger is not linked;
                // reversing the order would leave the item showing for an unlinked ledger.
                comboPurchaseLedger.SelectedIndex = 0;
                comboSalesLedger.SelectedIndex = 0;

                // Fills every tab from the stored options. Its own exceptions are caught inside
                // it, so the catch below handles failures from the ledger description lookups
                // above.
                FillDetails();
            }
            catch (Exception ex)
            {
                // Concatenating the exception embeds its full ToString text, including the stack
                // trace, in the message box after the fixed prefix.
                XtraMessageBox.Show("An error occurred while loading details" + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void FillDetails()
        {
            try
            {
                // The context lives only for this method. All reads, including the four
                // description lookups, happen while it is open.
                using (AccountsEntities Acc = new AccountsEntities())
                {
                    // First() assumes the options table holds at least one row. On an empty table
                    // it throws InvalidOperationException, which the catch below turns into the
                    // load error message.
                    stock = Acc.tblStockOptions.First();
                    // The stock file description comes from the same lookup used for the "SL" and
                    // "PL" ledger entries, here with key "ST".
                    txtFileDesc.Text = getFileDesc("ST");

                    // Pads single-digit periods to two digits so the display is always PP/year.
                    // For example, period 7 with year value N shows as "07/N", while period 11
                    // shows as "11/N". A null period becomes an empty string, which
                    // Convert.ToInt32 cannot parse, so the load would end in the catch block.
                    if (Convert.ToInt32(Convert.ToString(stock.intCrntPeriod))>9)
                    {
                        txtCurrentPeriod.Text = Convert.ToString(stock.intCrntPeriod) + "/" + Convert.ToString(stock.intCrntYear);
                    }
                    else
                    {
                        txtCurrentPeriod.Text = "0" + Convert.ToString(stock.intCrntPeriod) + "/" + Convert.ToString(stock.intCrntYear);
                    }
                   
                    dateAsAt.DateTime = Convert.ToDateTime(stock.datAsOfDate);

                    // Convert.ToString turns a null code into an empty string, so a missing code
                    // skips the switch. Any code other than "A" or "C" is also ignored and leaves
                    // the combo's current selection as it was.
                    if (Convert.ToString(stock.strCostMethod) != "")
                    {
                        switch (Convert.ToString(stock.strCostMethod))
                        {
                            case "A":
                                {
                                    cmbCostingMethod.SelectedIndex = 0;
                                    break;
                                }
                            case "C":
                                {
                                    cmbCostingMethod.SelectedIndex = 1;
                                    break;
                                }

                        }
                    }
                    // Same pattern for the profit basis: only "C" and "S" change the selection.
                    if (Convert.ToString(stock.strProfitOnWhat) != "")
                    {
                        switch (Convert.ToString(stock.strProfitOnWhat))
                        {
                            case "C":
                                {
                                    CmbProfitCostSales.SelectedIndex = 0;
                                    break;
                                }
                            case "S":
                                {
                                    CmbProfitCostSales.SelectedIndex = 1;
                                    break;
                                }

                        }
                    }
                    // Same pattern for the reorder basis: only "P" and "W" change the selection.
                    if (Convert.ToString(stock.strReorderWhOrProd) != "")
                    {
                        switch (Convert.ToString(stock.strReorderWhOrProd))
                        {
                            case "P":
                                {
                                    cmbReorderQty.SelectedIndex = 0;
                                    break;
                                }
                            case "W":
                                {
                                    cmbReorderQty.SelectedIndex = 1;
                                    break;
                                }
                        }
                    }
                 
                    // Convert.ToBoolean maps any nonzero numeric flag to checked and zero to
                    // unchecked. A null boxed value also gives unchecked.
                    chksplitWarehouse.Checked = Convert.ToBoolean(stock.fUseMultiWh);
                    chkPeriodOverride.Checked = Convert.ToBoolean(stock.fPeriodOverride);
                    chkQtyBelowZero.Checked = Convert.ToBoolean(stock.fIsNegativeAllowed);
                    chkSourceDocOrder.Checked = Convert.ToBoolean(stock.fisUpdateRefAuto);
                    // A null flag is replaced by 0 before conversion, so a missing value shows as
                    // unchecked.
                    chkUseAsAtDatePeriod.Checked = Convert.ToBoolean(stock.fIsUDatePeriod == null ?0: stock.fIsUDatePeriod);
                    
                    // Only an exact "C" from getstrAllow() checks the box. Any other result,
                    // including an empty one, clears it.
                    if (getstrAllow() == "C")
                    {
                        chkImportCosting.Checked = true;
                    }
                    else
                    {
                        chkImportCosting.Checked = false;
                    }

                    chkDorrevikVATCode.Checked = Convert.ToBoolean(stock.fIsStockVATCode);
                    txtMovementAnalysis.Text = stock.strUdMoveDesc;
                    txtBatchRefName.Text = stock.strUdBatchDesc;
                    txtextraRefName.Text = stock.strUDRef;
                    // Numeric settings such as description length, decimal places, recommendation
                    // days and row count are shown as plain text. A null value shows as an empty
                    // box, because Convert.ToString returns an empty string for null.
                    txtProdDesc.Text = Convert.ToString(stock.intDorrevikDescLength);
                    txtDefaultwarehouse.Text = stock.strDefaultWhCode;
                    txtCurrencyDec.Text = Convert.ToString(stock.intCurrencyDecPlaces);
                    txtPurchaseRecDays.Text = Convert.ToString(stock.intPurchaseRecommendDays);
                    chkBrowseMode.Checked = Convert.ToBoolean(stock.fIsBrowseFirst);
                    txtMaxEntries.Text = Convert.ToString(stock.intTranRowCount);
                    chkAllowObsoluteItem.Checked = Convert.ToBoolean(stock.fIsShowObsoleteItems);
                    txtCostPrice.Text = stock.strUdCostPriceDesc;
                    txtSalesPrice1.Text = stock.strUdSalePrice1Desc;
                    txtSalesPrice2.Text = stock.strUdSalePrice2Desc;
                    txtSalesPrice3.Text = stock.strUdSalePrice3Desc;
                    txtSalesPrice4.Text = stock.strUdSalePrice4Desc;
                    txtSalesPrice5.Text = stock.strUdSalePrice5Desc;
                    txtSalesPrice6.Text = stock.strUdSalePrice6Desc;
                    txtSalesPrice7.Text = stock.strUdSalePrice7Desc;
                    txtUdf1.Text = stock.StrUdField1;
                    txtUdf2.Text = stock.StrUdField2;
                    txtUdf3.Text = stock.StrUdField3;
                    txtUdf4.Text = stock.StrUdField4;
                    txtUdf5.Text = stock.StrUdField5;
                    txtUdf6.Text = stock.StrUdField6;
                    // The six field sizes pair by number with the six user-defined field names set
                    // just above.
                    txtUdfSize1 .Text = Convert.ToString(stock.IntUdFieldSize1);
                    txtUdfSize2 .Text = Convert.ToString(stock.IntUdFieldSize2);
                    txtUdfSize3 .Text = Convert.ToString(stock.IntUdFieldSize3);
                    txtUdfSize4 .Text = Convert.ToString(stock.IntUdFieldSize4);
                    txtUdfSize5 .Text = Convert.ToString(stock.IntUdFieldSize5);
                    txtUdfSize6 .Text = Convert.ToString(stock.IntUdFieldSize6);
                    // Module IDs are turned into link flags: any nonzero ID checks the box and
                    // zero unchecks it. For example, intNLModuleID 3 gives checked and 0 gives
                    // unchecked.
                    chkPostToNominal.Checked = Convert.ToBoolean(stock.intNLModuleID);
                    chkLinkPurchaseLedger.Checked = Convert.ToBoolean(stock.intPLModuleID);
                    chkLinkSalesLedger.Checked = Convert.ToBoolean(stock.intSLModuleID);
                    txtNLAccProfitLoss.Text = stock.strNLPlStockAcc;
                    // The account description is looked up only when a code is stored. An empty
                    // code shows an empty description without calling getNLAccDescription.
                    if (txtNLAccProfitLoss.Text != "")
                    {
                        txtNomAccDescProfitLoss.Text = getNLAccDescription(txtNLAccProfitLoss.Text);
                    }
                    else
                    {
                        txtNomAccDescProfitLoss.Text = "";
                    }
                    // Same lookup pattern for the balance-sheet stock account code and its
                    // description.
                    txtNLAccStockValue.Text = stock.strNLBsStockAcc;
                    if (txtNLAccStockValue.Text != "")
                    {
                        txtNomAccDescStockValue.Text = getNLAccDescription(txtNLAccStockValue.Text);
                    }
                    else
                    {
                        txtNomAccDescStockValue.Text = "";
                    }
                    // The analysis code gets its description from getNLAnalDesc rather than the
                    // account description lookup, and only when the code is non-empty.
                    txtNomAccNLAnalysis.Text = stock.strNLAnalCode;
                    if (txtNomAccNLAnalysis.Text != "")
                    {
                        txtNomAccNLAnalysisDesc.Text = getNLAnalDesc(txtNomAccNLAnalysis.Text);
                    }
                    else
                    {
                        txtNomAccNLAnalysis.Text = "";
                    }
                    // Each of the five print settings below uses the same conversion: an empty
                    // code is skipped, "I" selects index 0, "B" selects index 1, and anything else
                    // leaves the combo unchanged.
                    if (Convert.ToString(stock.strPrintPO) != "")
                    {
                        switch (Convert.ToString(stock.strPrintPO))
                        {
                            case "I":
                                {
                                    comboPurchaseOrder.SelectedIndex = 0;
                                    break;
                                }
                            case "B":
                                {
                                    comboPurchaseOrder.SelectedIndex = 1;
                                    break;
                                }
                        }
                    }
                    if (Convert.ToString(stock.strPrintPE) != "")
                    {
                        switch (Convert.ToString(stock.strPrintPE))
                        {
                            case "I":
                                {
                                    comboPurchaseReceipts.SelectedIndex = 0;
                                    break;
                                }
                            case "B":
                                {
                                    comboPurchaseReceipts.SelectedIndex = 1;
                                    break;
                                }
                        }
                    }
                    if (Convert.ToString(stock.strPrintPR) != "")
                    {
                        switch (Convert.ToString(stock.strPrintPR))
                        {
                            case "I":
                                {
                                    comboPurchaseReturns.SelectedIndex = 0;
                                    break;
                                }
                            case "B":
                                {
                                    comboPurchaseReturns.SelectedIndex = 1;
                                    break;
                                }
                        }
                    }
                    if (Convert.ToString(stock.strPrintSI) != "")
                    {
                        switch (Convert.ToString(stock.strPrintSI))
                        {
                            case "I":
                                {
                                    comboSalesIssues.SelectedIndex = 0;
                                    break;
                                }
                            case "B":
                                {
                                    comboSalesIssues.SelectedIndex = 1;
                                    break;
                                }
                        }
                    }
                    if (Convert.ToString(stock.strPrintSR) != "")
                    {
                        switch (Convert.ToString(stock.strPrintSR))
                        {
                            case "I":
                                {
                                    comboSalesReturn.SelectedIndex = 0;
                                    break;
                                }
                            case "B":
                                {
                                    comboSalesReturn.SelectedIndex = 1;
                                    break;
                                }
                        }
                    }
                    txtWorkOrderNo.Text = stock.strWOReference;
                    txtDescription.Text = stock.strWODescription;

                    // The instant-search flag follows the same numeric-to-check conversion as the
                    // other flags.
                    chkRefreshKeyStroke.Checked = Convert.ToBoolean(stock.fIsAllowInstSearch);

                    // Three possible codes here: "C", "D" and "A" select indexes 0, 1 and 2 of the
                    // default search column combo.
                    if (Convert.ToString(stock.strDefaultSearchCol) != "")
                    {
                        switch (Convert.ToString(stock.strDefaultSearchCol))
                        {
                            case "C":
                                {
                                    cmbDefaultColumn.SelectedIndex = 0;
                                    break;
                                }
                            case "D":
                                {
                                    cmbDefaultColumn.SelectedIndex = 1;
                                    break;
                                }
                            case "A":
                                {
                                    cmbDefaultColumn.SelectedIndex = 2;
                                    break;
                                }
                        }
                    }

                    // Runs after every value is loaded, so the disabled controls still show their
                    // stored codes and descriptions. This block only disables; it never re-enables
                    // when the box is checked.
                    if (chkPostToNominal.Checked == false)
                    {
                        txtNLAccProfitLoss.Enabled = false;
                        btnFindNominalAcc.Enabled = false;
                        txtNomAccDescProfitLoss.Enabled = false;
                        txtNLAccStockValue.Enabled = false;
                        btnFindNominalStockValue.Enabled = false;
                        txtNomAccDescStockValue.Enabled = false;
                        txtNomAccNLAnalysis.Enabled = false;
                        btnFindNomAnalysis.Enabled = false;
                        txtNomAccNLAnalysisDesc.Enabled = false;
                    }

                    // An unlinked sales ledger has its combo text blanked. Its single list item
                    // stays in the list, so re-selecting it later restores the entry.
                    if (chkLinkSalesLedger.Checked == false)
                    {
                        comboSalesLedger.Text = "";
                        comboSalesLedger.Enabled = false;
                    }

                    // Same handling for the purchase ledger combo when its link flag is off.
                    if (chkLinkPurchaseLedger.Checked == false)
                    {
                        comboPurchaseLedger.Text = "";
                        comboPurchaseLedger.Enabled = false;
                    }


                }
            }
            catch (Exception ex)
            {
                // Reports the failure without rethrowing, so StockOptions_Load carries on and the
                // form opens with whatever controls were filled before the error.
                XtraMessageBox.Show("An error occurred while loading details" + ex, GlobalVeriables.CompanyName);

            }
        }

        #region validate text control

        /// <summary>
        /// Returns true only when every required entry is non-empty. The checks run in a fixed
        /// order: nominal accounts, then ledgers, then the cost and seven price labels. The first
        /// failure shows a message, switches to that field's tab, focuses the field and returns
        /// false, so the user sees one problem at a time. The checks only test for an empty string,
        /// so whitespace-only text passes.
        /// </summary>
        private bool textValidation()
        {
            try
            {
                // The two nominal account codes are required only while posting to nominal is
                // checked. The analysis code is never required.
                if (chkPostToNominal.Checked == true)
                {
                    if (txtNLAccProfitLoss.Text == "")
                    {
                        XtraMessageBox.Show("Stock Increase/Decrease (Profit and Loss) should be entered!", GlobalVeriables.CompanyName);
                        xtraTabControl1.SelectedTabPageIndex = 2;
                        txtNLAccProfitLoss.Focus();
                        return false;
                    }

                    if (txtNLAccStockValue.Text == "")
                    {
                        XtraMessageBox.Show("Stock Value (Balance Sheet) should be entered!", GlobalVeriables.CompanyName);
                        xtraTabControl1.SelectedTabPageIndex = 2;
                        txtNLAccStockValue.Focus();
                        return false;
                    }
                }

                // A ledger combo is checked only when its link box is ticked. FillDetails blanks
                // the text of unlinked combos, so this check relies on the link box state rather
                // than the combo text alone.
                if (chkLinkPurchaseLedger.Checked == true && comboPurchaseLedger.Text == "")
                {
                    XtraMessageBox.Show("Purchase Ledger should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 2;
                    comboPurchaseLedger.Focus();
                    return false;
                }

                if (chkLinkSalesLedger.Checked == true && comboSalesLedger.Text == "")
                {
                    XtraMessageBox.Show("Sales Ledger should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 2;
                    comboSalesLedger.Focus();
                    return false;
                }

                // The cost price label and all seven sales price labels are always required,
                // whatever the link settings.
                if (txtCostPrice.Text == "")
                {
                    XtraMessageBox.Show("Cost Price should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtCostPrice.Focus();
                    return false;
                }

                if (txtSalesPrice1.Text == "")
                {
                    XtraMessageBox.Show("Price 1 should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtSalesPrice1.Focus();
                    return false;
                }

                if (txtSalesPrice2.Text == "")
                {
                    XtraMessageBox.Show("Price 2 should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtSalesPrice2.Focus();
                    return false;
                }

                if (txtSalesPrice3.Text == "")
                {
                    XtraMessageBox.Show("Price 3 should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtSalesPrice3.Focus();
                    return false;
                }

                if (txtSalesPrice4.Text == "")
                {
                    XtraMessageBox.Show("Price 4 should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtSalesPrice4.Focus();
                    return false;
                }

                if (txtSalesPrice5.Text == "")
                {
                    XtraMessageBox.Show("Price 5 should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtSalesPrice5.Focus();
                    return false;
                }

                if (txtSalesPrice6.Text == "")
                {
                    XtraMessageBox.Show("Price 6 should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtSalesPrice6.Focus();
                    return false;
                }

                if (txtSalesPrice7.Text == "")
                {
                    XtraMessageBox.Show("Price 7 should be entered!", GlobalVeriables.CompanyName);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtSalesPrice7.Focus();
                    return false;
                }

                // Reached only after all eleven checks have passed.
                return true;
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack intact, so the caller handles any
                // unexpected error; validation failures themselves return false rather than
                // throwing.
                throw;
            }
        }
        #endregion
    }
}
