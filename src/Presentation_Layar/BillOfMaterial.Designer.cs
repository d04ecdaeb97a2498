using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public class BillOfMaterial : DevExpress.XtraEditors.XtraForm
    {
        RepositoryItemTextEdit repositoryItemTextEdit2;
        RepositoryItemTextEdit repositoryItemTextEdit3;
        int CurrencyDecimalPlaces;
        DataTable dtDocumentList;
        CurrencyManager objCurMng;
        DataTable dtDeletedProduct;
        DataTable dtOldProductList;
        bool isPressed;
        bool enter;
        bool needSelect;
        private IContainer components;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnFirst;
        private BarButtonItem btnPrev;
        private BarButtonItem btnNext;
        private BarButtonItem btnLast;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageCollection imageCollection1;
        private BarLargeButtonItem barBtnp45;
        private BarLargeButtonItem brBtnP11NI;
        private BarLargeButtonItem barBtnP11Tax;
        private BarLargeButtonItem barLargeButtonItem3;
        private BarLargeButtonItem barBtnSSP;
        private BarLargeButtonItem barBtnHistory;
        private BarLargeButtonItem barBtnAbsenceDetails;
        private BarLargeButtonItem barBtnPrintRecord;
        private BarLargeButtonItem barBtnPayslip;
        private BarLargeButtonItem barBtnHelp;
        private BarLargeButtonItem barBtnYTD;
        private PanelControl panelControl1;
        private BarButtonItem barButReport;
        private GroupControl groupControl1;
        private SimpleButton btnSearchProduct;
        private BarButtonItem barButtonItem1;
        private TextEdit txtProduct;
        private LabelControl lblProduct;
        private TextEdit textDescription;
        private LabelControl lblDescription;
        private TextEdit textLabour;
        private LabelControl lblLabour;
        private TextEdit textParts;
        private LabelControl lblParts;
        private TextEdit textWeight;
        private LabelControl lblWeight;
        private BarButtonItem barButReports;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barBtnReports;
        private GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdParts;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwParts;
        private TextEdit txtBOMDorrevikList;
        private PanelControl panelControl2;
        private PanelControl panelControl4;
        private LabelControl lblExtraDesc;
        private LabelControl lblSearch;
        private LabelControl lblProdDesc;
        private PanelControl panelControl3;
        private SimpleButton btnAdd;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private SimpleButton btnExit;
        private SimpleButton btnDeleteLine;
        private SimpleButton btnBOMListing;
        public string productCode = "";
        public DataSet dtProduct = new DataSet();
        public DataTable dtBOMParts = new DataTable();
        public DataTable dtBOMLabour = new DataTable();
        public DataTable dtExtraLineDesc = new DataTable();
        RepositoryItemTextEdit Product = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit Warehouse = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        MasterAccounts objMasterAcc = new MasterAccounts();
        DataSet dsStockSettings = new DataSet();

        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        int length = 10;
        string colname = "";

        public BillOfMaterial()
        {
            InitializeComponent();
        }

        private void BillOfMaterial_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                StockProperties objSock = new StockProperties();
                SOPProperties objSOP = new SOPProperties();
                dsStockSettings = objSOP.getStockSettings();

                dtDeletedProduct = null;
                dtOldProductList = null;

                CurrencyDecimalPlaces = objSock.getCurrencyDecPlaces();
                CurrencyDecimalPlaces = CurrencyDecimalPlaces > 4 ? 4 : CurrencyDecimalPlaces;

                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "N" + CurrencyDecimalPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                dtExtraLineDesc.Clear();
                dtExtraLineDesc.AcceptChanges();
                dtExtraLineDesc.Columns.Add("LineNo", typeof(int));
                dtExtraLineDesc.Columns.Add("Description", typeof(string));
                dtExtraLineDesc.Columns.Add("ExtraDesc", typeof(string));
                dtExtraLineDesc.Columns.Add("DocSrNo", typeof(int));
                dtExtraLineDesc.AcceptChanges();

                bindBOMPartsGrid();
                updateCurMngr();

                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Product.Mask.EditMask = "[^']+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 15;

                Warehouse.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Warehouse.Mask.EditMask = "[^'\"]+";
                Warehouse.CharacterCasing = CharacterCasing.Upper;
                Warehouse.MaxLength = 6;

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void updateCurMngr()
        {
            try
            {
                StockProperties objStock = new StockProperties();
                DataSet dsBOMDocList = objStock.getBOMList();

                if (dsBOMDocList.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = dsBOMDocList.Tables[0].Copy();

                    txtProduct.DataBindings.Clear();
                    txtProduct.DataBindings.Add("Text", dtDocumentList, "ParentCode");
                    objCurMng = (System.Windows.Forms.CurrencyManager)txtProduct.BindingContext[dtDocumentList];
                }

                if (productCode == "" && objCurMng != null)
                {
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        btnNext.Enabled = false;
                        btnLast.Enabled = false;
                    }

                }
                else
                {
                    txtProduct.Text = productCode;
                    if (objCurMng != null && objCurMng.Position == 0)
                    {
                        btnFirst.Enabled = false;
                        btnPrev.Enabled = false;
                    }
                }

            }
            catch (Exception) { throw; }
        }

        private void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }

                int iTotRowsToGen = length - grdvwParts.RowCount;
                iTotRowsToGen = iTotRowsToGen <= 0 ? 50 : iTotRowsToGen;

                for (int iRowCntr = 0; iRowCntr < iTotRowsToGen; iRowCntr++)
                {
                    grdvwParts.AddNewRow();
                }
                addNewRow();
                grdvwParts.FocusedRowHandle = 0;
                grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void AddGridRows()
        {
            try
            {
                for (int iRowCntr = 0; iRowCntr < 10; iRowCntr++)
                {
                    grdvwParts.AddNewRow();
                }
                addNewRow();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void loadDorrevikBOMDetails(DataSet dsBOMDetails)
        {
            try
            {
                decimal parts;
                parts = 0.00m;

                decimal labour;
                labour = 0.00m;

                dtExtraLineDesc.Rows.Clear();

                DataTable dtBOMTableDetails = new DataTable();
                dtBOMTableDetails.Columns.Add("Product", typeof(string));
                dtBOMTableDetails.Columns.Add("Description", typeof(string));
                dtBOMTableDetails.Columns.Add("Warehouse", typeof(string));
                dtBOMTableDetails.Columns.Add("Order", typeof(int));
                dtBOMTableDetails.Columns.Add("Type", typeof(string));
                dtBOMTableDetails.Columns.Add("Quantity", typeof(string));
                dtBOMTableDetails.Columns.Add("Price", typeof(decimal));
                dtBOMTableDetails.Columns.Add("Total Value", typeof(decimal));
                dtBOMTableDetails.Columns.Add("DorrevikType", typeof(string));
                dtBOMTableDetails.Columns.Add("Weight", typeof(string));
                dtBOMTableDetails.Columns.Add("partsPerUnits", typeof(string));
                dtBOMTableDetails.Columns.Add("unitSeperator", typeof(string));
                dtBOMTableDetails.Columns.Add("curDocSrNo", typeof(int));

                txtProduct.Text = dsBOMDetails.Tables[0].Rows[0]["ParentCode"].ToString().Trim();

                int iRowId = 0;
                foreach (DataRow dr in dsBOMDetails.Tables[0].Rows)
                {
                    iRowId++;

                    DataRow dtBOMRow = dtBOMTableDetails.NewRow();
                    dtBOMRow["Product"] = dr["Code"].ToString().Trim();
                    dtBOMRow["Description"] = dr["ProductDesc"].ToString().Trim();
                    dtBOMRow["Warehouse"] = dr["WHCode"].ToString().Trim();
                    dtBOMRow["Order"] = dr["intLevel"].ToString().Trim();

                    switch (dr["StockType"].ToString().Trim())
                    {
                        case "F":
                            dtBOMRow["Type"] = "FG";
                            break;
                        case "R":
                            dtBOMRow["Type"] = "RW";
                            break;
                        case "S":
                            dtBOMRow["Type"] = "SA";
                            break;
                        case "C":
                            dtBOMRow["Type"] = "CO";
                            break;
                        case "V":
                            dtBOMRow["Type"] = "SR";
                            break;
                        case "L":
                            dtBOMRow["Type"] = "LA";
                            break;
                    }

                    dtBOMRow["partsPerUnits"] = dr["PartPerUnit"].ToString().Trim();
                    dtBOMRow["unitSeperator"] = dr["UnitSep"].ToString().Trim();

                    dtBOMRow["Quantity"] = dr["Qty"].ToString().Trim();
                    dtBOMRow["Price"] = dr["BOMCostPrice"].ToString().Trim();
                    dtBOMRow["Weight"] = dr["curWeight"].ToString().Trim();
                    dtBOMRow["DorrevikType"] = dr["StockType"].ToString().Trim();
                    int qty = Convert.ToInt32(Convert.ToDecimal(dtBOMRow["Quantity"]));

                    decimal weight = Convert.ToDecimal(dtBOMRow["Weight"]);
                    decimal totweight = 0.00m;

                    if (Convert.ToInt32(dtBOMRow["partsPerUnits"]) > 1)
                    {
                        dtBOMRow["Quantity"] = (qty / Convert.ToInt32(dtBOMRow["partsPerUnits"])).ToString().Trim() + dtBOMRow["unitSeperator"].ToString().Trim() + (qty % Convert.ToInt32(dtBOMRow["partsPerUnits"])).ToString().Trim();

                        string bomQty = dtBOMRow["Quantity"].ToString().Trim();
                        string PartsinUnitByZero = "0";
                        int totlen = bomQty.Length;

                        if (Convert.ToInt32(dtBOMRow["partsPerUnits"]) >= 1 && Convert.ToInt32(dtBOMRow["partsPerUnits"]) <= 10)
                        {
                            PartsinUnitByZero = "0";

                        }
                        else if (Convert.ToInt32(dtBOMRow["partsPerUnits"]) >= 11 && Convert.ToInt32(dtBOMRow["partsPerUnits"]) <= 100)
                        {
                            PartsinUnitByZero = "00";

                        }
                        else if (Convert.ToInt32(dtBOMRow["partsPerUnits"]) >= 101 && Convert.ToInt32(dtBOMRow["partsPerUnits"]) <= 1000)
                        {
                            PartsinUnitByZero = "000";
                        }
                        else if (Convert.ToInt32(dtBOMRow["partsPerUnits"]) >= 1001 && Convert.ToInt32(dtBOMRow["partsPerUnits"]) <= 10000)
                        {
                            PartsinUnitByZero = "0000";
                        }

                        int parInUntlen = PartsinUnitByZero.Length;

                        int remnumlen = bomQty.Substring(bomQty.IndexOf(dtBOMRow["unitSeperator"].ToString().Trim()) + 1).Length;
                        string tempremnum = bomQty.Substring(bomQty.IndexOf(dtBOMRow["unitSeperator"].ToString().Trim()) + 1);
                        string tempnum = bomQty.Substring(0, bomQty.IndexOf(dtBOMRow["unitSeperator"].ToString().Trim()) + 1);

                        if (remnumlen < parInUntlen)
                        {
                            if (tempremnum != "0")
                            {
                                tempremnum = tempremnum.PadLeft(parInUntlen, '0');
                                bomQty = tempnum + tempremnum;
                            }
                            else
                            {
                                bomQty = bomQty.PadRight(totlen - remnumlen + parInUntlen, '0');
                            }
                        }

                        dtBOMRow["Quantity"] = bomQty;
                    }
                    else
                    {
                        dtBOMRow["Quantity"] = qty;
                    }


                    totweight = 0.00m;

                    if (dtBOMRow["DorrevikType"].ToString().Trim() == "L")
                    {
                        labour = labour + (Math.Round((decimal)qty * (Convert.ToDecimal(dtBOMRow["Price"]) / (decimal)Convert.ToInt32(dtBOMRow["partsPerUnits"])), 2, MidpointRounding.AwayFromZero));
                        dtBOMRow["Total Value"] = Math.Round((decimal)qty * (Convert.ToDecimal(dtBOMRow["Price"]) / (decimal)Convert.ToInt32(dtBOMRow["partsPerUnits"])), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        parts = parts + (Math.Round((decimal)qty * (Convert.ToDecimal(dtBOMRow["Price"]) / (decimal)Convert.ToInt32(dtBOMRow["partsPerUnits"])), 2, MidpointRounding.AwayFromZero));
                        dtBOMRow["Total Value"] = Math.Round((decimal)qty * (Convert.ToDecimal(dtBOMRow["Price"]) / (decimal)Convert.ToInt32(dtBOMRow["partsPerUnits"])), 2, MidpointRounding.AwayFromZero);
                    }

                    totweight = Math.Round(((decimal)(qty / Convert.ToInt32(dtBOMRow["partsPerUnits"])) * weight) + ((decimal)(qty % Convert.ToInt32(dtBOMRow["partsPerUnits"])) * weight) / ((decimal)Convert.ToInt32(dtBOMRow["partsPerUnits"])), 2, MidpointRounding.AwayFromZero);

                    dtBOMRow["Weight"] = totweight;

                    dtBOMRow["curDocSrNo"] = iRowId;

                    dtBOMTableDetails.Rows.Add(dtBOMRow);

                    DataRow dtLineExtra = dtExtraLineDesc.NewRow();
                    dtLineExtra["LineNo"] = iRowId;
                    dtLineExtra["Description"] = dr["ProductDesc"].ToString();
                    dtLineExtra["ExtraDesc"] = dr["strBOMExtraDesc"].ToString();
                    dtLineExtra["DocSrNo"] = iRowId;
                    dtExtraLineDesc.Rows.Add(dtLineExtra);
                }

                dtBOMTableDetails.AcceptChanges();
                dtExtraLineDesc.AcceptChanges();

                grdParts.BeginUpdate();
                grdParts.DataSource = dtBOMTableDetails.DefaultView; ;
                grdParts.MainView.PopulateColumns();
                grdParts.EndUpdate();

                loadGridRows();

                dtDeletedProduct = null;
                dtDeletedProduct = dtBOMTableDetails.Copy();
                dtOldProductList = null;
                dtOldProductList = dtBOMTableDetails.Copy();

                GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}");
                GridColumnSummaryItem itemWt = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:N" + 2 + "}");

                this.grdvwParts.Columns["Total Value"].Summary.Clear();
                this.grdvwParts.Columns["Weight"].Summary.Clear();

                this.grdvwParts.Columns["Total Value"].Summary.Add(item);
                this.grdvwParts.Columns["Weight"].Summary.Add(itemWt);

                textParts.Text = parts.ToString().Trim();
                textLabour.Text = labour.ToString().Trim();
                textWeight.Text = Math.Round(Convert.ToDecimal(itemWt.SummaryValue), 2).ToString().Trim();

                grdvwParts.FocusedRowHandle = 0;
                grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                SearchProduct.IsproductCode = true;
                SearchProduct Search = new SearchProduct();
                Search.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtProduct.Text = GlobalVeriables.dorrevikAttachmentCode;

                    GlobalVeriables.dorrevikAttachmentCode = "";
                }

                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProduct.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void bindBOMPartsGrid()
        {
            try
            {
                DataTable dtBOMTableDetails = new DataTable();
                dtBOMTableDetails.Columns.Add("Product", typeof(string));
                dtBOMTableDetails.Columns.Add("Description", typeof(string));
                dtBOMTableDetails.Columns.Add("Warehouse", typeof(string));
                dtBOMTableDetails.Columns.Add("Order", typeof(int));
                dtBOMTableDetails.Columns.Add("Type", typeof(string));
                dtBOMTableDetails.Columns.Add("Quantity", typeof(string));
                dtBOMTableDetails.Columns.Add("Price", typeof(decimal));
                dtBOMTableDetails.Columns.Add("Total Value", typeof(decimal));
                dtBOMTableDetails.Columns.Add("DorrevikType", typeof(string));
                dtBOMTableDetails.Columns.Add("Weight", typeof(string));
                dtBOMTableDetails.Columns.Add("partsPerUnits", typeof(string));
                dtBOMTableDetails.Columns.Add("unitSeperator", typeof(string));
                dtBOMTableDetails.Columns.Add("curDocSrNo", typeof(int));

                grdParts.BeginUpdate();
                grdParts.DataSource = dtBOMTableDetails.DefaultView; ;
                grdParts.MainView.PopulateColumns();
                grdParts.EndUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void addNewRow()
        {
            try
            {
                grdvwParts.Columns["Product"].Width = 100;
                grdvwParts.Columns["Description"].Width = 150;
                grdvwParts.Columns["Warehouse"].Width = 80;
                grdvwParts.Columns["Order"].Width = 60;
                grdvwParts.Columns["Quantity"].Width = 80;
                grdvwParts.Columns["Type"].Width = 60;
                grdvwParts.Columns["Price"].Width = 80;
                grdvwParts.Columns["Total Value"].Width = 100;

                grdvwParts.Columns["Order"].Caption = "Build Order";

                grdvwParts.Columns["Description"].OptionsColumn.AllowEdit = false;
                grdvwParts.Columns["Type"].OptionsColumn.AllowEdit = false;
                grdvwParts.Columns["DorrevikType"].Visible = false;
                grdvwParts.Columns["Weight"].Visible = false;
                grdvwParts.Columns["unitSeperator"].Visible = false;
                grdvwParts.Columns["partsPerUnits"].Visible = false;
                grdvwParts.Columns["curDocSrNo"].Visible = false;
                grdvwParts.Columns["Total Value"].OptionsColumn.AllowEdit = false;

                grdvwParts.Columns["Description"].OptionsColumn.AllowFocus = false;
                grdvwParts.Columns["Type"].OptionsColumn.AllowFocus = false;
                grdvwParts.Columns["Total Value"].OptionsColumn.AllowFocus = false;


                if (dsStockSettings.Tables[0].Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fUseMultiWh"]))
                    {
                        grdvwParts.Columns["Warehouse"].Visible = false;
                    }
                }

                grdvwParts.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwParts.Columns["Total Value"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwParts.Columns["Price"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwParts.Columns["Quantity"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataTable InitProduct(string dorrevikList)
        {
            try
            {
                SOPProperties objSop = new SOPProperties();

                string sqlSelect = "SELECT  tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description " +
                                    "FROM  tblStockMst where tblStockMst.strDorrevikCode<>@ParentCode " + (dorrevikList != "" ? " and tblStockMst.strDorrevikCode NOT IN (" + dorrevikList.Remove(dorrevikList.Length-1, 1) + ")":"");

                if (dsStockSettings.Tables[0].Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fisShowObsoleteItems"]))
                    {
                        sqlSelect += " and fIsObsolete = 0 ";
                    }
                }

                sqlSelect += " order by tblStockMst.strDorrevikCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlSelect, new SqlParameter("@ParentCode", txtProduct.Text)).Tables[0];
            }
            catch (Exception) { throw; }
        }

        private DataTable InitWarehouse(string stockItem, string dorrevikType)
        {
            try
            {
                string sqlSelect = "";

                if (dorrevikType != "L")
                {
                    sqlSelect = "select tblWhMst.strWhCode as Code,strDorrevikCode as Product,cast(curPhysicalQty as decimal(18,2))  as Quantity from tblWhMst " +
                                "left join tblDorrevikSummary on tblWhMst.strWhCode=tblDorrevikSummary.strWhCode and (strDorrevikCode=@DorrevikCode)";
                }
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlSelect, new SqlParameter("@DorrevikCode", stockItem)).Tables[0];
            }
            catch (Exception) { throw; }
        }

        private void clearFields()
        {
            try
            {
                textParts.Text = "0.00";
                textLabour.Text = "0.00";
                textWeight.Text = "0.00";
                bindBOMPartsGrid();
                length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwParts_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int iFocusedRow = grdvwParts.FocusedRowHandle;
                string focusedColumnName = grdvwParts.FocusedColumn.ToString().Trim();
                grdvwParts.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;

                for (int i = 0; i <= iFocusedRow; i++)
                {
                    DataRow currentRow = grdvwParts.GetDataRow(i);
                    if (iFocusedRow == i && focusedColumnName == "Product")
                    {
                        break;
                    }
                    if (iFocusedRow == i && currentRow["Product"].ToString().Trim() != "")
                    {
                        continue;
                    }

                    if (currentRow["Product"].ToString().Trim() == "")
                    {
                        grdvwParts.FocusedRowHandle = i;
                        grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
                        grdvwParts.ShowEditor();
                        grdvwParts.ClearSelection();
                        if (txtProduct.Text == "")
                        {
                            XtraMessageBox.Show("Product should be entered.", GlobalVeriables.CompanyName);
                            txtProduct.Focus();
                            return;
                        }
                        break;
                    }

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

        }

        private void grdvwParts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                POPProperties objCache = new POPProperties();
                StockProperties objStock = new StockProperties();
                DataRow currentRow = grdvwParts.GetDataRow(grdvwParts.FocusedRowHandle);
                decimal rate;
                rate = 0.00m;

                string stockItem = string.Empty;
                int qty = 0;
                int remainingLooseQty = 0;
                int partsPerUnit = 1;
                if (txtProduct.Text == "" && grdvwParts.GetRowCellValue(0, "Product").ToString().Trim() != "")
                {
                    grdvwParts.SetRowCellValue(0, "Product", "");
                    XtraMessageBox.Show("Product should be entered.", GlobalVeriables.CompanyName);
                    txtProduct.Focus();
                    return;
                }

                if (currentRow["Product"].ToString().Trim() == "")
                {
                    grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
                    grdvwParts.ShowEditor();
                    grdvwParts.ClearSelection();
                    if (txtProduct.Text == "" && grdvwParts.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        grdvwParts.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Product should be entered.", GlobalVeriables.CompanyName);
                        txtProduct.Focus();
                    }
                    return;
                }

                DataSet dsDorrevikItemInfo = null;
                if (currentRow != null)
                {
                    string strColname = e.Column.Name;
                    switch (strColname)
                    {
                        case "colDescription":
                            if (currentRow["Description"].ToString().Trim() == "")
                            {
                                grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
                            }
                            break;
                        case "colProduct":
                            if ((currentRow["Product"].ToString().Trim() != "") && (currentRow["Product"].ToString().Trim() != null))
                            {
                                stockItem = currentRow["Product"].ToString().Trim();
                                string whCode = string.Empty;
                                string qtyFromRAW = string.Empty;

                                 dsDorrevikItemInfo = objStock.get_StockDetail(stockItem);
                                if (grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo").ToString() == "")
                                {
                                    if (grdvwParts.FocusedRowHandle == 0)
                                    {
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo", 1);
                                    }
                                    else
                                    {
                                        int iDocSrNo = Convert.ToInt32(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle - 1, "curDocSrNo"));
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo", iDocSrNo + 1);
                                    }
                                }

                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Description", dsDorrevikItemInfo.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim());
                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Warehouse", dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim());
                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "DorrevikType", dsDorrevikItemInfo.Tables[0].Rows[0]["strDorrevikType"].ToString().Trim());
                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Weight", dsDorrevikItemInfo.Tables[0].Rows[0]["curWeight"].ToString().Trim());
                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "partsPerUnits", dsDorrevikItemInfo.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim());
                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "unitSeperator", dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim());
                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", "1");

                                grdvwParts.Columns["Warehouse"].OptionsColumn.AllowEdit = true;


                                switch (dsDorrevikItemInfo.Tables[0].Rows[0]["strDorrevikType"].ToString().Trim())
                                {
                                    case "F":
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Type", "FG");
                                        break;
                                    case "R":
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Type", "RW");
                                        break;
                                    case "S":
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Type", "SA");
                                        break;
                                    case "C":
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Type", "CO");
                                        break;
                                    case "V":
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Type", "SR");
                                        break;
                                    case "L":
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Type", "LA");
                                        grdvwParts.Columns["Warehouse"].OptionsColumn.AllowEdit = false;
                                        break;
                                }

                                decimal cost = 0;
                                if ((dsDorrevikItemInfo.Tables[0].Rows[0]["curUdCostPrice"].ToString() != null) && (dsDorrevikItemInfo.Tables[0].Rows[0]["curUdCostPrice"].ToString() != ""))
                                {
                                    cost = Convert.ToDecimal(dsDorrevikItemInfo.Tables[0].Rows[0]["curUdCostPrice"]);
                                    grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Price", cost.ToString().Trim());
                                }

                            }

                            if (grdvwParts.FocusedRowHandle == grdParts.MainView.DataRowCount - 1)
                            {
                                int ifocusedRowHandle = grdvwParts.FocusedRowHandle;
                                AddGridRows();
                                grdvwParts.FocusedRowHandle = ifocusedRowHandle;
                                grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
                            }

                            break;
                        case "colQuantity":
                        case "colPrice":

                            String PartsinUnitByZero = "0";
                            stockItem = currentRow["Product"].ToString().Trim();

                            dsDorrevikItemInfo = objStock.get_StockDetail(stockItem);

                            partsPerUnit = Convert.ToInt32(dsDorrevikItemInfo.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (partsPerUnit > 1)
                            {
                                if (e.Column.Name == "colQuantity")
                                {
                                    String tempQty = currentRow["Quantity"].ToString().Trim();
                                    int totlen = tempQty.Length;

                                    if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                    {
                                        PartsinUnitByZero = "0";

                                    }
                                    else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                    {
                                        PartsinUnitByZero = "00";

                                    }
                                    else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                    {
                                        PartsinUnitByZero = "000";
                                    }
                                    else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                    {
                                        PartsinUnitByZero = "0000";
                                    }

                                    int parInUntlen = PartsinUnitByZero.Length;


                                    int remnumlen = tempQty.Substring(tempQty.IndexOf(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;

                                    if (tempQty == "")
                                    {
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", "0" + dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + PartsinUnitByZero);
                                    }
                                    else if (!tempQty.Contains(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", currentRow["Quantity"].ToString().Trim() + dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + PartsinUnitByZero);
                                    }
                                    else if (tempQty.IndexOf(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                    {
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", "0" + currentRow["Quantity"].ToString().Trim());

                                    }
                                    else if ((totlen - 1) == tempQty.IndexOf(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", currentRow["Quantity"].ToString().Trim() + PartsinUnitByZero);
                                    }

                                    if (tempQty.IndexOf('0') == 0 && ((tempQty.IndexOf(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - tempQty.IndexOf('0')) != 1))
                                    {
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", tempQty.TrimStart('0').Length > 0 ? tempQty.TrimStart('0') : "0" + dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + PartsinUnitByZero);

                                    }

                                    if (remnumlen < parInUntlen && tempQty.Contains(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        tempQty = tempQty.PadRight(totlen - remnumlen + parInUntlen, '0');
                                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", tempQty);
                                    }
                                }



                                if (currentRow["Quantity"].ToString().Trim() == "")
                                {
                                    grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", PartsinUnitByZero);
                                }

                                qty = Convert.ToInt32(currentRow["Quantity"].ToString().Trim().Substring(0, currentRow["Quantity"].ToString().Trim().IndexOf(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                remainingLooseQty = Convert.ToInt32(currentRow["Quantity"].ToString().Trim().Substring(currentRow["Quantity"].ToString().Trim().IndexOf(dsDorrevikItemInfo.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                qty = Convert.ToInt32(currentRow["Quantity"]);
                                remainingLooseQty = 0;

                            }

                            if (e.Column.Name == "colQuantity")
                            {
                                decimal costPrice = Convert.ToDecimal(dsDorrevikItemInfo.Tables[0].Rows[0]["curUdCostPrice"]);
                                if (currentRow["Price"].ToString().Trim() != "" && currentRow["Price"].ToString().Trim() != null)
                                {
                                    costPrice = Convert.ToDecimal(currentRow["Price"]);
                                }
                                grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Price", costPrice.ToString().Trim());
                            }

                            rate = Convert.ToDecimal(currentRow["Price"]);

                            decimal val = (rate * qty) + ((rate * remainingLooseQty) / partsPerUnit);

                            decimal OldTotalAmount = currentRow["Total Value"].ToString().Trim() == "" ? 0 : Convert.ToDecimal(currentRow["Total Value"]);

                            if (currentRow["DorrevikType"].ToString().Trim() == "L")
                            {
                                textLabour.Text = (Convert.ToDecimal(textLabour.Text) + (val - OldTotalAmount)).ToString().Trim();
                            }
                            else
                            {
                                textParts.Text = (Convert.ToDecimal(textParts.Text) + (val - OldTotalAmount)).ToString().Trim();
                            }

                            decimal weight = Convert.ToDecimal(dsDorrevikItemInfo.Tables[0].Rows[0]["curWeight"]);

                            decimal totweight = ((weight * qty) + ((weight * remainingLooseQty) / partsPerUnit));
                            grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Weight", Math.Round(totweight, 2, MidpointRounding.AwayFromZero));

                            grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Total Value", Math.Round(val, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero));


                            break;

                    }

                }

                GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}");
                GridColumnSummaryItem itemWt = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:N" + 2 + "}");
                this.grdvwParts.Columns["Total Value"].Summary.Clear();
                this.grdvwParts.Columns["Weight"].Summary.Clear();
                this.grdvwParts.Columns["Total Value"].Summary.Add(item);
                this.grdvwParts.Columns["Weight"].Summary.Add(itemWt);

                textWeight.Text = Math.Round(Convert.ToDecimal(itemWt.SummaryValue), 2).ToString().Trim();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void grdvwParts_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwParts.FocusedColumn.FieldName == "Product")
                {
                    if (grdvwParts.GetDataRow(grdvwParts.FocusedRowHandle) != null)
                    {
                        grdvwParts.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void txtProduct_Leave(object sender, EventArgs e)
        {
            try
            {
                StockProperties objStock = new StockProperties();
                if (txtProduct.Text.Trim() != "" && !objStock.IsProductExist("select strDorrevikCode from tblStockMst where strDorrevikCode='" + txtProduct.Text.Replace("'", "''") + "' and strDorrevikType<>'L'"))
                {
                    XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                    txtProduct.Text = "";
                    btnSearchProduct_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwParts_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                DataRow currentRow = grdvwParts.GetDataRow(e.RowHandle);
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }

                if (e.Column.FieldName == "Warehouse")
                {
                    e.RepositoryItem = Warehouse;
                }

                if ((currentRow != null) && ((currentRow["Product"].ToString().Trim() != "") && (currentRow["Product"].ToString().Trim() != null)))
                {
                    if (e.Column.FieldName == "Price")
                    {
                        repositoryItemTextEdit2.MaxLength = 7 + CurrencyDecimalPlaces;
                        e.RepositoryItem = repositoryItemTextEdit2;
                    }

                    if (e.Column.FieldName == "Total Value")
                    {
                        repositoryItemTextEdit2.MaxLength = 7 + CurrencyDecimalPlaces;
                        e.RepositoryItem = repositoryItemTextEdit2;
                    }

                    if (e.Column.FieldName == "Warehouse" && grdvwParts.FocusedRowHandle == e.RowHandle)
                    {
                        if (grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "DorrevikType").ToString().Trim() == "L")
                        {
                            grdvwParts.Columns["Warehouse"].OptionsColumn.AllowEdit = false;
                        }
                        else
                        {
                            grdvwParts.Columns["Warehouse"].OptionsColumn.AllowEdit = true;
                        }
                    }

                    if (e.Column.FieldName == "Quantity")
                    {
                        int iFocusedRow = grdvwParts.FocusedRowHandle;
                        repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        if (iFocusedRow == e.RowHandle)
                        {
                            DataRow currentRow1 = grdvwParts.GetDataRow(iFocusedRow);
                            String focusedColumnName = grdvwParts.FocusedColumn.ToString().Trim();

                            if ((currentRow1["Product"].ToString().Trim() != "") && (currentRow1["Product"].ToString().Trim() != null) && focusedColumnName == "Quantity")
                            {

                                int EditMaxLength = 0;
                                string qry = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry, new SqlParameter("@DorrevikCode", currentRow1["Product"].ToString().Trim()));

                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != null)
                                    {
                                        String bomQty = currentRow1["Quantity"].ToString().Trim();
                                        int totlen = bomQty.Length;
                                        int lngPartInUnits = 1;
                                        string PartsinUnitByZero = "0";

                                        string UnitSeperator = ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                        lngPartInUnits = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                        if (lngPartInUnits >= 1 && lngPartInUnits <= 10)
                                        {
                                            PartsinUnitByZero = "0";

                                        }
                                        else if (lngPartInUnits >= 11 && lngPartInUnits <= 100)
                                        {
                                            PartsinUnitByZero = "00";

                                        }
                                        else if (lngPartInUnits >= 101 && lngPartInUnits <= 1000)
                                        {
                                            PartsinUnitByZero = "000";
                                        }
                                        else if (lngPartInUnits >= 1001 && lngPartInUnits <= 10000)
                                        {
                                            PartsinUnitByZero = "0000";
                                        }

                                        EditMaxLength = PartsinUnitByZero.Length;


                                        int remnumlen = bomQty.Substring(bomQty.IndexOf(UnitSeperator) + 1).Length;
                                        if (bomQty == "")
                                        {
                                            grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", "0" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + PartsinUnitByZero);
                                        }
                                        else if (bomQty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                        {
                                            grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", "0" + currentRow1["Quantity"].ToString().Trim());

                                        }
                                        else if ((totlen - 1) == bomQty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                        {
                                            grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", currentRow1["Quantity"].ToString().Trim() + PartsinUnitByZero);
                                        }

                                        if (bomQty.IndexOf('0') == 0 && ((bomQty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - bomQty.IndexOf('0')) != 1))
                                        {
                                            grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", bomQty.TrimStart('0').Length > 0 ? bomQty.TrimStart('0') : "0" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + PartsinUnitByZero);

                                        }
                                        if (remnumlen < EditMaxLength)
                                        {
                                            bomQty = bomQty.PadRight(totlen - remnumlen + EditMaxLength, '0');
                                            grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Quantity", bomQty);
                                        }

                                        if (grdvwParts.Editable)
                                        {
                                            String numTest = "[0-9]{0," + EditMaxLength.ToString() + "}";
                                            repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;

                                            if (ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*\\" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + numTest;
                                            }
                                            else
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + numTest;
                                            }
                                            repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                            repositoryItemTextEdit3.MaxLength = 9;
                                        }
                                        e.RepositoryItem = repositoryItemTextEdit3;
                                    }
                                    else if (grdvwParts.Editable)
                                    {
                                        String numTest = "[0-9]{0," + EditMaxLength.ToString() + "}";
                                        repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;

                                        if (ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*\\" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + numTest;
                                        }
                                        else
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + numTest;
                                        }
                                        repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                        repositoryItemTextEdit3.MaxLength = 9;
                                    }
                                    e.RepositoryItem = repositoryItemTextEdit3;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwParts_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value != null)
                {
                    if (e.Column.FieldName == "Product")
                    {
                        e.DisplayText = e.Value.ToString().Trim().ToUpper();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                saveBOMDetails();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void saveBOMDetails()
        {
            try
            {
                if (btnSave.Text == "Edit")
                {
                    btnSave.Text = "Save";
                    btnAdd.Enabled = false;
                    btnDeleteLine.Enabled = true;
                    grdvwParts.OptionsBehavior.Editable = true;
                    navButtons(false);
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    StockProperties objStock = new StockProperties();

                    if (txtProduct.Text == "")
                    {
                        XtraMessageBox.Show("Product code should be entered.", GlobalVeriables.CompanyName);
                        txtProduct.Focus();
                        return;
                    }

                    if (Convert.ToString(grdvwParts.GetRowCellValue(0, grdvwParts.Columns["Product"])) == "")
                    {
                        XtraMessageBox.Show("Atleast one detail line should be entered.", GlobalVeriables.CompanyName);
                        return;
                    }
                    for (int iLoop = 0; iLoop < grdvwParts.RowCount; iLoop++)
                    {
                        if (grdvwParts.GetRowCellValue(iLoop, grdvwParts.Columns["Product"]).ToString() != "")
                        {
                            if (grdvwParts.GetRowCellValue(iLoop, grdvwParts.Columns["Warehouse"]).ToString() == "")
                            {
                                XtraMessageBox.Show("Warehouse code should be entered on line " + (iLoop + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                grdvwParts.FocusedRowHandle = iLoop;
                                grdvwParts.FocusedColumn = grdvwParts.Columns["Warehouse"];
                                grdvwParts.ShowEditor();
                                return;
                            }
                        }
                    }

                    DataTable dtDelete = null;
                    if ((dtOldProductList != null) && (dtOldProductList.Rows.Count > 0))
                    {
                        if ((dtDeletedProduct != null) && (dtDeletedProduct.Rows.Count > 0))
                        {
                            foreach (DataRow currRow in dtDeletedProduct.Rows)
                            {
                                string strTemp = currRow["curDocSrNo"].ToString();

                                if (strTemp != "" && dtOldProductList.Select().ToList<DataRow>().Exists(row => (int)row["curDocSrNo"] == Convert.ToInt32(strTemp)))
                                {
                                    if (dtOldProductList.Rows.Count > 0)
                                    {
                                        DataRow[] dr = dtOldProductList.Select("curDocSrNo=' " + strTemp + " ' ");
                                        if (dr.Length > 0)
                                        {
                                            for (int i = 0; i < dr.Length; i++)
                                            {
                                                dr[i].Delete();
                                            }
                                        }
                                    }
                                    dtOldProductList.AcceptChanges();
                                }
                            }
                            dtDelete = dtOldProductList.Copy();
                            dtDelete.AcceptChanges();
                        }
                        else
                        {
                            dtDelete = dtOldProductList.Copy();
                            dtDelete.AcceptChanges();
                        }
                    }

                    using (SqlConnection conn = Connection.getDbConn())
                    {
                        conn.Open();
                        System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction("Rollback");

                        saveBOM(sqlTran);
                        if (dtDelete != null && dtDelete.Rows.Count > 0)
                        {
                            DeleteProductList(dtDelete, sqlTran);
                        }
                        sqlTran.Commit();
                        conn.Close();
                        conn.Dispose();
                        sqlTran.Dispose();
                        txtProduct.Focus();

                        DataSet dsBOMDocList = objStock.getBOMList();
                        if (dsBOMDocList.Tables[0].Rows.Count > 0)
                        {
                            dtDocumentList = dsBOMDocList.Tables[0].Copy();
                            string savedCode = txtProduct.Text;
                            txtProduct.DataBindings.Clear();
                            txtProduct.DataBindings.Add("Text", dtDocumentList, "ParentCode");
                            objCurMng = (System.Windows.Forms.CurrencyManager)txtProduct.BindingContext[dtDocumentList];
                            DataRow[] savedRows = dtDocumentList.Select("ParentCode='" + savedCode.Replace("'", "''") + "'");
                            if (savedRows.Length > 0)
                            {
                                objCurMng.Position = dtDocumentList.Rows.IndexOf(savedRows[0]);
                            }
                        }

                        DataView dv = (DataView)grdvwParts.DataSource;
                        DataTable dtList = null;
                        dv.Table.AcceptChanges();
                        if (dv != null)
                        {
                            dtList = dv.Table.Copy();
                        }
                        dtOldProductList = dtList.Copy();
                        dtDeletedProduct = dtList.Copy();
                        btnSave.Text = "Edit";
                        btnAdd.Enabled = true;
                        btnDeleteLine.Enabled = false;
                        grdvwParts.OptionsBehavior.Editable = false;
                        navButtons(true);
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void DeleteProductList(DataTable dtList, System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                if (dtList != null && dtList.Rows.Count > 0)
                {
                    string query = "";
                    foreach (DataRow dr in dtList.Rows)
                    {
                        if (dr["Product"].ToString() != "")
                        {
                            query = "";
                            string relationType = "";
                            if (dr["DorrevikType"].ToString().Trim() == "L")
                            {
                                relationType = "L";
                            }
                            else
                            {
                                relationType = "B";
                            }
                            query = "delete tblDorrevikRelated where strDorrevikParentCode=@ParentCode and strRelationType=@RelationType and strDorrevikChildCode=@ChildCode";
                            bool bl = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                                new SqlParameter("@ParentCode", txtProduct.Text),
                                new SqlParameter("@RelationType", relationType),
                                new SqlParameter("@ChildCode", dr["Product"].ToString())));
                        }
                    }
                }
            }
            catch (Exception) { throw; }
        }

        private void callExtraDesc()
        {
            try
            {
                string extraDesc = string.Empty;
                if (btnSave.Text == "Save") 
                {
                    if (!dtExtraLineDesc.Select().ToList<DataRow>().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo"))))
                    {
                    DataRow dr = dtExtraLineDesc.NewRow();
                    dr["LineNo"] = grdvwParts.FocusedRowHandle + 1;
                    dr["Description"] = grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "Description").ToString();
                    dr["DocSrNo"] = Convert.ToInt32(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo"));

                        string sqlSelect = "select memDorrevikExtraDesc from tblStockMst where strDorrevikCode = @DorrevikCode";
                        extraDesc = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlSelect, new SqlParameter("@DorrevikCode", grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "Product").ToString())).ToString();
                        if (extraDesc != "")
                        {
                            dr["ExtraDesc"] = extraDesc;
                        }
                        else
                        {
                            dr["ExtraDesc"] = "";
                        }

                    dtExtraLineDesc.Rows.Add(dr);
                    }
                    else
                    {
                        dtExtraLineDesc.Select(String.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo")))).ToList().ForEach(r => {
                            r["Description"] = grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "Description").ToString();

                        });
                    }

                    dtExtraLineDesc.DefaultView.Sort = "LineNo";
                    dtExtraLineDesc.AcceptChanges();
                    DataRow[] rowExtra = dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo")).ToString());

                    frmExtraDescription exLineDesc = new frmExtraDescription();
                    exLineDesc.dtLineExtraDesc = rowExtra[0];
                    exLineDesc.ShowDialog();
                    if (exLineDesc.isUpdate)
                    {
                        dtExtraLineDesc.Select(String.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo")))).ToList().ForEach(r => {
                            r["Description"] = exLineDesc.dtLineExtraDesc["Description"];
                        r["extraDesc"] = exLineDesc.dtLineExtraDesc["extraDesc"];
                        
                        });
                        dtExtraLineDesc.AcceptChanges();
                        DataRow[] rowUpdExtra = dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo")).ToString());
                        grdvwParts.SetRowCellValue(grdvwParts.FocusedRowHandle, "Description", rowUpdExtra[0]["Description"]);
                    }
                }
            }
            catch (Exception ex) { throw ex; }
        }

        private void saveBOM(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                StockProperties objBOM = new StockProperties();
                objBOM.ParentCode = txtProduct.Text;
                objBOM.UserID = GlobalVeriables.UserID;
                objBOM.ModifiedOn = System.DateTime.Now;


                int qty = 0;
                int remainingLooseQty = 0;
                for (int iLoop = 0; iLoop < grdvwParts.RowCount; iLoop++)
                {
                    if ((grdvwParts.GetRowCellValue(iLoop, "Product").ToString().Trim() == "") || (grdvwParts.GetRowCellValue(iLoop, "Product").ToString().Trim() == null))
                    {
                        break;
                    }
                    objBOM.childCode = grdvwParts.GetRowCellValue(iLoop, "Product").ToString().Trim().ToUpper();


                    objBOM.ChildWhCode = grdvwParts.GetRowCellValue(iLoop, "Warehouse").ToString().Trim().ToUpper();
                    objBOM.rate = Convert.ToDecimal(grdvwParts.GetRowCellValue(iLoop, "Price"));

                    int partsPerUnit = Convert.ToInt32(grdvwParts.GetRowCellValue(iLoop, "partsPerUnits"));
                    if (partsPerUnit > 1)
                    {
                        qty = Convert.ToInt32(grdvwParts.GetRowCellValue(iLoop, "Quantity").ToString().Trim().Substring(0, grdvwParts.GetRowCellValue(iLoop, "Quantity").ToString().Trim().IndexOf(grdvwParts.GetRowCellValue(iLoop, "unitSeperator").ToString().Trim())));
                        remainingLooseQty = Convert.ToInt32(grdvwParts.GetRowCellValue(iLoop, "Quantity").ToString().Trim().Substring(grdvwParts.GetRowCellValue(iLoop, "Quantity").ToString().Trim().IndexOf(grdvwParts.GetRowCellValue(iLoop, "unitSeperator").ToString().Trim()) + 1));
                        objBOM.RelationalQty = (qty * partsPerUnit) + remainingLooseQty;
                    }
                    else
                    {
                        objBOM.RelationalQty = Convert.ToInt32(grdvwParts.GetRowCellValue(iLoop, "Quantity"));

                    }
                    objBOM.required = true;
                    objBOM.Level = grdvwParts.GetRowCellValue(iLoop, "Order").ToString().Trim() != "" ? Convert.ToInt32(grdvwParts.GetRowCellValue(iLoop, "Order")) : 0;

                    if (grdvwParts.GetRowCellValue(iLoop, "DorrevikType").ToString().Trim() == "L")
                    {
                        objBOM.relationType = "L";
                    }
                    else
                    {
                        objBOM.relationType = "B";
                    }

                    objBOM.ExtraProdDesc = string.Empty;

                    if (dtExtraLineDesc.Rows.Count > 0)
                    {
                        if (dtExtraLineDesc.Select().ToList<DataRow>().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(grdvwParts.GetRowCellValue(iLoop, "curDocSrNo"))))
                        {
                            DataRow rowExtra = dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(grdvwParts.GetRowCellValue(iLoop, "curDocSrNo")).ToString()).First();
                            if (rowExtra != null)
                            {
                                objBOM.ExtraProdDesc = rowExtra["ExtraDesc"].ToString();
                            }
                        }
                    }

                    objBOM.saveBOM(tran);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                txtProduct.Text = "";
                textDescription.Text = "";

                grdvwParts.OptionsBehavior.Editable = true;
                clearFields();
                dtExtraLineDesc.Rows.Clear();

                btnAdd.Enabled = false;
                btnDeleteLine.Enabled = true;
                btnSave.Text = "Save";
                btnCancel.Enabled = true;
                navButtons(false);
                txtProduct.Focus();
                dtOldProductList = null;
                dtDeletedProduct = null;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                clearFields();
                dtExtraLineDesc.Rows.Clear();
                btnAdd_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancelling changes made.", GlobalVeriables.CompanyName);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                DataRow currentRow = grdvwParts.GetDataRow(grdvwParts.FocusedRowHandle);
                int iFocusRowId = grdvwParts.FocusedRowHandle;

                if (currentRow["Product"].ToString() != "" && currentRow["Product"].ToString() != null)
                {
                    if (XtraMessageBox.Show("Delete line " + (grdvwParts.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string strTempNo = grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo").ToString();
                        if (dtExtraLineDesc.Select().ToList<DataRow>().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(strTempNo)))
                        {
                            foreach (DataRow rowDel in dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(strTempNo).ToString()))
                            {
                                rowDel.Delete();
                            }
                            dtExtraLineDesc.AcceptChanges();
                        }
                        string strTemp = grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "curDocSrNo").ToString();
                        if (dtDeletedProduct != null && dtDeletedProduct.Rows.Count > 0 && dtDeletedProduct.Select().ToList<DataRow>().Exists(row => (int)row["curDocSrNo"] == Convert.ToInt32(strTemp)))
                        {
                            dtDeletedProduct.Rows[grdvwParts.FocusedRowHandle].Delete();
                            dtDeletedProduct.AcceptChanges();
                        }
                        decimal delTotal = currentRow["Total Value"].ToString().Trim() == "" ? 0 : Convert.ToDecimal(currentRow["Total Value"]);
                        if (currentRow["DorrevikType"].ToString().Trim() == "L")
                        {
                            textLabour.Text = (Convert.ToDecimal(textLabour.Text) - delTotal).ToString().Trim();
                        }
                        else
                        {
                            textParts.Text = (Convert.ToDecimal(textParts.Text) - delTotal).ToString().Trim();
                        }
                        grdvwParts.DeleteRow(grdvwParts.FocusedRowHandle);
                        grdvwParts.AddNewRow();
                        addNewRow();
                        if ((iFocusRowId - 1) < 0)
                        {
                            grdvwParts.FocusedRowHandle = 0;
                        }
                        else
                        {
                            grdvwParts.FocusedRowHandle = iFocusRowId - 1;
                        }

                        grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting grid line.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void navButtons(bool enabled)
        {

            this.btnFirst.Enabled = enabled;
            this.btnNext.Enabled = enabled;
            this.btnPrev.Enabled = enabled;
            this.btnLast.Enabled = enabled;
        }

        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (txtProduct.Text != "")
                {
                    StockProperties objStock = new StockProperties();
                    DataSet dsStock = objStock.get_StockDetail(txtProduct.Text);
                    if (dsStock.Tables[0].Rows.Count > 0)
                    {
                        textDescription.Text = dsStock.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim();
                    }

                    DataSet dsBOMdetails = objStock.getBOMDetails(txtProduct.Text);
                    if (dsBOMdetails.Tables[0].Rows.Count > 0)
                    {
                        loadDorrevikBOMDetails(dsBOMdetails);

                        if (objCurMng != null && objCurMng.Position == 0)
                        {
                            btnFirst.Enabled = false;
                            btnPrev.Enabled = false;
                        }
                        else if (objCurMng != null && objCurMng.Position == dtDocumentList.Rows.Count - 1)
                        {
                            btnNext.Enabled = false;
                            btnLast.Enabled = false;
                        }
                        else
                        {
                            if (objCurMng != null)
                            {
                                navButtons(true);
                            }
                        }


                        btnSave.Text = "Edit";
                        grdvwParts.OptionsBehavior.Editable = false;
                        btnDeleteLine.Enabled = false;
                        btnAdd.Enabled = true;
                    }
                    else
                    {
                        clearFields();
                        btnAdd.Enabled = false;
                        btnSave.Text = "Save";
                        btnDeleteLine.Enabled = true;
                        navButtons(false);
                        grdvwParts.OptionsBehavior.Editable = true;
                        dtDeletedProduct = null;
                        dtOldProductList = null;
                    }
                }
                else
                {
                    textDescription.Text = "";
                    dtDeletedProduct = null;
                    dtOldProductList = null;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading BOM details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }

                if (objCurMng.Position == 0)
                {
                    txtProduct.Text = dtDocumentList.Rows[0]["ParentCode"].ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                DataRow[] selRows = null;
                selRows = dtDocumentList.Select("ParentCode='" + txtProduct.Text + "'");
                int currPos = dtDocumentList.Rows.IndexOf(selRows[0]);
                objCurMng.Position = currPos - 1;
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }

                if (objCurMng.Position == 0)
                {
                    txtProduct.Text = dtDocumentList.Rows[0]["ParentCode"].ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                DataRow[] selRows = null;
                selRows = dtDocumentList.Select("ParentCode='" + txtProduct.Text + "'");
                int currPos = dtDocumentList.Rows.IndexOf(selRows[0]);
                objCurMng.Position = currPos + 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == (int.Parse(GlobalVeriables.Search)))
                {
                    btnSearchProduct_Click(sender, e);
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching product code.", GlobalVeriables.CompanyName);
            }
        }

        private void grdParts_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                DataRow dr;
                dr = grdvwParts.GetDataRow(grdvwParts.FocusedRowHandle);

                if (e.KeyCode == Keys.F10 )
                {
                    if (dr != null && dr["Product"].ToString() != "")
                    {
                    callExtraDesc();
                }

                }

                if ((int)e.KeyCode == (int.Parse(GlobalVeriables.Search)) && (btnSave.Text == "Save") && btnSave.Enabled)
                {
                    if (grdvwParts.FocusedColumn.FieldName == "Product")
                    {
                        if (txtProduct.Text == "")
                        {
                            XtraMessageBox.Show("Product should be entered.", GlobalVeriables.CompanyName);
                            txtProduct.Focus();
                            return;
                        }
                        grdvwParts.ShowEditor();
                        if (grdvwParts.FocusedColumn == (grdvwParts.Columns["Product"]))
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwParts, grdvwParts.FocusedRowHandle, grdvwParts.Columns["Product"], InitProduct(getProductList()));
                        }
                    }
                    if (grdvwParts.FocusedColumn.FieldName == "Warehouse")
                    {
                        if (dr["Product"].ToString() == "")
                        {
                            grdvwParts.ShowEditor();
                        }
                        else if (grdvwParts.FocusedColumn == (grdvwParts.Columns["Warehouse"]))
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwParts, grdvwParts.FocusedRowHandle, grdvwParts.Columns["Warehouse"], InitWarehouse(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "Product").ToString().Trim(), grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "DorrevikType").ToString().Trim()));
                        }
                    }
                }
                if ((int)e.KeyCode == (int.Parse(GlobalVeriables.DeleteLine)) && btnSave.Text == "Save" && grdvwParts.FocusedRowHandle >= 0)
                {
                    btnDeleteLine_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                Point pt = grdParts.PointToClient(Control.MousePosition);
                GridHitInfo hit = grdvwParts.CalcHitInfo(pt);
                if (hit.InColumnPanel && hit.Column == col)
                {
                    Rectangle headerBounds = objMasterAcc.GetColumnHeaderBounds(grdvwParts, hit.Column);
                    Rectangle buttonBounds = objMasterAcc.GetButtonBoundsByHeaderBounds(headerBounds);
                    if (buttonBounds.Contains(pt))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception) { throw; }
        }

        private void grdvwParts_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save" && btnSave.Enabled)
                {
                    objMasterAcc.DrawColumnsHeader("Product", grdParts, grdvwParts, e);
                    objMasterAcc.DrawColumnsHeader("Warehouse", grdParts, grdvwParts, e);

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }

        }

        private void grdvwParts_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwParts.Columns["Product"]))
                {
                    if (txtProduct.Text == "")
                    {
                        XtraMessageBox.Show("Product should be entered.", GlobalVeriables.CompanyName);
                        txtProduct.Focus();
                        return;
                    }
                    grdvwParts.ShowEditor();

                    if (grdvwParts.FocusedColumn == (grdvwParts.Columns["Product"]))
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Product";
                        grdvwParts.InvalidateColumnHeader(grdvwParts.Columns["Product"]);
                        objMasterAcc.DoClickHeaderButton(grdvwParts, grdvwParts.FocusedRowHandle, grdvwParts.Columns["Product"], InitProduct(getProductList()));
                    }
                    grdvwParts.FocusedColumn = grdvwParts.Columns["Product"];
                    grdvwParts.ShowEditor();
                }
                else if (IsMouseOverHeaderButton(grdvwParts.Columns["Warehouse"]))
                {
                    if (grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdvwParts.FocusedColumn = grdvwParts.VisibleColumns[0];
                        grdvwParts.ShowEditor();
                        grdvwParts.ClearSelection();
                    }
                    else if (grdvwParts.FocusedColumn == (grdvwParts.Columns["Warehouse"]))
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Warehouse";
                        grdvwParts.InvalidateColumnHeader(grdvwParts.Columns["Warehouse"]);
                        objMasterAcc.DoClickHeaderButton(grdvwParts, grdvwParts.FocusedRowHandle, grdvwParts.Columns["Warehouse"], InitWarehouse(grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "Product").ToString().Trim(), grdvwParts.GetRowCellValue(grdvwParts.FocusedRowHandle, "DorrevikType").ToString().Trim()));
                    }
                    grdvwParts.FocusedColumn = grdvwParts.Columns["Warehouse"];
                    grdvwParts.ShowEditor();
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwParts_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdvwParts.Columns[colname]))
                {
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    grdvwParts.InvalidateColumnHeader(grdvwParts.Columns[colname]);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }


        private void grdvwParts_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwParts.InvalidateColumnHeader(grdvwParts.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        private string getProductList()
        {
            try
            {
                string productList = "";
                for (int chkBox = 0; chkBox < grdvwParts.RowCount; chkBox++)
                {
                    DataRow currentRow = grdvwParts.GetDataRow(chkBox);
                    if (currentRow["Product"].ToString().Trim() == null)
                    {
                        break;
                    }
                    if (currentRow["Product"].ToString().Trim() != "")
                    {
                        productList = productList + "'" + currentRow["Product"].ToString().Trim().Replace("'", "''") + "',";
                    }
                    else
                    {
                        break;
                    }
                }
                return productList;
            }
            catch (Exception) { throw; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int iFormClose = 0;
            try
            {

                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    iFormClose = 1;
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }

                if ((int)keyData == int.Parse(GlobalVeriables.Save) && btnSave.Text == "Save")
                {
                    saveBOMDetails();
                    return true;
                }

            }
            catch (Exception)
            {
                if (iFormClose == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BillOfMaterial_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdvwParts_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                ZalmeNia.BussinessLogic.AddNewCode objStock = new ZalmeNia.BussinessLogic.AddNewCode();

                GridView view = sender as GridView;
                if (view != null)
                {
                    string strCheckingCode = "";
                    int focusedRowHandle = view.FocusedRowHandle;
                    GridColumn focusedColumn = view.FocusedColumn;
                    strCheckingCode = e.Value.ToString().Trim().ToUpper();

                    if (strCheckingCode != "")
                    {

                        switch (view.FocusedColumn.FieldName)
                        {
                            case "Product":
                                {
                                    string formCaption = GlobalVeriables.FormName;
                                    if (!objStock.CheckCode(strCheckingCode, "tblStockMst", "strDorrevikCode", "Product"))
                                    {
                                        e.Valid = false;
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            view.FocusedRowHandle = focusedRowHandle;
                                            view.FocusedColumn = focusedColumn;
                                            view.ShowEditor();
                                        }));
                                    }
                                    GlobalVeriables.FormName = formCaption;

                                    for (int iLoop = 0; iLoop < grdvwParts.RowCount; iLoop++)
                                    {
                                        DataRow currentRow = grdvwParts.GetDataRow(iLoop);
                                        if ((currentRow["Product"].ToString().Trim() == null) || (currentRow["Product"].ToString().Trim() == ""))
                                        {
                                            break;
                                        }

                                        if ((iLoop != grdvwParts.FocusedRowHandle) && (currentRow["Product"].ToString().Trim() == strCheckingCode))
                                        {
                                            XtraMessageBox.Show("This item  '" + strCheckingCode + "' is already available in line " + (iLoop + 1).ToString() + " .", GlobalVeriables.CompanyName);
                                            e.Valid = false;
                                        }
                                    }
                                }
                                break;

                            case "Warehouse":
                                {
                                    if (!objStock.CheckCode(strCheckingCode, "tblWhMst", "strWhCode", "Warehouse"))
                                    {
                                        e.Valid = false;
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            view.FocusedRowHandle = focusedRowHandle;
                                            view.FocusedColumn = focusedColumn;
                                            view.ShowEditor();
                                        }));
                                    }
                                }
                                break;

                        }

                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void txtProduct_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtProduct_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtProduct_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void btnBOMListing_Click(object sender, EventArgs e)
        {
            try
            {
                string formCaption = GlobalVeriables.FormName;
                BOMReportsOptionsForm boxRepoptions = new BOMReportsOptionsForm();
                GlobalVeriables.FormName = "BOMListing";
                boxRepoptions.ShowDialog();
                GlobalVeriables.FormName = formCaption;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report", GlobalVeriables.CompanyName);
            }
        }

        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == ' ')
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillOfMaterial));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.barButReports = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnReports = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButReport = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtBOMDorrevikList = new DevExpress.XtraEditors.TextEdit();
            this.textWeight = new DevExpress.XtraEditors.TextEdit();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.textDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textLabour = new DevExpress.XtraEditors.TextEdit();
            this.lblLabour = new DevExpress.XtraEditors.LabelControl();
            this.textParts = new DevExpress.XtraEditors.TextEdit();
            this.lblParts = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchProduct = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdParts = new DevExpress.XtraGrid.GridControl();
            this.grdvwParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblExtraDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.lblProdDesc = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnBOMListing = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMDorrevikList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLabour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.barBtnp45,
            this.brBtnP11NI,
            this.barBtnP11Tax,
            this.barLargeButtonItem3,
            this.barBtnSSP,
            this.barBtnHistory,
            this.barBtnAbsenceDetails,
            this.barBtnPrintRecord,
            this.barBtnPayslip,
            this.barBtnHelp,
            this.barBtnYTD,
            this.barButtonItem1,
            this.barButReport,
            this.barButReports,
            this.barBtnReports});
            this.barManager1.MaxItemId = 36;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnReports)});
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Description = "First";
            this.btnFirst.Hint = "Fisrst";
            this.btnFirst.Id = 0;
            this.btnFirst.ImageOptions.ImageIndex = 0;
            this.btnFirst.Name = "btnFirst";
            toolTipItem1.Text = "First";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnFirst.SuperTip = superToolTip1;
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Prev";
            this.btnPrev.Id = 1;
            this.btnPrev.ImageOptions.ImageIndex = 2;
            this.btnPrev.Name = "btnPrev";
            toolTipItem2.Text = "Previous";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrev.SuperTip = superToolTip2;
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Description = "Next";
            this.btnNext.Id = 2;
            this.btnNext.ImageOptions.ImageIndex = 3;
            this.btnNext.Name = "btnNext";
            toolTipItem3.Text = "Next";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnNext.SuperTip = superToolTip3;
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Description = "Last";
            this.btnLast.Id = 3;
            this.btnLast.ImageOptions.ImageIndex = 1;
            this.btnLast.Name = "btnLast";
            toolTipItem4.Text = "Last";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnLast.SuperTip = superToolTip4;
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // barButReports
            // 
            this.barButReports.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReports.Id = 33;
            this.barButReports.ImageIndexDisabled = 7;
            this.barButReports.ImageOptions.DisabledImageIndex = 7;
            this.barButReports.Name = "barButReports";
            // 
            // barBtnReports
            // 
            this.barBtnReports.Id = 35;
            this.barBtnReports.ImageIndexDisabled = 4;
            this.barBtnReports.ImageOptions.DisabledImageIndex = 4;
            this.barBtnReports.ImageOptions.ImageIndex = 4;
            this.barBtnReports.Name = "barBtnReports";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(794, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(794, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 422);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(794, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 422);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            this.imageCollection1.Images.SetKeyName(6, "document_view.png");
            this.imageCollection1.Images.SetKeyName(7, "document_view.png");
            // 
            // barBtnp45
            // 
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            toolTipItem5.Text = "P45";
            superToolTip5.Items.Add(toolTipItem5);
            this.barBtnp45.SuperTip = superToolTip5;
            // 
            // brBtnP11NI
            // 
            this.brBtnP11NI.Caption = "P11NI";
            this.brBtnP11NI.Id = 21;
            this.brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 22;
            this.brBtnP11NI.ImageOptions.ImageIndex = 2;
            this.brBtnP11NI.ImageOptions.LargeImageIndex = 22;
            this.brBtnP11NI.LargeImageIndexHot = 22;
            this.brBtnP11NI.Name = "brBtnP11NI";
            toolTipItem6.Text = "P11NI";
            superToolTip6.Items.Add(toolTipItem6);
            this.brBtnP11NI.SuperTip = superToolTip6;
            // 
            // barBtnP11Tax
            // 
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 22;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            toolTipItem7.Text = "P11TAX";
            superToolTip7.Items.Add(toolTipItem7);
            this.barBtnP11Tax.SuperTip = superToolTip7;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Id = 23;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barBtnSSP
            // 
            this.barBtnSSP.Caption = "SSP";
            this.barBtnSSP.Id = 24;
            this.barBtnSSP.ImageOptions.ImageIndex = 15;
            this.barBtnSSP.ImageOptions.LargeImageIndex = 8;
            this.barBtnSSP.Name = "barBtnSSP";
            toolTipItem8.Text = "SSP";
            superToolTip8.Items.Add(toolTipItem8);
            this.barBtnSSP.SuperTip = superToolTip8;
            this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnHistory
            // 
            this.barBtnHistory.Caption = "History";
            this.barBtnHistory.Id = 25;
            this.barBtnHistory.Name = "barBtnHistory";
            // 
            // barBtnAbsenceDetails
            // 
            this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
            this.barBtnAbsenceDetails.Id = 26;
            this.barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 24;
            this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
            toolTipItem9.Text = "Absence Details";
            superToolTip9.Items.Add(toolTipItem9);
            this.barBtnAbsenceDetails.SuperTip = superToolTip9;
            // 
            // barBtnPrintRecord
            // 
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 27;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            toolTipItem10.Text = "Print";
            superToolTip10.Items.Add(toolTipItem10);
            this.barBtnPrintRecord.SuperTip = superToolTip10;
            // 
            // barBtnPayslip
            // 
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 28;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            this.barBtnPayslip.Name = "barBtnPayslip";
            toolTipItem11.Text = "Print";
            superToolTip11.Items.Add(toolTipItem11);
            this.barBtnPayslip.SuperTip = superToolTip11;
            // 
            // barBtnHelp
            // 
            this.barBtnHelp.Caption = "Help";
            this.barBtnHelp.Id = 29;
            this.barBtnHelp.ImageOptions.ImageIndex = 16;
            this.barBtnHelp.ImageOptions.LargeImageIndex = 19;
            this.barBtnHelp.Name = "barBtnHelp";
            this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnYTD
            // 
            this.barBtnYTD.Caption = "YTD";
            this.barBtnYTD.Description = "YTD";
            this.barBtnYTD.Id = 30;
            this.barBtnYTD.ImageOptions.ImageIndex = 17;
            this.barBtnYTD.ImageOptions.LargeImageIndex = 24;
            this.barBtnYTD.Name = "barBtnYTD";
            toolTipItem12.Text = "YTD";
            superToolTip12.Items.Add(toolTipItem12);
            this.barBtnYTD.SuperTip = superToolTip12;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 31;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButReport
            // 
            this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReport.Caption = "barButtonItem2";
            this.barButReport.Id = 32;
            this.barButReport.Name = "barButReport";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtBOMDorrevikList);
            this.panelControl1.Controls.Add(this.textWeight);
            this.panelControl1.Controls.Add(this.lblWeight);
            this.panelControl1.Controls.Add(this.textDescription);
            this.panelControl1.Controls.Add(this.lblDescription);
            this.panelControl1.Controls.Add(this.txtProduct);
            this.panelControl1.Controls.Add(this.lblProduct);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.btnSearchProduct);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(794, 104);
            this.panelControl1.TabIndex = 0;
            // 
            // txtBOMDorrevikList
            // 
            this.txtBOMDorrevikList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBOMDorrevikList.Enabled = false;
            this.txtBOMDorrevikList.Location = new System.Drawing.Point(772, 11);
            this.txtBOMDorrevikList.Name = "txtBOMDorrevikList";
            this.txtBOMDorrevikList.Size = new System.Drawing.Size(10, 20);
            this.txtBOMDorrevikList.TabIndex = 31;
            this.txtBOMDorrevikList.Visible = false;
            // 
            // textWeight
            // 
            this.textWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textWeight.EditValue = "0.00";
            this.textWeight.Enabled = false;
            this.textWeight.Location = new System.Drawing.Point(623, 78);
            this.textWeight.Name = "textWeight";
            this.textWeight.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.textWeight.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textWeight.Size = new System.Drawing.Size(122, 20);
            this.textWeight.TabIndex = 21;
            // 
            // lblWeight
            // 
            this.lblWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWeight.Location = new System.Drawing.Point(574, 81);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(34, 13);
            this.lblWeight.TabIndex = 20;
            this.lblWeight.Text = "Weight";
            // 
            // textDescription
            // 
            this.textDescription.Enabled = false;
            this.textDescription.Location = new System.Drawing.Point(169, 48);
            this.textDescription.Name = "textDescription";
            this.textDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.textDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textDescription.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.textDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textDescription.Size = new System.Drawing.Size(268, 20);
            this.textDescription.TabIndex = 3;
            this.textDescription.TabStop = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Cursor = System.Windows.Forms.Cursors.No;
            this.lblDescription.Location = new System.Drawing.Point(102, 51);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(53, 13);
            this.lblDescription.TabIndex = 18;
            this.lblDescription.Text = "Description";
            // 
            // txtProduct
            // 
            this.txtProduct.EnterMoveNextControl = true;
            this.txtProduct.Location = new System.Drawing.Point(169, 18);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProduct.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduct.Properties.Mask.EditMask = "[^\\\']+";
            this.txtProduct.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProduct.Properties.Mask.ShowPlaceHolders = false;
            this.txtProduct.Size = new System.Drawing.Size(147, 20);
            this.txtProduct.TabIndex = 1;
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.Enter += new System.EventHandler(this.txtProduct_Enter);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.Leave += new System.EventHandler(this.txtProduct_Leave);
            this.txtProduct.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProduct_MouseDown);
            this.txtProduct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProduct_MouseUp);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(102, 21);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 16;
            this.lblProduct.Text = "Product";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.textLabour);
            this.groupControl1.Controls.Add(this.lblLabour);
            this.groupControl1.Controls.Add(this.textParts);
            this.groupControl1.Controls.Add(this.lblParts);
            this.groupControl1.Location = new System.Drawing.Point(517, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(245, 70);
            this.groupControl1.TabIndex = 30;
            this.groupControl1.Text = "Cost";
            // 
            // textLabour
            // 
            this.textLabour.EditValue = "0.00";
            this.textLabour.Enabled = false;
            this.textLabour.Location = new System.Drawing.Point(106, 47);
            this.textLabour.Name = "textLabour";
            this.textLabour.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.textLabour.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textLabour.Size = new System.Drawing.Size(122, 20);
            this.textLabour.TabIndex = 23;
            // 
            // lblLabour
            // 
            this.lblLabour.Location = new System.Drawing.Point(12, 50);
            this.lblLabour.Name = "lblLabour";
            this.lblLabour.Size = new System.Drawing.Size(74, 13);
            this.lblLabour.TabIndex = 22;
            this.lblLabour.Text = "Labour/Process";
            // 
            // textParts
            // 
            this.textParts.EditValue = "0.00";
            this.textParts.Enabled = false;
            this.textParts.Location = new System.Drawing.Point(106, 24);
            this.textParts.Name = "textParts";
            this.textParts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.textParts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textParts.Size = new System.Drawing.Size(122, 20);
            this.textParts.TabIndex = 21;
            // 
            // lblParts
            // 
            this.lblParts.Location = new System.Drawing.Point(12, 27);
            this.lblParts.Name = "lblParts";
            this.lblParts.Size = new System.Drawing.Size(25, 13);
            this.lblParts.TabIndex = 20;
            this.lblParts.Text = "Parts";
            // 
            // btnSearchProduct
            // 
            this.btnSearchProduct.ImageOptions.ImageIndex = 4;
            this.btnSearchProduct.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchProduct.Location = new System.Drawing.Point(322, 18);
            this.btnSearchProduct.Name = "btnSearchProduct";
            this.btnSearchProduct.Size = new System.Drawing.Size(23, 20);
            this.btnSearchProduct.TabIndex = 2;
            this.btnSearchProduct.TabStop = false;
            this.btnSearchProduct.Click += new System.EventHandler(this.btnSearchProduct_Click);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "First";
            this.barButtonItem2.Description = "First";
            this.barButtonItem2.Hint = "Fisrst";
            this.barButtonItem2.Id = 0;
            this.barButtonItem2.ImageOptions.ImageIndex = 0;
            this.barButtonItem2.Name = "barButtonItem2";
            toolTipItem13.Text = "First";
            superToolTip13.Items.Add(toolTipItem13);
            this.barButtonItem2.SuperTip = superToolTip13;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.grdParts);
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(790, 240);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Production Parts";
            // 
            // grdParts
            // 
            this.grdParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdParts.Location = new System.Drawing.Point(2, 22);
            this.grdParts.MainView = this.grdvwParts;
            this.grdParts.Name = "grdParts";
            this.grdParts.Size = new System.Drawing.Size(786, 216);
            this.grdParts.TabIndex = 5;
            this.grdParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParts});
            this.grdParts.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdParts_ProcessGridKey);
            // 
            // grdvwParts
            // 
            this.grdvwParts.GridControl = this.grdParts;
            this.grdvwParts.Name = "grdvwParts";
            this.grdvwParts.OptionsCustomization.AllowSort = false;
            this.grdvwParts.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwParts.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwParts.OptionsView.ShowFooter = true;
            this.grdvwParts.OptionsView.ShowGroupPanel = false;
            this.grdvwParts.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwParts_CustomDrawColumnHeader);
            this.grdvwParts.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwParts_CustomRowCellEdit);
            this.grdvwParts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwParts_ShowingEditor);
            this.grdvwParts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwParts_CellValueChanged);
            this.grdvwParts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwParts_CustomColumnDisplayText);
            this.grdvwParts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwParts_MouseDown);
            this.grdvwParts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwParts_MouseUp);
            this.grdvwParts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwParts_MouseMove);
            this.grdvwParts.GotFocus += new System.EventHandler(this.grdvwParts_GotFocus);
            this.grdvwParts.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwParts_ValidatingEditor);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.btnAdd);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnExit);
            this.panelControl3.Controls.Add(this.btnDeleteLine);
            this.panelControl3.Location = new System.Drawing.Point(2, 248);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(790, 42);
            this.panelControl3.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(461, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(542, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(624, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(705, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(10, 9);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteLine.TabIndex = 11;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblExtraDesc);
            this.panelControl4.Controls.Add(this.lblSearch);
            this.panelControl4.Controls.Add(this.lblProdDesc);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 291);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(790, 22);
            this.panelControl4.TabIndex = 27;
            // 
            // lblExtraDesc
            // 
            this.lblExtraDesc.Appearance.BackColor = System.Drawing.Color.White;
            this.lblExtraDesc.Appearance.Options.UseBackColor = true;
            this.lblExtraDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblExtraDesc.Location = new System.Drawing.Point(554, 5);
            this.lblExtraDesc.Name = "lblExtraDesc";
            this.lblExtraDesc.Size = new System.Drawing.Size(118, 13);
            this.lblExtraDesc.TabIndex = 53;
            this.lblExtraDesc.Text = "Extra Description : [F10]";
            // 
            // lblSearch
            // 
            this.lblSearch.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSearch.Appearance.Options.UseBackColor = true;
            this.lblSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSearch.Location = new System.Drawing.Point(697, 5);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(63, 13);
            this.lblSearch.TabIndex = 52;
            this.lblSearch.Text = "Search : [F7]";
            // 
            // lblProdDesc
            // 
            this.lblProdDesc.Location = new System.Drawing.Point(45, 5);
            this.lblProdDesc.Name = "lblProdDesc";
            this.lblProdDesc.Size = new System.Drawing.Size(69, 13);
            this.lblProdDesc.TabIndex = 50;
            this.lblProdDesc.Text = "labelControl10";
            this.lblProdDesc.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Location = new System.Drawing.Point(0, 135);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(794, 315);
            this.panelControl2.TabIndex = 5;
            // 
            // btnBOMListing
            // 
            this.btnBOMListing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBOMListing.ImageOptions.ImageIndex = 6;
            this.btnBOMListing.ImageOptions.ImageList = this.imageCollection1;
            this.btnBOMListing.Location = new System.Drawing.Point(764, 5);
            this.btnBOMListing.Name = "btnBOMListing";
            this.btnBOMListing.Size = new System.Drawing.Size(26, 20);
            this.btnBOMListing.TabIndex = 32;
            this.btnBOMListing.Click += new System.EventHandler(this.btnBOMListing_Click);
            // 
            // BillOfMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 450);
            this.Controls.Add(this.btnBOMListing);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 478);
            this.Name = "BillOfMaterial";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Of Materials";
            this.Load += new System.EventHandler(this.BillOfMaterial_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BillOfMaterial_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBOMDorrevikList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLabour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
