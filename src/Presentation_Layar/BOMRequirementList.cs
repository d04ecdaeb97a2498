using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// BOM > Requirements List: the products to build (products with a bill of materials) and
    /// how many of each. OK opens either the requirement list of the assemblies (material and
    /// labour cost of the build, with the overheads entered here as percentages of them) or the
    /// components list (every component of the build as a tree under its assembly, with the
    /// quantity required against stock in hand and on order).
    /// </summary>
    public partial class BOMRequirementList : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        /// <summary>
        /// The products to build: Product, Description and Quantity (whole units of the product).
        /// </summary>
        DataTable dtBuild = new DataTable();
        int CurrencyDecimalPlaces = 2;
        /// <summary>
        /// Products that have a bill of materials, read once when the form loads.
        /// </summary>
        List<string> bomProducts = new List<string>();
        /// <summary>
        /// Deepest level of sub-assemblies exploded into the components list. A bill that names
        /// its own parent somewhere below stops there instead of looping.
        /// </summary>
        const int MaxLevels = 20;
        /// <summary>
        /// Stock in hand plus on order not yet taken by earlier lines of the components list,
        /// by product code.
        /// </summary>
        Dictionary<string, decimal> stockLeft = new Dictionary<string, decimal>();
        #endregion

        #region Constructor
        public BOMRequirementList()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void BOMRequirementList_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                StockProperties objStock = new StockProperties();
                CurrencyDecimalPlaces = objStock.getCurrencyDecPlaces();

                DataSet dsBOM = objStock.getBOMList();
                bomProducts.Clear();
                foreach (DataRow dr in dsBOM.Tables[0].Rows)
                {
                    bomProducts.Add(dr["ParentCode"].ToString().Trim().ToUpper());
                }

                dtBuild = new DataTable();
                dtBuild.Columns.Add("Product", typeof(string));
                dtBuild.Columns.Add("Description", typeof(string));
                dtBuild.Columns.Add("Quantity", typeof(decimal));

                grdvwBuild.Columns.Clear();
                grdBuild.BeginUpdate();
                grdBuild.DataSource = dtBuild.DefaultView;
                grdBuild.MainView.PopulateColumns();
                grdBuild.EndUpdate();
                grdvwBuild.OptionsBehavior.Editable = false;
                grdvwBuild.Columns["Product"].Width = 120;
                grdvwBuild.Columns["Description"].Width = 250;
                grdvwBuild.Columns["Quantity"].Width = 80;

                cboReport.SelectedIndex = 0;
                txtMaterialOverhead.Text = "0";
                txtLabourOverhead.Text = "0";
                txtQuantity.Text = "1";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnProductSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                SearchProduct.fIsProductHavingBOM = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtProduct.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                SearchProduct.IsproductCode = false;
                SearchProduct.fIsProductHavingBOM = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtQuantity.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnProductSearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Adds the product and quantity to the build; a product already listed has the quantity
        /// added to its line.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string product = txtProduct.Text.Trim();
                if (product == "")
                {
                    XtraMessageBox.Show("Select a product.", GlobalVeriables.CompanyName);
                    txtProduct.Focus();
                    return;
                }
                if (!bomProducts.Contains(product.ToUpper()))
                {
                    XtraMessageBox.Show("This product has no bill of materials.", GlobalVeriables.CompanyName);
                    txtProduct.Focus();
                    return;
                }
                decimal quantity;
                if (!decimal.TryParse(txtQuantity.Text.Trim(), out quantity) || quantity <= 0)
                {
                    XtraMessageBox.Show("Enter a quantity greater than zero.", GlobalVeriables.CompanyName);
                    txtQuantity.Focus();
                    return;
                }

                DataRow drProduct = getProduct(product);
                string code = drProduct == null ? product : drProduct["strDorrevikCode"].ToString().Trim();
                foreach (DataRow dr in dtBuild.Rows)
                {
                    if (dr["Product"].ToString().Equals(code, StringComparison.OrdinalIgnoreCase))
                    {
                        dr["Quantity"] = Convert.ToDecimal(dr["Quantity"]) + quantity;
                        clearEntry();
                        return;
                    }
                }
                DataRow drNew = dtBuild.NewRow();
                drNew["Product"] = code;
                drNew["Description"] = drProduct == null ? "" : drProduct["strDorrevikDesc"].ToString().Trim();
                drNew["Quantity"] = quantity;
                dtBuild.Rows.Add(drNew);
                clearEntry();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdvwBuild.FocusedRowHandle < 0)
                {
                    XtraMessageBox.Show("Select the line to remove.", GlobalVeriables.CompanyName);
                    return;
                }
                DataRow dr = grdvwBuild.GetDataRow(grdvwBuild.FocusedRowHandle);
                if (dr != null)
                {
                    dtBuild.Rows.Remove(dr);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while removing line.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (dtBuild.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Add the products to build.", GlobalVeriables.CompanyName);
                    txtProduct.Focus();
                    return;
                }
                decimal materialOverhead, labourOverhead;
                if (!decimal.TryParse(txtMaterialOverhead.Text.Trim() == "" ? "0" : txtMaterialOverhead.Text.Trim(), out materialOverhead) || materialOverhead < 0)
                {
                    XtraMessageBox.Show("Enter a valid material overhead percentage.", GlobalVeriables.CompanyName);
                    txtMaterialOverhead.Focus();
                    return;
                }
                if (!decimal.TryParse(txtLabourOverhead.Text.Trim() == "" ? "0" : txtLabourOverhead.Text.Trim(), out labourOverhead) || labourOverhead < 0)
                {
                    XtraMessageBox.Show("Enter a valid labour overhead percentage.", GlobalVeriables.CompanyName);
                    txtLabourOverhead.Focus();
                    return;
                }

                if (cboReport.SelectedIndex == 0)
                {
                    rptgrdRequirementList frmReport = new rptgrdRequirementList();
                    frmReport.dtRequirementList = getRequirementList(materialOverhead, labourOverhead);
                    frmReport.ShowDialog();
                }
                else
                {
                    rptgrdRequirementComponentsList frmReport = new rptgrdRequirementComponentsList();
                    frmReport.dtRequirementList = getComponentsList();
                    frmReport.ShowDialog();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
                Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Methods

        private void clearEntry()
        {
            txtProduct.Text = "";
            txtQuantity.Text = "1";
            txtProduct.Focus();
        }

        private DataRow getProduct(string code)
        {
            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "SELECT strDorrevikCode, strDorrevikDesc, strDorrevikType, ISNULL(lngPartsPerUnit, 1) AS lngPartsPerUnit, ISNULL(curUdCostPrice, 0) AS curUdCostPrice, " +
                "ISNULL(strUDRefDesc, '') AS strUDRefDesc, ISNULL(strSuppCode, '') AS strSuppCode FROM tblStockMst WHERE strDorrevikCode = @DorrevikCode",
                new SqlParameter("@DorrevikCode", code));
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        private static decimal partsPerUnit(object value)
        {
            decimal parts = (value == null || value == DBNull.Value) ? 1 : Convert.ToDecimal(value);
            return parts < 1 ? 1 : parts;
        }

        private static bool isLabour(DataRow drBOM)
        {
            return drBOM["StockType"].ToString().Trim().ToUpper() == "L" || drBOM["strRelationType"].ToString().Trim().ToUpper() == "L";
        }

        /// <summary>
        /// One line per product to build. The bill's lines are costed at the rate the bill holds
        /// for them (per unit of the component, so a component counted in parts costs rate /
        /// parts per unit a part), labour lines into the labour cost and all others into the
        /// material cost, times the quantity to build. No table holds overhead rates, so the
        /// overheads are the percentages entered on this form of the material and labour cost.
        /// </summary>
        private DataTable getRequirementList(decimal materialOverheadPercent, decimal labourOverheadPercent)
        {
            StockProperties objStock = new StockProperties();
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("Description", typeof(string));
            dtReport.Columns.Add("Product", typeof(string));
            dtReport.Columns.Add("Required", typeof(decimal));
            dtReport.Columns.Add("Material Cost", typeof(decimal));
            dtReport.Columns.Add("Material Overhead", typeof(decimal));
            dtReport.Columns.Add("Labour Cost", typeof(decimal));
            dtReport.Columns.Add("Labour Overhead", typeof(decimal));
            dtReport.Columns.Add("Total", typeof(decimal));

            foreach (DataRow drBuild in dtBuild.Rows)
            {
                decimal quantity = Convert.ToDecimal(drBuild["Quantity"]);
                decimal materialCost = 0, labourCost = 0;
                DataSet dsBOM = objStock.getBOMDetails(drBuild["Product"].ToString());
                foreach (DataRow drBOM in dsBOM.Tables[0].Rows)
                {
                    decimal lineCost = Convert.ToDecimal(drBOM["Qty"]) * Convert.ToDecimal(drBOM["BOMCostPrice"]) / partsPerUnit(drBOM["PartPerUnit"]);
                    if (isLabour(drBOM))
                    {
                        labourCost += lineCost;
                    }
                    else
                    {
                        materialCost += lineCost;
                    }
                }
                materialCost = Math.Round(materialCost * quantity, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                labourCost = Math.Round(labourCost * quantity, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                decimal materialOverhead = Math.Round(materialCost * materialOverheadPercent / 100, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                decimal labourOverhead = Math.Round(labourCost * labourOverheadPercent / 100, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);

                DataRow dr = dtReport.NewRow();
                dr["Description"] = drBuild["Description"];
                dr["Product"] = drBuild["Product"];
                dr["Required"] = quantity;
                dr["Material Cost"] = materialCost;
                dr["Material Overhead"] = materialOverhead;
                dr["Labour Cost"] = labourCost;
                dr["Labour Overhead"] = labourOverhead;
                dr["Total"] = materialCost + materialOverhead + labourCost + labourOverhead;
                dtReport.Rows.Add(dr);
            }
            return dtReport;
        }

        /// <summary>
        /// The build's components as a tree: each product to build is a root node and its bill's
        /// lines its children; a component that has a bill of its own (a sub-assembly) has that
        /// bill's lines under it in turn. Required is the quantity the whole build needs, in the
        /// stock's base quantity (parts for a product counted in parts, as the stock summary
        /// holds it): the product's own quantity times its parts per unit, and for a bill line
        /// the bill quantity (parts of the component per unit of its parent) times the parent's
        /// required units. In Stock and On Order are the stock summary's physical and on order
        /// quantities over all warehouses. A product needed on several lines is covered by its
        /// stock and orders once, line by line in list order, so ShortFall shows what is left
        /// uncovered on each line and the shortfalls of a product add up to what the whole build
        /// lacks. Labour is not held in stock, so it shows no stock and no shortfall.
        /// </summary>
        private DataTable getComponentsList()
        {
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("ChildCode", typeof(string));
            dtReport.Columns.Add("ParentCode", typeof(string));
            dtReport.Columns.Add("Product", typeof(string));
            dtReport.Columns.Add("Description", typeof(string));
            dtReport.Columns.Add("Required", typeof(decimal));
            dtReport.Columns.Add("In Stock", typeof(decimal));
            dtReport.Columns.Add("On Order", typeof(decimal));
            dtReport.Columns.Add("ShortFall", typeof(decimal));
            dtReport.Columns.Add("Cost Price", typeof(decimal));
            dtReport.Columns.Add("Supplier Ref.", typeof(string));
            dtReport.Columns.Add("Supplier's Code", typeof(string));

            StockProperties objStock = new StockProperties();
            stockLeft.Clear();
            int rootNo = 0;
            foreach (DataRow drBuild in dtBuild.Rows)
            {
                rootNo++;
                string key = rootNo.ToString();
                DataRow drProduct = getProduct(drBuild["Product"].ToString());
                decimal parts = drProduct == null ? 1 : partsPerUnit(drProduct["lngPartsPerUnit"]);
                decimal units = Convert.ToDecimal(drBuild["Quantity"]);
                addComponentRow(dtReport, key, "", drBuild["Product"].ToString(), drBuild["Description"].ToString(), units * parts, drProduct, false);

                List<string> path = new List<string>();
                path.Add(drBuild["Product"].ToString().Trim().ToUpper());
                addBOMLines(dtReport, objStock, key, drBuild["Product"].ToString(), units, path);
            }
            return dtReport;
        }

        private void addBOMLines(DataTable dtReport, StockProperties objStock, string parentKey, string parentCode, decimal parentUnits, List<string> path)
        {
            if (path.Count > MaxLevels)
            {
                return;
            }
            DataSet dsBOM = objStock.getBOMDetails(parentCode);
            int lineNo = 0;
            foreach (DataRow drBOM in dsBOM.Tables[0].Rows)
            {
                lineNo++;
                string key = parentKey + "." + lineNo.ToString();
                string code = drBOM["Code"].ToString().Trim();
                decimal required = Convert.ToDecimal(drBOM["Qty"]) * parentUnits;
                bool labour = isLabour(drBOM);
                DataRow drProduct = getProduct(code);
                addComponentRow(dtReport, key, parentKey, code, drBOM["ProductDesc"].ToString().Trim(), required, drProduct, labour);

                if (!labour && bomProducts.Contains(code.ToUpper()) && !path.Contains(code.ToUpper()))
                {
                    path.Add(code.ToUpper());
                    addBOMLines(dtReport, objStock, key, code, required / partsPerUnit(drBOM["PartPerUnit"]), path);
                    path.RemoveAt(path.Count - 1);
                }
            }
        }

        private void addComponentRow(DataTable dtReport, string key, string parentKey, string code, string description, decimal required, DataRow drProduct, bool labour)
        {
            decimal inStock = 0, onOrder = 0;
            if (!labour)
            {
                DataSet dsStock = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                    "SELECT ISNULL(SUM(curPhysicalQty), 0) AS curPhysicalQty, ISNULL(SUM(curQtyOnOrder), 0) AS curQtyOnOrder FROM tblDorrevikSummary WHERE strDorrevikCode = @DorrevikCode",
                    new SqlParameter("@DorrevikCode", code));
                if (dsStock.Tables[0].Rows.Count > 0)
                {
                    inStock = Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curPhysicalQty"]);
                    onOrder = Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curQtyOnOrder"]);
                }
            }
            required = Math.Round(required, 4, MidpointRounding.AwayFromZero);
            decimal shortFall = 0;
            if (!labour)
            {
                string stockKey = code.ToUpper();
                if (!stockLeft.ContainsKey(stockKey))
                {
                    stockLeft[stockKey] = Math.Max(inStock + onOrder, 0);
                }
                decimal covered = Math.Max(Math.Min(required, stockLeft[stockKey]), 0);
                stockLeft[stockKey] -= covered;
                shortFall = Math.Max(required - covered, 0);
            }

            DataRow dr = dtReport.NewRow();
            dr["ChildCode"] = key;
            dr["ParentCode"] = parentKey;
            dr["Product"] = code;
            dr["Description"] = description;
            dr["Required"] = required;
            dr["In Stock"] = inStock;
            dr["On Order"] = onOrder;
            dr["ShortFall"] = shortFall;
            dr["Cost Price"] = drProduct == null ? 0 : Math.Round(Convert.ToDecimal(drProduct["curUdCostPrice"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
            dr["Supplier Ref."] = drProduct == null ? "" : drProduct["strUDRefDesc"].ToString().Trim();
            dr["Supplier's Code"] = drProduct == null ? "" : drProduct["strSuppCode"].ToString().Trim();
            dtReport.Rows.Add(dr);
        }

        #endregion
    }
}
