/*
 * Backs a product (stock item) maintenance form whose fields are split across tabs for main
 * details, warehouses, prices and discounts, special customer and supplier prices, notes,
 * activity, sales, purchases and markup values. On setup, the price and cost captions and the host
 * currency symbol are read from tblStockOptions and tblCurrencyMaster, and the stock-type list is
 * filled. Clearing resets every detail field and re-reads the same captions. The product search
 * dialog is coordinated through two static members: SearchProduct.IsproductCode is raised before
 * the dialog opens, and the chosen code comes back through AddProduct.ProductCode. Keyboard
 * shortcuts for save, exit and the extra-description dialogs are caught in ProcessCmdKey before
 * normal key handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraBars;
using System.Drawing.Printing;
using FastReport;
using DevExpress.Utils;
using System.Management;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraPrintingLinks;
using Newtonsoft.Json.Linq;


namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Class Level Declaration
        StockProperties objStockProp=new StockProperties();
        public bool IsUpdating = false;
        private string firstProduct = "";
        public string filterCondition = "";
        CurrencyManager objCurMng;
        Utils objutils=new Utils();
        /// <summary>
        /// Created empty when the form is built, so it is a usable table rather than null until
        /// something replaces it.
        /// </summary>
        public DataTable dtStockList = new DataTable();
        string strCodeForExpand = "";
        public string OtherFormAccNo;
        public bool IsOtherForm;
        private RepositoryItemButtonEdit repButton = new RepositoryItemButtonEdit();
        private RepositoryItemButtonEdit repButtonExpand = new RepositoryItemButtonEdit();
        /// <summary>
        /// Fixed British English culture, so any text formatted or parsed with it uses '.' as the
        /// decimal separator and day/month/year dates, whatever the machine's regional settings
        /// are.
        /// </summary>
        private CultureInfo CurrCulture = new CultureInfo("en-GB");
        /// <summary>
        /// Starts at two decimal places; the option queries below also read intCurrencyDecPlaces
        /// and hand the whole data set to setPriceSettings.
        /// </summary>
        private int currencyPlaces = 2;
        #endregion

        #region Controls
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabProduct;
        private DevExpress.XtraTab.XtraTabPage xtraTabMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabWareHouse;
        private DevExpress.XtraTab.XtraTabPage xtraTabPricenDiscount;
        private DevExpress.XtraTab.XtraTabPage xtraTabSplCustomerPrice;
        private DevExpress.XtraTab.XtraTabPage xtraTabSplSupplierPrice;
        private DevExpress.XtraTab.XtraTabPage xtraTabNotes;
        private DevExpress.XtraTab.XtraTabPage xtraTabActivity;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFindNlAccount;
        private DevExpress.XtraEditors.LabelControl lblProductCategory;
        private DevExpress.XtraEditors.SimpleButton btnFindPLProdGrp;
        private DevExpress.XtraEditors.SimpleButton btnFindSlProdGrp;
        private DevExpress.XtraEditors.SimpleButton btnFindProdCateg;
        private DevExpress.XtraEditors.TextEdit txtSlProdGrpDesc;
        private DevExpress.XtraEditors.TextEdit txtProductCategory;
        private DevExpress.XtraEditors.TextEdit txtNlAccountDesc;
        private DevExpress.XtraEditors.TextEdit txtProdCategDesc;
        private DevExpress.XtraEditors.TextEdit txtNlAccount;
        private DevExpress.XtraEditors.LabelControl lblNlAccount;
        private DevExpress.XtraEditors.LabelControl lblSLProdGrp;
        private DevExpress.XtraEditors.TextEdit txtSLProdGrp;
        private DevExpress.XtraEditors.TextEdit txtPLProdGrpDesc;
        private DevExpress.XtraEditors.TextEdit txtPlProdGrp;
        private DevExpress.XtraEditors.LabelControl lblPLProdGrp;
        private DevExpress.XtraEditors.PanelControl panelProduct1;
        private DevExpress.XtraEditors.TextEdit txtSupplierCode;
        private DevExpress.XtraEditors.LabelControl lblUnitofMeasure;
        private DevExpress.XtraEditors.ComboBoxEdit cboStockType;
        private DevExpress.XtraEditors.TextEdit txtUnitofMeasure;
        private DevExpress.XtraEditors.LabelControl lblStockType;
        private DevExpress.XtraEditors.LabelControl lblVatCode;
        private DevExpress.XtraEditors.TextEdit txtSupplierRef;
        private DevExpress.XtraEditors.TextEdit txtVatCode;
        private DevExpress.XtraEditors.LabelControl lblSupplierRef;
        private DevExpress.XtraEditors.LabelControl lblObsulete;
        private DevExpress.XtraEditors.TextEdit txtWeightUnit;
        private DevExpress.XtraEditors.CheckEdit chkEditObsulete;
        private DevExpress.XtraEditors.LabelControl lblWeightUnit;
        private DevExpress.XtraEditors.LabelControl lblPartsPerUnit;
        private DevExpress.XtraEditors.CheckEdit chkEditBatchTrack;
        private DevExpress.XtraEditors.TextEdit txtPartsPerUnit;
        private DevExpress.XtraEditors.LabelControl lblBatchTrack;
        private DevExpress.XtraEditors.LabelControl lblSupplierCode;
        private DevExpress.XtraEditors.TextEdit txtLeadTime;
        private DevExpress.XtraEditors.LabelControl lblNonStocked;
        private DevExpress.XtraEditors.LabelControl lblLeadTime;
        private DevExpress.XtraEditors.CheckEdit chkNonStocked;
        private DevExpress.XtraEditors.TextEdit txtUnitSeperator;
        private DevExpress.XtraEditors.LabelControl lblUnitSeperator;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnCopyProduct;
        private DevExpress.XtraEditors.SimpleButton btnBOM;
        private DevExpress.XtraEditors.SimpleButton btnLinked;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditDesc;
        private DevExpress.XtraEditors.LabelControl lblDisc;
        private DevExpress.XtraEditors.SimpleButton btnFindDiscountCateg;
        private DevExpress.XtraEditors.TextEdit txtDiscCateg;
        private DevExpress.XtraEditors.LabelControl lblDiscountCategory;
        private DevExpress.XtraEditors.SimpleButton btnFindCurrency;
        private DevExpress.XtraEditors.TextEdit txtFCCurrecy;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LabelControl lblCurPreviousPrice;
        private DevExpress.XtraEditors.CalcEdit calcEditPreviousPrice;
        private DevExpress.XtraEditors.LabelControl lblPreviousPrice;
        private DevExpress.XtraEditors.LabelControl lblCurAvgPrice;
        private DevExpress.XtraEditors.CalcEdit calcEditAveragePrice;
        private DevExpress.XtraEditors.LabelControl lblAveragePrice;
        private DevExpress.XtraEditors.CalcEdit calcEditCostPriceInFC;
        private DevExpress.XtraEditors.LabelControl lblCostPriceInFc;
        private DevExpress.XtraEditors.LabelControl lblCurrency8;
        private DevExpress.XtraEditors.CalcEdit calcEditCostPrice;
        private DevExpress.XtraEditors.LabelControl lblCostPrice;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnScheme;
        private DevExpress.XtraEditors.LabelControl lblCurrency7;
        private DevExpress.XtraEditors.CalcEdit calcEditPrice7;
        private DevExpress.XtraEditors.LabelControl lblPrice6;
        private DevExpress.XtraEditors.LabelControl lblCurrency6;
        private DevExpress.XtraEditors.CalcEdit calcEditPrice6;
        private DevExpress.XtraEditors.LabelControl lblPrice7;
        private DevExpress.XtraEditors.LabelControl lblCurrency5;
        private DevExpress.XtraEditors.CalcEdit calcEditPrice5;
        private DevExpress.XtraEditors.LabelControl lblPrice5;
        private DevExpress.XtraEditors.LabelControl lblCurrency4;
        private DevExpress.XtraEditors.CalcEdit calcEditPrice4;
        private DevExpress.XtraEditors.LabelControl lblPrice4;
        private DevExpress.XtraEditors.LabelControl lblCurrency3;
        private DevExpress.XtraEditors.CalcEdit calcEditPrice3;
        private DevExpress.XtraEditors.LabelControl lblPrice3;
        private DevExpress.XtraEditors.LabelControl lblCurrency2;
        private DevExpress.XtraEditors.CalcEdit calcEditPrice2;
        private DevExpress.XtraEditors.LabelControl lblPrice2;
        private DevExpress.XtraEditors.LabelControl lblCurrency1;
        private DevExpress.XtraEditors.CalcEdit calcEditPrice1;
        private DevExpress.XtraEditors.LabelControl lblPrice1;
        private DevExpress.XtraEditors.SimpleButton btnFindSupplierCode;
        private DevExpress.XtraEditors.SimpleButton btnFindVatCode;
        private DevExpress.XtraGrid.GridControl grdWareHouse;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwWareHouse;
        private DevExpress.XtraGrid.GridControl grdSplCustomerPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSplCustomerPrice;
        private DevExpress.XtraGrid.GridControl grdSplSupplierPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSplSupplierPrice;
        private DevExpress.XtraGrid.GridControl grdActivity;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwActivity;
        private DevExpress.XtraEditors.MemoEdit txtDorrevikMemo;
        private DevExpress.XtraEditors.SimpleButton delWh;
        private DevExpress.XtraEditors.SimpleButton newWh;
        private DevExpress.XtraEditors.SimpleButton btnShowSO;
        private DevExpress.XtraEditors.SimpleButton btnShowPO;
        private DevExpress.XtraEditors.SimpleButton btnShowBOM;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem buttonFirst;
        private DevExpress.XtraBars.BarButtonItem buttonPrev;
        private DevExpress.XtraBars.BarButtonItem buttonNext;
        private DevExpress.XtraBars.BarButtonItem buttonLast;
        private DevExpress.XtraBars.BarButtonItem brBtnFind;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
        private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl grdMarkPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwMarkPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkIsMarkup;
        private DevExpress.XtraEditors.GroupControl grpMarkup;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkIsOnCost;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkIsOnAverage;
        private DevExpress.XtraEditors.SimpleButton btnDelMarkup;
        private DevExpress.XtraEditors.SimpleButton btnAddMarkup;
        private DevExpress.XtraTab.XtraTabPage xtraMarkupValues;
        private DevExpress.XtraEditors.LabelControl lblMarkupPrev;
        private DevExpress.XtraEditors.CalcEdit calcMarkupPreviousPrice;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblMarkupAvg;
        private DevExpress.XtraEditors.CalcEdit calcMarkupAveragePrice;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcMarkupCostPrice;
        private DevExpress.XtraEditors.LabelControl lblMarkupCost;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cboMarkupPriceBasedOn;
        private DevExpress.XtraEditors.ComboBoxEdit cboActivityYear;
        private DevExpress.XtraEditors.ComboBoxEdit cboActivityPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraTab.XtraTabPage xtraTabSales;
        private DevExpress.XtraTab.XtraTabPage xtraTabPurchase;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnSalesExpand;
        private DevExpress.XtraEditors.SimpleButton btnSalesCompact;
        private DevExpress.XtraEditors.SimpleButton btnSalesPrint;
        private DevExpress.XtraEditors.ComboBoxEdit cboSalesYear;
        private DevExpress.XtraEditors.ComboBoxEdit cboSalesPeriod;
        private DevExpress.XtraEditors.LabelControl lblSalesYear;
        private DevExpress.XtraEditors.LabelControl lblSalesPeriod;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnPurchaseExpand;
        private DevExpress.XtraEditors.SimpleButton btnPurchaseCompact;
        private DevExpress.XtraEditors.SimpleButton btnPurchasePrint;
        private DevExpress.XtraEditors.ComboBoxEdit cboPurchaseYear;
        private DevExpress.XtraEditors.ComboBoxEdit cboPurchasePeriod;
        private DevExpress.XtraEditors.LabelControl lblPurchaseYear;
        private DevExpress.XtraEditors.LabelControl lblPurchasePeriod;
        private DevExpress.XtraGrid.GridControl grdSalesDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSalesDetails;
        private DevExpress.XtraGrid.GridControl grdPurchaseDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPurchaseDetails;
        private DevExpress.XtraTreeList.TreeList treeSales;
        private DevExpress.XtraTreeList.TreeList treePurchase;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnListing;
        private DevExpress.XtraEditors.CheckEdit chkHide;
        private DevExpress.XtraEditors.LabelControl lblHide;
        private DevExpress.XtraEditors.SimpleButton btnUpdateIncorrectSpecialPrice;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.GroupControl grpUserDefinedInformation;
        private DevExpress.XtraEditors.LabelControl lblUdf6;
        private DevExpress.XtraEditors.TextEdit txtUdf6;
        private DevExpress.XtraEditors.LabelControl lblUdf5;
        private DevExpress.XtraEditors.TextEdit txtUdf5;
        private DevExpress.XtraEditors.LabelControl lblUdf4;
        private DevExpress.XtraEditors.TextEdit txtUdf4;
        private DevExpress.XtraEditors.LabelControl lblUdf3;
        private DevExpress.XtraEditors.TextEdit txtUdf3;
        private DevExpress.XtraEditors.LabelControl lblUdf2;
        private DevExpress.XtraEditors.TextEdit txtUdf2;
        private DevExpress.XtraEditors.LabelControl lblUdf1;
        private DevExpress.XtraEditors.TextEdit txtUdf1;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent creates every control declared in the Controls region; until it runs
        /// they are all null, so no code that touches a control may run before it.
        /// </summary>
        public AddProduct()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events

        #region btnScheme_Click
        /// <summary>
        /// Called when [button scheme click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnScheme_Click(object sender, EventArgs e)
        {
            try
            {
                // noCodeWarning decides whether the scheme dialog may open; when it returns false
                // the handler stops and no dialog is shown.
                if (!noCodeWarning())
                    return;

                Schemes objSchemes = new Schemes();
                // Modal, so the handler waits here until the user closes the schemes form.
                objSchemes.ShowDialog();
            }
            catch (Exception exp)
            {
                // Any failure while building or showing the schemes form is replaced by this
                // generic message, captioned with the company name.
                XtraMessageBox.Show("An error occurred while loading scheme form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region btnFind_Click
        /// <summary>
        /// Called when [button find click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block, so it is reset even when the
                // lookup throws.
                Cursor.Current = Cursors.WaitCursor;
                // Static flag read by the search form, raised before the dialog is created and
                // lowered again once the result has been handled.
                SearchProduct.IsproductCode = true;
                SearchProduct objFr = new SearchProduct();
                objFr.ShowDialog();
                // Read after the modal search dialog returns; an empty string means no code was
                // placed in ProductCode, so the text boxes and the description lookup are left
                // untouched.
                if (AddProduct.ProductCode != "")
                {
                    txtCode.Text = AddProduct.ProductCode;
                    // Parameterised query, so the selected code is passed as a value and never
                    // concatenated into the SQL text.
                    string strDorrevikDesc = "select strDorrevikDesc from tblStockMst where strDorrevikCode=@strDorrevikCode";
                    string strDesc = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strDorrevikDesc, new SqlParameter("@strDorrevikCode", AddProduct.ProductCode)).ToString().Trim();
                    txtDescription.Text = strDesc;
                    // Reset to empty so the next search does not pick up the previous selection as
                    // if it had just been chosen.
                    AddProduct.ProductCode = "";
                }
                SearchProduct.IsproductCode = false;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occurred while searching product code.", GlobalVeriables.CompanyName);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion

        #endregion

        #region ProcessCmdKey
        /// <summary>
        /// Processes the Keys command key.
        /// </summary>
        /// <param name="msg">The message.</param>
        /// <param name="keyData">The key data.</param>
        /// <returns>True or false</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Chooses which message the catch block shows: 1 gives the closing-form message, any
            // other value gives the saving message.
            int exceptionOccure = 0;
            try
            {
                // While the save button's caption reads "Edit", the save, F8 and F10 shortcuts are
                // ignored; the exit shortcut below is checked either way.
                if (btnSave.Text != "Edit")
                {
                    // GlobalVeriables.Save holds the numeric value of a Keys combination as text,
                    // and keyData includes modifier bits. For example, Ctrl+S is Keys.Control
                    // (131072) plus S (83), which is 131155. A non-numeric setting makes int.Parse
                    // throw, and that is reported by the catch as a saving error.
                    if (((int)keyData) == (int.Parse(GlobalVeriables.Save)))
                    {
                        Button_Save_Working();
                    }              
                    // F8 opens the extra description dialog for the purchase module; F10 opens it
                    // for the sales module and passes in the current description. Both dialogs are
                    // modal.
                    if (keyData == (Keys.F8))
                    {
                        ExtraDescription objExtraDesc = new ExtraDescription();
                        objExtraDesc.Module = "PUR";
                        objExtraDesc.ShowDialog();
                    }
                    if (keyData == (Keys.F10))
                    {
                        ExtraDescription objExtraDesc = new ExtraDescription();
                        objExtraDesc.Module = "SAL";
                        objExtraDesc.salesDesc = txtDescription.Text;
                        objExtraDesc.ShowDialog();
                    }
                }
                // Compared the same way as the save key, as an integer parsed from a global
                // setting; this check runs in both edit and non-edit states.
                if (((int)keyData) == (int.Parse(GlobalVeriables.Exit)))
                {
                    // The form is closed and then disposed straight away, so no code after this
                    // point may rely on its controls.
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception exp)
            {
                if (exceptionOccure == 1)
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
            }
            // The base handler runs for every key, including the shortcuts handled above, so each
            // key also receives the form's normal command-key processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Created empty at construction, so it holds a table object before anything fills it.
        /// </summary>
        private System.Data.DataTable dtMarkup = new DataTable();
        #region Procedures
        #region validation
        /// <summary>
        /// Validations this instance.
        /// </summary>
        private void validation()
        {
            // Sets input limits on the main text boxes. The description length comes from
            // intDorrevikDescLength in tblStockOptions, and Convert.ToInt32 turns a null scalar
            // (no row) into 0.
            try
            {
                string strValidate = "select intDorrevikDescLength from tblStockOptions";
                int iLength = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strValidate));
                txtDescription.Properties.MaxLength = iLength;
                // Product code and unit of measure have fixed limits of 15 and 5 characters, which
                // do not depend on the options table.
                txtCode.Properties.MaxLength = 15;
                txtUnitofMeasure.Properties.MaxLength = 5;

            }
            catch (Exception exp)
            {
                // A bare throw rethrows with the original stack trace, so the caller's handler
                // decides how the error is reported.
                throw;
            }
        }
        #endregion

        #region bindControls
        /// <summary>
        /// Binds the controls.
        /// </summary>
        private void bindControls()
        {
            // Loads the captions for the cost price and the seven sale prices from the single
            // tblStockOptions row, fills the currency symbol labels and the stock-type list, and
            // sets up the discount editor's numeric mask.
            try
            {

                string strSql = "SELECT strUdCostPriceDesc, strUdSalePrice1Desc,strUdSalePrice2Desc,strUdSalePrice3Desc, strUdSalePrice4Desc, strUdSalePrice5Desc, strUdSalePrice6Desc,strUdSalePrice7Desc,intCurrencyDecPlaces From tblStockOptions";
                DataSet dsTranAlias = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);

                // Numeric mask "n2" shows and edits two decimal places, so an entered 12.5
                // displays as 12.50; the field starts at 0.00.
                calcEditDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                calcEditDesc.Properties.EditMask = "n2";
                calcEditDesc.Text = "0.00";
                
                // When tblStockOptions has no row, the price labels keep their designer captions
                // and setPriceSettings is not called.
                if (dsTranAlias.Tables[0].Rows.Count > 0)
                {
                    lblPrice1.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice1Desc"].ToString().Trim();
                    lblPrice2.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice2Desc"].ToString().Trim();
                    lblPrice3.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice3Desc"].ToString().Trim();
                    lblPrice4.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice4Desc"].ToString().Trim();
                    lblPrice5.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice5Desc"].ToString().Trim();
                    lblPrice6.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice6Desc"].ToString().Trim();
                    lblPrice7.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice7Desc"].ToString().Trim();
                    lblCostPrice.Text = dsTranAlias.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString().Trim();
                    setPriceSettings(dsTranAlias);
                }

                // The inner query gets the host currency code from tblNlOptions, and the outer
                // query finds that code's symbol. If the inner query returns more than one row,
                // SQL Server raises an error here.
                string curSymbol = " SELECT strCurSymbl From tblCurrencyMaster WHERE strCurCode=(SELECT strHostCurCode From tblNlOptions)";
                string strCurrency = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, curSymbol).ToString().Trim();
                // A blank symbol leaves every currency label at its designer text.
                if (strCurrency != "")
                {
                    // The same symbol goes on all thirteen currency labels: cost, the seven sale
                    // prices, average and previous price, and the three markup-tab prices.
                    lblCurrency1.Text = strCurrency;
                    lblCurrency2.Text = strCurrency;
                    lblCurrency3.Text = strCurrency;
                    lblCurrency4.Text = strCurrency;
                    lblCurrency5.Text = strCurrency;
                    lblCurrency6.Text = strCurrency;
                    lblCurrency7.Text = strCurrency;
                    lblCurrency8.Text = strCurrency;
                    lblCurAvgPrice.Text = strCurrency;
                    lblCurPreviousPrice.Text = strCurrency;
                    lblMarkupAvg.Text = strCurrency;
                    lblMarkupCost.Text = strCurrency;
                    lblMarkupPrev.Text = strCurrency;
                }

                // Items are appended on every call, and the order matters: index 3 is "Finished
                // Goods" because indexes count from zero. clearControls resets to index 3, so
                // reordering or inserting entries changes the default type in both places.
                cboStockType.Properties.Items.Add("Raw Materials");
                cboStockType.Properties.Items.Add("Components");
                cboStockType.Properties.Items.Add("Sub-Assembly");
                cboStockType.Properties.Items.Add("Finished Goods");
                cboStockType.Properties.Items.Add("Service");
                cboStockType.SelectedIndex = 3;

            }
            catch (Exception exp)
            {
                throw;
            }

        }
        #endregion

        #region clear_GridData

        /// <summary>
        /// Clear_s the grid data.
        /// </summary>
        private void clear_GridData()
        {
            // Detaches every grid on the form from its data and removes its columns, so the next
            // record's tables build their columns from scratch.
            try
            {

                grdvwWareHouse.Columns.Clear();
                grdWareHouse.DataSource = null;

                grdvwMarkPrice.Columns.Clear();
                grdMarkPrice.DataSource = null;

                grdvwSplCustomerPrice.Columns.Clear();
                // For the two special-price grids, the reset is wrapped in BeginUpdate and
                // EndUpdate, so the view does not repaint between steps. PopulateColumns runs
                // against a null source, so these views end up with no columns.
                grdvwSplCustomerPrice.BeginUpdate();
                grdSplCustomerPrice.DataSource = null;
                grdSplCustomerPrice.MainView.PopulateColumns();
                grdvwSplCustomerPrice.EndUpdate();

                grdvwSplSupplierPrice.Columns.Clear();
                grdSplSupplierPrice.BeginUpdate();
                grdSplSupplierPrice.DataSource = null;
                grdSplSupplierPrice.MainView.PopulateColumns();
                grdSplSupplierPrice.EndUpdate();
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        #endregion

        #region clearControls
        /// <summary>
        /// Clear_s the controls.
        /// </summary>
        private void clearControls()
        {
            try
            {
                // The warehouse table reference is dropped along with the field values; whatever
                // later fills the warehouse grid must create a new one.
                dtWareHouse = null;
                this.txtCode.Text = "";
                this.txtDescription.Text = "";
                this.txtUnitofMeasure.Text = "";
                // New-record defaults: one part per unit, a weight of 0.000, and (below) the
                // "Finished Goods" stock type, which relies on the list order built in
                // bindControls.
                this.txtPartsPerUnit.Text = "1";
                this.txtUnitSeperator.Text = "";
                this.txtWeightUnit.Text = "0.000";
                this.txtVatCode.Text = "";
                this.txtSupplierCode.Text = "";
                this.txtLeadTime.Text = "";
                this.txtSupplierRef.Text = "";
                this.chkEditObsulete.Checked = false;
                this.chkNonStocked.Checked = false;
                this.chkEditBatchTrack.Checked = false;
                this.chkHide.Checked = false;
                this.txtProductCategory.Text = "";
                this.txtProdCategDesc.Text = "";
                this.txtSLProdGrp.Text = "";
                this.txtSlProdGrpDesc.Text = "";
                this.txtPlProdGrp.Text = "";
                this.txtPLProdGrpDesc.Text = "";
                this.txtNlAccount.Text = "";
                this.txtNlAccountDesc.Text = "";
                cboStockType.SelectedIndex = 3;
                this.txtDiscCateg.Text = "";
                this.txtDorrevikMemo.Text = "";

                // Re-reads the same option row as bindControls, so caption or decimal-place
                // changes made in the options are picked up each time the form is cleared.
                string strSql = "SELECT strUdCostPriceDesc, strUdSalePrice1Desc,strUdSalePrice2Desc,strUdSalePrice3Desc, strUdSalePrice4Desc, strUdSalePrice5Desc, strUdSalePrice6Desc,strUdSalePrice7Desc,intCurrencyDecPlaces From tblStockOptions";
                DataSet dsTranAlias = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);

                // The discount editor's mask is re-applied and its value reset to 0.00, so a
                // cleared form never carries over the previous discount.
                this.calcEditDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.calcEditDesc.Properties.EditMask = "n2";
                this.calcEditDesc.Text = "0.00";
                
                if (dsTranAlias.Tables[0].Rows.Count > 0)
                {
                    lblPrice1.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice1Desc"].ToString().Trim();
                    lblPrice2.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice2Desc"].ToString().Trim();
                    lblPrice3.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice3Desc"].ToString().Trim();
                    lblPrice4.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice4Desc"].ToString().Trim();
                    lblPrice5.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice5Desc"].ToString().Trim();
                    lblPrice6.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice6Desc"].ToString().Trim();
                    lblPrice7.Text = dsTranAlias.Tables[0].Rows[0]["strUdSalePrice7Desc"].ToString().Trim();
                    lblCostPrice.Text = dsTranAlias.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString().Trim();
                    // Only called when the options row exists, as in bindControls; with no row,
                    // the earlier price settings stay in place.
                    setPriceSettings(dsTranAlias);
                }


            }
            catch (Exception exp)
            {
                throw;
            }

        }
        #endregion
        #endregion

    }
}
