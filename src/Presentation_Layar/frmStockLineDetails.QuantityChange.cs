/*
 * Part of a stock line-detail form. When the quantity changes, it recomputes the line's
 * quantities, cost and unit price. It also reacts to edits of the price code, warehouse, product
 * group and department fields, and checks typed codes, opening a search dialog when a code is not
 * found. QuantityChanged fills the form fields tempDocQty, POPExtraQty, partsPerUnit,
 * roundingValue, costTotal and costGrandTotal. The price-code handler later rounds with whatever
 * roundingValue was last set. The validating handlers hand the typed code to the search dialogs
 * through DataAccess.GlobalVeriables.searchItem and clear it afterwards. The enter and needSelect
 * flags are shared by two controls so that the click which focuses one of them selects all its
 * text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;

namespace ZalmeNia.Presentation_Layar
{
    public partial class frmStockLineDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Normalises the text in txtQty into whole units and parts, then recalculates this line's
        /// cost and the running grand total, then sets the unit price. A current special price
        /// wins; otherwise the price comes from the price code and any quantity-band markup. Errors
        /// are not shown here but rethrown to the caller.
        /// </summary>
        public void QuantityChanged()
        {
            try
            {
                StockProperties stockObj = new StockProperties();
                string quantityText = txtQty.Text;
                // Length of the quantity text as the user typed it, used below to tell whether the
                // separator is the last character.
                int cal = quantityText.Length;
                string sep = string.Empty;

                string stockCode = txtProduct.Text;
                // Special-price rows for this product and the code held in
                // dsLineDetails["SuppCode"]; they are checked against the quantity near the end.
                DataSet dsspPri = stockObj.getSpecialPriceDetails(txtProduct.Text, dsLineDetails["SuppCode"].ToString());
                dsstockDetl = stockObj.get_StockDetail(txtProduct.Text);
                // Indexes row 0 directly, so a product with no stock-detail row throws here and
                // the exception is rethrown to the caller.
                sep = dsstockDetl.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                partsPerUnit = Convert.ToInt32(dsstockDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);

                // Decimal places used for every rounding in this method are read from the first
                // options row.
                string sql = "select * from tblStockOptions";
                DataSet dsSalesOptions = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sql);
                if (dsSalesOptions.Tables[0].Rows.Count > 0)
                {
                    roundingValue = Convert.ToInt32(dsSalesOptions.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString());

                }
                else
                {
                    // With no options row, amounts are rounded to 4 decimal places.
                    roundingValue = 4;
                }

                // Products sold in parts take quantity as units, separator, parts. For example,
                // with 4 parts per unit and separator "/", "2/3" means 2 units and 3 parts.
                if (partsPerUnit > 1)
                {
                    // Every branch in both normalising blocks tests quantityText, the untouched
                    // input, not txtQty.Text. A later match therefore overwrites an earlier
                    // assignment, and the last matching branch decides the field's text.
                    if (quantityText == "")
                    {
                        txtQty.Text = "0" + "/" + "0";
                    }
                    else if (quantityText.IndexOf('/') == 0)
                    {
                        txtQty.Text = "0" + quantityText;
                    }
                    else if (cal - 1 == quantityText.IndexOf('/'))
                    {
                        txtQty.Text = quantityText + "0";
                    }
                    // Strips leading zeros such as "007/2" to "7/2". The difference test spares a
                    // single zero right before the separator, so "0/2" is kept, and an all-zero
                    // result becomes "0/0".
                    if (sep == "/" && quantityText.IndexOf('0') == 0 && quantityText.IndexOf('/') - quantityText.IndexOf('0') != 1)
                    {
                        txtQty.Text = quantityText.TrimStart(new Char[] { '0' }).Length > 0 ? quantityText.TrimStart(new Char[] { '0' }) : "0" + "/" + "0";
                    }

                    // Repeats the normalising with the product's own separator, so its result
                    // replaces the '/' block's whenever one of these branches matches.
                    if (quantityText == "")
                    {
                        txtQty.Text = "0" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "0";
                    }
                    else if (!quantityText.Contains(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                    {
                        // A bare number is treated as whole units with zero parts: "5" becomes
                        // "5/0".
                        txtQty.Text = quantityText + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "0";
                    }
                    else if (quantityText.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) == 0)
                    {
                        txtQty.Text = "0" + quantityText;
                    }
                    else if (cal - 1 == quantityText.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                    {
                        txtQty.Text = quantityText + "0";
                    }
                    if (quantityText.IndexOf('0') == 0 && quantityText.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) - quantityText.IndexOf('0') != 1)
                    {
                        txtQty.Text = quantityText.TrimStart(new Char[] { '0' }).Length > 0 ? quantityText.TrimStart(new Char[] { '0' }) : "0" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "0";
                    }

                    // Splits the normalised text at the separator, for example "0/3" gives 0 units
                    // and 3 parts. Text that is not numeric on either side makes Convert throw.
                    if (txtQty.Text.IndexOf(sep) == 0)
                    {
                        tempDocQty = 0;
                    }
                    else
                    {
                        tempDocQty = Convert.ToInt32(txtQty.Text.Substring(0, txtQty.Text.IndexOf(sep)));
                    }

                    POPExtraQty = Convert.ToInt32(txtQty.Text.Substring(txtQty.Text.IndexOf(sep) + 1));
                }
                else
                {
                    // Single-part products keep only the digits before a separator when one is
                    // configured and typed; the part count is always 0 here.
                    if (sep != "" && txtQty.Text.Contains(sep))
                    {
                        tempDocQty = Convert.ToInt32(txtQty.Text.Substring(0, txtQty.Text.IndexOf(sep)));
                    }
                    else
                    { 
                        tempDocQty = Convert.ToInt32(txtQty.Text);
                    }
                    POPExtraQty = 0;
                }

                // Adds units and parts as they stand, so "2/3" gives 5. This total is what the
                // special price's minimum quantity is compared against.
                totalQty = tempDocQty + POPExtraQty;

                decimal unitPrice = 0;
                DataSet dsCostDetl = null;
                dsCostDetl = stockObj.getStockOptions();

                dsCostDetl = stockObj.getStockOptions();
                // The unit cost is the average cost when the first stock-options row has cost
                // method "A". In every other case, including no options row, it is the ud cost
                // price.
                if (dsstockDetl.Tables[0].Rows.Count > 0)
                {
                    if (dsCostDetl != null && dsCostDetl.Tables[0].Rows.Count > 0)
                    {
                        if (dsCostDetl.Tables[0].Rows[0]["strCostMethod"].ToString() == "A")
                        {
                            unitPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curAvgCostPrice"].ToString());
                        }
                        else
                        {
                            unitPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                        }

                    }
                    else
                    {
                        unitPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                    }

                    // The old line cost must leave the grand total before costTotal is
                    // overwritten. For example, a grand total of 100 with an old line cost of 20
                    // drops to 80 before the new cost is added.
                    costGrandTotal = Math.Round((costGrandTotal - costTotal), roundingValue, MidpointRounding.AwayFromZero);
                    // Parts are charged as a fraction of a unit. With unit cost 10, 4 parts per
                    // unit and "2/3", the line cost is 10×2 + 10×3/4 = 27.5, and the grand total
                    // above becomes 107.5.
                    costTotal = Math.Round(((unitPrice * Convert.ToDecimal(tempDocQty)) + ((unitPrice * Convert.ToDecimal(POPExtraQty)) / partsPerUnit)), roundingValue, MidpointRounding.AwayFromZero);
                    costGrandTotal = Math.Round((costGrandTotal + costTotal), roundingValue, MidpointRounding.AwayFromZero);
                }

                // Only the first special-price row is used, and only when the combined quantity
                // reaches its minimum quantity.
                if (dsspPri.Tables[0].Rows.Count > 0 && totalQty >= Convert.ToInt32(dsspPri.Tables[0].Rows[0]["curMinQty"]))
                {
                    // An empty expiry date counts as no expiry; otherwise the price holds through
                    // the whole expiry day, since the comparison is with today's date.
                    if ((dsspPri.Tables[0].Rows[0]["datExpiryDate"].ToString() != "" && dsspPri.Tables[0].Rows[0]["datExpiryDate"].ToString() != null) ? Convert.ToDateTime(dsspPri.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date : true)
                    {
                        // A special price zeroes and locks the discount, and the early return
                        // skips the price-code and markup pricing below.
                        txtDiscount.Text = Math.Round(0.00m, roundingValue, MidpointRounding.AwayFromZero).ToString();
                        txtUnitPrice.Text = Math.Round(Convert.ToDecimal(dsspPri.Tables[0].Rows[0]["curSplCustPrice"].ToString()), roundingValue, MidpointRounding.AwayFromZero).ToString();
                        txtDiscount.Enabled = false;
                        return;
                    }
                }
                // Reached only when no special price applies, so the discount becomes editable
                // again.
                txtDiscount.Enabled = true;

                // Only module types "SO" and "IN" have their unit price rewritten here; for any
                // other type the price box is left as it was.
                if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                {
                    decimal m_unitPrice = 0.00m;
                    decimal u_Percent = 0.00m;
                    decimal u_Resultvalue = 0.00m;
                    decimal currAvgPrice = 0.00m;
                    if (dsstockDetl.Tables[0].Rows.Count > 0)
                    {
                        // Starts from the ud cost price, which is also kept for price codes "C"
                        // and "0" and for an empty code.
                        m_unitPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"]);

                        if (cboPriceCode.SelectedItem == "C" || cboPriceCode.SelectedItem == "0")
                        {
                            m_unitPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                        }
                        else
                        {
                            string priceCode = cboPriceCode.SelectedItem.ToString();
                            if (priceCode != "")
                            {
                                // Other codes pick a sale-price column by name; for example, code
                                // "2" reads curUdSalePrice2.
                                m_unitPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdSalePrice" + priceCode]);
                            }
                        }
                        currAvgPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curAvgCostPrice"]);
                        // Fetches the product's row again by code; dr[0] assumes the stock detail
                        // contains a row with exactly the code in txtProduct.
                        DataRow[] dr = dsstockDetl.Tables[0].Select("strDorrevikCode='" + txtProduct.Text + "'");
                        // The markup applies only when fIsUseMarkup is non-empty and converts to
                        // 1.
                        if (dr[0]["fIsUseMarkup"].ToString() != "" && dr[0]["fIsUseMarkup"].ToString() != null && Convert.ToInt32(dr[0]["fIsUseMarkup"]) == 1)
                        {
                            // Bands are looked up by quantity in parts; for example, "2/3" with 4
                            // parts per unit gives 2×4+3 = 11.
                            int q = (tempDocQty * partsPerUnit + POPExtraQty);
                            // Picks the band whose fromQty to toQty range contains q; when several
                            // match, the first row returned is used.
                            string sets = "select * from tblDorrevikMarkupValues where strDorrevikCode = '" + stockCode.Replace("'", "''") + "' and fromQty <= " + q.ToString()
                                + " and toQty >= " + q.ToString();
                            DataSet strDs = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sets);
                            if (strDs.Tables[0].Rows.Count > 0 && strDs.Tables[0].Rows[0]["markupValue"].ToString() != "" && strDs.Tables[0].Rows[0]["markupValue"].ToString() != null)
                            {
                                // The markup is stored as a percentage, so 125 becomes 1.25.
                                u_Percent = Convert.ToDecimal(strDs.Tables[0].Rows[0]["markupValue"]) / 100;
                                // fIsBasedOn 0 applies the markup to the average cost, and any
                                // other value applies it to the price chosen above. For example,
                                // average cost 8 at 125 gives 10. When fIsBasedOn is empty,
                                // u_Resultvalue stays 0 and that 0 becomes the price.
                                if (dr[0]["fIsBasedOn"].ToString() != "" && dr[0]["fIsBasedOn"].ToString() != null)
                                {
                                    if (Convert.ToInt32(dr[0]["fIsBasedOn"].ToString()) == 0)
                                    {
                                        u_Resultvalue = currAvgPrice * u_Percent;
                                    }
                                    else
                                    {
                                        u_Resultvalue = m_unitPrice * u_Percent;
                                    }
                                }
                                m_unitPrice = u_Resultvalue;
                            }

                        }
                    }
                    // The unit price shown is the chosen or marked-up price rounded to the
                    // configured decimal places, with halves rounded away from zero.
                    txtUnitPrice.Text = Math.Round(Convert.ToDecimal(m_unitPrice), roundingValue, MidpointRounding.AwayFromZero).ToString();

                }
            }
            catch (Exception ex)
            {
                // Rethrows so the caller decides how to report the failure; the event handlers
                // below show a message box instead.
                throw ex;
            }
        }

        /// <summary>
        /// Each change to the warehouse text reloads stock information through getStockInfo. A
        /// failure shows a message rather than escaping the event, and the cursor is reset either
        /// way.
        /// </summary>
        private void txtWareHouse_TextChanged(object sender, EventArgs e)
        {
            try
            {
                getStockInfo();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while changing warehouse.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reprices the line from the selected price code. It reads the product's master row for
        /// the cost or sale-price column, then, when the product uses markup, scales that price by
        /// the markup band for the current quantity. The customer lookup indexes row 0, so a
        /// missing customer row throws, and the error message is shown.
        /// </summary>
        private void cboPriceCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string sqlStr = "Select * from tblStockMst where strDorrevikCode='" + txtProduct.Text.Replace("'", "''") + "'";
                DataSet dsPriceCode = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sqlStr);
                string sql = "select * from tblCustomerMaster where strCustCode='" + dsLineDetails["SuppCode"].ToString().Replace("'", "''") + "'";
                decimal custDisc = Convert.ToDecimal(SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sql).Tables[0].Rows[0]["curcustdisc"]);
                // Codes "C" and "0" take the ud cost price; any other code reads curUdSalePrice
                // plus the code, as in QuantityChanged.
                if (cboPriceCode.SelectedItem == "C" || cboPriceCode.SelectedItem == "0")
                {
                    txtUnitPrice.Text = Math.Round(Convert.ToDecimal(dsPriceCode.Tables[0].Rows[0]["curUdCostPrice"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    string priceCode = cboPriceCode.SelectedItem.ToString();
                    txtUnitPrice.Text = Math.Round(Convert.ToDecimal(dsPriceCode.Tables[0].Rows[0]["curUdSalePrice" + priceCode]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                }

                // Unlike QuantityChanged, this path reads the flag as a boolean and ignores
                // fIsBasedOn. The markup always multiplies the price just placed in txtUnitPrice.
                if (dsPriceCode.Tables[0].Rows[0]["fIsUseMarkup"].ToString() != "" && dsPriceCode.Tables[0].Rows[0]["fIsUseMarkup"].ToString() != null && Convert.ToBoolean(dsPriceCode.Tables[0].Rows[0]["fIsUseMarkup"]))
                {
                    // Reading units and parts assumes txtQty already contains the separator, as it
                    // does after QuantityChanged has normalised it; without it Substring throws
                    // and the error message appears.
                    if (Convert.ToInt32(dsPriceCode.Tables[0].Rows[0]["lngPartsPerUnit"]) > 1)
                    {
                        // The quantity used to pick the markup band is counted in parts: units
                        // times parts per unit plus the parts after the separator.
                        DocQty = Convert.ToInt32(txtQty.Text.Substring(0, txtQty.Text.IndexOf(dsPriceCode.Tables[0].Rows[0]["strUnitseperator"].ToString()))) * Convert.ToInt32(dsPriceCode.Tables[0].Rows[0]["lngPartsPerUnit"]) + Convert.ToInt32(txtQty.Text.Substring(txtQty.Text.IndexOf(dsPriceCode.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                    }
                    else
                    {
                        // Single-part products use the whole quantity text as the band quantity.
                        DocQty = Convert.ToInt32(txtQty.Text);
                    }

                    string dorrevikMrkupQry = "select * from tblDorrevikMarkupValues where strDorrevikCode = '" + txtProduct.Text.Replace("'", "''") + "' and fromQty <= " + DocQty.ToString()
                        + " and toQty >= " + DocQty.ToString();
                    DataSet dorrevikMrkupSet = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, dorrevikMrkupQry);
                    if (dorrevikMrkupSet.Tables[0].Rows.Count > 0 && dorrevikMrkupSet.Tables[0].Rows[0]["markupValue"].ToString() != "" && dorrevikMrkupSet.Tables[0].Rows[0]["markupValue"].ToString() != null)
                    {
                        // Both the price and the percentage are rounded before multiplying, and
                        // the product is not rounded again. For example, 10.00 at 125 shows 12.5.
                        txtUnitPrice.Text = (Math.Round(Convert.ToDecimal(txtUnitPrice.Text), roundingValue, MidpointRounding.AwayFromZero)
                             * Math.Round((Convert.ToDecimal(dorrevikMrkupSet.Tables[0].Rows[0]["markupValue"])), roundingValue, MidpointRounding.AwayFromZero)/ 100).ToString();
                    }
                    // Runs whenever markup is on, even if no band matched the quantity.
                    getMarkupValues(txtProduct.Text);
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while changing price code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void frmStockLineDetails_FormClosing(object sender, FormClosingEventArgs e)
        { 
           
        }

        /// <summary>
        /// Hides the id and product-code columns of the markup grid, renames the band columns and
        /// shows markupValue under the caption Price with four decimals. Any column name the grid
        /// lacks throws, and that exception is passed on.
        /// </summary>
        private void Set_MarkupGrid()
        {
            try
            {
                grdvwMarkPrice.Columns["Id"].Visible = false;
                grdvwMarkPrice.Columns["strDorrevikCode"].Visible = false;
                grdvwMarkPrice.Columns["fromQty"].Caption = "From Qty.";
                grdvwMarkPrice.Columns["toQty"].Caption = "To Qty.";
                grdvwMarkPrice.Columns["markupValue"].Caption = "Price";
                grdvwMarkPrice.Columns["markupValue"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwMarkPrice.Columns["markupValue"].DisplayFormat.FormatString = "0.0000";
              }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// A non-empty product group code that exists in the module's analysis table sets txtNLAnal
        /// from the "PG" analysis. When the module's settings require secondary analysis taken from
        /// the product group, txtDept is also filled with the group's local analysis code.
        /// </summary>
        private void txtProdGroup_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtProdGroup.Text != "")
                {
                    SalesInvoiceEntry salesInvEntry = new SalesInvoiceEntry();
                    string analTable = string.Empty;
                    // "PO" reads the PL analysis table, while "SO" and "IN" read the SL table; the
                    // settings source below follows the same split.
                    if (DataAccess.GlobalVeriables.ModuleType == "PO")
                    {
                        analTable = "tblPLAnalMaster";
                    }
                    else if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                    {
                        analTable = "tblSLAnalMaster";
                    }
                    DataSet dsAnalDetls = salesInvEntry.getAnalDetails(analTable, "PG", txtProdGroup.Text);
                    if (dsAnalDetls.Tables[0].Rows.Count > 0)
                    {
                        txtNLAnal.Text = getNLAnalysis("PG", txtProdGroup.Text);
                        POPProperties popProp = new POPProperties();
                        StockProperties stockProp = new StockProperties();
                        DataSet dsPLSettings = null;
                        if (DataAccess.GlobalVeriables.ModuleType == "PO")
                        {
                            dsPLSettings = popProp.getPLSettings();
                        }
                        if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                        {
                            dsPLSettings = stockProp.getSLSettings();
                        }

                        if (Convert.ToBoolean(dsPLSettings.Tables[0].Rows[0]["fIsReqSecAnal"]))
                        {
                            if (Convert.ToBoolean(dsPLSettings.Tables[0].Rows[0]["fIsSecAnalFromProdGroup"]))
                            {
                                txtDept.Text = dsAnalDetls.Tables[0].Rows[0]["strLocalAnalCode"].ToString();
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing product group code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



        /// <summary>
        /// Refreshes txtNLAnal from the "LA" analysis of the new department code; a failure is
        /// reported using the department label's current text.
        /// </summary>
        private void txtDept_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtNLAnal.Text = getNLAnalysis("LA", txtDept.Text);
              
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing " + lblDepartment.Text + " code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Queued by the Enter handlers through BeginInvoke, so it runs only after the messages
        /// already waiting have been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Marks that focus has just arrived. The reset is queued rather than run now, so a
        /// MouseDown from the same click that gave focus still sees enter as true.
        /// </summary>
        private void txtProduct_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Captures whether this press came with focus arriving and flips the flag, so after the
        /// focusing click a second press finds enter false.
        /// </summary>
        private void txtProduct_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Selecting on release rather than on press keeps the text selected after the click's own
        /// caret placement. Only the click that brought focus selects the whole text.
        /// </summary>
        private void txtProduct_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// Same focus-click handling as txtProduct_Enter, sharing the enter and needSelect fields.
        /// </summary>
        private void dateEditDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void dateEditDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// A non-empty date must parse in the current culture and fall on or after 1 January 1900;
        /// otherwise a message is shown and focus returns to the field. An empty field is accepted.
        /// </summary>
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dateEditDate.Text != "")
                {
                    DateTime dtRes = new DateTime();
                    if (!(DateTime.TryParse(dateEditDate.Text, out dtRes) && DateTime.Parse(dateEditDate.Text) >= DateTime.Parse("01/01/1900")))
                    {
                        XtraMessageBox.Show("Invalid date.", DataAccess.GlobalVeriables.CompanyName);
                        dateEditDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shared validation for several code boxes, chosen by the sender's Name; names not listed
        /// do nothing, and empty text is not checked. In each case, an unknown code is placed in
        /// searchItem before the matching search button's handler runs, focus returns to the box,
        /// and searchItem is cleared afterwards. Setting searchItem first lets the search start
        /// from the typed code.
        /// </summary>
        private void txtProduct_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                bool isExist = false;
                string searchCode = "";
                SLCustListProperties SLDorrevikObj = new SLCustListProperties();
                TextEdit txtStock = (TextEdit)sender;

                if (txtStock.Text != "")
                {
                    searchCode = txtStock.Text.Trim();
                    switch(txtStock.Name)
                    {
                        #region hdr
                        case("txtProduct"):
                         
                                isExist = SLDorrevikObj.IsExist("select * from tblStockMst where strDorrevikCode='" + searchCode.Replace("'", "''") + "'");
                                if (!isExist)
                                {
                                    DataAccess.GlobalVeriables.searchItem = searchCode;
                                    this.btnshowProduct_Click(sender, e);
                                    this.txtProduct.Focus();
                                    DataAccess.GlobalVeriables.searchItem = "";
                                }                            
                            break;


                        case ("txtWareHouse"):
                           
                            isExist = SLDorrevikObj.IsExist("select strWHCode from tblWhMst where strWHCode='" + searchCode.Replace("'", "''") + "'");
                            if (!isExist)
                            {
                                DataAccess.GlobalVeriables.searchItem = searchCode;
                                this.btnShowWH_Click(sender, e);
                                this.txtWareHouse.Focus();
                                DataAccess.GlobalVeriables.searchItem = "";
                            }
                           
                            break;

                        case ("txtVatCode"):
                            
                                isExist = SLDorrevikObj.IsExist("select strVATCode from tblVatMaster where strVATCode='" + searchCode.Replace("'", "''") + "'");
                                if (!isExist)
                                {
                                    DataAccess.GlobalVeriables.searchItem = searchCode;
                                    this.btnVAT_Click(sender, e);
                                    this.txtVatCode.Focus();
                                    DataAccess.GlobalVeriables.searchItem = "";
                                }
                           
                            break;

                        case ("txtDept"):

                            // Department codes are "LA" analysis codes, checked in the PL table
                            // for "PO" and the SL table for "SO" and "IN"; other module types
                            // leave isExist false and always open the search.
                            if (DataAccess.GlobalVeriables.ModuleType == "PO")
                            {
                                isExist = SLDorrevikObj.IsExist("select strAnalCode from tblPLAnalMaster where strAnalType='LA' and strAnalCode='" + searchCode.Replace("'", "''") + "'");
                            }
                            else if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                            {
                                isExist = SLDorrevikObj.IsExist("select strAnalCode from tblSLAnalMaster where strAnalType='LA' and strAnalCode='" + searchCode.Replace("'", "''") + "'");
                            }

                            if (!isExist)
                            {
                                DataAccess.GlobalVeriables.searchItem = searchCode;
                                this.btnAnal_Click(sender, e);
                                this.txtDept.Focus();
                                DataAccess.GlobalVeriables.searchItem = "";
                            }

                            break;

                        case ("txtProdGroup"):

                            // Product group codes are "PG" analysis codes, with the same table
                            // choice by module type as departments.
                            if (DataAccess.GlobalVeriables.ModuleType == "PO")
                            {
                                isExist = SLDorrevikObj.IsExist("select strAnalCode from tblPLAnalMaster where strAnalType='PG' and strAnalCode='" + searchCode.Replace("'", "''") + "'");
                            }
                            else if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                            {
                                isExist = SLDorrevikObj.IsExist("select strAnalCode from tblSLAnalMaster where strAnalType='PG' and strAnalCode='" + searchCode.Replace("'", "''") + "'");
                            }
                            if (!isExist)
                            {
                                DataAccess.GlobalVeriables.searchItem = searchCode;
                                this.btnProdGroup_Click(sender, e);
                                this.txtProdGroup.Focus();
                                DataAccess.GlobalVeriables.searchItem = "";
                            }

                            break;
                        case ("txtMoveRef"):
                           
                            
                                isExist = SLDorrevikObj.IsExist("SELECT strMoveAnalCode From tblMoveAnalMst where strMoveAnalCode='" + searchCode.Replace("'", "''") + "'");
                                if (!isExist)
                                {
                                    DataAccess.GlobalVeriables.searchItem = searchCode;
                                    this.btnMovmentRef_Click(sender, e);
                                    this.txtMoveRef.Focus();
                                    DataAccess.GlobalVeriables.searchItem = "";
                                }
                      
                            break;
                        case ("txtNLAcc"):
                            
                                isExist = SLDorrevikObj.IsExist("select * from tblAccountMaster where strNLAccCode='" + searchCode.Replace("'", "''") + "'");
                                if (!isExist)
                                {
                                    DataAccess.GlobalVeriables.searchItem = searchCode;
                                    this.btnNLAcc_Click(sender, e);
                                    this.txtNLAcc.Focus();
                                    DataAccess.GlobalVeriables.searchItem = "";
                                }
                            
                            break;

                        case ("txtNLAnal"):

                            

                                isExist = SLDorrevikObj.IsExist("select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + searchCode.Replace("'", "''") + "'");
                                if (!isExist)
                                {
                                    DataAccess.GlobalVeriables.searchItem = searchCode;
                                    this.btnNLAnal_Click(sender, e);
                                    this.txtNLAnal.Focus();
                                    DataAccess.GlobalVeriables.searchItem = "";
                                }
                            
                            break;
                        #endregion  hdr
                     }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product details.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// The exit key is the one whose integer key value equals the number stored in
        /// GlobalVeriables.Exit, parsed on every key press. On a match the form closes and is
        /// disposed, and true stops further handling of the key. Any other key goes to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int closingForm = 0;
            try
            {

                switch (keyData)
                {
                    case Keys exitVal when (int)keyData == Int32.Parse(DataAccess.GlobalVeriables.Exit):
                        closingForm = 1;
                        this.Close();
                        this.Dispose();
                        return true;
                    default:
                        break;
                }

            }
            catch (Exception)
            {
                // closingForm tells the message apart: it is set just before Close, so failures
                // while closing report a closing error and earlier failures report the other
                // message.
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", DataAccess.GlobalVeriables.CompanyName);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Checks a non-empty discount matrix code typed in txtDicountMatrix; other senders are
        /// ignored. The code counts as found when the first returned row has a non-empty customer
        /// discount code.
        /// </summary>
        private void txtDicountMatrix_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string searchCode = "";
                TextEdit txtStock = (TextEdit)sender;

                if (txtStock.Text != "")
                {
                    searchCode = txtStock.Text.Trim();
                    if (txtStock.Name == "txtDicountMatrix")
                    {
                        string DicountMatrix = string.Empty;
                        DataSet dsDorrevikDiscMatrix = null;
                        SOPProperties sopProp = new SOPProperties();
                        dsDorrevikDiscMatrix = sopProp.getProdDiscMatrixDetail(txtDicountMatrix.Text);


                        if (dsDorrevikDiscMatrix != null && dsDorrevikDiscMatrix.Tables[0].Rows.Count > 0)
                        {
                            if (dsDorrevikDiscMatrix.Tables[0].Rows[0]["strCustDiscCode"].ToString() != "")
                            {
                                DicountMatrix = dsDorrevikDiscMatrix.Tables[0].Rows[0]["strCustDiscCode"].ToString();
                            }

                        }

                        // When not found, the search dialog runs with the typed code in
                        // searchItem. The code then left in the box is looked up again through
                        // getCustDiscMatrixDetail, and the box is emptied if that also finds
                        // nothing.
                        if (DicountMatrix == "")
                        {
                            DataAccess.GlobalVeriables.searchItem = searchCode;
                            this.btnFindDiscountMatrix_Click(sender, e);
                            this.txtDicountMatrix.Focus();
                            dsDorrevikDiscMatrix = sopProp.getCustDiscMatrixDetail(txtDicountMatrix.Text);

                            if (dsDorrevikDiscMatrix != null && dsDorrevikDiscMatrix.Tables[0].Rows.Count > 0)
                            {
                                if (dsDorrevikDiscMatrix.Tables[0].Rows[0]["strCustDiscCode"].ToString() != "")
                                {
                                    DicountMatrix = dsDorrevikDiscMatrix.Tables[0].Rows[0]["strCustDiscCode"].ToString();
                                }

                            }
                            if (DicountMatrix == "")
                            {
                                txtDicountMatrix.Text = "";
                            }
                            // Clears the search text and the attachment code and description
                            // globals once the search round is over, so later searches do not
                            // start from these values.
                            DataAccess.GlobalVeriables.searchItem = "";
                            DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                            DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";

                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating discount matrix.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
    }

}
