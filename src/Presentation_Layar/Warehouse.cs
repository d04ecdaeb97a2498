/*
 * Edits one warehouse row of the shared AddProduct.dtWareHouse table for the product whose code is
 * in AddProduct.ProductCode. On load it either copies the row matched by EditProdCode into the
 * editors (IsEdit) or, for a new entry, reads the product's parts-per-unit and unit separator from
 * tblStockMst and fills every quantity field with a zero formatted by get_Quantity. The warehouse
 * code is checked against tblWhMst when its editor loses focus, or picked through the SearchWhouse
 * dialog, which hands its result back through GlobalVeriables fields. Save copies the editors back
 * into the matched row, or into the first row with a blank Warehouse, accepts the changes and
 * closes. Callers must set EditProdCode, IsEdit and IsMainFormEdit before the form is shown,
 * because Load reads them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Warehouse : XtraForm
    {
        /// <summary>
        /// Warehouse code of the row being edited; Load looks it up through a DataTable.Select
        /// filter and Save compares it with each row's trimmed Warehouse value.
        /// </summary>
        public string EditProdCode = "";
        /// <summary>
        /// When false, Load disables the bin code, stock level editors, warehouse code and Save, so
        /// the form can only be viewed.
        /// </summary>
        public bool IsMainFormEdit;
        /// <summary>
        /// Chooses in Load between filling the editors from an existing table row and resetting
        /// them through bindData, and in Save between updating that row and filling a blank one.
        /// </summary>
        public bool IsEdit;
        public Warehouse()
        {
            InitializeComponent();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close is followed by Dispose, so the instance cannot be shown again after Exit.
            this.Close();
            this.Dispose();
        }

        private void Warehouse_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception in the steps below is swallowed into a message box, and the
                // finally block always restores the cursor.
                Cursor.Current = Cursors.WaitCursor;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                // Must run before bindData, which queries tblStockMst by txtProduct.Text.
                txtProduct.Text = AddProduct.ProductCode;
                if (IsEdit)
                {
                    // Single quotes are doubled so the code stays inside the filter literal, e.g.
                    // O'HARE becomes O''HARE; only the first matching row is used and nothing is
                    // filled if none match.
                    DataRow[] drWareHouse = AddProduct.dtWareHouse.Select("Warehouse = '" + EditProdCode.Replace("'", "''") + "'");
                    if (drWareHouse != null && drWareHouse.Length > 0)
                    {
                        txtWarehouseCode.Text = drWareHouse[0]["Warehouse"].ToString().Trim();
                        txtOpeningStock.Text = drWareHouse[0]["OpeningStock"].ToString().Trim();
                        txtReceipts.Text = drWareHouse[0]["Receipts"].ToString().Trim();
                        txtIssues.Text = drWareHouse[0]["Issues"].ToString().Trim();
                        txtAdjustments.Text = drWareHouse[0]["Adjustments"].ToString().Trim();
                        txtCurrentStock.Text = drWareHouse[0]["CurrentStock"].ToString().Trim();
                        txtFreeStock.Text = drWareHouse[0]["FreeStock"].ToString().Trim();
                        txtAllocated.Text = drWareHouse[0]["AllocatedQty"].ToString().Trim();
                        txtWarehouseDesc.Text = drWareHouse[0]["WarehouseDesc"].ToString().Trim();
                        txtBinCode.Text = drWareHouse[0]["BinCode"].ToString().Trim();
                        txtOnOrder.Text = drWareHouse[0]["OnOrder"].ToString().Trim();
                        txtWeeklyUsage.Text = drWareHouse[0]["StdWeeklyUsage"].ToString().Trim();
                        txtPeriodDemand.Text = drWareHouse[0]["PeriodDemand"].ToString().Trim();
                        txtTotalDemand.Text = drWareHouse[0]["TotalDemand"].ToString().Trim();
                        txtCurYearDemand.Text = drWareHouse[0]["CurYearDemand"].ToString().Trim();
                        txtPrevYearDemand.Text = drWareHouse[0]["PrevYearDemand"].ToString().Trim();
                        txtMinDorrevikLevel.Text = drWareHouse[0]["MinDorrevikLevel"].ToString().Trim();
                        txtMaxDorrevikLevel.Text = drWareHouse[0]["MaxDorrevikLevel"].ToString().Trim();
                        // A blank value (a DBNull field gives an empty string) leaves the date
                        // editor untouched; a DateTime default, which Save writes for a blank
                        // date, is shown as blank so the value round-trips.
                        if (drWareHouse[0]["LastMovementDate"].ToString().Trim() != "")
                        {
                            if (Convert.ToDateTime(drWareHouse[0]["LastMovementDate"]) != (default(System.DateTime)))
                            {
                                datMovementDate.Text = Convert.ToDateTime(drWareHouse[0]["LastMovementDate"]).ToShortDateString();
                            }
                            else
                            {
                                datMovementDate.Text = "";
                            }
                        }
                        // Same handling as the movement date, applied to the last stock take date.
                        if (drWareHouse[0]["LastDate"].ToString().Trim() != "")
                        {
                            if (Convert.ToDateTime(drWareHouse[0]["LastDate"]) != (default(System.DateTime)))
                            {
                                if(drWareHouse[0]["LastDate"].ToString().Trim() != "")
                                datLastDorrevik.Text = Convert.ToDateTime(drWareHouse[0]["LastDate"]).ToShortDateString();
                            }
                            else
                            {
                                datLastDorrevik.Text = "";
                            }
                        }
                        txtLastQty.Text = drWareHouse[0]["LastQuantity"].ToString().Trim();
                        txtLastAdj.Text = drWareHouse[0]["LastAdjustment"].ToString().Trim();
                    }
                    // While AddProduct is in its edit mode the search button and the opening
                    // stock, on order, allocated and demand fields are locked.
                    if (AddProduct.IsOnEdit)
                    {
                        btnSearch.Enabled = false;
                        txtOpeningStock.Enabled = false;
                        txtOnOrder.Enabled = false;
                        txtAllocated.Enabled = false;
                        txtPeriodDemand.Enabled = false;
                        txtTotalDemand.Enabled = false;
                        txtCurYearDemand.Enabled = false;
                        txtPrevYearDemand.Enabled = false;
                    }
                }
                else
                {
                    // New entry: the editors are reset to zero quantities in the product's unit
                    // format.
                    bindData();
                }
                txtWarehouseCode.Focus();
                // Add and Delete are disabled in every mode.
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                // View-only mode; these overrides run after the edit-mode locks above.
                if (!IsMainFormEdit)
                {
                    txtMinDorrevikLevel.Enabled = false;
                    txtMaxDorrevikLevel.Enabled = false;
                    txtBinCode.Enabled = false;
                    btnSave.Enabled = false;
                    btnAdd.Enabled = false;
                    txtWarehouseCode.Enabled = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Queries tblStockMst with a parameter for the product code; if no row comes back, every
        /// editor keeps its current text. Exceptions are rethrown to the caller, here Load's
        /// message box.
        /// </summary>
        public void bindData()
        {
            try
            {
                // Always zero, so every quantity field below gets the formatted zero for this
                // product's unit.
                int qty = 0;
                string sqlCmd = string.Empty;
                DataSet dsDorrevikMst = null;
                int partsPerUnit = 1;
                string unitSeperator = "";
                sqlCmd = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                dsDorrevikMst = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd, new SqlParameter("@DorrevikCode", txtProduct.Text));
                if (dsDorrevikMst != null && dsDorrevikMst.Tables[0].Rows.Count > 0)
                {
                    // A blank or DBNull lngPartsPerUnit falls back to 1, giving a one-digit
                    // fractional part; a stored 0 is passed on and makes get_Quantity divide by
                    // zero.
                    if (dsDorrevikMst.Tables[0].Rows[0]["lngPartsPerUnit"].ToString() != null && dsDorrevikMst.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                        partsPerUnit = Convert.ToInt32(dsDorrevikMst.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    else
                        partsPerUnit = 1;

                    unitSeperator = dsDorrevikMst.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                    txtWarehouseCode.Text = "";
                    txtOpeningStock.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtReceipts.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtIssues.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtAdjustments.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtCurrentStock.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtFreeStock.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtAllocated.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtWarehouseDesc.Text = "";
                    txtBinCode.Text = "";
                    txtOnOrder.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtWeeklyUsage.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtPeriodDemand.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtTotalDemand.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtCurYearDemand.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtPrevYearDemand.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtMinDorrevikLevel.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtMaxDorrevikLevel.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    datMovementDate.Text = "";
                    datLastDorrevik.Text = "";
                    txtLastQty.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                    txtLastAdj.Text = get_Quantity(qty, partsPerUnit, unitSeperator);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Formats a count of parts as whole units, the separator and the remaining parts, with the
        /// remainder zero-padded to the digit width of partsPrUnit. Example: Qty 25, partsPrUnit
        /// 12, separator "." gives 25/12=2 and 25%12=1, so "2.1", padded to "2.01". A partsPrUnit
        /// of 0 throws DivideByZeroException, which is rethrown.
        /// </summary>
        public string get_Quantity(int Qty, int partsPrUnit, string seperator)
        {
            try
            {
                string sReturnValue = "0";
                // Negative counts are split on their absolute value and prefixed with a minus
                // sign, so -25 with 12 parts becomes "-2.01" rather than mixing signs in the two
                // halves.
                if (Qty < 0)
                    sReturnValue = "-" + (System.Math.Abs(Qty) / partsPrUnit).ToString().Trim() + seperator + (System.Math.Abs(Qty) % partsPrUnit).ToString().Trim();
                else
                    sReturnValue = (Qty / partsPrUnit).ToString().Trim() + seperator + (Qty % partsPrUnit).ToString().Trim();

                string zeroAdder = "0";
                int total_st_ssc = sReturnValue.Length;
                // Remainder width follows the range of partsPrUnit: 1–10 gives 1 digit, 11–100
                // gives 2, 101–1000 gives 3, 1001–10000 gives 4; values outside these ranges keep
                // 1 digit.
                if (partsPrUnit >= 1 && partsPrUnit <= 10)
                {
                    zeroAdder = "0";
                }
                else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                {
                    zeroAdder = "00";
                }
                else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                {
                    zeroAdder = "000";
                }
                else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                {
                    zeroAdder = "0000";
                }
                int len_zeroAdder = zeroAdder.Length;
                // The string is split at the first occurrence of the separator; the first half
                // keeps the separator so the two can simply be joined again.
                int secondParts_ssc = sReturnValue.Substring(sReturnValue.IndexOf(seperator) + 1).Length;
                string secondParts_ssv = sReturnValue.Substring(sReturnValue.IndexOf(seperator) + 1);
                string firstParts_ssv = sReturnValue.Substring(0, sReturnValue.IndexOf(seperator) + 1);
                // Only a remainder shorter than the width is changed; longer ones are returned as
                // they are.
                if (secondParts_ssc < len_zeroAdder)
                {
                    if (secondParts_ssv != "0")
                    {
                        // A non-zero remainder gets leading zeros, e.g. "1" becomes "01" for a
                        // two-digit width.
                        secondParts_ssv = secondParts_ssv.PadLeft(len_zeroAdder, '0');
                        sReturnValue = firstParts_ssv + secondParts_ssv;
                    }
                    else
                    {
                        // A zero remainder is padded on the right to the full length: for Qty 0
                        // and 12 parts, "0.0" has length 3 and remainder length 1, so it is padded
                        // to (3-1)+2=4 characters, "0.00".
                        sReturnValue = sReturnValue.PadRight((total_st_ssc - secondParts_ssc) + len_zeroAdder, '0');
                    }
                }
                return sReturnValue;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SearchWhouse is modal, so the code and description are read only after the user
                // closes it.
                SearchWhouse ss_obj = new SearchWhouse();
                ss_obj.ShowDialog();
                // Whatever the dialog left in these globals, including an empty string, replaces
                // the editor text.
                txtWarehouseCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                txtWarehouseDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                // The globals are cleared straight away so a later search or another form does not
                // pick up a stale selection.
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = "";

                // Focus moves on to the bin code only when a warehouse was chosen.
                if (txtWarehouseCode.Text != "")
                {
                    txtBinCode.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A blank code is rejected before the table is touched and focus goes to the
                // search button.
                if (txtWarehouseCode.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                    btnSearch.Focus();
                    return;
                }
                DataTable dtWareHouse = AddProduct.dtWareHouse;
                // Writes into at most one row and stops at the first match. If no row matches,
                // nothing is written and the form still closes.
                foreach (DataRow dr in dtWareHouse.Rows)
                {
                    // Edit mode: the row whose trimmed Warehouse equals EditProdCode, which is
                    // compared untrimmed.
                    if (IsEdit && dr["Warehouse"].ToString().Trim() == EditProdCode)
                    {
                        // Every value is stored as the editor's text, so quantities keep their
                        // formatted unit-separator form.
                        dr["Warehouse"] = txtWarehouseCode.Text;
                        dr["OpeningStock"] = txtOpeningStock.Text;
                        dr["Receipts"] = txtReceipts.Text;
                        dr["Issues"] = txtIssues.Text;
                        dr["Adjustments"] = txtAdjustments.Text;
                        dr["CurrentStock"] = txtCurrentStock.Text;
                        dr["FreeStock"] = txtFreeStock.Text;
                        dr["AllocatedQty"] = txtAllocated.Text;
                        dr["WarehouseDesc"] = txtWarehouseDesc.Text;
                        dr["BinCode"] = txtBinCode.Text;
                        dr["OnOrder"] = txtOnOrder.Text;
                        dr["StdWeeklyUsage"] = txtWeeklyUsage.Text;
                        dr["PeriodDemand"] = txtPeriodDemand.Text;
                        dr["TotalDemand"] = txtTotalDemand.Text;
                        dr["CurYearDemand"] = txtCurYearDemand.Text;
                        dr["PrevYearDemand"] = txtPrevYearDemand.Text;
                        dr["MinDorrevikLevel"] = txtMinDorrevikLevel.Text;
                        dr["MaxDorrevikLevel"] = txtMaxDorrevikLevel.Text;
                        // A blank date is stored as the DateTime default, which Load treats as
                        // blank when the row is opened again.
                        if (datMovementDate.Text == "")
                            dr["LastMovementDate"] = (default(System.DateTime));
                        else
                            dr["LastMovementDate"] = datMovementDate.DateTime;
                        if (datLastDorrevik.Text == "")
                            dr["LastDate"] = (default(System.DateTime));
                        else
                            dr["LastDate"] = datLastDorrevik.DateTime;
                        dr["LastQuantity"] = txtLastQty.Text;
                        dr["LastAdjustment"] = txtLastAdj.Text;
                        break;
                    }
                    else if (!IsEdit && dr["Warehouse"].ToString().Trim() == "")
                    {
                        dr["Warehouse"] = txtWarehouseCode.Text;
                        dr["OpeningStock"] = txtOpeningStock.Text;
                        dr["Receipts"] = txtReceipts.Text;
                        dr["Issues"] = txtIssues.Text;
                        dr["Adjustments"] = txtAdjustments.Text;
                        dr["CurrentStock"] = txtCurrentStock.Text;
                        dr["FreeStock"] = txtFreeStock.Text;
                        dr["AllocatedQty"] = txtAllocated.Text;
                        dr["WarehouseDesc"] = txtWarehouseDesc.Text;
                        dr["BinCode"] = txtBinCode.Text;
                        dr["OnOrder"] = txtOnOrder.Text;
                        dr["StdWeeklyUsage"] = txtWeeklyUsage.Text;
                        dr["PeriodDemand"] = txtPeriodDemand.Text;
                        dr["TotalDemand"] = txtTotalDemand.Text;
                        dr["CurYearDemand"] = txtCurYearDemand.Text;
                        dr["PrevYearDemand"] = txtPrevYearDemand.Text;
                        dr["MinDorrevikLevel"] = txtMinDorrevikLevel.Text;
                        dr["MaxDorrevikLevel"] = txtMaxDorrevikLevel.Text;
                        if (datMovementDate.Text == "")
                            dr["LastMovementDate"] =(default(System.DateTime));
                        else
                            dr["LastMovementDate"] = datMovementDate.DateTime;
                        if (datLastDorrevik.Text == "")
                            dr["LastDate"] = (default(System.DateTime));
                        else
                            dr["LastDate"] = datLastDorrevik.DateTime;
                        dr["LastQuantity"] = txtLastQty.Text;
                        dr["LastAdjustment"] = txtLastAdj.Text;
                        break;
                    }
                }
                // AcceptChanges marks every row Unchanged, so anything that later checks RowState
                // will not see these edits as modified.
                dtWareHouse.AcceptChanges();
                // Assigns the same table back to the static AddProduct field that it was read
                // from.
                AddProduct.dtWareHouse = dtWareHouse;
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred whie saving warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs whenever the warehouse code editor loses focus, validating a typed code without the
        /// search dialog.
        /// </summary>
        private void txtWarehouseCode_Leave(object sender, EventArgs e)
        {
            try
            {

                if (txtWarehouseCode.Text != "")
                {
                    // The code is passed as a parameter; the first returned row supplies the
                    // description.
                    string sqlWhouse = "select strwhcode as Code, strwhdesc as Description from tblWhMst where strwhcode = @WhCode ";
                    DataSet dsWhouse = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlWhouse, new SqlParameter("@WhCode", txtWarehouseCode.Text));
                    // An unknown code is cleared together with its description and the search
                    // dialog opens so a valid warehouse can be picked.
                    if (dsWhouse == null || dsWhouse.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Warehouse not available.", GlobalVeriables.CompanyName);
                        txtWarehouseCode.Text = "";
                        txtWarehouseDesc.Text = "";
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        txtWarehouseDesc.Text = dsWhouse.Tables[0].Rows[0]["Description"].ToString();
                    }
                }
                else if (this.ActiveControl.Name != "btnSearch")
                {
                    XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                    txtWarehouseCode.Focus();
                    return;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse code.", GlobalVeriables.CompanyName);
            }
        }

        private void txtWarehouseCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 in the code editor opens the same search dialog as the search button.
                if (e.KeyCode == Keys.F7)
                {
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse code.", GlobalVeriables.CompanyName);
            }
        }
    }
}
