/*
 * Handles editing events on the domestic invoice form: payment terms and due dates,
 * document-number collision checks, key handling in the invoice line grid, a header discount
 * applied to every line, and lookup dialogs for header codes. The payment-days and due-date fields
 * recalculate each other when either loses focus, with terms read from the delivery account's
 * customer record. Most search buttons follow one pattern: set a static mode flag on
 * SearchProduct, show it modally, read the chosen code from GlobalVeriables.searchItem, then reset
 * the flag and clear that shared value. The discount handler reprices each grid line and writes
 * the discounted rate, VAT and totals back into the grid, and the discount into dsSetLineDetails,
 * which must stay row-aligned with the grid. validateDocNum looks up used numbers within the
 * caller's transaction and steps forward until it finds a free one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : XtraForm
    {
        /// <summary>
        /// Recomputes the due date from the invoice date and payment days when the field loses
        /// focus. "End of Month" and "Date of Invoice" terms are handled. An account with no terms
        /// adds the days straight to the invoice date, and any other terms value leaves the due
        /// date as it is. An empty field is reset to "0" without recalculating the due date.
        /// </summary>
        private void txtPaymentDays_Leave(object sender, EventArgs e)
        {
            if (txtPaymentDays.Text != "")
            {
                string query1 = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                // Terms come from the delivery account, not the invoice account. An account that
                // is not found is treated as having no terms.
                DataTable dtCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query1, new SqlParameter("@CustCode", txtDeliveryAcc.Text)).Tables[0];
                string pmStatus = dtCust.Rows.Count > 0 ? dtCust.Rows[0]["PayMonths"].ToString() : "";
                if (pmStatus != "" && pmStatus != null)
                {
                    string noOfdays = txtPaymentDays.Text;
                    // The date field text must be a date the current culture can parse, or
                    // Convert.ToDateTime throws.
                    DateTime date1 = Convert.ToDateTime(dateEditDate.Text);
                    if (pmStatus == "End of Month")
                    {
                        // End of Month terms count from the last day of the invoice month. Adding
                        // the days left in the invoice month lands there, and
                        // the payment days are added from that point. Invoice on the 10th of a
                        // 30-day month with 20 days: forward 20 days to the
                        // 30th, then forward 20 more to the 20th of next month.
                        dateEditPaymentDueOn.Text = date1.AddDays(DateTime.DaysInMonth(date1.Year, date1.Month) - date1.Day + Convert.ToDouble(noOfdays)).ToShortDateString();
                    }
                    if (pmStatus == "Date of Invoice")
                    {
                        // Date of Invoice terms: an invoice on the 10th with 20 days gives the
                        // 30th of the same month.
                        dateEditPaymentDueOn.Text = date1.AddDays(Convert.ToDouble(noOfdays)).ToShortDateString();
                    }
                }
                else
                    dateEditPaymentDueOn.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
            }
            else
                txtPaymentDays.Text = "0";
        }

        /// <summary>
        /// Does the reverse of txtPaymentDays_Leave: it derives payment days from the gap between
        /// the due date and the invoice date, so editing either field brings the other into line. A
        /// due date before the invoice date gives a negative count. Any failure, such as an
        /// unreadable date, is reported in a message box and the field is left unchanged.
        /// </summary>
        private void datPytDue_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dateEditPaymentDueOn.Text != "")
                {
                    // The editors' DateTime values are used, so any time-of-day part is included,
                    // and Convert.ToInt32 rounds the fractional days to the nearest whole number.
                    TimeSpan td = dateEditPaymentDueOn.DateTime - dateEditDate.DateTime;
                    // The days are counted as the payment days field adds them to the invoice
                    // date, so a due date 30 days later gives 30.
                    int pDays = Convert.ToInt32(td.TotalDays);
                    txtPaymentDays.Text = pDays.ToString();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resolves a free document number for the current layout and returns whether saving may go
        /// on. Starting from txtDocumentNo, it checks tblHeaderTran for the number under the
        /// layout's document type. While that number is taken, it builds the next one from it and
        /// checks again. If any number was taken, the user is asked whether to use the next free
        /// one, and the answer becomes the result. The resolved number is written to txtDocumentNo
        /// and originalDocCode either way, and IsAdding is left true.
        /// </summary>
        private bool validateDocNum(SqlTransaction tran)
        {
            try
            {
                int status = 0;
                int id = 0;
                bool isnew = false;
                bool isduplicate = false;
                string docnum = txtDocumentNo.Text;
                DataSet dsPrefix = null;
                bool isConfirmed = false;

                // Periodic documents and templates read the prefix row on the shared connection,
                // and other forms read it inside the caller's transaction. Both run the same query
                // for curLayoutCode.
                if (GlobalVeriables.FormName == "Periodic Documents" || GlobalVeriables.FormName == "Tamplates")
                {
                    string strPrefix = "select tblDocMaster.* from tblDocMaster inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType where strLayoutCode=" + curLayoutCode;
                    dsPrefix = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strPrefix);
                }
                else
                {
                    string strPrefix = "select tblDocMaster.* from tblDocMaster inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType where strLayoutCode=" + curLayoutCode;
                    dsPrefix = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPrefix);
                }

                do
                {
                    DataSet ds = null;
                    // With no prefix row for the layout, ds stays null, the number counts as new
                    // and the loop ends on its first pass.
                    if (dsPrefix.Tables[0].Rows.Count > 0)
                    {
                        string existSql = "SELECT * FROM tblHeaderTran WHERE strSopDocNo = @DocNo AND strDocType = @DocType ";
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, existSql,
                            new SqlParameter("@DocNo", docnum),
                            new SqlParameter("@DocType", dsPrefix.Tables[0].Rows[0]["strDocType"].ToString()));
                    }
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        isduplicate = true;
                        string lastDocNum = ds.Tables[0].Rows[0]["strSopDocNo"].ToString();
                        // status is never changed in this method, so every pass that finds a taken
                        // number sets isConfirmed and adds one to tempNo.
                        if (status == 0)
                        {
                            isConfirmed = true;
                            tempNo += 1;
                        }
                        // The series number runs from the first digit 1 to 9 to the end of the
                        // string and is incremented. For example, "INV000123" gives "123", then id
                        // 124.
                        id = Convert.ToInt32(lastDocNum.Substring(lastDocNum.IndexOfAny("123456789".ToCharArray()))) + 1;

                        int noOfDigits = 0;
                        string seriesNumber = string.Empty;
                        string prefix = string.Empty;
                        if (dsPrefix != null && dsPrefix.Tables[0].Rows.Count > 0)
                        {
                            noOfDigits = Convert.ToInt32(dsPrefix.Tables[0].Rows[0]["intNoofDigits"]);
                            // The id is padded to the layout's digit count: 124 with intNoofDigits
                            // 6 gives "000124", and with prefix "INV" the next candidate is
                            // "INV000124", which the loop checks in turn.
                            seriesNumber = id.ToString().PadLeft(noOfDigits, '0');
                            prefix = dsPrefix.Tables[0].Rows[0]["strDocPrefix"].ToString();
                        }
                        docnum = prefix + seriesNumber;
                    }
                    else
                    {
                        isduplicate = false;
                        isnew = true;
                    }
                } while (isduplicate);
                // The user is asked only when a collision was found. Answering No returns false,
                // but the bumped number still replaces the typed one below.
                if (isConfirmed)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("This document no. has been already used by another user." +
                        "\nTry with next available number again?",
                        GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        isnew = true;
                    }
                    else
                        isnew = false;
                }
                isConfirmed = false;
                originalDocCode = docnum;
                txtDocumentNo.Text = docnum;

                if (!IsAdding)
                {
                    IsAdding = true;
                }
                
                return isnew;
            }
            catch (Exception ex)
            {
                // Exceptions go back to the caller, which holds the transaction.
                throw ex;
            }
        }
        /// <summary>
        /// When a key is pressed on the last data row and that row already has a product,
        /// loadGridRows is called so entry can go on past the end of the grid. In Save mode, a key
        /// on the Description column moves focus on. It goes to the second visible column when the
        /// first visible column reads as Product, otherwise to the third.
        /// </summary>
        private void grdViewDomesticInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product").ToString().Trim() != "" && grdViewDomesticInvoice.DataRowCount - 1 == grdViewDomesticInvoice.FocusedRowHandle)
                {
                    loadGridRows();
                }
                if (btnSave.Text == "Save")
                {
                    GridView view = sender as GridView; ;
                    if (grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle) != null && view.FocusedColumn.FieldName == "Description")
                    {
                        if (grdViewDomesticInvoice.VisibleColumns[0].ToString() == "Product")
                        {
                            grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[1];
                        }
                        else
                            grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[2];
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Filters keys for the focused grid cell, and setting e.Handled to true discards the key.
        /// On DeptDate, when dates are required and the cell is empty, the first key fills in
        /// today's date. On Quantity, the product is looked up in tblstockmst on every key. With no
        /// unit separator, only digits and backspace (char 8) pass. With a separator, its
        /// characters pass too, so "3/5" can be typed when it is "/". An unknown product leaves
        /// keys unfiltered.
        /// </summary>
        private void grdViewDomesticInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // view is only used for its focused column, and the row comes from
                // grdViewDomesticInvoice, so the sender is expected to be that same view.
                // EditorKeyPress passes it as the grid's FocusedView.
                GridView view = sender as GridView;
                DataRow dr = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                if (dr != null)
                {
                    if (fIsDateRequired && view.FocusedColumn.FieldName == "DeptDate")
                    {
                        if (dr["DeptDate"].ToString() == "")
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                    }
                    if (view.FocusedColumn.FieldName == "Quantity")
                    {
                        string whereClle = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                        DataSet dsDorrevikMst = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, whereClle, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
                        if (dsDorrevikMst.Tables[0].Rows.Count > 0 && dsDorrevikMst.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim() == "")
                        {
                            string numbers = "0123456789";
                            if (e.KeyChar == 8 || numbers.IndexOf(e.KeyChar) >= 0)
                                e.Handled = false;
                            else
                                e.Handled = true;
                        }
                        else if (dsDorrevikMst.Tables[0].Rows.Count > 0)
                        {
                            if ((("0123456789" + dsDorrevikMst.Tables[0].Rows[0]["strUnitSeperator"].ToString()).IndexOf(e.KeyChar) >= 0) || e.KeyChar == 8)
                                e.Handled = false;
                            else
                                e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading product." + ex.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Keys typed inside an open cell editor are raised on the grid control, so they are
        /// forwarded with the control's focused view as sender to get the same filtering as
        /// grdViewDomesticInvoice_KeyPress.
        /// </summary>
        private void grdViewDomesticInvoice_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.GridControl grd = sender as DevExpress.XtraGrid.GridControl;
                grdViewDomesticInvoice_KeyPress(grd.FocusedView, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, GlobalVeriables.CompanyName);
            }
        }
        private void grdViewDomesticInvoice_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {

        }
        private void grdViewDomesticInvoice_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// When the header discount field loses focus, checks it and, once the user agrees,
        /// reprices every line. An empty field becomes "0.00", and a non-numeric one throws, so the
        /// error message is shown. Lines are processed in grid order, and the first row with no
        /// product ends the loop.
        /// </summary>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            try
            {
                int length = txtDiscount.Text.Length;
                if (txtDiscount.Text == "")
                    txtDiscount.Text = "0.00";
                else
                    Convert.ToDecimal(txtDiscount.Text);

                // The settlement discount does not change the rate. It only reduces the VAT worked
                // out below.
                decimal decAdditionalDisc = 0;
                if (txtSetlDisc.Text != "")
                {
                    decAdditionalDisc = Convert.ToDecimal(txtSetlDisc.Text);
                }
                else 
                    decAdditionalDisc = 0;

                if (XtraMessageBox.Show("Apply discounts to all items?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                    {
                        if (Convert.ToString(this.grdViewDomesticInvoice.GetRowCellValue(i, this.grdViewDomesticInvoice.Columns["Product"])).Trim() == null ||
                            Convert.ToString(this.grdViewDomesticInvoice.GetRowCellValue(i, this.grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                            break;
                        DataRow dr1 = grdViewDomesticInvoice.GetDataRow(i);
                        if (dr1 != null)
                        {
                            decimal decRate = Convert.ToDecimal((dr1["Rate"]));

                            string productCode = this.grdViewDomesticInvoice.GetRowCellValue(i, this.grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                            string getUnitSeparator = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            // The product is looked up by strDorrevikCode. When it is not found,
                            // perUnitTemp stays 1 and the line is treated as single-part.
                            DataSet dsProduct = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, getUnitSeparator, new SqlParameter("@DorrevikCode", productCode));
                            string strpwr = "";
                            int noOfcases = 0;
                            int noOfitems = 0;
                            int perUnitTemp = 1;
                            if (dsProduct.Tables[0].Rows.Count > 0)
                            {
                                perUnitTemp = Convert.ToInt32(dsProduct.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            }
                            // perUnitTemp > 1 is tested first, so Rows[0] of dsProduct is read
                            // only when the product row exists.
                            if (perUnitTemp > 1 && dr1["Quantity"].ToString().IndexOf(dsProduct.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                if (perUnitTemp >= 1 && perUnitTemp <= 10)
                                {
                                    strpwr = "0";
                                }
                                else if (perUnitTemp >= 11 && perUnitTemp <= 100)
                                {
                                    strpwr = "00";
                                }
                                else if (perUnitTemp >= 101 && perUnitTemp <= 1000)
                                {
                                    strpwr = "000";
                                }
                                else if (perUnitTemp >= 1001 && perUnitTemp <= 10000)
                                {
                                    strpwr = "0000";
                                }
                                string partspUnit = "1" + dsProduct.Tables[0].Rows[0]["strUnitseperator"].ToString() + strpwr;
                                // With more than one part per unit, the quantity is cases, the
                                // unit separator, then loose items. For example, "3/5" with
                                // separator "/" gives 3 cases and 5 items. Without the separator
                                // it is whole cases, read below.
                                noOfcases = Convert.ToInt32(dr1["Quantity"].ToString().Substring(0, dr1["Quantity"].ToString().IndexOf(dsProduct.Tables[0].Rows[0]["strUnitseperator"].ToString())));

                                noOfitems = Convert.ToInt32(dr1["Quantity"].ToString().Substring(dr1["Quantity"].ToString().IndexOf(dsProduct.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // Single-part products, and a quantity without the separator,
                                // take the whole quantity as cases, so it must be a whole number.
                                noOfcases = Convert.ToInt32(dr1["Quantity"].ToString());
                                noOfitems = 0;
                            }
                            string vatCode = dr1["VAT Code"].ToString();
                            POPProperties objPops3 = new POPProperties();
                            // The VAT code's percentage comes from POPProperties.getVatRate and is
                            // used for this line's VAT below.
                            decimal decVatRate = objPops3.getVatRate(vatCode);
                            decimal decDisc;
                            if (txtDiscount.Text == "")
                                decDisc = 0.00M;
                            else
                                decDisc = Convert.ToDecimal(txtDiscount.Text);
                            DataSet dsSplCustPrice = null;
                            String strExpDate = "select datExpiryDate from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                            // Special prices are keyed on the invoice account, while payment terms
                            // use the delivery account. When a price row with a non-null expiry
                            // date exists, only unexpired prices apply; otherwise expiry is not
                            // checked. Both queries compare the minimum quantity with the total in
                            // parts: 3 cases of 12 plus 5 items is 41.
                            if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strExpDate,
                                new SqlParameter("@DorrevikCode", productCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text))) != "")
                            {
                                string strSpCustPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + (noOfcases * perUnitTemp + noOfitems).ToString() + " and datExpiryDate >= '" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                dsSplCustPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSpCustPrice,
                                    new SqlParameter("@DorrevikCode", productCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                            }
                            else
                            {
                                string strSpCustPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + (noOfcases * perUnitTemp + noOfitems).ToString();
                                dsSplCustPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSpCustPrice,
                                    new SqlParameter("@DorrevikCode", productCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                            }
                            // A special price equal to the line's rate leaves the rate
                            // undiscounted, so that price stands. A different special price clears
                            // IsSpecPrice, and the discount applies as on a normal line. For
                            // example, a rate of 10.00 with 5% gives 9.50.
                            if (dsSplCustPrice.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dsSplCustPrice.Tables[0].Rows[0]["curSplCustPrice"]) != decRate)
                                {
                                    this.grdViewDomesticInvoice.SetRowCellValue(i, "IsSpecPrice", false);
                                    decRate = decRate - decRate * (decDisc / 100);
                                }
                                else
                                    decRate = decRate;
                            }
                            else
                                decRate = decRate - decRate * (decDisc / 100);
                            // The discount text goes to the dsSetLineDetails row with the same
                            // index i as the grid row, so that table needs at least as many rows
                            // as the lines priced here. AcceptChanges then marks the rows
                            // unchanged.
                            if (dsSetLineDetails.Rows.Count > 0)
                            {
                                dsSetLineDetails.Rows[i]["Discount"] = txtDiscount.Text;
                                dsSetLineDetails.AcceptChanges();
                            }
                            // Net is whole cases at the rate plus loose items as a fraction of a
                            // case. VAT is taken on the net, then reduced by the settlement
                            // discount. With decimalPlaces 2: a rate of 9.50 for 3 cases and 5
                            // items at 10 per unit gives 28.50 + 4.75 = 33.25. VAT at 20% is 6.65,
                            // less 2% is 6.517, which rounds away from zero to 6.52.
                            decimal decVat = Math.Round(((((decRate * noOfcases) + (decRate * noOfitems) / perUnitTemp) * (decVatRate / 100)) - (((decRate * noOfcases) +(decRate * noOfitems) /perUnitTemp) * (decVatRate /100)) * (decAdditionalDisc / 100)), decimalPlaces, MidpointRounding.AwayFromZero);
                            // Continuing the example, the total is 6.52 + 33.25 = 39.77, and the
                            // total excluding VAT works back to 33.25, the net before the
                            // settlement discount.
                            decimal decTotValue = Math.Round(decVat + ((decRate * noOfcases)+(decRate * noOfitems)/ perUnitTemp), decimalPlaces, MidpointRounding.AwayFromZero);
                            decimal decTotVExVat = Math.Round(decTotValue - decVat, decimalPlaces, MidpointRounding.AwayFromZero);
                            // The discounted rate is written unrounded, VAT is written as text,
                            // and the two totals as decimals.
                            this.grdViewDomesticInvoice.SetRowCellValue(i, "Discounted Rate", decRate);
                            this.grdViewDomesticInvoice.SetRowCellValue(i, "VAT", Math.Round(decVat,decimalPlaces).ToString());
                            this.grdViewDomesticInvoice.SetRowCellValue(i, "Total Value", Math.Round(decTotValue, decimalPlaces));
                            this.grdViewDomesticInvoice.SetRowCellValue(i, "Total Value Exc VAT", Math.Round(decTotVExVat, decimalPlaces));

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while applying discount." + ex.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Picks the delivery (ship-to) account from the find dialog and fills the delivery name,
        /// four address lines and two comments from tblCustomerMaster. The choice comes back
        /// through GlobalVeriables.searchItem, which is cleared at the end so a later search does
        /// not reuse it. Setting txtDeliveryAcc also changes whose payment terms
        /// txtPaymentDays_Leave reads.
        /// </summary>
        private void btnSearchShipTo_Click(object sender, EventArgs e)
        {
            try
            {
                FindDomecticInvoice S = new FindDomecticInvoice();
                S.isCustomerCode = true;
                S.isDeliveryAccount = true;
                S.ShowDialog();
                // The mode flags are set on this instance only, and they are reset once the modal
                // dialog has closed.
                S.isCustomerCode = false;
                S.isDeliveryAccount = false;
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    txtShipto.Text = GlobalVeriables.searchItem;
                    txtDeliveryAcc.Text = txtShipto.Text;
                    String query1 = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                    DataSet dssupp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query1, new SqlParameter("@CustCode", GlobalVeriables.searchItem));
                    // An account missing from the master still becomes the ship-to and delivery
                    // account. Only the name, address and comment fields are left as they were.
                    if (dssupp.Tables[0].Rows.Count != 0)
                    {
                        txtDeliveryName.Text = dssupp.Tables[0].Rows[0]["strCustName"].ToString();
                        txtAddress1.Text = dssupp.Tables[0].Rows[0]["strAddress1"].ToString();
                        txtAddress2.Text = dssupp.Tables[0].Rows[0]["strAddress2"].ToString();
                        txtAddress3.Text = dssupp.Tables[0].Rows[0]["strAddress3"].ToString();
                        txtAddress4.Text = dssupp.Tables[0].Rows[0]["strAddress4"].ToString();
                        txtComment1.Text = dssupp.Tables[0].Rows[0]["strComment1"].ToString();
                        txtComment2.Text = dssupp.Tables[0].Rows[0]["strComment2"].ToString();
                    }
                    txtDeliveryName.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code." + ex.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Picks a VAT code through the SearchProduct dialog. IsVatCode is static, so it is shared
        /// by every SearchProduct. It is set before ShowDialog and cleared afterwards so that no
        /// mode flag is left set for the next search.
        /// </summary>
        private void btnSearchVatCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                SearchProduct search = new SearchProduct();
                SearchProduct.IsVatCode = true;
                search.showAddBtn = true;
                search.ShowDialog();
                search.showAddBtn = false;
                // When nothing is chosen, any VAT code already typed is kept as it is and is not
                // checked.
                if (GlobalVeriables.searchItem.Trim() != "")
                {
                    txtVatCode.Text = GlobalVeriables.searchItem;
                }
                SearchProduct.IsVatCode = false;
                GlobalVeriables.searchItem = "";
                // dorrevikAttachmentCode is cleared along with searchItem so neither shared value
                // carries over to the next search.
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtSupplierClasfn.Focus();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching VAT code." + ex.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Picks a supplier classification with the same pattern, using the static
        /// IsCustClassificationCode flag. An empty choice keeps the typed text, and focus then
        /// moves to the save button.
        /// </summary>
        private void btnSupplierClasfn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                string query = string.Empty;
                SearchProduct search = new SearchProduct();
                search.showAddBtn = true;
                SearchProduct.IsCustClassificationCode = true;
                search.ShowDialog();
                search.showAddBtn = false;
                if (GlobalVeriables.searchItem.Trim() != "")
                {
                    txtSupplierClasfn.Text = GlobalVeriables.searchItem;
                }
                SearchProduct.IsCustClassificationCode = false;
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                btnSave.Focus();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching supplier classification." + ex.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Picks a movement reference with the static IsMovementRef flag. When nothing is picked
        /// but a code was typed, that code is checked against tblMoveAnalMst and cleared if it is
        /// unknown. The field therefore ends holding a picked code, a known code or nothing.
        /// </summary>
        private void btnSearchMovementRef_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                string query = string.Empty;
                DataSet ds = null;
                SearchProduct search = new SearchProduct();
                search.showAddBtn = true;
                SearchProduct.IsMovementRef = true;
                search.ShowDialog();
                search.showAddBtn = false;
                if (GlobalVeriables.searchItem.Trim() != "")
                {
                    txtMovementRef.Text = GlobalVeriables.searchItem;
                }
                else if (txtMovementRef.Text.Trim() != "")
                {
                    query = "SELECT tblMoveAnalMst.strMoveAnalCode, tblMoveAnalMst.strMoveAnalCode as Code, tblMoveAnalMst.strMoveAnalDesc as Analysis From tblMoveAnalMst where tblMoveAnalMst.strMoveAnalCode = @MoveAnalCode";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@MoveAnalCode", txtMovementRef.Text));
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        txtMovementRef.Text = "";
                    }
                }
                SearchProduct.IsMovementRef = false;
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtUdf1.Focus();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching movement reference." + ex.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Picks the nominal ledger bank account with the static IsNLAccount flag. When nothing is
        /// picked, a typed code is checked against tblAccountMaster and cleared if not found. Focus
        /// then moves to the folio number, and any failure is shown in a message box.
        /// </summary>
        private void btnAccList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                string query = string.Empty;
                DataSet ds = null;
                SearchProduct search = new SearchProduct();
                search.showAddBtn = true;
                SearchProduct.IsNLAccount = true;
                search.ShowDialog();
                search.showAddBtn = false;
                if (GlobalVeriables.searchItem.Trim() != "")
                {
                    txtNLBankAccount.Text = GlobalVeriables.searchItem;
                }
                else if (txtNLBankAccount.Text.Trim() != "")
                {

                    query = " SELECT strNLAccCode, strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where strNLAccCode = @NLAccCode ";

                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@NLAccCode", txtNLBankAccount.Text));
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        txtNLBankAccount.Text = "";
                    }
                }
                SearchProduct.IsNLAccount = false;
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtFolioNo.Focus();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting Accounts." + "\n" + ex.Message, GlobalVeriables.CompanyName);
            }
        }
    }
}
