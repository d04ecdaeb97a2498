/*
 * Shows and edits one stock line of a sales, invoice or purchase document, working on a DataRow
 * that the calling form supplies in dsLineDetails. On load it reads the module settings for
 * GlobalVeriables.ModuleType ("PO", or "SO"/"IN"), adjusts labels and visible controls, sets
 * numeric masks, fills currency symbols, then copies the row's values into the editors through
 * GetLineDetails. OK checks the required fields and writes the editor texts back into the same
 * row, then sets isUpdate so the caller knows the row changed. Cancel and Finish only close the
 * form and set the static tableEntry flag on two entry screens to 1.
 */
namespace ZalmeNia.Presentation_Layar
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using System.Globalization;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using System.Management;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class frmStockLineDetails : XtraForm
    {
        /// <summary>
        /// Row edited in place; the caller must assign it before the form loads, because Load reads
        /// it through GetLineDetails and OK writes the edited values back into it.
        /// </summary>
        public DataRow dsLineDetails;
        public DataTable dtGridDetl;
        private int DocQty;
        private int tempDocQty;
        private int POPExtraQty;
        /// <summary>
        /// Set to true only by a successful OK, so the caller can tell a saved line from a
        /// cancelled one after the form closes.
        /// </summary>
        public bool isUpdate;
        /// <summary>
        /// Layout code used in the SO/IN branch of Load to read fShowCostMargin from tblDocMaster;
        /// it must be set before the form is shown.
        /// </summary>
        public int curLayoutCode;
        private DataSet dsstockDetl;
        /// <summary>
        /// When true, the VAT and inc-VAT total labels are renamed to Cost and Margin %.
        /// </summary>
        private bool MarginCost;
        public int tableEntry;
        private int totalQty;
        public decimal costGrandTotal;
        public decimal marginGrandTotal;
        public decimal costTotal;
        public decimal marginTotal;
        /// <summary>
        /// Set in Load from the sales settings: true when strDiscType is non-empty, which also
        /// shows the discount matrix controls.
        /// </summary>
        public bool isDiscMatrix;
        public bool isLinkedToSOP = false;
        private bool enter = false;
        private bool needSelect =false ;
        private IContainer components;

        private PanelControl panelControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl grpMain;
        private LabelControl lblPhStock;
        private LabelControl lblOnOrder;
        private LabelControl lblFreeStock;
        private LabelControl lblAllocatedStock;

public string SupplierDesc = string.Empty;
public string ProductDesc = string.Empty;
int partsPerUnit = 1;
/// <summary>
/// Number of decimals kept when unit prices are rounded, both on load and on every edit of the unit
/// price.
/// </summary>
public int roundingValue=2;
private PanelControl panelControl2;
/// <summary>
/// Fixed en-GB culture, so the masks and the unit-price parsing use '.' as the decimal point
/// whatever the machine's regional settings.
/// </summary>
CultureInfo CurrCulture = new CultureInfo("en-GB");

/// <summary>
/// Source of the SL settings that Load and OK read for the SO and IN modules.
/// </summary>
StockProperties objStockProp = new StockProperties();

private DevExpress.XtraEditors.TextEdit txtIncVATTotal;
private DevExpress.XtraEditors.TextEdit txtIncVATGrandTotal;
private LabelControl lblIncVAT;
private DevExpress.XtraEditors.TextEdit txtVATTotal;
private DevExpress.XtraEditors.TextEdit txtVATGrandTotal;
private LabelControl lblVAT;
private DevExpress.XtraEditors.TextEdit txtGoodsLineTotal;
private DevExpress.XtraEditors.TextEdit txtGoodsGrandTotal;
private LabelControl lblGoods;
private DevExpress.XtraEditors.TextEdit txtPhStock;
private DevExpress.XtraEditors.TextEdit txtOnOrder;
private DevExpress.XtraEditors.TextEdit txtFreeStock;
private DevExpress.XtraEditors.TextEdit txtAllocStock;
private LabelControl lblWareHouse;
private LabelControl lblUnits;
private LabelControl lblSuppRef;
private LabelControl lblVatCode;
private LabelControl lblProductGroup;
private LabelControl lblDepartment;
private LabelControl lblMovementRef;
private LabelControl lblNlAcc;
private LabelControl lblNlAnalysis;
private LabelControl lblProduct;
private LabelControl lblDorrevikVat;
private LabelControl lblTotalexclVat;
private LabelControl labelControl1;
private TextEdit txtValForStock;
private LabelControl lblValForStock;
private TextEdit txtVat;
private TextEdit txtLineTotal;
private TextEdit txtDiscUPrice;
private TextEdit txtDiscount;
private TextEdit txtVatIncUPrice;
private TextEdit txtUnitPrice;
private TextEdit txtWeight;
private TextEdit txtQty;
private TextEdit txtWareHouseDesc;
private TextEdit txtWareHouse;
private TextEdit txtUnits;
private TextEdit txtSuppRef;
private TextEdit txtVatCode;
private TextEdit txtProdGroup;
private TextEdit txtDept;
private TextEdit txtMoveRef;
private TextEdit txtNLAcc;
private TextEdit txtNLAnal;
private TextEdit txtProdDesc;
private TextEdit txtProduct;
private LabelControl lblDiscUnitPrice;
private LabelControl lblDiscount;
private LabelControl lblUnitPriceVat;
private LabelControl lblUnitPrice;
private LabelControl lblWeight;
private LabelControl lblQty;
private SimpleButton simpleButton4;
private SimpleButton btnExtraDesc;
private LabelControl lbldeliveryDate;
private SimpleButton btnCancel;
private SimpleButton btnOk;
private SimpleButton btnFinish;
private TextEdit txtSuppDesc;
private TextEdit txtLineNum;
private TextEdit txtDocNo;
private LabelControl lblDocnum;
private LabelControl lblCustomer;
private LabelControl lblLineNum;
private SimpleButton btnNLAnal;
private SimpleButton btnNLAcc;
private SimpleButton btnShowWH;
private SimpleButton btnVAT;
private SimpleButton btnMovmentRef;
private SimpleButton btnProdGroup;
private SimpleButton btnAnal;
private DevExpress.XtraEditors.DateEdit dateEditDate;
private SimpleButton btnshowProduct;
private LabelControl lblCurrency6;
private LabelControl lblCurrency5;
private LabelControl lblCurrency4;
private LabelControl lblCurrency3;
private LabelControl lblCurrency2;
private LabelControl lblCurrencyCode1;
private ComboBoxEdit cboPriceCode;
private LabelControl lblPriceCode;
private DevExpress.Utils.ImageCollection imageCollection1;
private DevExpress.XtraEditors.GroupControl groupMarkupValue;
private DevExpress.XtraGrid.GridControl grdMarkPrice;
private DevExpress.XtraGrid.Views.Grid.GridView grdvwMarkPrice;
private SimpleButton btnFindDiscountMatrix;
private TextEdit txtDicountMatrix;
private LabelControl lblDiscountMatrix;


public bool addInTblEntry { get; set; }

public frmStockLineDetails()
{
    InitializeComponent();
}

/// <summary>
/// Order matters here: the masks are applied first, then the module-specific labels and discount
/// settings, then the currency symbols, and only then are the row values loaded. Any exception from
/// these steps is caught and reported with one generic message, and the cursor is restored in every
/// case.
/// </summary>
private void frmStockLineDetails_Load(object sender, EventArgs e)
{
    try
    {
        this.Cursor = Cursors.WaitCursor;

        POPProperties objPlDet = new POPProperties();
        SOPProperties objNLOpt = new SOPProperties();
        setCurrencyFormat();
        DataSet dsSalesSettings = null;
        // SO and IN share the sales-ledger settings, and every other module type uses the
        // purchase-ledger settings.
        if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
        {
            dsSalesSettings = objStockProp.getSLSettings();
        }
        else
        {
            dsSalesSettings = objPlDet.getPLSettings();//POP
        }

      
          // Purchase mode renames the labels to their purchase-ledger wording and hides the price
          // code and markup grid, since they are only used on the sales side.
          if (GlobalVeriables.ModuleType == "PO")
            {
                string strLocalanal = "Select strLocalAnalName from tblPLOptions";
                string sLocalanal = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strLocalanal).ToString();

                // An empty local analysis name leaves the designer's label text in place.
                if (sLocalanal != "")
                {
                    lblDepartment.Text = sLocalanal + " :";
                    lblDepartment.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                }
                lblProductGroup.Text = "PL Product Group";
                lblPriceCode.Visible = false;
                cboPriceCode.Visible = false;
                groupMarkupValue.Visible = false;

            }
            // A ModuleType other than PO, SO or IN matches neither branch, so the labels keep
            // their designer defaults.
            if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
              {
                  string strLocalanal = "Select strLocalAnalName from tblSLOptions";
                  string sLocalanal = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strLocalanal).ToString();
                  if (sLocalanal != "")
                  {
                      lblDepartment.Text = sLocalanal;
                  }
                  lblProductGroup.Text = "SL Product Group";
                  lblPriceCode.Visible = true;
                  cboPriceCode.Visible = true;
                  // If no tblDocMaster row matches, ExecuteScalar returns null and
                  // Convert.ToBoolean turns that into false, so the Cost and Margin % labels are
                  // not applied.
                  string strMargin = "Select fShowCostMargin from tblDocMaster where strLayoutCode= " + curLayoutCode.ToString();
                  MarginCost = Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strMargin));
                  if (MarginCost)
                  {
                     lblVAT.Text = "Cost";
                      lblIncVAT.Text = "Margin %";

                  }
                  groupMarkupValue.Visible = true;

                // Only the first settings row is read, and an empty settings table leaves
                // isDiscMatrix unchanged.
                if (dsSalesSettings != null && dsSalesSettings.Tables[0].Rows.Count > 0)
                    {
                        if (dsSalesSettings.Tables[0].Rows[0]["strDiscType"].ToString() != "")
                        {
                            isDiscMatrix = true;
                            lblDiscountMatrix.Visible = true;
                            txtDicountMatrix.Visible = true;
                            btnFindDiscountMatrix.Visible = true;

                        }
                        else
                        {
                            isDiscMatrix = false;
                        }
                    }
                

        }
        bindCurrencyCode();
        GetLineDetails();


        // Hiding the control box leaves OK, Cancel and Finish as the only ways out of the form.
        ControlBox = false;
    }
    catch (Exception)
    {
        XtraMessageBox.Show("An error occured while loading stock line details form.", GlobalVeriables.CompanyName);
    }
    finally
    {
        this.Cursor = Cursors.Default;
    }
}

/// <summary>
/// Unit-price fields use N4 and money totals use N2, all parsed and displayed with the en-GB
/// culture. Any exception is rethrown to Load's handler.
/// </summary>
void setCurrencyFormat()
{
    try
    {
        txtUnitPrice.Properties.Mask.Culture = CurrCulture;
        // The mask allows four places, but txtUnitPrice_TextChanged rounds the stored value to
        // roundingValue places. With the default of 2, typing 1.23456 leaves 1.23.
        txtUnitPrice.Properties.Mask.EditMask = "N4";
        txtUnitPrice.Properties.Mask.MaskType = MaskType.Numeric;
        txtUnitPrice.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtDiscount.Properties.Mask.Culture = CurrCulture;
        txtDiscount.Properties.Mask.EditMask = "N4";
        txtDiscount.Properties.Mask.MaskType = MaskType.Numeric;
        txtDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtVatIncUPrice.Properties.Mask.Culture = CurrCulture;
        txtVatIncUPrice.Properties.Mask.EditMask = "N4";
        txtVatIncUPrice.Properties.Mask.MaskType = MaskType.Numeric;
        txtVatIncUPrice.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtDiscUPrice.Properties.Mask.Culture = CurrCulture;
        txtDiscUPrice.Properties.Mask.EditMask = "N4";
        txtDiscUPrice.Properties.Mask.MaskType = MaskType.Numeric;
        txtDiscUPrice.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtLineTotal.Properties.Mask.Culture = CurrCulture;
        txtLineTotal.Properties.Mask.EditMask = "N2";
        txtLineTotal.Properties.Mask.MaskType = MaskType.Numeric;
        txtLineTotal.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtVat.Properties.Mask.Culture = CurrCulture;
        txtVat.Properties.Mask.EditMask = "N2";
        txtVat.Properties.Mask.MaskType = MaskType.Numeric;
        txtVat.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtValForStock.Properties.Mask.Culture = CurrCulture;
        txtValForStock.Properties.Mask.EditMask = "N2";
        txtValForStock.Properties.Mask.MaskType = MaskType.Numeric;
        txtValForStock.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtGoodsLineTotal.Properties.Mask.Culture = CurrCulture;
        txtGoodsLineTotal.Properties.Mask.EditMask = "N2";
        txtGoodsLineTotal.Properties.Mask.MaskType = MaskType.Numeric;
        txtGoodsLineTotal.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtVATTotal.Properties.Mask.Culture = CurrCulture;
        txtVATTotal.Properties.Mask.EditMask = "N2";
        txtVATTotal.Properties.Mask.MaskType = MaskType.Numeric;
        txtVATTotal.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtIncVATTotal.Properties.Mask.Culture = CurrCulture;
        txtIncVATTotal.Properties.Mask.EditMask = "N2";
        txtIncVATTotal.Properties.Mask.MaskType = MaskType.Numeric;
        txtIncVATTotal.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtGoodsGrandTotal.Properties.Mask.Culture = CurrCulture;
        txtGoodsGrandTotal.Properties.Mask.EditMask = "N2";
        txtGoodsGrandTotal.Properties.Mask.MaskType = MaskType.Numeric;
        txtGoodsGrandTotal.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtVATGrandTotal.Properties.Mask.Culture = CurrCulture;
        txtVATGrandTotal.Properties.Mask.EditMask = "N2";
        txtVATGrandTotal.Properties.Mask.MaskType = MaskType.Numeric;
        txtVATGrandTotal.Properties.Mask.UseMaskAsDisplayFormat = true;

        txtIncVATGrandTotal.Properties.Mask.Culture = CurrCulture;
        txtIncVATGrandTotal.Properties.Mask.EditMask = "N2";
        txtIncVATGrandTotal.Properties.Mask.MaskType = MaskType.Numeric;
        txtIncVATGrandTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
    }
    catch (Exception)
    {
        throw;
    }
}

/// <summary>
/// The settings are read first because the N/L account is required only when the ledger's settings
/// row has fIsLinkedWithNL set. The fields are checked in order (product, warehouse, N/L account,
/// VAT code), and the first empty one gets focus and stops the save.
/// </summary>
void btnOk_Click(object sender, EventArgs e)
{
    try
    {
        this.Cursor = Cursors.WaitCursor;
        POPProperties objPlDet = new POPProperties();
        DataSet dsNLOpt = null;
        if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
        {
            dsNLOpt = objStockProp.getSLSettings();
        }
        else
        {
            dsNLOpt = objPlDet.getPLSettings();
        }
        if (txtProduct.Text == "")
        {
            XtraMessageBox.Show("Product code should be entered.");
            txtProduct.Focus();
            txtProduct.SelectAll();
            return;
        }
        if (txtWareHouse.Text == "")
        {
            XtraMessageBox.Show("Warehouse code should be entered.");
            txtWareHouse.Focus();
            txtWareHouse.SelectAll();
            return;
        }
        if (txtNLAcc.Text == "" && Convert.ToBoolean(dsNLOpt.Tables[0].Rows[0]["fIsLinkedWithNL"]))
        {
            XtraMessageBox.Show("N/L account should be entered.");
            txtNLAcc.Focus();
            txtNLAcc.SelectAll();
            return;
        }
        if (txtVatCode.Text == "")
        {
            XtraMessageBox.Show("VAT code should be entered.");
            txtVatCode.Focus();
            txtVatCode.SelectAll();
            return;
        }
        // These four leave handlers are called directly so their processing runs on the current
        // text even if the user clicked OK without tabbing out of those fields.
        txtProdGroup_Leave(sender, e);
        txtDept_Leave(sender, e);
        txtNLAcc_Leave(sender, e);
        txtNLAnal_Leave(sender, e);
        // The values are stored as raw editor text, so the caller's grid receives the formatted
        // strings shown on screen.
        dsLineDetails["ProdCode"] = txtProduct.Text;
        dsLineDetails["ProdDesc"] = txtProdDesc.Text;
        dsLineDetails["WhCode"] = txtWareHouse.Text;
        dsLineDetails["Quantity"] = txtQty.Text;
        dsLineDetails["Date"] = dateEditDate.Text;
        dsLineDetails["Discount"] = txtDiscount.Text;
        dsLineDetails["DiscUnitPrice"] = txtDiscUPrice.Text;
        dsLineDetails["VatCode"] = txtVatCode.Text;
        dsLineDetails["MovementRef"] = txtMoveRef.Text;
        dsLineDetails["AnalCode"] = txtDept.Text;
        dsLineDetails["ProdGroup"] = txtProdGroup.Text;
        dsLineDetails["NLAccCode"] = txtNLAcc.Text;
        dsLineDetails["NLAnalysis"] = txtNLAnal.Text;
        dsLineDetails["SuppRef"] = txtSuppRef.Text;
        dsLineDetails["GridUnitPrice"] = txtUnitPrice.Text;
        dsLineDetails["GridVatTotal"] = txtVat.Text;
        dsLineDetails["GridTotal"] = txtLineTotal.Text;
        if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
        {
            // Stores the combo's index rather than its text, so the caller has to map it back to a
            // price code. The index is -1 when nothing is selected.
            dsLineDetails["PriceCode"] = cboPriceCode.SelectedIndex;
        }
        // Marks the row as unchanged in its table, so the edit is not reported as a pending change
        // of that row.
        dsLineDetails.AcceptChanges();
        isUpdate = true;

        Close();
        Dispose();
        Hide();
    }
    catch (Exception)
    {
        XtraMessageBox.Show("An error occured while saving.", GlobalVeriables.CompanyName);
    }
    finally
    {
        this.Cursor = Cursors.Default;
    }
}

/// <summary>
/// Leaves the row and isUpdate untouched and resets the static tableEntry flag of both entry
/// screens to 1. Whichever module opened the form, both flags are reset.
/// </summary>
void btnCancel_Click(object sender, EventArgs e)
{
    try
    {
        Close();
        Dispose();
        DomesticInvoiceAdding.tableEntry = 1;
        EnterPOP.tableEntry = 1;
    }
    catch (Exception)
    {
        XtraMessageBox.Show("An error occured while cancel.", GlobalVeriables.CompanyName);
    }
}

/// <summary>
/// Does exactly the same as Cancel: it closes without saving and sets both static tableEntry flags
/// to 1.
/// </summary>
void btnFinish_Click(object sender, EventArgs e)
{
    try
    {
        Close();
        Dispose();
        DomesticInvoiceAdding.tableEntry = 1;
        EnterPOP.tableEntry = 1;
    }
    catch (Exception)
    {
        XtraMessageBox.Show("An error occured while finish.", GlobalVeriables.CompanyName);
    }
}

/// <summary>
/// Fills the editors from dsLineDetails and looks up the related descriptions. The SQL queries,
/// their parameters and the customer table all depend on the module type. Exceptions are rethrown
/// to Load, which shows the generic load error.
/// </summary>
private void GetLineDetails()
{
    try
    {
        this.Cursor = Cursors.WaitCursor;
        string sQuery = string.Empty;
        string analCode = "";
        string sQLAccQuery = "";
        string nlAccCode = "";
        string prodGroup = "";
        // The analysis code read here is the one that decides whether an N/L account is looked up
        // further down.
        analCode = dsLineDetails["AnalCode"].ToString();

        
        
            if (GlobalVeriables.ModuleType == "PO")
            {
                sQuery = "select * from tblplCustomerMaster where strCustCode=@CustCode";
                // In purchase mode the product's category code is fetched only when the line has
                // no analysis code and does have a product code.
                if (analCode == "" && dsLineDetails["ProdCode"].ToString()!="")
                {
                prodGroup = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, " select strDorrevikCategCode from tblStockMst where strDorrevikCode= @DorrevikCode", new SqlParameter("@DorrevikCode", dsLineDetails["ProdCode"].ToString())));
                }

                if (analCode != "")
                {
                    sQLAccQuery = "Select strNlAccCode from tblPLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                }
            }
            else
            {
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    sQuery = "select * from tblCustomerMaster where strCustCode=@CustCode";
                    // In sales mode an empty analysis code is filled from the product's category
                    // code, written straight into the row. The local analCode stays empty, so the
                    // N/L account lookup below is skipped on this pass.
                    if (analCode == "")
                    {
                        string sQ = "select strDorrevikCategCode from tblStockMst where strDorrevikCode = @DorrevikCode";
                        DataSet dsDorrevikCatCode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQ, new SqlParameter("@DorrevikCode", dsLineDetails["ProdCode"].ToString()));
                        if (dsDorrevikCatCode.Tables[0].Rows.Count > 0)
                        {
                            prodGroup = dsDorrevikCatCode.Tables[0].Rows[0]["strDorrevikCategCode"].ToString();
                        }
                        if(prodGroup!="" && prodGroup!=null)
                        {
                            dsLineDetails["AnalCode"] = prodGroup;
                        }
                    }

                    if (analCode != "")
                    {
                        sQLAccQuery = "Select strNlAccCode from tblSLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                    }
                }
               
            }
            // Runs only for a line that arrived with an analysis code. The 'LA' analysis row of
            // the matching ledger provides the N/L account.
            if (analCode != "" && sQLAccQuery!="")
            {
                nlAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sQLAccQuery, new SqlParameter("@AnalCode", analCode)));
            }
            // An empty lookup result leaves whatever N/L account is already in the editor.
            if (nlAccCode != "")
            {
                txtNLAcc.Text = nlAccCode;
            }
            // The name is looked up by the row's SuppCode in the purchase or sales customer
            // master. No match leaves the name field unchanged.
            DataSet supplierDet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQuery, new SqlParameter("@CustCode", dsLineDetails["SuppCode"].ToString()));

            if (supplierDet.Tables[0].Rows.Count > 0)
            {
                txtSuppDesc.Text = supplierDet.Tables[0].Rows[0]["strCustName"].ToString();
            }

            // The product fields are filled only when the product box is empty, so a product
            // already chosen in the editor is not overwritten by the row's value.
            if (txtProduct.Text == "")
            {
                txtProduct.Text = dsLineDetails["ProdCode"].ToString();
                txtProdDesc.Text = dsLineDetails["ProdDesc"].ToString();
            }

            txtLineNum.Text = dsLineDetails["LineNo"].ToString();
            txtDocNo.Text = dsLineDetails["DocNo"].ToString();
            // A missing price shows as zero. Otherwise the value is rounded away from zero, so
            // 12.345 becomes 12.35 with roundingValue 2.
            if (dsLineDetails["GridUnitPrice"].ToString() != "" && dsLineDetails["GridUnitPrice"].ToString() !=null)
            {
                txtUnitPrice.Text = Math.Round(Convert.ToDecimal(dsLineDetails["GridUnitPrice"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
            }
            else
            {
                txtUnitPrice.Text = Math.Round(0.00m, roundingValue, MidpointRounding.AwayFromZero).ToString();
            }


            // The totals are calculated only when both the VAT code and the quantity are present.
            if (txtVatCode.Text != "" && txtVatCode.Text != null)
            {
                if (txtQty.Text != "" && txtQty.Text != null)
                {
                    if (txtVatCode.Text != "")
                    {
                        CalculateDetails();
                    }
                }
            }
            // A quantity starting with '.' gets a leading "0" joined by the unit separator from
            // the stock details. For example, ".5" becomes "0" + separator + "5".
            string qty = txtQty.Text;
            if (qty != "")
            {
                string[] sQty = qty.Split('.');
                if (sQty[0] == "")
                {
                    string sSperator = dsstockDetl.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                    txtQty.Text = "0" + sSperator + sQty[1];
                }
            }
        }
    
    catch (Exception e)
    {
        throw e;
    }
    finally
    {
        this.Cursor = Cursors.Default;
    }
}

/// <summary>
/// Opens the product search as a modal dialog and exchanges data with it through static globals.
/// The search results are read only after ShowDialog returns.
/// </summary>
void btnshowProduct_Click(object sender, EventArgs e)
{

    try
    {
        this.Cursor = Cursors.WaitCursor;
        SearchProduct searchstkcode = new SearchProduct();
        SearchProduct.IsproductCode = true;
        // The search dialog can change GlobalVeriables.FormName, so the calling form's name is
        // saved here and restored after the dialog closes.
        string sPreviousForm = GlobalVeriables.FormName;
        searchstkcode.showAddBtn = true;
        searchstkcode.ShowDialog();
        searchstkcode.showAddBtn = false;
        GlobalVeriables.FormName = sPreviousForm;
        // An empty searchItem, for example when the search is closed without a choice, clears the
        // product box.
        txtProduct.Text = GlobalVeriables.searchItem;

        // The shared search globals and the product-code flag are reset so the next search starts
        // clean.
        GlobalVeriables.dorrevikAttachmentCode = "";
        GlobalVeriables.searchItem = "";
        SearchProduct.IsproductCode = false;
        txtProduct.Focus();
    }
    catch (Exception e1)
    {
        XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
    }
    finally
    {
        this.Cursor = Cursors.Default;
    }
}

/// <summary>
/// Reads the symbol of the host currency configured in tblNlOptions and shows it on all six
/// currency labels. An empty symbol blanks all six labels, and any exception is rethrown to Load.
/// </summary>
void bindCurrencyCode()
{
    try
    {
        string strQuery = " SELECT strCurSymbl From tblCurrencyMaster WHERE strCurCode=(SELECT strHostCurCode From tblNlOptions)";
        string curcode = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery).ToString();

        if (curcode != "")
        {
            lblCurrencyCode1.Text =  curcode;
            lblCurrency2.Text = curcode;
            lblCurrency3.Text = curcode;
            lblCurrency4.Text = curcode;
            lblCurrency5.Text = curcode;
            lblCurrency6.Text = curcode;
        }
        else
        {
            lblCurrencyCode1.Text = "";
            lblCurrency2.Text = "";
            lblCurrency3.Text = "";
            lblCurrency4.Text = "";
            lblCurrency5.Text = "";
            lblCurrency6.Text ="";
        }
    }
    catch (Exception e)
    {
        throw e;
    }
}

/// <summary>
/// Each edit re-parses the text with the en-GB culture and rounds it away from zero to
/// roundingValue places, so 0.125 becomes 0.13 rather than 0.12. Text that cannot be parsed as a
/// number produces an error message.
/// </summary>
void txtUnitPrice_TextChanged(object sender, EventArgs e)
{
    try
    {
        txtUnitPrice.Text = Math.Round(Convert.ToDecimal(txtUnitPrice.Text, CurrCulture), roundingValue, MidpointRounding.AwayFromZero).ToString(CurrCulture);
    }
    catch (Exception e1)
    {
        XtraMessageBox.Show("An error occurred while validating unit price.", GlobalVeriables.CompanyName);
    }
    finally
    {
        this.Cursor = Cursors.Default;
    }
}
    }
}
