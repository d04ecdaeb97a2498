/*
 * Fills in one stock line's fields on a WinForms/DevExpress form from lookup dialogs and from the
 * database. Each search button opens a modal SearchProduct dialog in one mode. The dialog's choice
 * comes back through the shared GlobalVeriables.searchItem value, which the handler copies into a
 * text box and then clears. When the product code changes, the form loads the product's row from
 * tblStockMst and builds the quantity edit mask from its parts-per-unit and separator. It then
 * splits the quantity into whole and part counts, copies the saved line values from dsLineDetails,
 * looks up the supplier or customer, and runs the markup, quantity and detail calculations in that
 * order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class frmStockLineDetails : DevExpress.XtraEditors.XtraForm
    {
        #region Search Buttons

        /// <summary>
        /// Picks a product group code. ModuleType "PO" opens the dialog with IsPLProdGroup, and
        /// "SO" or "IN" opens it with IsSLProdGroup. For any other module type no dialog opens and
        /// the method only moves focus to txtProdGroup.
        /// </summary>
        private void btnProdGroup_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the global values is caught below and shown as one
            // generic message, so the form stays open.
            try
            {

                if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct SearchProduct = new SearchProduct();
                    SearchProduct.IsPLProdGroup = true;
                    SearchProduct.showAddBtn = true;
                    // ShowDialog blocks until the dialog closes, so searchItem is only read after
                    // the user has made or cancelled a choice.
                    SearchProduct.ShowDialog();
                    SearchProduct.showAddBtn = false;
                    // The chosen code comes back through the shared global, not from the dialog
                    // instance; if nothing was picked, the box gets whatever searchItem holds at
                    // this point.
                    this.txtProdGroup.Text = GlobalVeriables.searchItem;
                    // Both globals are cleared after the copy so a later search, on this form or
                    // another, does not start from this selection.
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsPLProdGroup = false;

                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    // Same sequence as the "PO" branch, using the IsSLProdGroup mode flag instead.
                    SearchProduct SearchProduct = new SearchProduct();
                    SearchProduct.IsSLProdGroup = true;
                    SearchProduct.showAddBtn = true;
                    SearchProduct.ShowDialog();
                    SearchProduct.showAddBtn = false;
                    this.txtProdGroup.Text = GlobalVeriables.searchItem;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsSLProdGroup = false;

                }

                this.txtProdGroup.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product group code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Puts the cursor back to the default in every outcome, including after the error
                // message.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog in VAT-code mode and copies the picked code into txtVatCode,
        /// with the same read-then-clear handling of the shared globals as the other search
        /// buttons.
        /// </summary>
        private void btnVAT_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct SearchProduct = new SearchProduct();
                SearchProduct.IsVatCode = true;
                SearchProduct.showAddBtn = true;
                SearchProduct.ShowDialog();
                SearchProduct.showAddBtn = false;
                // txtVatCode is one of the two fields that txtProduct_TextChanged checks before
                // running the quantity and detail calculations.
                this.txtVatCode.Text = GlobalVeriables.searchItem;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsVatCode = false;

                this.txtVatCode.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting VAT code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog in IsNLAccount mode and puts the result in txtNLAcc; the box can
        /// also be filled by getNLAccount when a product loads.
        /// </summary>
        private void btnNLAcc_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct SearchProduct = new SearchProduct();
                SearchProduct.IsNLAccount = true;
                SearchProduct.showAddBtn = true;
                SearchProduct.ShowDialog();
                SearchProduct.showAddBtn = false;
                this.txtNLAcc.Text = GlobalVeriables.searchItem;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsNLAccount = false;

                this.txtNLAcc.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting NL Account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog in IsNLAnalysis mode; txtNLAnal is also written when a product
        /// loads and the customer row has a class code.
        /// </summary>
        private void btnNLAnal_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct SearchProduct = new SearchProduct();
                SearchProduct.IsNLAnalysis = true;
                SearchProduct.showAddBtn = true;
                SearchProduct.ShowDialog();
                SearchProduct.showAddBtn = false;
                this.txtNLAnal.Text = GlobalVeriables.searchItem;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsNLAnalysis = false;

                this.txtNLAnal.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting NL Analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Picks the code shown next to lblDepartment. "PO" uses the IsNLCode mode, while "SO" and
        /// "IN" use IsNLSLCode. Both write to txtDept, and any other module type does nothing.
        /// </summary>
        private void btnAnal_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct SearchProduct = new SearchProduct();
                    SearchProduct.IsNLCode = true;
                    SearchProduct.showAddBtn = true;
                    SearchProduct.ShowDialog();
                    SearchProduct.showAddBtn = false;
                    this.txtDept.Text = GlobalVeriables.searchItem;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsNLCode = false;

                    this.txtDept.Focus();
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SearchProduct SearchProduct = new SearchProduct();
                    SearchProduct.IsNLSLCode = true;
                    SearchProduct.showAddBtn = true;
                    SearchProduct.ShowDialog();
                    SearchProduct.showAddBtn = false;
                    this.txtDept.Text = GlobalVeriables.searchItem;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsNLSLCode = false;

                    this.txtDept.Focus();

                }
            }
            catch (Exception )
            {
                // The message takes its wording from the current label text, so it names whatever
                // the department field is called on screen.
                XtraMessageBox.Show("An error occurred while selecting " + this.lblDepartment.Text + " code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog in movement-reference mode and fills txtMoveRef; it clears the
        /// two globals in the other order, which makes no difference since both are set to empty.
        /// </summary>
        private void btnMovmentRef_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct SearchProduct = new SearchProduct();
                SearchProduct.IsMovementRef = true;
                SearchProduct.showAddBtn = true;
                SearchProduct.ShowDialog();
                SearchProduct.showAddBtn = false;
                this.txtMoveRef.Text = GlobalVeriables.searchItem;
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                SearchProduct.IsMovementRef = false;

                this.txtMoveRef.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting movement reference code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Runs on every change of the product code and rebuilds most of the line from the stock
        /// master row and the saved line values. A code with no tblStockMst row leaves all fields
        /// untouched. Errors in any step are shown as one load message.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the several database round trips below; the finally block
                // restores it.
                this.Cursor = Cursors.WaitCursor;

                if (this.txtProduct.Text != "")
                {
                    string strSQlQuery = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    // The stock row is kept in the form-level dsstockDetl, so it stays available
                    // to other methods after this handler returns.
                    dsstockDetl = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strSQlQuery, new SqlParameter("@DorrevikCode", this.txtProduct.Text));

                    if (dsstockDetl.Tables[0].Rows.Count > 0)
                    {
                        int parts = 1;
                        string unitSeperator = string.Empty;

                        // The description is only set when one of the two entry screens reports
                        // tableEntry 0. The saved description is kept only if it is non-empty and
                        // the saved code, uppercased, equals the typed code exactly.
                        if (DomesticInvoiceAdding.tableEntry == 0 || EnterPOP.tableEntry == 0)
                        {
                            if (dsLineDetails["ProdDesc"].ToString() != "" && dsLineDetails["ProdCode"].ToString().ToUpper() == this.txtProduct.Text)
                            {
                                this.txtProdDesc.Text = dsLineDetails["ProdDesc"].ToString();
                            }
                            else
                            {
                                this.txtProdDesc.Text = dsstockDetl.Tables[0].Rows[0]["strstkDesc"].ToString();
                            }
                        }
                        this.txtUnits.Text = dsstockDetl.Tables[0].Rows[0]["strUOM"].ToString();
                        this.txtSuppRef.Text = dsstockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString();

                        if (GlobalVeriables.ModuleType == "PO")
                        {
                            this.txtProdGroup.Text = dsstockDetl.Tables[0].Rows[0]["strPlProdGroupCode"].ToString();
                        }
                        else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        {
                            this.txtProdGroup.Text = dsstockDetl.Tables[0].Rows[0]["strSlProdGroupCode"].ToString();
                        }

                        // The discount category is copied only while the discount-matrix label is
                        // visible and the category is not blank; otherwise txtDicountMatrix keeps
                        // its value.
                        if (lblDiscountMatrix.Visible == true &&
                            dsstockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null &&
                            dsstockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "")
                        {
                            this.txtDicountMatrix.Text = dsstockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString();
                        }

                        this.txtWeight.Text = dsstockDetl.Tables[0].Rows[0]["curWeight"].ToString();

                        // An existing grid price wins over the stock cost price. Both are rounded
                        // to roundingValue places with midpoint away from zero, so with
                        // roundingValue 2 a price of 12.345 shows as 12.35.
                        if (dsLineDetails["GridUnitPrice"].ToString() != "")
                        {
                            this.txtUnitPrice.Text = Math.Round(Convert.ToDecimal(dsLineDetails["GridUnitPrice"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                        {
                            this.txtUnitPrice.Text = Math.Round(Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUDCostPrice"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                        }

                        unitSeperator = dsstockDetl.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                        // lngPartsPerUnit chooses the mask band and decides whether the quantity
                        // is handled as whole/part or as a plain count.
                        parts = Convert.ToInt32(dsstockDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        // The mask is switched to a regular expression before EditMask is set, so
                        // the patterns below are read as regex.
                        this.txtQty.Properties.Mask.MaskType = MaskType.RegEx;

                        #region Mask condition

                        // Each band allows digits, the separator, then more digits, with the
                        // number in braces rising from 1 to 4 through the four bands. If parts is
                        // outside 1 to 10000, the EditMask set earlier is left in place.
                        if (parts >= 1 && parts <= 10)
                        {
                            // A backslash or asterisk has a meaning in regex, so it is escaped
                            // with a leading backslash. For example, 12 parts with "*" gives
                            // [0-9]*\*[0-9]*{2}.
                            if (dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"\" || dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"*")
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + @"\" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{1}";
                            }
                            else if (parts == 1 && dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() != "")
                            {
                                this.txtQty.Properties.Mask.EditMask = @"[0-9]*" + "[0-9]*{1}";
                            }
                            else
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{1}";
                            }
                        }
                        else if (parts >= 11 && parts <= 100)
                        {
                            if (dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"\" || dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"*")
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + @"\" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{2}";
                            }
                            else
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{2}";
                            }
                        }
                        else if (parts >= 101 && parts <= 1000)
                        {
                            if (dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"\" || dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"*")
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + @"\" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{3}";
                            }
                            else
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{3}";
                            }
                        }
                        else if (parts >= 1001 && parts <= 10000)
                        {
                            if (dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"\" || dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() == @"*")
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + @"\" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{4}";
                            }
                            else
                            {
                                this.txtQty.Properties.Mask.EditMask = "[0-9]*" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "[0-9]*{4}";
                            }
                        }
                        this.txtQty.Properties.Mask.UseMaskAsDisplayFormat = true;
                        // Caps the typed quantity at nine characters, separator included.
                        this.txtQty.Properties.MaxLength = 9;

                        #endregion Mask condition

                        // The text is captured once, and every normalisation step below tests this
                        // captured value rather than the text it just wrote, so a later matching
                        // step overwrites an earlier one.
                        string quantity = this.txtQty.Text;
                        int quantityLength = quantity.Length;

                        #region leader 0 adding

                        // For multi-part units, fills in the missing side of whole/part so both
                        // halves can be parsed. With separator "/" and quantity "5/", the
                        // "/"-based step and the general step both produce "5/0", and the split
                        // gives tempDocQty 5 and POPExtraQty 0.
                        if (parts > 1)
                        {
                            if (quantity == "")
                            {
                                // An empty quantity becomes "0/0" here, and then becomes zero,
                                // separator, zero in the general step below.
                                this.txtQty.Text = "0" + "/" + "0";
                            }
                            else if (quantity.IndexOf('/') == 0)
                            {
                                this.txtQty.Text = "0" + quantity;
                            }
                            else if ((quantityLength - 1) == quantity.IndexOf('/'))
                            {
                                this.txtQty.Text = quantity + "0";
                            }

                            // Only for the "/" separator: a leading zero that is not directly
                            // before the separator is stripped. For example, "05/2" becomes "5/2",
                            // and an all-zero value falls back to "0/0".
                            if (unitSeperator == "/" && quantity.IndexOf('0') == 0 && quantity.IndexOf('/') - quantity.IndexOf('0') != 1)
                            {
                                this.txtQty.Text = quantity.TrimStart('0').Length > 0 ? quantity.TrimStart('0') : "0" + "/" + "0";
                            }

                            if (quantity == "")
                            {
                                this.txtQty.Text = "0" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "0";
                            }
                            else if (!quantity.Contains(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                this.txtQty.Text = quantity + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "0";

                            }
                            else if (quantity.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) == 0)
                            {
                                this.txtQty.Text = "0" + quantity;
                            }
                            else if ((quantityLength - 1) == quantity.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                this.txtQty.Text = quantity + "0";
                            }

                            // Repeats the leading-zero trim for any separator. Here "0/3" is kept,
                            // because the zero sits right before the separator.
                            if (quantity.IndexOf('0') == 0 && quantity.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) - quantity.IndexOf('0') != 1)
                            {
                                this.txtQty.Text = quantity.TrimStart('0').Length > 0 ? quantity.TrimStart('0') : "0" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + "0";
                            }
                            // The text before the separator becomes tempDocQty and the text after
                            // it becomes POPExtraQty. Both must be integers, or the exception is
                            // caught below as a load error.
                            tempDocQty = Convert.ToInt32(this.txtQty.Text.Substring(0, this.txtQty.Text.IndexOf(unitSeperator)));
                            POPExtraQty = Convert.ToInt32(this.txtQty.Text.Substring(this.txtQty.Text.IndexOf(unitSeperator) + 1));

                        }

                        else
                        {
                            // Single-part units have no extra count. A separator in the text cuts
                            // the value at that point, an empty box counts as 0, and otherwise the
                            // whole text is parsed.
                            if (unitSeperator != "" && this.txtQty.Text.Contains(unitSeperator))
                            {
                                tempDocQty = Convert.ToInt32(this.txtQty.Text.Substring(0, this.txtQty.Text.IndexOf(unitSeperator)));
                            }
                            else
                            {
                                tempDocQty = this.txtQty.Text == "" ? 0 : Convert.ToInt32(this.txtQty.Text);
                            }
                            POPExtraQty = 0;
                        }

                        #endregion

                        // The code matches the saved line's product, so the saved values are
                        // restored, including its quantity, which replaces the normalised text
                        // above. For example, a saved "3/4" with separator "/" gives tempDocQty 3
                        // and POPExtraQty 4.
                        if (dsLineDetails["ProdCode"].ToString().ToUpper() == this.txtProduct.Text)
                        {
                            #region quantity calculation

                            if (parts > 1 && unitSeperator != "")
                            {
                                tempDocQty = Convert.ToInt32(dsLineDetails["Quantity"].ToString().Substring(0, dsLineDetails["Quantity"].ToString().IndexOf(unitSeperator)));
                                POPExtraQty = Convert.ToInt32(dsLineDetails["Quantity"].ToString().Substring(dsLineDetails["Quantity"].ToString().IndexOf(unitSeperator) + 1));
                            }

                            else
                            {
                                if (unitSeperator != "" && dsLineDetails["Quantity"].ToString().Contains(unitSeperator))
                                {
                                    tempDocQty = Convert.ToInt32(dsLineDetails["Quantity"].ToString().Substring(0, dsLineDetails["Quantity"].ToString().IndexOf(unitSeperator)));
                                }
                                else
                                {
                                    // With no separator in the saved quantity, the whole value is
                                    // converted as a single count.
                                    tempDocQty = Convert.ToInt32(dsLineDetails["Quantity"]);
                                }
                                POPExtraQty = 0;
                            }
                            #endregion

                            this.txtQty.Text = dsLineDetails["Quantity"].ToString();
                            this.txtWareHouse.Text = dsLineDetails["WhCode"].ToString();
                            // The warehouse description is read by code; if no row is found, the
                            // box ends up empty.
                            this.txtWareHouseDesc.Text = Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, "select strWhDesc from tblWhMst where strWhCode=@WhCode", new SqlParameter("@WhCode", this.txtWareHouse.Text)));
                            isLinkedToSOP = EnterPOP.isFromSOP;

                            // A line linked through EnterPOP.isFromSOP gets a zero discount
                            // instead of its saved one.
                            if (isLinkedToSOP)
                            {
                                this.txtDiscount.Text = "0";
                            }
                            else
                            {
                                this.txtDiscount.Text = dsLineDetails["Discount"].ToString();
                            }
                            this.txtVatCode.Text = dsLineDetails["VatCode"].ToString();
                            this.txtMoveRef.Text = dsLineDetails["MovementRef"].ToString();
                            // The saved date is shown in the current culture's short date format.
                            this.dateEditDate.Text = Convert.ToDateTime(dsLineDetails["Date"]).ToShortDateString();

                            if (dsLineDetails["ProdGroup"].ToString() != "")
                            {
                                this.txtProdGroup.Text = dsLineDetails["ProdGroup"].ToString();
                            }

                            // The saved group and reference only override the stock master values
                            // when they are non-empty.
                            if (dsLineDetails["SuppRef"].ToString() != "" && dsLineDetails["SuppRef"].ToString() != null)
                            {
                                this.txtSuppRef.Text = dsLineDetails["SuppRef"].ToString();
                            }

                            if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                            {
                                if (dsLineDetails["PriceCode"].ToString().Trim() != "")
                                {
                                    // Convert.ToChar needs a one-character string; any longer code
                                    // throws, and the load message below is shown.
                                    char ch = Convert.ToChar(dsLineDetails["PriceCode"].ToString());
                                    switch (ch)
                                    {
                                        // 'C' and '0' both select the first entry, and '1' to '7'
                                        // select the entry at the same index. Any other character
                                        // leaves the current selection unchanged.
                                        case 'C':
                                            this.cboPriceCode.SelectedIndex = 0;
                                            break;
                                        case '0':
                                            this.cboPriceCode.SelectedIndex = 0;
                                            break;
                                        case '1':
                                            this.cboPriceCode.SelectedIndex = 1;
                                            break;
                                        case '2':
                                            this.cboPriceCode.SelectedIndex = 2;
                                            break;
                                        case '3':
                                            this.cboPriceCode.SelectedIndex = 3;
                                            break;
                                        case '4':
                                            this.cboPriceCode.SelectedIndex = 4;
                                            break;
                                        case '5':
                                            this.cboPriceCode.SelectedIndex = 5;
                                            break;
                                        case '6':
                                            this.cboPriceCode.SelectedIndex = 6;
                                            break;
                                        case '7':
                                            this.cboPriceCode.SelectedIndex = 7;
                                            break;
                                    }
                                }
                                else
                                {
                                    this.cboPriceCode.SelectedIndex = 0;
                                }
                            }



                        }
                        else
                        {
                            this.txtWareHouse.Text = dsLineDetails["WhCode"].ToString();
                            this.txtWareHouseDesc.Text = Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, "select strWhDesc from tblWhMst where strWhCode=@WhCode", new SqlParameter("@WhCode", this.txtWareHouse.Text)));
                            this.txtDiscount.Text = dsLineDetails["Discount"].ToString();
                            this.txtVatCode.Text = dsLineDetails["VatCode"].ToString();
                            this.txtMoveRef.Text = dsLineDetails["MovementRef"].ToString();
                            this.dateEditDate.Text = Convert.ToDateTime(dsLineDetails["Date"]).ToShortDateString();
                            // Setting the text to "1" does not update tempDocQty or POPExtraQty,
                            // which keep the values computed above.
                            this.txtQty.Text = "1";


                            if (dsLineDetails["ProdGroup"].ToString() != "")
                            {
                                this.txtProdGroup.Text = dsLineDetails["ProdGroup"].ToString();
                            }

                            if (dsLineDetails["SuppRef"].ToString() != "" && dsLineDetails["SuppRef"].ToString() != null)
                            {
                                this.txtSuppRef.Text = dsLineDetails["SuppRef"].ToString();
                            }

                            if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                            {
                                if (dsLineDetails["PriceCode"].ToString().Trim() != "")
                                {
                                    char ch = Convert.ToChar(dsLineDetails["PriceCode"].ToString());
                                    switch (ch)
                                    {
                                        case 'C':
                                            this.cboPriceCode.SelectedIndex = 0;
                                            break;
                                        case '0':
                                            this.cboPriceCode.SelectedIndex = 0;
                                            break;
                                        case '1':
                                            this.cboPriceCode.SelectedIndex = 1;
                                            break;
                                        case '2':
                                            this.cboPriceCode.SelectedIndex = 2;
                                            break;
                                        case '3':
                                            this.cboPriceCode.SelectedIndex = 3;
                                            break;
                                        case '4':
                                            this.cboPriceCode.SelectedIndex = 4;
                                            break;
                                        case '5':
                                            this.cboPriceCode.SelectedIndex = 5;
                                            break;
                                        case '6':
                                            this.cboPriceCode.SelectedIndex = 6;
                                            break;
                                        case '7':
                                            this.cboPriceCode.SelectedIndex = 7;
                                            break;
                                    }
                                }
                                else
                                {
                                    this.cboPriceCode.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                this.txtUnitPrice.Text = Math.Round(Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUDCostPrice"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                            }

                        }

                        // Supplier and customer details come from different master tables
                        // depending on the module type, and both are looked up by the line's
                        // SuppCode.
                        string suppQry = string.Empty;
                        if (GlobalVeriables.ModuleType == "PO")
                        {
                            suppQry = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
                        }
                        else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        {
                            suppQry = "select * from tblCustomerMaster where strCustCode=@CustCode";
                        }

                        DataSet dsSuppDetl = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, suppQry, new SqlParameter("@CustCode", Convert.ToString(dsLineDetails["SuppCode"])));

                        // Takes both the stock row and the supplier or customer result.
                        getNLAccount(dsstockDetl, dsSuppDetl);

                        // The analysis code is looked up with "CC" and the customer class code,
                        // but only when a row was found and the class code is not empty.
                        if (dsSuppDetl.Tables[0].Rows.Count > 0 && dsSuppDetl.Tables[0].Rows[0]["strCustClassCode"].ToString() != "" && dsSuppDetl.Tables[0].Rows[0]["strCustClassCode"].ToString() != null)
                        {
                            this.txtNLAnal.Text = getNLAnalysis("CC", dsSuppDetl.Tables[0].Rows[0]["strCustClassCode"].ToString());
                        }
                        // getStockInfo runs after the account and analysis fields are set and
                        // before the markup grid is built.
                        getStockInfo();

                        if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        {
                            // The markup grid is only rebuilt in "SO" or "IN" when the stock row's
                            // fIsUseMarkup flag is true; a blank flag skips it.
                            if (dsstockDetl.Tables[0].Rows[0]["fIsUseMarkup"].ToString() != "" && dsstockDetl.Tables[0].Rows[0]["fIsUseMarkup"].ToString() != null)
                            {
                                if (Convert.ToBoolean(dsstockDetl.Tables[0].Rows[0]["fIsUseMarkup"]) == true)
                                {
                                    getMarkupValues(this.txtProduct.Text);
                                }
                            }
                        }

                        // The quantity is processed before the line details are recalculated, and
                        // neither runs until both the VAT code and the quantity are filled in.
                        if (this.txtVatCode.Text != "" && this.txtVatCode.Text != null && this.txtQty.Text != "" && this.txtQty.Text != null)
                        {
                            QuantityChanged();
                            CalculateDetails();
                        }

                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the markup price grid for one product. Each stored markup percentage becomes an
        /// amount based on the product's cost price or the selected sale price. Exceptions are
        /// rethrown to the caller, which in txtProduct_TextChanged turns them into the load
        /// message.
        /// </summary>
        private void getMarkupValues(string Product)
        {
            try
            {
                DataSet _ds = new DataSet();

                // An empty product code leaves the grid as it is.
                if (Product != "")
                {
                    // The code is put straight into the SQL text, with single quotes doubled so a
                    // quote in the code stays inside the string literal.
                    if (!objStockProp.IsProductExist("select strDorrevikCode from tblDorrevikMarkupValues where strDorrevikCode='" + Product.Replace("'", "''") + "'"))
                    {
                        // A product with no markup rows gets an empty grid, with its columns
                        // removed and the data source cleared.
                        this.grdvwMarkPrice.Columns.Clear();
                        this.grdMarkPrice.DataSource = null;
                    }
                    else
                    {
                        _ds = objStockProp.get_MarkupData(Product);

                        if (_ds.Tables[0].Rows.Count > 0)
                        {
                            decimal stockCostPrice = 0.00M;
                            decimal Value = 0.00M;
                            string strSqlQry = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            // Re-reads the stock row for the code in txtProduct, which may differ
                            // from the Product argument if the caller passes another value.
                            DataSet dsstkInfo = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strSqlQry, new SqlParameter("@DorrevikCode", this.txtProduct.Text));
                            if (dsstkInfo != null && dsstkInfo.Tables[0].Rows.Count > 0)
                            {
                                // Price code "C" or "0" uses the cost price as the base. Any other
                                // code picks a sale price column by name; for example, "3" reads
                                // curUdSalePrice3. If no stock row is found, the base stays 0 and
                                // every amount below becomes 0.
                                if (cboPriceCode.SelectedItem == "C" || cboPriceCode.SelectedItem == "0")
                                {
                                    stockCostPrice = Math.Round(Convert.ToDecimal(dsstkInfo.Tables[0].Rows[0]["curUdCostPrice"]), roundingValue, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    var Code = cboPriceCode.SelectedItem.ToString();
                                    stockCostPrice = Math.Round(Convert.ToDecimal(dsstkInfo.Tables[0].Rows[0]["curUdSalePrice" + Code]), roundingValue, MidpointRounding.AwayFromZero);
                                }
                            }
                            // The loop stops at the first row with an empty markup, so that row
                            // and any rows after it keep their raw values.
                            foreach (DataRow row in _ds.Tables[0].Rows)
                            {
                                if (row["markupValue"].ToString() == "")
                                    break;
                                // The percentage is rounded first and then applied to the base.
                                // For example, 25 on a base of 80.00 with roundingValue 2 gives 25
                                // * 80.00 / 100 = 20.00, which is written back into the same
                                // column as text.
                                Value =
                                    (Math.Round(Convert.ToDecimal(row["markupValue"]), roundingValue, MidpointRounding.AwayFromZero) * stockCostPrice) / 100;

                                Value = Math.Round(Value, roundingValue, MidpointRounding.AwayFromZero);
                                row["markupValue"] = Value.ToString();

                            }

                            // Rebinding happens between BeginUpdate and EndUpdate so the grid
                            // redraws once. PopulateColumns regenerates the columns from the
                            // table, and Set_MarkupGrid runs only after they exist.
                            grdMarkPrice.BeginUpdate();
                            grdMarkPrice.DataSource = _ds.Tables[0].DefaultView;
                            grdMarkPrice.MainView.PopulateColumns();
                            grdMarkPrice.EndUpdate();
                            Set_MarkupGrid();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so the caller decides how the error is
                // reported.
                throw;
            }
        }
    }
}
