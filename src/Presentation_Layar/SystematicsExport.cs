/*
 * Lets the user export stock products to a comma-separated .csv or .txt file, optionally filtered
 * by product-code and category-code ranges. Load fills the ledger and data-type lists with one
 * entry each and preselects them. The four range boxes are checked on Leave and again on Export
 * through the dorrevik object. F7 or the side buttons open the SearchProduct dialog, whose choice
 * comes back through static fields on GlobalVeriables. btnExport_Click validates the inputs,
 * builds the target path, runs one SQL query through SqlHelper and writes the result table row by
 * row with a StreamWriter.
 */
using ZalmeNia.BussinessLogic;
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsExport : DevExpress.XtraEditors.XtraForm
    {
        public static string TranForm = string.Empty;
        /// <summary>
        /// Supplies the code lookups used for validation, getRowProductNumber and
        /// getRowProductCatNumber. Every caller in this form treats a result of 0 as an unknown
        /// code.
        /// </summary>
        StockProperties dorrevik = new  StockProperties();
        PLProperties PL = new PLProperties();

        public SystematicsExport()
        {
            InitializeComponent();
        }

        #region Page Load
        /// <summary>
        /// Fills both lists before selecting from them, because setting Text on a DropDownList
        /// combo box only selects an item that already exists. Any exception is reduced to one
        /// message box, and the cursor is reset in finally either way.
        /// </summary>
        private void SystematicsExport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Text = "Systematics Export";
                LoadLedgers();
                LoadDataModules();
                // Selecting "Stock Control" raises cmbLedgerName_SelectedIndexChanged, which
                // clears and refills cmbDataType. The data type is therefore set on the next line,
                // after the ledger; in the other order the refill would wipe the selection.
                cmbLedgerName.Text =  "Stock Control";
                cmbDataType.Text = "Product";
                cmbExportFormat.Text = "CSV File(.csv)";
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Load Ledger Name
        /// <summary>
        /// Rebuilds the ledger list with a single entry, so "Stock Control" is the only ledger the
        /// user can pick.
        /// </summary>
        public void LoadLedgers()
        {
            cmbLedgerName.Items.Clear();
            cmbLedgerName.Items.Add("Stock Control");
        }
        #endregion

        #region Load Data Type
        /// <summary>
        /// Rebuilds the data-type list with a single entry, "Product", which is the only pairing
        /// btnExport_Click queries for.
        /// </summary>
        public void LoadDataModules()
        {
            cmbDataType.Items.Clear();
            cmbDataType.Items.Add("Product");
        }
        #endregion

        #region Browse Export File Location
        /// <summary>
        /// A folder dialog fills txtExportCSVPath only when the user confirms with OK. Cancelling
        /// leaves the current path as it is; btnExport_Click later appends the separator and file
        /// name to it.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FolderBrowserDialog Dialog = new FolderBrowserDialog();
                if ((Dialog.ShowDialog() == DialogResult.OK))
                {
                    txtExportCSVPath.Text = Dialog.SelectedPath;
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while browsing.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Search Product
        /// <summary>
        /// The static IsproductCode flag is set before the dialog is built, so SearchProduct lists
        /// product codes while the dialog is open.
        /// </summary>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                SearchProduct SearchSup = new SearchProduct();
                SearchSup.ShowDialog();
                
                // The chosen code comes back through the shared GlobalVeriables.dorrevikAttachmentCode.
                // If the dialog was closed without a choice, the field keeps its old text.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                   
                }
                // Static flags and shared fields outlive this dialog. They are cleared after every
                // search, chosen or not, so the next search starts empty and no other form picks
                // up a stale code.
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception Ex)

            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnSearchFrom_Click, but the chosen code goes into txtProductTo.
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                SearchProduct SearchSup = new SearchProduct();
                SearchSup.ShowDialog();
                
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception Ex)

            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Search Product From Leave
        /// <summary>
        /// Checks a typed product code when focus leaves the box; an empty box is accepted without
        /// a lookup. An unknown code is cleared and the search dialog opens, so the user can pick a
        /// valid one. A valid code moves focus on to txtProductTo.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtProductFrom.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductNumber(txtProductFrom.Text) == 0)
                    {
                        XtraMessageBox.Show("Product code is invalid.", GlobalVeriables.CompanyName);
                        txtProductFrom.Text = "";
                        // Passes the Leave event's sender and args on; the search handler ignores
                        // both.
                        btnSearchFrom_Click(sender, e);
                    }
                    else
                    {
                        txtProductTo.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
        #region Search Product To Leave
        /// <summary>
        /// Same check as txtProductFrom_Leave for the upper bound. A valid code moves focus on to
        /// the category-from box.
        /// </summary>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtProductTo.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductNumber(txtProductTo.Text) == 0)
                    {
                        XtraMessageBox.Show("Product code is invalid.", GlobalVeriables.CompanyName);
                        txtProductTo.Text = "";
                        btnSearchTo_Click(sender, e);
                    }
                    else
                    {
                        txtStockCatFrom.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
        
        #region Search Product Category
        /// <summary>
        /// Like the product search, but IsProductCategory switches the dialog to categories. The
        /// result is tested only against "", not null. On a pick, the shared description field is
        /// also cleared.
        /// </summary>
        private void btnStockCatFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                SearchProduct SearchSup = new SearchProduct();
                SearchSup.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtStockCatFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Search Product Category
        /// <summary>
        /// Same flow as btnStockCatFrom_Click, but the chosen category goes into txtStockCatTo.
        /// </summary>
        private void btnStockCatTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                SearchProduct SearchSup = new SearchProduct();
                SearchSup.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtStockCatTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Product Category From Leave
        /// <summary>
        /// Validates the lower category bound on Leave with getRowProductCatNumber, using the same
        /// clear-and-search handling as the product boxes. A valid value moves focus to
        /// txtStockCatTo.
        /// </summary>
        private void txtStockCatFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtStockCatFrom.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductCatNumber(txtStockCatFrom.Text) == 0)
                    {
                        XtraMessageBox.Show("Product category  is invalid.", GlobalVeriables.CompanyName);
                        txtStockCatFrom.Text = "";
                        btnStockCatFrom_Click(sender, e);
                    }
                    else
                    {
                        txtStockCatTo.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Product Category To Leave
        /// <summary>
        /// Validates the upper category bound. Unlike the other three Leave handlers, it moves
        /// focus nowhere when the value is valid.
        /// </summary>
        private void txtStockCatTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtStockCatTo.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductCatNumber(txtStockCatTo.Text) == 0)
                    {
                        XtraMessageBox.Show("Product category  is invalid.", GlobalVeriables.CompanyName);
                        txtStockCatTo.Text = "";
                        btnStockCatTo_Click(sender, e);
                    }
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// Runs the checks in order, and the first failure shows a message and returns without
        /// writing anything. The order is: required fields, product range, category range, folder
        /// exists, file absent. Only then does it query and write the file. On success the form
        /// closes itself.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (cmbLedgerName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Ledger name can not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                if (cmbDataType.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Data type can not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                if (txtExportFileName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Export file name can not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                if (txtExportCSVPath.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Export file name can not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                // Each bound is optional. Either box alone filters one side only, and both blank
                // means no product filter at all.
                double frProd = 0;
                double toProd = 0;
                if (txtProductFrom.Text.Trim() != "" || txtProductTo.Text.Trim() != "")
                {
                    if (txtProductFrom.Text.Trim() != "")
                    {
                        frProd = dorrevik.getRowProductNumber(txtProductFrom.Text);
                        if (frProd == 0)
                        {
                            XtraMessageBox.Show("Product is invalid.", GlobalVeriables.CompanyName);
                            txtProductFrom.Focus();
                            txtProductFrom.SelectAll();
                            return;
                        }
                    }
                    if (txtProductTo.Text.Trim() != "")
                    {
                        toProd = dorrevik.getRowProductNumber(txtProductTo.Text);
                        if (toProd == 0)
                        {
                            XtraMessageBox.Show("Product is invalid.", GlobalVeriables.CompanyName);
                            txtProductTo.Focus();
                            txtProductTo.SelectAll();
                            return;
                        }
                    }
                    // The range is checked by comparing the numbers the lookups returned, not the
                    // code text. For example, if the from code gives 40 and the to code gives 12,
                    // the export stops here.
                    if (txtProductFrom.Text.Trim() != "" && txtProductTo.Text.Trim() != "" && frProd > toProd)
                    {
                        XtraMessageBox.Show("Product range is invalid.", GlobalVeriables.CompanyName);
                        txtProductFrom.Focus();
                        txtProductFrom.SelectAll();
                        return;
                    }
                }
                #region Validate Product Category

                // Same optional-bound rules as the product range, applied to category codes
                // through getRowProductCatNumber.
                double frProdCat = 0;
                double toProdCat = 0;

                if (txtStockCatFrom.Text.Trim() != "" || txtStockCatTo.Text.Trim() != "")
                {
                    if (txtStockCatFrom.Text.Trim() != "")
                    {
                        frProdCat = dorrevik.getRowProductCatNumber(txtStockCatFrom.Text);
                        if (frProdCat == 0)
                        {
                            XtraMessageBox.Show("Product category is invalid.", GlobalVeriables.CompanyName);
                            txtStockCatFrom.Focus();
                            txtStockCatFrom.SelectAll();
                            return;
                        }
                    }
                    if (txtStockCatTo.Text.Trim() != "")
                    {
                        toProdCat = dorrevik.getRowProductCatNumber(txtStockCatTo.Text);
                        if (toProdCat == 0)
                        {
                            XtraMessageBox.Show("Product category is invalid.", GlobalVeriables.CompanyName);
                            txtStockCatTo.Focus();
                            txtStockCatTo.SelectAll();
                            return;
                        }
                    }
                    if (txtStockCatFrom.Text.Trim() != "" && txtStockCatTo.Text.Trim() != "" && frProdCat > toProdCat)
                    {
                        XtraMessageBox.Show("Product category range is invalid.", GlobalVeriables.CompanyName);
                        txtStockCatFrom.Focus();
                        txtStockCatFrom.SelectAll();
                        return;
                    }
                }

                #endregion

                string sqlCommand = String.Empty;
                DataSet ds = null;
                
                string prodFromtto = "";
                string prodcatFromto = "";

                string exportFileName = string.Empty;
                //Check Export Path
                if (txtExportCSVPath.Text.Trim() != "")
                {
                    // The separator is appended here, so a folder C:\Out with name stock and CSV
                    // format gives C:\Out\stock.csv.
                    exportFileName = txtExportCSVPath.Text + "\\";
                }
                // If the folder is missing, the export stops here before any query runs.
                if (!Directory.Exists(exportFileName))
                {
                    XtraMessageBox.Show("Access Denied. Please create and share 'Shared Accounts' folder under startup path.", GlobalVeriables.CompanyName);
                    return;
                }

                //Validate File Name
                if (txtExportFileName.Text != "")
                {
                    // The extension follows the selected format text exactly. If the text matches
                    // neither item, no name or extension is appended and the path stays the bare
                    // folder.
                    if (cmbExportFormat.Text == "CSV File(.csv)")
                    {
                        exportFileName = exportFileName + txtExportFileName.Text + ".csv";
                    }
                    else if (cmbExportFormat.Text == "Text File(.txt)")
                    {
                        exportFileName = exportFileName + txtExportFileName.Text + ".txt";
                    }
                }
                // An existing file is never overwritten; the user must choose another name.
                if (File.Exists(exportFileName))
                {
                    XtraMessageBox.Show("File name already present. Please select another file name.", GlobalVeriables.CompanyName);
                    return;
                }
                // Only the Stock Control / Product pair has a query. For any other pair, nothing
                // is queried or written and the method falls through to its end without a message.
                if (cmbLedgerName.SelectedItem == "Stock Control" && cmbDataType.SelectedItem == "Product")
                    {
                    // The WHERE clause skips blank codes. It also gives the range filters below a
                    // clause to extend with AND. The left join keeps products that have no
                    // tblDorrevikSummary row; their summary columns come back as DBNull.
                    sqlCommand = "select  tblStockMst.strDorrevikCode as [Product Code], strDorrevikDesc as [Product Description], strUOM as [Unit of Measure],strUDRefDesc as [Supplier Reference], lngPartsPerUnit as [Parts per Unit],strUnitSeperator as [Unit Seperator],strSuppCode as [Supplier], intLeadTime as [Lead Time],strVatCode as [Vat Code],strSlProdGroupCode as [SL Product Group Code], strPlProdGroupCode as  [PL Product Group Code],strDorrevikCategCode as [Category code],strDiscCateg as [Discount category], sngDiscPer as [Discount percentage],curUdCostPrice as [User defined CostPrice], curAvgCostPrice as [Average Cost Price], curUdSalePrice1 as [User defined Sale Price 1],curUdSalePrice2 as [User defined Sale Price 2], curUdSalePrice3 as [User defined Sale Price 3],curUdSalePrice4 as [User defined Sale Price 4], curUdSalePrice5 as [User defined Sale Price 5],curUdSalePrice6 as [User defined Sale Price 6],curUdSalePrice7 as [User defined Sale Price 7], curWeight as [Weight],memDorrevikExtraDesc as [Extra Product Description], strSuppDorrevikDesc as [Supplier Description],memSuppDorrevikExtraDesc as  [Extra Supplier Description], strNLAccCode as [NL Account], strWhCode as [Warehouse],strBinCode as [Bin Code],curMinDorrevikQty as [Min Qty], curMaxDorrevikQty as [Max Qty],memDorrevikMemo as [Notes] from tblStockMst left join tblDorrevikSummary on tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode where tblStockMst.strDorrevikCode <> ''";

                        if (txtProductFrom.Text.Trim() != "")
                        {
                            // Each bound adds its own AND clause, with the input trimmed and
                            // single quotes doubled inside the literal. Codes are compared as
                            // strings, so from A100 to B200 keeps codes sorting between them, and
                            // A9 sorts after A10.
                            prodFromtto = " AND tblStockMst.strDorrevikCode >= '" + txtProductFrom.Text.Trim().Replace("'", "''") + "'";

                        }
                        if (txtProductTo.Text.Trim() != "")
                        {
                            prodFromtto = prodFromtto + " AND tblStockMst.strDorrevikCode <= '" + txtProductTo.Text.Trim().Replace("'", "''") + "'";
                        }


                        if (txtStockCatFrom.Text.Trim() != "")
                        {
                            prodcatFromto = " AND tblStockMst.strDorrevikCategCode >= '" + txtStockCatFrom.Text.Trim().Replace("'", "''") + "'";
                        }
                        if (txtStockCatTo.Text.Trim() != "")
                        {
                            prodcatFromto = prodcatFromto + " AND tblStockMst.strDorrevikCategCode <= '" + txtStockCatTo.Text.Trim().Replace("'", "''") + "'";
                        }

                        // The product clauses go before the category clauses. Both sit after the
                        // base WHERE, so any mix of the four bounds forms a valid query.
                        sqlCommand = sqlCommand + prodFromtto + prodcatFromto;
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCommand);

                  

                    // Only the first table of the returned DataSet is written. A null result or
                    // zero rows gives the "No product available" message instead of an empty file.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // The second argument false opens the file for overwrite, not append; the
                        // File.Exists check above has already ruled out an existing file.
                        StreamWriter sw = new StreamWriter(exportFileName, false);

                        // The header row is written from the column names, which are the bracketed
                        // aliases in the query, separated by commas with no trailing comma.
                        for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                        {
                            sw.Write(ds.Tables[0].Columns[i]);
                            if (i < ds.Tables[0].Columns.Count - 1)
                            {
                                sw.Write(",");
                            }
                        }
                        sw.Write(sw.NewLine);
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                            {
                                // A DBNull field writes nothing, so it shows as an empty field
                                // between two commas and the columns stay aligned.
                                if (!Convert.IsDBNull(dr[i]))
                                {
                                    string value = dr[i].ToString();
                                    // Embedded commas become "&" and double quotes are removed, so
                                    // a value A,B is written as A&B.
                                    if (value.Contains(','))
                                    {
                                        value = value.Replace(",", "&");
                                        value = String.Format("\"{0}\"", value);
                                    }
                                    if (value.Contains('"'))
                                    {
                                        value = value.Replace("\"", "");
                                    }

                                    // A value holding a CRLF line break is wrapped in double
                                    // quotes.
                                    if (value.Contains("\r\n"))
                                    {
                                        value = "\"" + value + "\"";
                                    }

                                    // A value starting with 0 is written with a tab in front, so
                                    // 0123 becomes a tab followed by 0123.
                                    if (value.StartsWith("0"))
                                    {
                                        value = "\t" + value;
                                    }
                                    sw.Write(value);
                                }
                                // The comma is written even after an empty DBNull field, which
                                // keeps each row at the header's column count.
                                if (i < ds.Tables[0].Columns.Count - 1)
                                {
                                    sw.Write(",");
                                }
                            }
                            sw.Write(sw.NewLine);
                        }

                        sw.Close();
                        XtraMessageBox.Show("Entries are exported successfully.", GlobalVeriables.CompanyName);
                        // After a successful write the form shuts itself. The success message
                        // shows first, while the form is still open.
                        this.Close();
                        this.Dispose();


                    }
                    else
                        XtraMessageBox.Show("No product available to export.", GlobalVeriables.CompanyName);
                }

                // Reached after a write or a no-data message, and also when the ledger and type
                // pair has no query.
                return;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while exporting document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion
        #region Exit
        /// <summary>
        /// Closes and then disposes the form, the same two steps used after a successful export and
        /// by the exit shortcut.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while exit.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        /// <summary>
        /// Refills the data-type list whenever "Stock Control" becomes the selected ledger, which
        /// clears the current data-type selection. Any other ledger leaves the list untouched.
        /// </summary>
        private void cmbLedgerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                if (cmbLedgerName.SelectedItem == "Stock Control")
                {
                    cmbDataType.Items.Clear();
                    cmbDataType.Items.Add("Product");
                }
            
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while selected ledger name changed.", GlobalVeriables.CompanyName);
            }
      }

        #region Key Press

        /// <summary>
        /// Pressing F7 in the path box opens the same folder dialog as the Browse button.
        /// </summary>
        private void txtExportCSVPath_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnBrowse_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting location.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Pressing F7 opens the product search for the lower bound; other keys pass through
        /// unchanged.
        /// </summary>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnSearchFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Pressing F7 opens the product search for the upper bound.
        /// </summary>
        private void txtProductTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnSearchTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Pressing F7 opens the category search for the lower bound.
        /// </summary>
        private void txtStockCatFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnStockCatFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Pressing F7 opens the category search for the upper bound.
        /// </summary>
        private void txtStockCatTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnStockCatTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Shortcut Keys
        /// <summary>
        /// Runs before the focused control sees a key, so the exit shortcut works from any field.
        /// Other keys go on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records whether the close had begun, so the catch block can tell a failed close
            // apart from a failure reading the shortcut.
            int iurl = 0;
            try
            {

                // GlobalVeriables.Exit holds the key code as a decimal string, compared against
                // the whole keyData value including modifier bits. A value that fails int.Parse
                // throws, shows the "loading form" message, and the key then goes to the base
                // handler.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    iurl = 1;
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so no control receives it.
                    return true;
                }

                
            }
            catch (Exception ex)
            {
                if (iurl == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
