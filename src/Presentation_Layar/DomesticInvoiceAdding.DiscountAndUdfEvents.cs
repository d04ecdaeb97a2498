/*
 * Handles editor events on the domestic invoice form. It reapplies a customer discount matrix to
 * the invoice grid, resolves or searches for a matrix code, checks delivery email addresses,
 * settles cash-invoice totals from a payment discount, and moves between tab pages from the
 * user-defined fields. When the matrix box loses focus with a code that resolves, each row down to
 * the first blank product has its rate cut by the matrix percentage. That percentage comes from
 * the stock item's discount category and its quantity in parts, unless a customer special price
 * already equals the rate, and VAT, totals and the stored line discount are then rewritten.
 * WinForms raises Leave before Validating, so the Leave handler sees the code as typed, and the
 * Validating handler then opens the matrix search when the code does not resolve. The
 * discount-matrix, email and txtPaymentDisc_Leave handlers catch any exception and show a message,
 * so a failure part-way through the grid leaves earlier rows updated.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region Events Handlers

        /// <summary>
        /// Runs when the matrix box loses focus. It goes on only when getCustDiscMatrixDetail
        /// returns a row with a non-blank strCustDiscCode for the typed code, and then only after
        /// the user answers Yes; otherwise the grid is left as it is.
        /// </summary>
        private void txtDicountMatrix_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDicountMatrix.Text != "")
                {
                    string strCustDiscCode = string.Empty;
                    DataSet dsCustDiscCode = null;

                    SOPProperties objSOPProperties = new SOPProperties();
                    dsCustDiscCode = objSOPProperties.getCustDiscMatrixDetail(txtDicountMatrix.Text);

                    if (dsCustDiscCode != null && dsCustDiscCode.Tables[0].Rows.Count > 0)
                    {
                        if (dsCustDiscCode.Tables[0].Rows[0]["strCustDiscCode"].ToString() != "")
                        {
                            strCustDiscCode = dsCustDiscCode.Tables[0].Rows[0]["strCustDiscCode"].ToString();
                        }
                    }

                    if (strCustDiscCode.Trim() != "")
                    {
                        // A blank order discount box is set to "0.00"; a non-blank one must parse
                        // as a decimal, or the catch below reports an error before any row is
                        // touched.
                        if (txtDiscount.Text == "")
                        {
                            txtDiscount.Text = "0.00";
                        }
                        else
                        {
                            decimal txtDiscountorder = Convert.ToDecimal(txtDiscount.Text);
                        }
                        decimal settlementDiscount;

                        // Settlement discount is a percentage that later reduces only the VAT, not
                        // the net value; blank counts as 0.
                        if (txtSetlDisc.Text != "")
                        {
                            settlementDiscount = Convert.ToDecimal(txtSetlDisc.Text);
                        }
                        else
                        {
                            settlementDiscount = 0;
                        }

                        if (XtraMessageBox.Show("Apply discounts to all items?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Walks grid row handles from 0 and stops at the first row whose
                            // Product cell is blank, so lines after a gap are not recalculated.
                            for (int hnd = 0; hnd < grdViewDomesticInvoice.RowCount; hnd++)
                            {
                                if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(hnd, grdViewDomesticInvoice.Columns["Product"])).Trim() != null)
                                {
                                    if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(hnd, grdViewDomesticInvoice.Columns["Product"])).Trim() != "")
                                    {
                                        DataRow row = grdViewDomesticInvoice.GetDataRow(hnd);
                                        if (row != null)
                                        {
                                            // Rate is the undiscounted unit price; it is reduced
                                            // below and written back as "Discounted Rate", while
                                            // the Rate cell itself is not changed.
                                            decimal product = Convert.ToDecimal(row["Rate"]);
                                            string DorrevikDetails = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                            // Loads the stock master row for the product code;
                                            // lngPartsPerUnit, strUnitseperator and strDiscCateg
                                            // are read from its first row.
                                            DataSet dsItem = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, DorrevikDetails, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(hnd, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));
                                            string zeroStr = "";
                                            int itemQtyStr = 0;
                                            int lotQtyStr = 0;

                                            int partsPerUnit = 1; //default value

                                            if (dsItem.Tables[0].Rows.Count > 0)
                                            {
                                                partsPerUnit = Convert.ToInt32(dsItem.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                            }

                                            // Only items split into more than one part take the
                                            // separator-parsing path. zeroStr grows with the size
                                            // of partsPerUnit: 12 gives "00", so with separator
                                            // "." partPerUnit becomes "1.00". Above 10000 zeroStr
                                            // stays empty.
                                            if (partsPerUnit > 1)
                                            {
                                                if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                                {
                                                    zeroStr = "0";
                                                }
                                                else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                                {
                                                    zeroStr = "00";
                                                }
                                                else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                                {
                                                    zeroStr = "000";
                                                }
                                                else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                                {
                                                    zeroStr = "0000";
                                                }

                                                string partPerUnit = "1" + dsItem.Tables[0].Rows[0]["strUnitseperator"].ToString() + zeroStr;
                                                // For items sold in parts, Quantity is text of the
                                                // form units, separator, parts, and the digits
                                                // before the separator are whole units. With
                                                // separator "." and 12 parts per unit, "3.6" gives 3
                                                // units and 6 parts. A quantity without the
                                                // separator counts as whole units with no loose
                                                // parts.
                                                if (row["Quantity"].ToString().IndexOf(dsItem.Tables[0].Rows[0]["strUnitseperator"].ToString()) < 0)
                                                {
                                                    itemQtyStr = Convert.ToInt32(row["Quantity"].ToString());
                                                    lotQtyStr = 0;
                                                }
                                                else
                                                {
                                                    // Whole units are the digits before the first
                                                    // separator and parts the digits after it. Both go
                                                    // through Convert.ToInt32, so "3.06" yields 3 and 6.
                                                    // Any non-numeric piece throws, and the outer catch
                                                    // turns that into one error message with later rows
                                                    // unprocessed.
                                                    itemQtyStr = Convert.ToInt32(row["Quantity"].ToString().Substring(0, row["Quantity"].ToString().IndexOf(dsItem.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                                    lotQtyStr = Convert.ToInt32(row["Quantity"].ToString().Substring(row["Quantity"].ToString().IndexOf(dsItem.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1, (row["Quantity"].ToString().Length - (row["Quantity"].ToString().IndexOf(dsItem.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1))));
                                                }
                                            }
                                            else
                                            {
                                                // Without parts, Quantity must be a whole-number
                                                // string; "2.5" here throws.
                                                itemQtyStr = Convert.ToInt32(row["Quantity"].ToString());
                                                lotQtyStr = 0;
                                            }
                                            decimal discount = 0;
                                            string strVATStr = row["VAT Code"].ToString();
                                            POPProperties objPOP = new POPProperties();
                                            // vatRate is a percentage looked up from the line's
                                            // VAT Code.
                                            decimal vatRate = objPOP.getVatRate(strVATStr);
                                            int totParts = 0;
                                            // Total quantity in the smallest unit selects the
                                            // matrix band and is tested against the special-price
                                            // minimum: 3 units and 6 parts at 12 per unit give 3 *
                                            // 12 + 6 = 42.
                                            totParts = (itemQtyStr * partsPerUnit) + lotQtyStr;

                                            if (txtDicountMatrix.Text == "")
                                            {
                                                discount = 0;
                                            }
                                            else
                                            {
                                                // The matrix percentage depends on the stock item's
                                                // discount category; with no category the lookup is
                                                // skipped and the discount stays 0.
                                                dsCustDiscCode = null;
                                                SOPProperties objSOPPropCode = new SOPProperties();
                                                if (dsItem.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsItem.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "")
                                                { dsCustDiscCode = objSOPPropCode.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsItem.Tables[0].Rows[0]["strDiscCateg"].ToString(), totParts); }
                                                if (dsCustDiscCode != null && dsCustDiscCode.Tables[0].Rows.Count > 0)
                                                {
                                                    // The last returned row supplies sngDiscPer, rounded
                                                    // to two places away from zero, so 7.125 becomes
                                                    // 7.13; a blank value leaves 0.
                                                    if (dsCustDiscCode.Tables[0].Rows[dsCustDiscCode.Tables[0].Rows.Count - 1]["sngDiscPer"].ToString() != "")
                                                    {
                                                        discount = Convert.ToDecimal(Math.Round((Convert.ToDecimal(dsCustDiscCode.Tables[0].Rows[dsCustDiscCode.Tables[0].Rows.Count - 1]["sngDiscPer"])), 2, MidpointRounding.AwayFromZero));
                                                    }
                                                }
                                            }

                                            DataSet dsEffectiveRate = null;
                                            string strCheckForSpecialPrice = "select datExpiryDate from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                                            // ExecuteScalar returns the first matching
                                            // datExpiryDate. A missing row or a null date converts
                                            // to an empty string, so expiry filtering applies only
                                            // when that first special-price row for this customer
                                            // and product carries a date.
                                            if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strCheckForSpecialPrice, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(hnd, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", txtInvoiceAcc.Text))) != "")
                                            {
                                                // With an expiry date present, only prices whose
                                                // minimum quantity is at most the total parts and
                                                // whose expiry is today or later count; otherwise
                                                // the minimum-quantity test alone applies.
                                                string selectQryStrBeforeExpiry = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + ((itemQtyStr * partsPerUnit) + lotQtyStr) + " and datExpiryDate >= '" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                                dsEffectiveRate = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, selectQryStrBeforeExpiry, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(hnd, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                                            }
                                            else
                                            {
                                                string selectQryStrAfterExpiry = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + ((itemQtyStr * partsPerUnit) + lotQtyStr) + "";
                                                dsEffectiveRate = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, selectQryStrAfterExpiry, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(hnd, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                                            }
                                            if (dsEffectiveRate.Tables[0].Rows.Count > 0)
                                            {
                                                // When the first special price equals the grid rate,
                                                // the rate keeps its value without the matrix
                                                // discount. A different special price clears
                                                // IsSpecPrice and the discount is applied. With no
                                                // special-price row the discount is applied and
                                                // IsSpecPrice is not touched.
                                                if (Convert.ToDecimal(dsEffectiveRate.Tables[0].Rows[0]["curSplCustPrice"]) != product)
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(hnd, "IsSpecPrice", false);
                                                    // Percentage cut of the unit rate: rate 10.00 with
                                                    // discount 12.5 gives 10.00 - 1.25 = 8.75.
                                                    product = product - (product * (discount / Convert.ToDecimal(100.0)));
                                                }
                                                else
                                                {
                                                    product = product;
                                                }
                                            }
                                            else
                                            {
                                                product = product - (product * (discount / Convert.ToDecimal(100.0)));
                                            }
                                            // Stores the percentage in the line-table row at the
                                            // same index as the grid row, so the two must stay in
                                            // step; AcceptChanges commits every pending change in
                                            // that table, this one included.
                                            if (dsSetLineDetails.Rows.Count > 0)
                                            {
                                                dsSetLineDetails.Rows[hnd]["Discount"] = discount;
                                                dsSetLineDetails.AcceptChanges();
                                            }
                                            decimal vat;
                                            decimal totVal;
                                            decimal excVatvatVal;
                                            // Net value is the rate times whole units plus the
                                            // rate times the fraction of a unit in loose parts,
                                            // and VAT is net times vatRate percent, reduced by the
                                            // settlement percentage. With rate 10, 3 units, 6
                                            // parts at 12 per unit, VAT 20 and settlement 5: net =
                                            // 30 + 5 = 35, VAT = 7 - 0.35 = 6.65, total 41.65.
                                            vat = Math.Round(((product * itemQtyStr) + (product * lotQtyStr / partsPerUnit)) * (vatRate / new decimal(100)) - ((product * itemQtyStr) + (product * lotQtyStr / partsPerUnit)) * (vatRate / new decimal(100)) * (settlementDiscount / 100.00m), decimalPlaces, MidpointRounding.AwayFromZero);
                                            totVal = Math.Round(vat + ((product * itemQtyStr) + (product * lotQtyStr / partsPerUnit)), decimalPlaces, MidpointRounding.AwayFromZero);
                                            // The value excluding VAT is taken back out of the
                                            // rounded total, so it comes to 41.65 - 6.65 = 35.00
                                            // in the example above and stays consistent with the
                                            // rounded figures.
                                            excVatvatVal = Math.Round(totVal - vat, decimalPlaces, MidpointRounding.AwayFromZero);
                                            // Discounted Rate is written unrounded; VAT is written
                                            // as text, while the two totals are written as
                                            // decimals.
                                            grdViewDomesticInvoice.SetRowCellValue(hnd, "Discounted Rate", product);
                                            grdViewDomesticInvoice.SetRowCellValue(hnd, "VAT", Math.Round(vat, decimalPlaces).ToString());
                                            grdViewDomesticInvoice.SetRowCellValue(hnd, "Total Value", Math.Round(totVal, decimalPlaces));
                                            grdViewDomesticInvoice.SetRowCellValue(hnd, "Total Value Exc VAT", Math.Round(excVatvatVal, decimalPlaces));

                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop; rows already recalculated keep their new values and
                // the rest keep their old ones.
                XtraMessageBox.Show("An error occurred while validating discount matrix.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Looks the typed code up and, when no strCustDiscCode comes back, runs the find-button
        /// handler with the trimmed text placed in GlobalVeriables.searchItem. It then rechecks
        /// whatever text the box holds and clears it if that still does not resolve.
        /// </summary>
        private void txtDicountMatrix_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string curValue = "";
                TextEdit tx = (TextEdit)sender;
                if (tx.Text != "")
                {
                    curValue = tx.Text.Trim();
                    // The sender's name is checked, so the lookup runs only when this handler is
                    // raised by the matrix box itself.
                    if (tx.Name == "txtDicountMatrix")
                    {
                        string strCustDiscCode = string.Empty;
                        DataSet dsCustDiscCode = null;
                        SOPProperties objSOPProperties = new SOPProperties();
                        dsCustDiscCode = objSOPProperties.getCustDiscMatrixDetail(txtDicountMatrix.Text);
                        if (dsCustDiscCode != null && dsCustDiscCode.Tables[0].Rows.Count > 0)
                        {
                            if (dsCustDiscCode.Tables[0].Rows[0]["strCustDiscCode"].ToString() != "")
                            {
                                strCustDiscCode = dsCustDiscCode.Tables[0].Rows[0]["strCustDiscCode"].ToString();
                            }
                        }

                        if (strCustDiscCode == "")
                        {
                            GlobalVeriables.searchItem = curValue;
                            btnFindDiscountMatrix_Click(sender, e);
                            txtDicountMatrix.Focus();

                            // Rechecks txtDicountMatrix.Text rather than curValue, so whatever the
                            // box holds after the search handler returns is what gets checked.
                            dsCustDiscCode = objSOPProperties.getCustDiscMatrixDetail(txtDicountMatrix.Text);
                            if (dsCustDiscCode != null && dsCustDiscCode.Tables[0].Rows.Count > 0)
                            {
                                if (dsCustDiscCode.Tables[0].Rows[0]["strCustDiscCode"].ToString() != "")
                                {
                                    strCustDiscCode = dsCustDiscCode.Tables[0].Rows[0]["strCustDiscCode"].ToString();
                                }
                            }

                            if (strCustDiscCode == "")
                            {
                                txtDicountMatrix.Text = "";
                            }
                            // The shared search globals are reset whichever way the recheck goes,
                            // so the next lookup starts empty; e.Cancel is never set, so focus is
                            // always allowed to move on.
                            GlobalVeriables.searchItem = "";
                            GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                            GlobalVeriables.dorrevikAttachmentDesc = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating discount matrix.", GlobalVeriables.CompanyName);
            }
        }
  
        /// <summary>
        /// Checks txtDelEmail as a single address, whichever control raised the event; a blank box
        /// passes.
        /// </summary>
        private void txtEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string Email = (@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                if (txtDelEmail.Text != "")
                {
                    Regex Emailregex = new Regex(Email);
                    if (!Emailregex.IsMatch(txtDelEmail.Text))
                    {
                        XtraMessageBox.Show("Please enter valid email address",GlobalVeriables.CompanyName,System.Windows.Forms.MessageBoxButtons.OK);
                        txtDelEmail.SelectAll();
                        // Cancelling keeps focus in the box, with its text selected, until a valid
                        // address or empty text is entered.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A blank payment discount becomes "0.00" before any other check, so the box stays
        /// defaulted even when the folio message below returns early.
        /// </summary>
        private void txtPaymentDisc_Leave(object sender, EventArgs e)
        {
            try
            {
                 if (txtPaymentDisc.Text == "")
                {
                    txtPaymentDisc.Text = "0.00";
                }
                 // Totals are settled here only on the Cash Invoice form while the save button
                 // still reads Save; a missing folio number shows a message and leaves the totals
                 // unchanged.
                 if (GlobalVeriables.FormName == "Cash Invoice" && btnSave.Text == "Save")
                    {
                        if (txtFolioNo.Text == "")
                        {
                            XtraMessageBox.Show("Folio number should be entered.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (txtFolioNo.Text != "")
                        {

                            // Receipt is the gross total less the payment discount, each figure
                            // rounded to decimalPlaces away from zero: gross 120.455 and discount
                            // 5 at two places give receipt 115.46 and total 120.46. A non-numeric
                            // discount throws and is reported by the catch.
                            txtInvoiceRecpt.Text = Math.Round((grossTatalValue - Convert.ToDecimal(txtPaymentDisc.Text)), decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                            txtInvoiceTotal.Text = Math.Round(grossTatalValue, decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                            txtDiscountAmt.Text = Math.Round(Convert.ToDecimal(txtPaymentDisc.Text), decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                            // Returns to the first tab page once the totals are filled.
                            tabCtrlDomesticInvoice.SelectedTabPageIndex = 0;
                        }
                    }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating payment description.", GlobalVeriables.CompanyName);
            }
        }

        private void txtPaymentDisc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter in the payment discount box jumps straight to the main tab.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtPaymentDisc_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            try
            {
                // Tab is normally consumed by focus navigation before KeyDown, so it is handled
                // here in PreviewKeyDown and also switches to the main tab.
                if (e.KeyCode == System.Windows.Forms.Keys.Tab)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void dateEditDeliveryDueOn_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Copies the delivery due date text into the payment due date on every form other
                // than "Invoice"; a blank delivery date leaves the payment date alone.
                if (dateEditDeliveryDueOn.Text != "")
                {
                    if (GlobalVeriables.FormName != "Invoice")
                    {
                        dateEditPaymentDueOn.Text = dateEditDeliveryDueOn.Text;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region UDFs
        /// <summary>
        /// UDF boxes 7 to 12 form a chain. Enter hands over to EnterTab while any later UDF box is
        /// visible. From the last visible box, Enter goes to the cash details page if it is shown,
        /// otherwise to the main page.
        /// </summary>
        private void txtUdf7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if(txtUdf8.Visible == true|| txtUdf9.Visible == true|| txtUdf10.Visible == true|| txtUdf11.Visible == true|| txtUdf12.Visible == true)
                    {
                        EnterTab(sender, e);
                    }
                    else if (tabCashDetails.PageVisible == true)
                    {
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    }
                    else
                    {
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
        }

        private void txtUdf7_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab acts only when no later UDF box is visible; otherwise it is left to ordinary
            // focus movement. The cash page switch is wrapped in isTabAccess, so code run during
            // the page change sees the flag set, and it is reset straight after.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab&&(txtUdf8.Visible==false && txtUdf9.Visible == false && txtUdf10.Visible == false && txtUdf11.Visible == false && txtUdf12.Visible == false))
                {
                    if (tabCashDetails.PageVisible == true)
                    {
                        isTabAccess = true;
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                        isTabAccess = false;
                    }
                    else
                    {
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
        }

        private void txtUdf7_Click(object sender, EventArgs e)
        {
            // Passes the click and the editor to GlobalVeriables.selectDeselect; the cast requires
            // the sender to be a TextEdit.
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf8_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves on with EnterTab if any of UDF boxes 9 to 12 is visible.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtUdf9.Visible == true || txtUdf10.Visible == true || txtUdf11.Visible == true || txtUdf12.Visible == true )
                {
                    EnterTab(sender, e);
                }
                else if (tabCashDetails.PageVisible == true)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf8_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab switches page only when boxes 9 to 12 are all hidden.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab && (txtUdf9.Visible == false && txtUdf10.Visible == false && txtUdf11.Visible == false && txtUdf12.Visible == false ))
            {
                if (tabCashDetails.PageVisible == true)
                {
                    isTabAccess = true;
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    isTabAccess = false;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf9_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves on with EnterTab if any of UDF boxes 10 to 12 is visible.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtUdf10.Visible == true || txtUdf11.Visible == true || txtUdf12.Visible == true )
                {
                    EnterTab(sender, e);
                }
                else if (tabCashDetails.PageVisible == true)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf9_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab switches page only when boxes 10 to 12 are all hidden.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab && (txtUdf10.Visible == false && txtUdf11.Visible == false && txtUdf12.Visible == false))
            {
                if (tabCashDetails.PageVisible == true)
                {
                    isTabAccess = true;
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    isTabAccess = false;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf10_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf10_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves on with EnterTab if box 11 or 12 is visible.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtUdf11.Visible == true  || txtUdf12.Visible == true)
                {
                    EnterTab(sender, e);
                }
                else if (tabCashDetails.PageVisible == true)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf10_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab switches page only when boxes 11 and 12 are both hidden.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab && (txtUdf11.Visible == false && txtUdf12.Visible == false))
            {
                if (tabCashDetails.PageVisible == true)
                {
                    isTabAccess = true;
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    isTabAccess = false;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf11_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf11_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Only box 12 follows, so its visibility alone decides between EnterTab and a page
                // switch.
                if (txtUdf12.Visible == true)
                {
                    EnterTab(sender, e);
                }
                else if (tabCashDetails.PageVisible == true)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf11_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab switches page only when box 12 is hidden.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab && txtUdf12.Visible == false)
            {
                if (tabCashDetails.PageVisible == true)
                {
                    isTabAccess = true;
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    isTabAccess = false;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf12_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf12_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Box 12 ends the chain, so Enter always leaves for the cash details page or the main
            // page.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (tabCashDetails.PageVisible == true)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtUdf12_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab from box 12 always switches page, with isTabAccess set only around the cash page
            // switch.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (tabCashDetails.PageVisible == true)
                {
                    isTabAccess = true;
                    tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    isTabAccess = false;
                }
                else
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }
        #endregion

        /// <summary>
        /// Splits the delivery email text on commas, or on semicolons only when no comma is
        /// present, and checks each trimmed piece against the same pattern as txtEmail_Validating.
        /// </summary>
        private void txtDelEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] emailList = null;
                if (txtDelEmail.Text.Trim().Contains(","))
                {
                    emailList = txtDelEmail.Text.Trim().Split(',');
                }
                else if (txtDelEmail.Text.Trim().Contains(";"))
                {
                    emailList = txtDelEmail.Text.Trim().Split(';');
                }
                if (emailList != null)
                {
                    foreach (string emailCommaSeperated in emailList)
                    {
                        Regex Emailregex = new Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                        if (emailCommaSeperated.Length> 0 && !Emailregex.IsMatch(emailCommaSeperated.ToString().Trim()))
                        {
                            XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                            txtDelEmail.SelectAll();
                        }                       
                    }
                }
                else
                {
                    Regex Emailregex = new Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                    // A single address is matched untrimmed, so surrounding spaces make it fail;
                    // blank text passes.
                    if (txtDelEmail.Text.Length> 0&&!Emailregex.IsMatch(txtDelEmail.Text))
                    {
                        XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        txtDelEmail.SelectAll();
                    }
                }
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }
        
        #endregion
    }
}
