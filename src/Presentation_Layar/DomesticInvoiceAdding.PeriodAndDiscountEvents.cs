/*
 * Handles the leave and change events for the domestic invoice form's header fields and grid
 * lines. The invoice date selects an accounting period from the period mapping rows, or from the
 * current period in tblSLOptions when there are no mapping rows. A typed period is normalised to
 * "MM/YYYY" and checked against the number of periods. Leaving the settlement discount field
 * recalculates every grid line's discounted rate, VAT and totals from stock, special-price and VAT
 * data. Other handlers block hold or cancel on invoices and on progressed documents, and open the
 * batch details dialog for the focused line, keeping one dsBatchTrackRef row per curDocSrNo. The
 * first-record button resets the navigator.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using FastReport.Utils;
using DevExpress.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region Event_Handlers

        /// <summary>
        /// Runs only when an invoice date is present. An empty period is filled from the date, and
        /// the delivery due date is set to the invoice date. A typed period is normalised and its
        /// month checked against the period count.
        /// </summary>
        private void dateEditPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dateEditDate.Text != "")
                {
                    if (dateEditPeriod.Text == "")
                    {
                        AddJournalEntry obj_ = new AddJournalEntry();
                        // Each mapping row gives a date range (datFrom to datTo) and the period
                        // number and year that belong to it.
                        DataSet ds_ = obj_.getPeriodMappingDetl();
                        if (ds_.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds_.Tables[0].Rows.Count; i++)
                            {
                                // Rewriting the date as a short date drops any time part, so the
                                // inclusive comparison below is made on the calendar day.
                                dateEditDate.Text = Convert.ToDateTime(dateEditDate.Text).ToShortDateString();
                                if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(ds_.Tables[0].Rows[i]["datFrom"]) &&
                                    Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(ds_.Tables[0].Rows[i]["datTo"]))
                                {
                                    // Single-digit periods get a leading zero. Period 3 in year
                                    // 2024 gives "03/2024", and period 11 gives "11/2024".
                                    if (Convert.ToInt32(ds_.Tables[0].Rows[i]["intPeriod"].ToString()) > 9)
                                        dateEditPeriod.Text = ds_.Tables[0].Rows[i]["intPeriod"].ToString() + "/" + ds_.Tables[0].Rows[i]["intYearNo"].ToString();
                                    else
                                        dateEditPeriod.Text = "0" + ds_.Tables[0].Rows[i]["intPeriod"].ToString() + "/" + ds_.Tables[0].Rows[i]["intYearNo"].ToString();
                                    // The first range that contains the date wins, and later
                                    // mapping rows are not checked.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Used only when the mapping table is empty. The period comes from the
                            // first options row's current period and ledger year. If mapping rows
                            // exist but none matches, the period is left empty.
                            string ssql_ = "select * from tblSLOptions";
                            DataSet dsset_ = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, ssql_);
                            if (dsset_.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToInt32(dsset_.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                                    dateEditPeriod.Text = dsset_.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsset_.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                                else
                                    dateEditPeriod.Text = "0" + dsset_.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsset_.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                        }
                        // Set whenever the period was empty on entry, whether or not a period was
                        // found.
                        dateEditDeliveryDueOn.Text = Convert.ToDateTime(dateEditDate.Text).ToString();
                    }
                    else
                    {
                        // The text must contain "/". Without it, period_[1] throws and the catch
                        // below shows the generic message.
                        string[] period_ = dateEditPeriod.Text.Split('/');
                        int month = Convert.ToInt32(period_[0]);
                        // An empty year part, as in "3/", is read as year 0.
                        int year = period_[1] == "" ? 0 : Convert.ToInt32(period_[1]);

                        // Pads the month to two digits and a one-digit year to two. "3/5" becomes
                        // "03/05", "3/24" becomes "03/24", and "3/2024" becomes "03/2024".
                        dateEditPeriod.Text = month.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());

                        // A two-digit year is expanded to four digits by choosing a century.
                        if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2)
                        {
                            // current_ is the last two digits of the current year, for example 25.
                            int current_ = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                            // Two-digit years more than 12 ahead of current_ are taken as 1900s,
                            // the rest as 2000s. With current_ 25, "03/40" becomes "03/1940" (40 >
                            // 37) and "03/30" becomes "03/2030".
                            if (dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1)) > current_ + 12)
                                dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "19" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                            else
                                dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "20" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                        }

                        // The range check only runs on the "MM/YYYY" shape of exactly seven
                        // characters. Other lengths, such as a three-digit month, pass without it.
                        if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Length == 7)
                        {
                            period_ = dateEditPeriod.Text.Split('/');
                            month = Convert.ToInt32(period_[0]);
                            AddJournalEntry obj_ = new AddJournalEntry();
                            // The month must lie between 1 and the configured number of periods.
                            // If it does not, the user is warned and focus returns to the field,
                            // and the text is left as typed.
                            if (month > obj_.getNoOfPeriods() || month <= 0)
                            {
                                XtraMessageBox.Show("Period should be between 1 and " + obj_.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                                dateEditPeriod.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or data error leaves the period text as it was and shows a generic
                // message.
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// An emptied field is reset to "0" without recalculating the lines. Any other value
        /// reprices each line in order: quantity parsing, special-price check, trade discount, then
        /// VAT reduced by the settlement discount.
        /// </summary>
        private void txtSetlDisc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtSetlDisc.Text == "")
                {
                    txtSetlDisc.Text = "0";
                }
                else
                {
                    // Stops at the first line with a blank product, so lines after a blank one are
                    // not recalculated.
                    for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                    {
                        if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == null)
                            break;
                        if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                            break;
                        // Lines with no underlying DataRow are skipped without changing their
                        // values.
                        DataRow dr = grdViewDomesticInvoice.GetDataRow(i);

                        if (dr != null)
                        {
                            decimal rate = Convert.ToDecimal(dr["Rate"]);

                            // The stock master row supplies the parts-per-unit count and the
                            // separator used in quantity text. Quotes in the code are doubled to
                            // fit the SQL literal.
                            string sqlstr_ = "Select * from tblStockMst where strDorrevikCode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "'";
                            DataSet ds_ = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlstr_);
                            string ss = ""; int quantity = 0; int psupQty = 0;

                            // Stays 1 when the product is not found in stock master, so the
                            // quantity is then read as whole units.
                            int partsPerUnit = 1;
                            if (ds_.Tables[0].Rows.Count > 0)
                            {
                                partsPerUnit = Convert.ToInt32(ds_.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            }
                            if (partsPerUnit > 1 && dr["Quantity"].ToString().IndexOf(ds_.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                    ss = "0";
                                else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                    ss = "00";
                                else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                    ss = "000";
                                else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                    ss = "0000";
                                // When a unit has parts, the quantity text is
                                // "units<separator>parts" using the stock item's own separator.
                                // For example, "3/5" with separator "/" gives quantity 3 and
                                // psupQty 5. Without the separator the text is whole units, read
                                // below.
                                quantity = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(ds_.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                psupQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(ds_.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // Without parts, or without the separator, the quantity must be a
                                // whole number. Text such as "2.5" throws here.
                                quantity = Convert.ToInt32(dr["Quantity"].ToString());
                                psupQty = 0;
                            }

                            // The line's VAT code is resolved to a percentage by getVatRate below.
                            string shght_ = dr["VAT Code"].ToString();
                            DataSet dsPSP = null;
                            // A non-empty expiry date for this customer and product means the
                            // price lookup must also require that the special price has not
                            // expired.
                            string ssPF = "select datExpiryDate from tblSplCustPriceMaster where strstkcode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "'";
                            if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, ssPF)) != "")
                            {
                                // The minimum quantity is compared in parts. Three units and five
                                // parts at 12 parts per unit give 3 * 12 + 5 = 41.
                                string strPriceStr = @"select curSplCustPrice from tblSplCustPriceMaster where strstkcode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "' and curMinQty <= " + (quantity * partsPerUnit + psupQty) + " and datExpiryDate >= '" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                dsPSP = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strPriceStr);
                            }
                            else
                            {
                                // Without an expiry date, only the minimum quantity limits which
                                // special price applies.
                                string strPriceStr1 = @"select curSplCustPrice from tblSplCustPriceMaster where strstkcode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "' and curMinQty <= " + (quantity * partsPerUnit + psupQty);
                                dsPSP = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strPriceStr1);
                            }
                            POPProperties obj1_ = new POPProperties();
                            decimal vatRate = obj1_.getVatRate(shght_);
                            decimal discPercent = 0;
                            // The trade discount percent comes from txtDiscount, and an empty
                            // field means no discount.
                            if (txtDiscount.Text.Trim() == "")
                                discPercent = 0;
                            else
                                discPercent = Convert.ToDecimal(txtDiscount.Text);

                            // When a special price applies and the line rate still equals it, the
                            // rate keeps its value with no trade discount. When the rate differs,
                            // the line loses its IsSpecPrice flag and is discounted like any other
                            // line.
                            if (dsPSP.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dsPSP.Tables[0].Rows[0]["curSplCustPrice"]) != rate)
                                {
                                    grdViewDomesticInvoice.SetRowCellValue(i, "IsSpecPrice", false);
                                    rate = rate - (rate * (discPercent / 100));
                                }
                                else
                                    rate = rate;
                            }
                            else
                            {
                                // A line with no applicable special price gets the trade discount.
                                // A rate of 20 with a 10 percent discount becomes 18.
                                rate = rate - (rate * (discPercent / 100));
                            }
                            decimal setlDisc = 0;
                            if (txtSetlDisc.Text != "")
                                setlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                            else
                                setlDisc = 0;

                            // Rows in dsSetLineDetails are addressed by the grid row index, so
                            // both must hold the lines in the same order.
                            if (dsSetLineDetails.Rows.Count > 0)
                            {
                                dsSetLineDetails.Rows[i]["setlDisc"] = txtSetlDisc.Text;
                                dsSetLineDetails.AcceptChanges();
                            }
                            // Goods value is rate * units plus the rate share of the parts.
                            // Settlement discount lowers only the VAT. With rate 18, 3 units, 6
                            // parts at 12 per unit: goods = 54 + 9 = 63, VAT at 20% = 12.6, less
                            // 5% settlement = 11.97.
                            decimal vatAmt = (((rate * quantity) + (rate * psupQty / partsPerUnit)) * (vatRate / 100)) - (((rate * quantity) + (rate * psupQty / partsPerUnit)) * (vatRate / 100)) * (setlDisc / 100);
                            // Continuing the example, the VAT-inclusive total is 11.97 + 63 =
                            // 74.97, and subtracting the VAT again gives back the goods value of
                            // 63.
                            decimal vatInc = vatAmt + ((rate * quantity) + ((rate * psupQty) / partsPerUnit));
                            decimal vatExc = vatInc - vatAmt;
                            grdViewDomesticInvoice.SetRowCellValue(i, "Discounted Rate", rate);
                            // Values are rounded to decimalPlaces using Math.Round's default
                            // midpoint-to-even rule. VAT is written as text and the totals as
                            // decimals.
                            grdViewDomesticInvoice.SetRowCellValue(i, "VAT", Math.Round(vatAmt, decimalPlaces).ToString());
                            grdViewDomesticInvoice.SetRowCellValue(i, "Total Value", Math.Round(vatInc, decimalPlaces));
                            grdViewDomesticInvoice.SetRowCellValue(i, "Total Value Exc VAT", Math.Round(vatExc, decimalPlaces));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while applying settlement discount.\n" + ex.Message, GlobalVeriables.CompanyName);
            }
        }

        private void txtPaymentDescription_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Invoices, cash invoices and credit notes may not be put on hold or cancelled. Any other
        /// document may not be, once one of its lines has been partly fulfilled. A rejected choice
        /// is reset to "Normal".
        /// </summary>
        private void cboStatus_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                {
                    if (cboStatus.SelectedText == "On Hold")
                    {
                        XtraMessageBox.Show("Invoice and Credit Note can not be Held.", GlobalVeriables.CompanyName);
                        cboStatus.SelectedText = "Normal";
                        return;
                    }
                    else if (cboStatus.SelectedText == "Cancelled")
                    {
                        XtraMessageBox.Show("Invoice and Credit Note can not be Cancelled.", GlobalVeriables.CompanyName);
                        cboStatus.SelectedText = "Normal";
                        return;
                    }
                }

                StockProperties temp_ = new StockProperties();
                // The document details give each line's ordered quantity (curDocQty) and
                // outstanding quantity (curPendingQty).
                DataSet dsDocDetails = temp_.getDocDetails(txtDocumentNo.Text);
                bool progressed = false;
                foreach (DataRow row in dsDocDetails.Tables[0].Rows)
                {
                    // A line counts as progressed when some, but not all, of it is outstanding. A
                    // quantity of 10 with 4 pending counts. A fully pending line or a line with 0
                    // pending does not.
                    if (Convert.ToInt32(row["curPendingQty"]) > 0 && Convert.ToInt32(row["curDocQty"]) > Convert.ToInt32(row["curPendingQty"]))
                    {
                        progressed = true;
                    }
                }
                if (progressed)
                {
                    if (cboStatus.SelectedText == "On Hold")
                    {
                        XtraMessageBox.Show("Document is progressed can not be Held.", GlobalVeriables.CompanyName);
                        cboStatus.SelectedText = "Normal";
                        return;
                    }
                    else if (cboStatus.SelectedText == "Cancelled")
                    {
                        XtraMessageBox.Show("Document is progressed can not be Cancelled.", GlobalVeriables.CompanyName);
                        cboStatus.SelectedText = "Normal";
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating status.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Works on the focused grid line. It checks that the product is batch tracked, offering to
        /// switch tracking on, and keeps exactly one dsBatchTrackRef row per curDocSrNo. It then
        /// opens frmBatchDetails and, when that dialog reports an update, copies BatchRef and
        /// ExpiryDate back into the row.
        /// </summary>
        private void callBatchRefDetails()
        {
            int gridRowNo = 0;
            try
            {
                gridRowNo = grdViewDomesticInvoice.FocusedRowHandle;
                SOPProperties obj_ = new SOPProperties();
                string strCode = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                DataSet dsStockDetails = obj_.getStockDetails(strCode);
                bool isBacthTrack = false;
                // Reads the first stock row. An unknown product code leaves no row, throws, and is
                // reported by the catch.
                isBacthTrack = Convert.ToBoolean(dsStockDetails.Tables[0].Rows[0]["fIsbatchRef"]);
                if (!isBacthTrack)
                {
                    // Declining leaves tracking off, and the method ends without opening the
                    // dialog.
                    if (XtraMessageBox.Show("Batch tracking is disabled, enable it now?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        obj_.setBatchTrack(strCode);
                        isBacthTrack = true;
                    }
                }
                if (isBacthTrack)
                {
                    // The cast needs DocSrNo to hold an int. A new row is added only when no row
                    // exists yet for this line's serial number.
                    if (!dsBatchTrackRef.Select().ToList().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"]))))
                    {
                        DataRow newRow = dsBatchTrackRef.NewRow();
                        // LineNo is the one-based position of the focused grid row.
                        newRow["LineNo"] = grdViewDomesticInvoice.FocusedRowHandle + 1;
                        newRow["ProdCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                        newRow["DocNo"] = txtDocumentNo.Text;
                        newRow["SuppCode"] = txtInvoiceAcc.Text;
                        newRow["DocSrNo"] = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"]));
                        dsBatchTrackRef.Rows.Add(newRow);
                    }
                    else
                    {
                        // An existing row for the serial number gets the current product and
                        // account, so edits to the line are kept in step.
                        dsBatchTrackRef.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList()
                            .ForEach(r =>
                            {
                                r["ProdCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                                r["SuppCode"] = txtInvoiceAcc.Text;
                                r["DocSrNo"] = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"]));
                            });
                    }
                    // AcceptChanges marks the added or edited rows as unchanged in the table.
                    dsBatchTrackRef.DefaultView.Sort = "LineNo";
                    dsBatchTrackRef.AcceptChanges();

                    // Exactly one row is expected per serial number, and the dialog is given the
                    // first match.
                    DataRow[] LineRow = dsBatchTrackRef.Select("DocSrNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                    frmBatchDetails BatchDetails = new frmBatchDetails();
                    BatchDetails.dsLineDetails = LineRow[0];
                    BatchDetails.ShowDialog();
                    if (BatchDetails.isUpdate)
                    {
                        dsBatchTrackRef.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList()
                            .ForEach(r =>
                            {
                                r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"];
                                r["ExpiryDate"] = BatchDetails.dsLineDetails["ExpiryDate"];
                            });
                        dsBatchTrackRef.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading batch reference form.\n" + ex.Message, GlobalVeriables.CompanyName);
            }
        }
        #endregion

        /// <summary>
        /// Same date-to-period lookup as the period field's Leave handler, but it runs on every
        /// change that parses as a date. A mapping match always overwrites the period. The options
        /// fallback only fills an empty period, and the delivery date is not touched.
        /// </summary>
        private void dateEditDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime dt;
                if (DateTime.TryParse(dateEditDate.Text, out dt))
                {
                    AddJournalEntry obj_ = new AddJournalEntry();
                    DataSet ds_ = obj_.getPeriodMappingDetl();
                    if (ds_.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds_.Tables[0].Rows.Count; i++)
                        {
                            // Rewriting the date inside its own change handler normalises it to a
                            // short date before it is compared with each range.
                            dateEditDate.Text = Convert.ToDateTime(dateEditDate.Text).ToShortDateString();
                            if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(ds_.Tables[0].Rows[i]["datFrom"]) &&
                                Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(ds_.Tables[0].Rows[i]["datTo"]))
                            {
                                if (Convert.ToInt32(ds_.Tables[0].Rows[i]["intPeriod"].ToString()) > 9)
                                    dateEditPeriod.Text = ds_.Tables[0].Rows[i]["intPeriod"].ToString() + "/" + ds_.Tables[0].Rows[i]["intYearNo"].ToString();
                                else
                                    dateEditPeriod.Text = "0" + ds_.Tables[0].Rows[i]["intPeriod"].ToString() + "/" + ds_.Tables[0].Rows[i]["intYearNo"].ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        string ssql_ = "select * from tblSLOptions";
                        DataSet dsset_ = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, ssql_);
                        // Unlike the Leave handler, this fallback leaves a period the user has
                        // already entered alone.
                        if (dsset_.Tables[0].Rows.Count > 0 && dateEditPeriod.Text == "")
                        {
                            if (Convert.ToInt32(dsset_.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                                dateEditPeriod.Text = dsset_.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsset_.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            else
                                dateEditPeriod.Text = "0" + dsset_.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsset_.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here leave the period unchanged apart from any value already written.
                XtraMessageBox.Show("An error occurred while loading period.", GlobalVeriables.CompanyName);
            }
        }

        private void cboPriceCode_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the navigator to the first document. If a new document is being entered (button
        /// still "Save") and it has an account or a first product, the user is asked before the
        /// changes are abandoned, with "No" as the default.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save" && (txtInvoiceAcc.Text != "" || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != null && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != ""))
                    if (XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                // The finally block restores the default cursor, including when the user declines
                // the prompt and the method returns early.
                Cursor = Cursors.WaitCursor;
                // isCurrencyManager is set only while the position changes and cleared afterwards.
                this.isCurrencyManager = true;
                this.objCurMng.Position = 0;
                // Once at position 0, Previous and First are disabled and Next and Last enabled.
                if (this.objCurMng.Position == 0)
                {
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                }
                else
                {
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
                if (this.objCurMng.Position == 0)
                {
                    // Takes the document number from the first row of dtDocumentList.
                    txtDocumentNo.Text = dtDocumentList.Rows[0]["Doc No"].ToString();
                }
                isCurrencyManager = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
