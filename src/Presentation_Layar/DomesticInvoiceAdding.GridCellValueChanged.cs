/*
 * Recalculates one line of the invoice grid each time a cell of the focused row changes, and keeps
 * a matching line record in dsSetLineDetails in step with it. A product entry looks up the stock
 * row and the customer, gives the line a serial, status, date, description and starting quantity,
 * chooses its VAT code and rate, derives the sales ledger account, and creates or refreshes the
 * stored line. A quantity, rate or VAT code entry splits the quantity into units and parts, can
 * warn about stock, reprices the line, applies the discount and works out VAT, totals and weight.
 * Both paths write back through GridView.SetRowCellValue, so one edit usually runs this handler
 * several times. Every run that gets past the checks rebuilds the footer sums, and the next
 * product entry reads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Recalculates the focused line whenever one of its cells changes. fIsFirstLoad is a
        /// re-entry switch. GridView.SetRowCellValue raises CellValueChanged again, so while the
        /// flag is true the nested events return at once. Where the flag is cleared before a write,
        /// the nested event runs the full recalculation for that column. Every step below depends
        /// on where the flag is set and cleared, so moving a write across one of those points
        /// changes whether it triggers a recalculation. Each line is kept twice: in the grid row,
        /// and in dsSetLineDetails, where the grid's curDocSrNo is stored as curSrDocNo. The two
        /// are matched by that serial, not by row position. Any exception ends in the catch at the
        /// bottom and is shown to the user rather than raised. That includes the one from a product
        /// code that has no stock row, since first rows are read directly.
        /// </summary>
        private void grdViewDomesticInvoice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Everything below, including the footer rebuild, is inside this try. A nested run
            // started by SetRowCellValue has its own try, so an error there is shown by that run,
            // and the outer run then carries on with its next step. The catch does not touch
            // fIsFirstLoad, so a run that fails after raising the guard leaves it raised until
            // some later step clears it.
            try
            {
                // Skips the event while the switch is set; see the method summary.
                if (!fIsFirstLoad)
                {
                    // The DataRow behind the focused grid row. Reads go through it. Most writes go
                    // through the grid so that CellValueChanged fires, but a few values, such as
                    // the upper-cased product code and the raw special price, are assigned
                    // straight to this row without going through SetRowCellValue.
                    DataRow drCurRow;
                    // Stock lookups: get_StockDetail gives the product's stock row, and
                    // getSLSettings gives the sales ledger settings that choose how the N/L
                    // account is looked up.
                    StockProperties objStockProp = new StockProperties();
                    // Used for the customer's details, which supply the VAT code fallback and the
                    // customer sales account, and for the VAT percentage of the line's VAT code.
                    POPProperties objPopProp = new POPProperties();
                    // Used only for discount matrix percentages, through
                    // getDiscMatrixDetailPercentage, when tblSLOptions selects matrix mode.
                    SOPProperties objSopProp = new SOPProperties();
                    // Carries the undiscounted rate through pricing and then, once the discount is
                    // taken off, the discounted rate that VAT, totals and Discounted Rate are
                    // built from. If no rate is found it stays 0, which makes the line's VAT and
                    // totals 0 as well.
                    decimal preGridRate = 0.00M;
                    // The header settlement discount as a percentage. It scales only the VAT of
                    // the line and never the net amount. A blank header box gives 0.
                    decimal settlementDisc = 0.00M;
                    // The trimmed, upper-cased product code. It is the parameter for every stock,
                    // special-price, description and markup query in this run.
                    string prodCode = string.Empty;
                    // The whole units of the line quantity: the digits before the unit separator,
                    // or the whole quantity for products without parts. Both the net amount and
                    // the quantity in parts are built from it.
                    int dorrevikQty = 0;
                    // The parts after the separator, read as an integer. It stays 0 for whole-unit
                    // products and for quantities typed without a separator, so those quantities
                    // count as whole units only.
                    int dorrevikUnitQty = 0;
                    // The discount percentage for the line. Several steps assign it in turn
                    // (header, stored line, product rate, matrix), and whichever assignment runs
                    // last before the discount step is the one taken off the rate.
                    decimal discount = 0;
                    // This starts at 1 so the part-unit formulas reduce to whole units (parts ÷ 1)
                    // for products sold only in whole units.
                    int sEPU = 1;
                    // The discount amount per unit: the percentage divided by 100, then multiplied
                    // by the rate. For example, a rate of 8.00 at 12.5 % gives 8.00 × 0.125 =
                    // 1.00, so the discounted rate is 7.00.
                    decimal DiscAmt = 0;
                    // Holds the analysis code used for the N/L account lookups: a product group
                    // code, the classification text, or the salesman code, depending on the mode.
                    // In the LA and fallback modes it is also the value written to the salesman
                    // analysis column.
                    string pay_Amount = "";
                    // The sales ledger account for the line. Blank means none was derived. When
                    // tblSLOptions says postings are linked to N/L, a blank account leads to the
                    // frmStockLineDetails prompt.
                    string strNLAccCode = "";
                    // The zero digits that give the width of the parts after the separator. Each
                    // branch sets it again from sEPU, so a width worked out for one product does
                    // not carry over to another.
                    string strPadZero = "0";
                    // The product's stock row. It stays null in the date and description branches,
                    // which never price the line, and is filled at the start of the product and
                    // quantity branches.
                    DataSet dsStockDetl = null;
                    // The stock options, read before the switch. Only the product branch uses
                    // them, to choose whether the product's or the customer's VAT code comes
                    // first.
                    DataSet dsStockOptions;
                    // tblSLOptions as read before the switch. The first row gives strDiscType here
                    // and fIsLinkedWithNL for the missing-account prompt in the product branch.
                    DataSet dsOptions = null;

                    // True only when tblSLOptions selects matrix discounts. It decides whether the
                    // header discount or the product and matrix rates set the line discount, both
                    // for a new stored line and for the discount step in the quantity branch.
                    bool discountMatrix = false;
                    
                    // Stays empty unless analysis is required and the salesman label is visible.
                    // An empty value turns off the analysis-column step after the switch, because
                    // that step compares it with the edited column's name.
                    string sReqAnalCode = "";

                    // The analysis column is named "col" plus the salesman label text. The name is
                    // kept so an edit to that column can be recognised at the end and its N/L
                    // account looked up.
                    if (fIsAnalysisRequired && lblSalesman.Visible)
                    {
                        // For example, a label reading Area gives colArea, which is compared with
                        // e.Column.Name after the switch to spot an edit of that column.
                        sReqAnalCode = "col" + lblSalesman.Text;
                    }

                    // Stock options are read on every cell change. Only fIsStockVATCode from the
                    // first row is used, to set VAT code precedence.
                    dsStockOptions = objstkProp.getStockOptions();

                    // The header discount is a percentage, and blank means 0. It is only a
                    // starting value; the stored line discount or the discount matrix may replace
                    // it.
                    if (txtDiscount.Text.Trim() != "")
                    {
                        // Convert.ToDecimal parses with the current culture. Text that does not
                        // parse throws, and the catch ends the whole run before the focused row is
                        // even read.
                        discount = Convert.ToDecimal(txtDiscount.Text);
                    }

                    // Every read and write in this run uses the focused row handle, not the row
                    // handle in the event arguments, so the handler relies on the edited cell
                    // being on the focused row.
                    drCurRow = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);

                    // Filled only from dsSetLineDetails by the line's serial. While it is null or
                    // empty, the discount comes from the header or the matrix instead of from the
                    // stored line.
                    DataRow[] salesLineDetails = null;

                    #region Validations

                    // No line can be priced without a customer, because special prices, VAT code
                    // and sales account all key on txtInvoiceAcc.
                    if (txtInvoiceAcc.Text == "")
                    {
                        XtraMessageBox.Show("Customer code should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        ClearCustInfoFields();
                        txtInvoiceAcc.Focus();
                        // Returning here leaves fIsFirstLoad as it was and skips the footer
                        // rebuild, so the footer keeps the sums from the last full run.
                        return;
                    }

                    // This runs before the column switch so that any edit, not only a date edit,
                    // fills a missing delivery date. The header due date wins; otherwise today's
                    // date is used in the current culture's short format.
                    if (fIsDateRequired && drCurRow["DeptDate"].ToString().Trim() == "")
                    {
                        if (dateEditDeliveryDueOn.Text != "")
                        {
                            // The guard is still off here, so this write runs the handler again
                            // for the date column before the checks below go on. The nested run
                            // finds the date filled, passes through its own switch and footer
                            // rebuild, and clears the guard again before control comes back.
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", dateEditDeliveryDueOn.Text);
                        }
                        else
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                        }
                    }

                    // A line without a product is not priced. Focus returns to the first visible
                    // column so the product is entered first.
                    if (drCurRow["Product"].ToString().Trim() == "")
                    {
                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                        // ShowEditor opens the in-place editor on that first column at once, so
                        // the user's next keystrokes go straight into it.
                        grdViewDomesticInvoice.ShowEditor();

                        if (txtInvoiceAcc.Text == "" && grdViewDomesticInvoice.GetRowCellValue(0, "Product").ToString().Trim() != "")
                        {

                            grdViewDomesticInvoice.SetRowCellValue(0, "Product", "");

                            XtraMessageBox.Show("Customer code should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                            txtInvoiceAcc.Focus();
                        }
                        // A line without a product ends the run here, before the guard is raised
                        // and before the footer totals are rebuilt.
                        return;
                    }
                    // Discount matrix mode applies only when tblSLOptions has a row whose
                    // strDiscType is "M". With no row the flag stays false and the header discount
                    // is used.
                    string strOptions = "select * from tblSLOptions";

                    // The whole table is read on every run that reaches this point, but only its
                    // first row is ever consulted, both here and in the missing-account prompt.
                    dsOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strOptions);

                    if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                    {
                        // The test is exact and case-sensitive, so only the single upper-case
                        // letter M turns matrix mode on. Any other value, including a lower-case
                        // m, leaves the header discount in charge.
                        if (dsOptions.Tables[0].Rows[0]["strDiscType"].ToString() != "" && dsOptions.Tables[0].Rows[0]["strDiscType"].ToString() == "M")
                        {
                            discountMatrix = true;
                        }
                        else
                        {
                            discountMatrix = false;
                        }
                    }
                    #endregion

                    // The switch and the analysis-column step need the data row. The footer
                    // rebuild after this block runs whether or not the row was found.
                    if (drCurRow != null)
                    {
                        // The guard is raised before the switch so the grid writes below do not
                        // recurse. Each branch clears it only where a nested recalculation is
                        // wanted.
                        fIsFirstLoad = true;

                        // The switch is on the grid column's Name, such as colQuantity, while cell
                        // reads and writes use field names such as Quantity. Columns with other
                        // names skip straight to the analysis-column check and then the footer
                        // rebuild, so writes to them never reprice the line.
                        switch (e.Column.Name)
                        {
                            case "colDeptDate":
                                {
                                    if (fIsDateRequired && drCurRow["DeptDate"].ToString().Trim() == "")
                                    {
                                        if (dateEditDeliveryDueOn.Text != "")
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", dateEditDeliveryDueOn.Text);
                                        }
                                        else
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                                        }
                                    }
                                    break;
                                }
                            // Leaving the description blank sends focus back to the first column.
                            case "colDescription":
                                {
                                    // Only the blank case acts. A typed description is kept as it
                                    // is and does not reprice the line.
                                    if (drCurRow["Description"].ToString().Trim() == "")
                                    {
                                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                                    }
                                    break;
                                }
                            // The steps run in this order: serial, status, date, last rate,
                            // reference, description, starting quantity, VAT code, rate, ledger
                            // account, stored line detail, discount, N/L analysis, source serial
                            // and labels. Most later steps read values that earlier steps have
                            // just written into the row, so reordering them changes what each step
                            // sees.
                            case "colProduct":
                                {
                                    // Product codes are stored upper-cased and trimmed before
                                    // lookup, so codes typed in either case find the same stock
                                    // and special-price rows.
                                    if (drCurRow["Product"].ToString().Trim() != "" && drCurRow["Product"].ToString().Trim() != null)
                                    {
                                        // The upper-cased code is assigned straight to the data
                                        // row while the guard is on, so every lookup below uses
                                        // the same upper-cased value.
                                        drCurRow["Product"] = drCurRow["Product"].ToString().ToUpper().Trim();
                                        prodCode = drCurRow["Product"].ToString().Trim();
                                        // dsStockDetl is reused for the rest of this branch:
                                        // description, parts per unit, VAT code, prices, average
                                        // cost, account, reference, discount category and the UOM
                                        // label all come from its first row.
                                        dsStockDetl = objStockProp.get_StockDetail(prodCode);
                                        // dsCustDetails supplies the customer's VAT code, used
                                        // first or as a fallback, and its strCustSalesAccCode for
                                        // the sales ledger account.
                                        DataSet dsCustDetails = objPopProp.getCustDetails(txtInvoiceAcc.Text);

                                        // A serial is assigned only while curDocSrNo is blank. A
                                        // line that already has one keeps it when its product
                                        // changes, so its dsSetLineDetails entry stays linked.
                                        if (grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "curDocSrNo").ToString().Trim() == "")
                                        {
                                            // The first grid row always gets serial 1, whatever
                                            // serials dtOldGridDetl holds. Other rows continue
                                            // from the highest serial found below.
                                            if (grdViewDomesticInvoice.FocusedRowHandle == 0)
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "curDocSrNo", 1);
                                            }
                                            else
                                            {
                                                // AcceptChanges commits the pending edits of the
                                                // bound table before the max() query. It also resets
                                                // every row's state to Unchanged.
                                                DataTable dt = ((DataView)grdViewDomesticInvoice.DataSource).Table;
                                                dt.AcceptChanges();
                                                // The rows holding the largest serial in the bound
                                                // table. The first of them gives the number the new
                                                // serial continues from.
                                                DataRow[] dr = dt.Select("curDocSrNo = max(curDocSrNo)");
                                                DataRow[] dr1 = null;
                                                // Stays 0 when dtOldGridDetl is null or empty, or
                                                // when its largest serial is blank. In those cases
                                                // only the bound grid table decides the next serial.
                                                int curlastSrSlNoFromOldRecords = 0;
                                                if (dtOldGridDetl != null)
                                                {
                                                    if (dtOldGridDetl.Rows.Count > 0)
                                                    {
                                                        // The same max() selection run on dtOldGridDetl,
                                                        // which is kept apart from the bound table, so
                                                        // serials held there are not reused.
                                                        dr1 = dtOldGridDetl.Select("curDocSrNo = max(curDocSrNo)");
                                                        if (dr1[0]["curDocSrNo"].ToString().Trim() != "")
                                                        {
                                                            curlastSrSlNoFromOldRecords = Convert.ToInt32(dr1[0]["curDocSrNo"]);
                                                        }
                                                    }

                                                }
                                                // The new serial continues from the highest number
                                                // found either in the bound grid table or in
                                                // dtOldGridDetl, so a new line does not take a
                                                // serial already held in dtOldGridDetl. Example:
                                                // grid maximum 3 and old maximum 5 give 6; grid
                                                // maximum 7 and old maximum 5 give 8.
                                                int newlinecurDocSrNoFromCurTable = Convert.ToInt32(dr[0]["curDocSrNo"]);
                                                int newlinecurDocSrNo = Convert.ToInt32(grdViewDomesticInvoice.FocusedRowHandle + 1);

                                                if (newlinecurDocSrNoFromCurTable > curlastSrSlNoFromOldRecords)
                                                {
                                                    newlinecurDocSrNo = newlinecurDocSrNoFromCurTable;
                                                }
                                                else
                                                {
                                                    newlinecurDocSrNo = curlastSrSlNoFromOldRecords;
                                                }

                                                // Written while the guard is on, so no nested run
                                                // starts. Every later step reads the serial back
                                                // from this cell to find the stored line in
                                                // dsSetLineDetails.
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "curDocSrNo", newlinecurDocSrNo + 1);
                                            }
                                        }

                                        // Line status follows the header status: Normal is N, On
                                        // Hold H, Cancelled C. Any other text defaults to N.
                                        if (cboStatus.Text != "")
                                        {
                                            string docStatus = "N";
                                            if (cboStatus.SelectedItem.ToString() == "Normal")
                                            {
                                                docStatus = "N";
                                            }
                                            else if (cboStatus.SelectedItem.ToString() == "On Hold")
                                            {
                                                docStatus = "H";
                                            }
                                            else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                            {
                                                docStatus = "C";
                                            }

                                            // The status is written only when a product is
                                            // entered. With an empty status box the line keeps
                                            // whatever DocStatus it already had.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DocStatus", docStatus);
                                        }

                                        // Unlike the fill before the switch, this check runs with
                                        // the guard on, so if it writes, no nested run starts. It
                                        // matters only when the earlier fill did not leave a date
                                        // in the row.
                                        if (fIsDateRequired && drCurRow["DeptDate"].ToString().Trim() == "")
                                        {
                                            if (dateEditDeliveryDueOn.Text != "")
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", dateEditDeliveryDueOn.Text);
                                            }
                                            else
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                                            }
                                        }

                                        // LastRate is filled only when blank, so re-entering a
                                        // product keeps the last rate already shown.
                                        if (fIsLastRateRequired && drCurRow["LastRate"].ToString().Trim() == "")
                                        {
                                            // getProductLastRate is given the trimmed product
                                            // code. Its result is written while the guard is on,
                                            // so showing the last rate never reprices the line.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "LastRate", getProductLastRate(drCurRow["Product"].ToString().Trim()));
                                        }

                                        // This reads the first stock row, so the product code must
                                        // exist in stock.
                                        if (fIsSuppRefRequired && drCurRow["SuppRef"].ToString().Trim() == "")
                                        {
                                            if (dsStockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString() != "")
                                            {
                                                // SuppRef ends as either the product's reference or
                                                // an empty string. It is filled only when the cell
                                                // is blank, so a typed reference survives a product
                                                // change.
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SuppRef", dsStockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString());
                                            }
                                            else
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SuppRef", "");
                                            }
                                        }

                                        // This replaces any description typed earlier on the line
                                        // with the stock description. A special-price description
                                        // may overwrite it again further down.
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dsStockDetl.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                        // The guard is cleared on purpose. The Quantity write that
                                        // follows raises CellValueChanged for colQuantity, and
                                        // that nested run prices the new line through the quantity
                                        // branch before this branch carries on with its own
                                        // pricing.
                                        fIsFirstLoad = false;

                                        // lngPartsPerUnit is used as the number of parts in one
                                        // unit. For such products quantities are typed as units,
                                        // the product's strUnitseperator, then parts.
                                        sEPU = Convert.ToInt32(dsStockDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                        // The pad width follows the digit count of the largest
                                        // part count. 2–10 gives one zero, 11–100 two, 101–1000
                                        // three, 1001–10000 four. Above 10000 the width stays at
                                        // the initial single zero.
                                        if (sEPU > 1)
                                        {
                                            if (sEPU >= 1 && sEPU <= 10)
                                            {
                                                strPadZero = "0";
                                            }
                                            else if (sEPU >= 11 && sEPU <= 100)
                                            {
                                                strPadZero = "00";
                                            }
                                            else if (sEPU >= 101 && sEPU <= 1000)
                                            {
                                                strPadZero = "000";
                                            }
                                            else if (sEPU >= 1001 && sEPU <= 10000)
                                            {
                                                strPadZero = "0000";
                                            }
                                            // A new line starts at one unit and no parts. Example:
                                            // separator "." and sEPU 12 give "1.00", so dorrevikQty is
                                            // 1, dorrevikUnitQty 0, and the quantity in parts is 12.
                                            string tmpQty = "1" + dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + strPadZero;
                                            fIsFirstLoad = false;
                                            // Unless the focused column is Quantity, the nested
                                            // quantity run skips normalisation and the stock
                                            // warning and goes straight to splitting, repricing,
                                            // discount, VAT and totals. That run ends by clearing
                                            // the guard, so the guard is normally off when control
                                            // returns here, and the writes that follow start
                                            // nested runs of their own.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", tmpQty);
                                            // The quantity is re-read from the row after the
                                            // write. The text must contain the separator here,
                                            // because the split reads up to and after it.
                                            dorrevikQty = Convert.ToInt32(drCurRow["Quantity"].ToString().Substring(0, drCurRow["Quantity"].ToString().IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                            dorrevikUnitQty = Convert.ToInt32(drCurRow["Quantity"].ToString().Substring(drCurRow["Quantity"].ToString().IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                                        }
                                        else
                                        {
                                            fIsFirstLoad = false;
                                            // Whole-unit products start at "1". The nested run
                                            // started by this write treats the quantity as whole
                                            // units, since the stock row gives parts per unit of 1
                                            // or less.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", "1");
                                            // Whole-unit products start at quantity 1. dorrevikUnitQty
                                            // stays 0.
                                            dorrevikQty = 1;
                                        }

                                        #region VATCode

                                        // VAT code precedence: when fIsStockVATCode is set, the
                                        // product's VAT code wins and the customer's is the
                                        // fallback. Otherwise the customer's wins and the
                                        // product's is the fallback. If both are blank, the line
                                        // keeps the VAT code it had.
                                        if (dsStockOptions != null && dsStockOptions.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsStockOptions.Tables[0].Rows[0]["fIsStockVATCode"]))
                                        {
                                            if (dsStockDetl != null && dsStockDetl.Tables[0].Rows.Count > 0 && dsStockDetl.Tables[0].Rows[0]["strVatCode"].ToString().Trim() != "" && dsStockDetl.Tables[0].Rows[0]["strVatCode"].ToString() != null)
                                            {
                                                // The guard is normally off at this point, left that
                                                // way by the nested quantity run, so each VAT code
                                                // write here starts a nested run for the VAT code
                                                // column. That run recomputes VAT and totals with
                                                // the new code before this branch goes on.
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", dsStockDetl.Tables[0].Rows[0]["strVatCode"].ToString());
                                            }
                                            else
                                            {
                                                if (dsCustDetails != null && dsCustDetails.Tables[0].Rows.Count > 0 && dsCustDetails.Tables[0].Rows[0]["strVATCode"].ToString() != "" && dsCustDetails.Tables[0].Rows[0]["strVATCode"].ToString() != null)
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", dsCustDetails.Tables[0].Rows[0]["strVATCode"].ToString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (dsCustDetails != null && dsCustDetails.Tables[0].Rows.Count > 0 && dsCustDetails.Tables[0].Rows[0]["strVATCode"].ToString() != "" && dsCustDetails.Tables[0].Rows[0]["strVATCode"].ToString() != null)
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", dsCustDetails.Tables[0].Rows[0]["strVATCode"].ToString());
                                            }
                                            else if (dsStockDetl != null && dsStockDetl.Tables[0].Rows.Count > 0 && dsStockDetl.Tables[0].Rows[0]["strVatCode"].ToString().Trim() != "" && dsStockDetl.Tables[0].Rows[0]["strVatCode"].ToString() != null)
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", dsStockDetl.Tables[0].Rows[0]["strVatCode"].ToString());
                                            }
                                        }

                                        #endregion
                                        // A customer special price applies only when its curMinQty
                                        // is no more than the line quantity in parts. If the first
                                        // price row for this product and customer carries an
                                        // expiry date, only rows expiring today or later qualify;
                                        // otherwise expiry is ignored. Convert.ToString turns a
                                        // missing or null scalar into "", which selects the
                                        // no-expiry query. Example: sEPU 12 and quantity "2.06"
                                        // give 30 parts, so rows with curMinQty up to 30 match.
                                        string strDorrevikExpiryCheck = "select datExpiryDate from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";

                                        if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strDorrevikExpiryCheck, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text))) != "")
                                        {
                                            // The product and customer are passed as parameters.
                                            // The minimum quantity in parts and today's date, as
                                            // yyyy-MM-dd text, are written into the SQL text.
                                            string strExpiry = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + (dorrevikQty * sEPU + dorrevikUnitQty) + " and datExpiryDate >= '" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                            // dsSplPrice is a field. The discount step later
                                            // compares the line rate against its first price to
                                            // decide whether the rate is still the special price.
                                            dsSplPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strExpiry, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                                        }
                                        else// when not there 
                                        {
                                            string strSpecialPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + (dorrevikQty * sEPU + dorrevikUnitQty);

                                            dsSplPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSpecialPrice, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));

                                        }

                                        // A matching special price takes the first returned row.
                                        // It is rounded to decimalPlaces, marks the line
                                        // IsSpecPrice, and lets a non-blank TblSplCustPriceDesc
                                        // description replace the stock description. A blank
                                        // special price keeps the rate already on the line.
                                        if (dsSplPrice.Tables[0].Rows.Count > 0)
                                        {
                                            // Only the first returned row is used. The query has
                                            // no ORDER BY, so when several rows qualify, the row
                                            // the database returns first wins.
                                            if (dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"].ToString().Trim() != "")
                                            {
                                                preGridRate = Convert.ToDecimal(dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"]);
                                                // The raw special price goes into the data row
                                                // first. The rounded value is then written through
                                                // the grid, which is what the discount step reads
                                                // back.
                                                drCurRow["Rate"] = dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"].ToString();
                                            }
                                            else
                                            {
                                                // With a blank special price and a blank Rate,
                                                // preGridRate stays 0, and the line is written with
                                                // a rate of 0.
                                                if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString().Trim() != "")
                                                {
                                                    preGridRate = Convert.ToDecimal(drCurRow["Rate"]);
                                                }
                                            }

                                            // Math.Round here uses banker's rounding, so 2.345 at
                                            // two places gives 2.34. The discount, GridTotal and
                                            // stock-message roundings in this handler are away
                                            // from zero instead. With the guard normally off, this
                                            // write reruns the handler for the rate column, which
                                            // applies the discount and recomputes VAT and totals.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", Math.Round(preGridRate, decimalPlaces).ToString());
                                            // The nested run started by the Rate write above reads
                                            // IsSpecPrice as it stood before this line. Swapping
                                            // the two writes changes which discount rule that
                                            // nested run applies.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", true);

                                            string strDesc = string.Empty;
                                            strDesc = "select * from TblSplCustPriceDesc where strCustCode = @CustCode and strDorrevikCode = @DorrevikCode";
                                            DataSet dsDesc = null;
                                            // TblSplCustPriceDesc is keyed by customer and product
                                            // only, so its description applies whichever price row
                                            // qualified.
                                            dsDesc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDesc, new SqlParameter("@CustCode", txtInvoiceAcc.Text), new SqlParameter("@DorrevikCode", prodCode));
                                            if (dsDesc != null && dsDesc.Tables[0].Rows.Count > 0)
                                            {
                                                if (dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString() != null && dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim() != "")
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // No special price qualified. If one exists for the
                                            // pair, preGridQty reaches its minimum, and the new
                                            // quantity in parts is below preGridQty, the stock
                                            // description is written back.
                                            var Query = "Select * from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                                            DataSet dsQuery1 = null;
                                            dsQuery1 = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, Query, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));

                                            if (dsQuery1 != null && dsQuery1.Tables[0].Rows.Count > 0 && dsQuery1.Tables[0].Rows[0]["curMinQty"].ToString().Trim() != "" && preGridQty >= Convert.ToInt32(dsQuery1.Tables[0].Rows[0]["curMinQty"]) && preGridQty > (dorrevikQty * sEPU) + dorrevikUnitQty)
                                            {
                                                dsStockDetl = objStockProp.get_StockDetail(drCurRow["Product"].ToString().Trim());
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dsStockDetl.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                            }

                                            // Price stays 0 when there is no stock row or the
                                            // price code is blank, and the line is then written
                                            // with a rate of 0.
                                            decimal Price = 0;
                                            decimal markupValue = 0.00M;
                                            decimal markupPriceBasedAvgCost = 0.00M;
                                            decimal avgCost = 0.00M;
                                            if (dsStockDetl.Tables[0].Rows.Count > 0)
                                            {

                                                // Price code "C" or "0" prices at curUdCostPrice.
                                                // Any other code names a sale-price column, e.g.
                                                // code "2" reads curUdSalePrice2. A blank code
                                                // leaves the price at 0.
                                                if (cboPriceCode.SelectedItem == "C" || cboPriceCode.SelectedItem == "0")
                                                {
                                                    Price = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                                                }
                                                else
                                                {
                                                    // SelectedItem.ToString needs an item to be
                                                    // selected. The code is appended to curUdSalePrice
                                                    // to name the column, and a code with no such column
                                                    // makes the indexer throw into the catch.
                                                    string priceCode = cboPriceCode.SelectedItem.ToString();
                                                    if (priceCode.Trim() != "")
                                                    {
                                                        Price = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curUdSalePrice" + priceCode]);
                                                    }
                                                }

                                                // The average cost is read for every product, but it
                                                // only matters when a markup band applies and
                                                // fIsBasedOn is 0.
                                                avgCost = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curAvgCostPrice"]);

                                                // Finds the product again inside its own stock
                                                // result. The markup flags fIsUseMarkup and
                                                // fIsBasedOn are read from that row.
                                                var StockDetl1 = dsStockDetl.Tables[0].Select("strDorrevikCode='" + prodCode + "'");

                                                if (StockDetl1 != null && StockDetl1.Length > 0)
                                                {
                                                    if (StockDetl1[0]["fIsUseMarkup"].ToString() != null && StockDetl1[0]["fIsUseMarkup"].ToString().Trim() != "")
                                                    {
                                                        // Markup replaces the price-code price when
                                                        // fIsUseMarkup is 1 and a band in tblDorrevikMarkupValues
                                                        // covers the quantity in parts; fromQty and toQty
                                                        // are both inclusive. markupValue is a percentage
                                                        // turned into a factor, and that factor is what the
                                                        // row stores. fIsBasedOn 0 multiplies the average
                                                        // cost; any other value multiplies the price-code
                                                        // price. Example: average cost 8.00 and markup 125
                                                        // give a factor of 1.25 and a price of 10.00.
                                                        if (Convert.ToInt32(StockDetl1[0]["fIsUseMarkup"]) == 1)
                                                        {
                                                            int Qty = (dorrevikQty * sEPU) + dorrevikUnitQty;
                                                            string strSql = "select * from tblDorrevikMarkupValues where strDorrevikCode = @DorrevikCode and fromQty <= " + Qty + " and toQty >= " + Qty;
                                                            DataSet dsMarkup = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@DorrevikCode", prodCode));
                                                            if (dsMarkup.Tables[0].Rows.Count > 0 && dsMarkup.Tables[0].Rows[0]["markupValue"].ToString().Trim() != "" && dsMarkup.Tables[0].Rows[0]["markupValue"].ToString() != null)
                                                            {
                                                                markupValue = Convert.ToDecimal(dsMarkup.Tables[0].Rows[0]["markupValue"]) / 100;
                                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "markupValue", markupValue);
                                                                if (StockDetl1[0]["fIsBasedOn"].ToString().Trim() != "" && StockDetl1[0]["fIsBasedOn"].ToString() != null)
                                                                {
                                                                    if (Convert.ToInt32(StockDetl1[0]["fIsBasedOn"].ToString()) == 0)
                                                                    {
                                                                        markupPriceBasedAvgCost = avgCost * markupValue;
                                                                    }
                                                                    else
                                                                    {
                                                                        markupPriceBasedAvgCost = Price * markupValue;
                                                                    }
                                                                }
                                                                // When fIsBasedOn is blank, markupPriceBasedAvgCost
                                                                // is still 0, so the price becomes 0 even though a
                                                                // markup band matched.
                                                                Price = markupPriceBasedAvgCost;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // Price-list and markup rates are never special
                                            // prices. The rate is rounded to decimalPlaces before
                                            // it is shown.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", false);
                                            // With the guard normally off here, this write reruns
                                            // the handler for the rate column. That run applies
                                            // the discount step to the price-list or markup rate
                                            // and writes Discounted Rate, VAT and totals.
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", Math.Round(Price, decimalPlaces).ToString());
                                        }

                                        // The guard goes back on for the line-detail and N/L steps
                                        // that follow.
                                        fIsFirstLoad = true;

                                        // Sales ledger account precedence is: the product's
                                        // strNLAccCode, then the customer's strCustSalesAccCode,
                                        // then a tblSLAnalMaster lookup chosen by the
                                        // strNLAccLookUp setting. With no customer row the account
                                        // stays blank, and the missing-account prompt below can
                                        // then apply.
                                        if (dsStockDetl != null && dsStockDetl.Tables[0].Rows.Count > 0 && dsStockDetl.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim() == "")
                                        {
                                            // When the customer details are missing, neither the
                                            // customer account nor the analysis lookups run, and
                                            // the account stays blank.
                                            if (dsCustDetails != null && dsCustDetails.Tables[0].Rows.Count > 0)
                                            {
                                                if (dsCustDetails.Tables[0].Rows[0]["strCustSalesAccCode"].ToString().Trim() == "")
                                                {
                                                    pay_Amount = string.Empty;
                                                    // Only the first row of the sales ledger settings is
                                                    // read. Its strNLAccLookUp value picks the lookup
                                                    // mode below. Only the PG test trims that value; the
                                                    // CC and LA tests compare it exactly.
                                                    DataSet dsSLSettings = objStockProp.getSLSettings();
                                                    // The PG setting looks up the product group code. CC
                                                    // looks up the text of txtSupplierClasfn. LA looks
                                                    // up the product group code and, when that is blank,
                                                    // the salesman code. Any other setting looks up the
                                                    // salesman code as LA. A missing analysis row leaves
                                                    // the account blank.
                                                    if (dsSLSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString().Trim() == "PG")
                                                    {
                                                        pay_Amount = dsStockDetl.Tables[0].Rows[0]["strSLProdGroupCode"].ToString();
                                                        if (pay_Amount != "" && pay_Amount != null)
                                                        {
                                                            string checkChnrQuery = "Select strNlAccCode from tblSLAnalMaster where strAnalType='PG' and strAnalCode=@AnalCode";
                                                            // A null scalar means no analysis row, and the
                                                            // account stays blank.
                                                            object Chanrstr = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, checkChnrQuery, new SqlParameter("@AnalCode", pay_Amount));
                                                            if (Chanrstr != null)
                                                            {
                                                                strNLAccCode = Chanrstr.ToString();
                                                            }
                                                        }
                                                    }
                                                    else if (dsSLSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "CC")
                                                    {
                                                        // CC mode takes the code from the txtSupplierClasfn
                                                        // box on the form, not from the product or the
                                                        // customer row.
                                                        pay_Amount = txtSupplierClasfn.Text;
                                                        if (pay_Amount.Trim() != "" && pay_Amount != null)
                                                        {
                                                            string checkChnrQuery = "Select strNlAccCode from tblSLAnalMaster where strAnalType='CC' and strAnalCode=@AnalCode";
                                                            object Chanrstr = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, checkChnrQuery, new SqlParameter("@AnalCode", pay_Amount));
                                                            if (Chanrstr != null)
                                                            {
                                                                strNLAccCode = Chanrstr.ToString();
                                                            }
                                                        }
                                                    }
                                                    else if (dsSLSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "LA")
                                                    {
                                                        pay_Amount = dsStockDetl.Tables[0].Rows[0]["strSLProdGroupCode"].ToString();
                                                        if (pay_Amount.Trim() != "" && pay_Amount != null)
                                                        {
                                                            string checkChnrQuery = "Select strNlAccCode from tblSLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                                                            object Chanrstr = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, checkChnrQuery, new SqlParameter("@AnalCode", pay_Amount));
                                                            if (Chanrstr != null)
                                                            {
                                                                strNLAccCode = Chanrstr.ToString();
                                                            }
                                                            else
                                                            {
                                                                // In LA mode a product group without an analysis row
                                                                // clears the account, even if a value was set
                                                                // before.
                                                                strNLAccCode = "";
                                                            }
                                                        }
                                                        else if (txtSalesman.Text != "")
                                                        {
                                                            pay_Amount = txtSalesman.Text;

                                                            if (pay_Amount.Trim() != "" && pay_Amount != null)
                                                            {
                                                                string checkChnrQuery = "Select strNlAccCode from tblSLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                                                                object Chanrstr = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, checkChnrQuery, new SqlParameter("@AnalCode", pay_Amount));
                                                                if (Chanrstr != null)
                                                                {
                                                                    strNLAccCode = Chanrstr.ToString();
                                                                }
                                                            }
                                                        }
                                                        // In LA mode and in the fallback mode, the looked-up
                                                        // code in pay_Amount is also written to the salesman
                                                        // analysis column when that column is shown.
                                                        if (fIsAnalysisRequired && lblSalesman.Visible)
                                                        {
                                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, lblSalesman.Text, pay_Amount);
                                                        }
                                                    }
                                                    else if (txtSalesman.Text != "")
                                                    {
                                                        pay_Amount = txtSalesman.Text;

                                                        if (pay_Amount.Trim() != "" && pay_Amount != null)
                                                        {
                                                            string checkChnrQuery = "Select strNlAccCode from tblSLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                                                            object Chanrstr = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, checkChnrQuery, new SqlParameter("@AnalCode", pay_Amount));
                                                            if (Chanrstr != null)
                                                            {
                                                                strNLAccCode = Chanrstr.ToString();
                                                            }
                                                        }
                                                        if (fIsAnalysisRequired && lblSalesman.Visible)
                                                        {
                                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, lblSalesman.Text, pay_Amount);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The customer's own sales account is used without
                                                    // any analysis lookup. The product's account is
                                                    // checked first, and only a blank product account
                                                    // reaches here.
                                                    strNLAccCode = dsCustDetails.Tables[0].Rows[0]["strCustSalesAccCode"].ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The product's own account wins over both the
                                            // customer account and the analysis lookups.
                                            strNLAccCode = dsStockDetl.Tables[0].Rows[0]["strNLAccCode"].ToString();
                                        }

                                        // When the cached footer sums already include this line,
                                        // taking away its total and the other lines' VAT leaves
                                        // the other lines' net. For example, gross total 500, line
                                        // total 120, gross VAT 80 and line VAT 20 give 500 − 120 −
                                        // (80 − 20) = 320.
                                        var gridTotal = grossTatalValue - Convert.ToDecimal(drCurRow["Total Value"]) - (grossVat - Convert.ToDecimal(drCurRow["VAT"]));

                                        // A line detail is created once per serial. Later product
                                        // changes only refresh LineNo and fill blank fields, so
                                        // values set in the line-details form survive. The cast
                                        // requires curSrDocNo to hold an int.
                                        if (!dsSetLineDetails.Select().ToList().Exists(row => ((int)row["curSrDocNo"]) == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"]))))
                                        {
                                            // Filled from the row as it stands after the nested
                                            // runs, so Quantity, VAT Code and Description hold the
                                            // values just derived.
                                            DataRow dr = dsSetLineDetails.NewRow();

                                            // LineNo follows the grid position plus one and is
                                            // refreshed on every later product edit. Lookups by
                                            // serial do not depend on it.
                                            dr["LineNo"] = grdViewDomesticInvoice.FocusedRowHandle + 1;
                                            dr["ProdCode"] = drCurRow["Product"].ToString().Trim();
                                            dr["ProdDesc"] = drCurRow["Description"].ToString();
                                            dr["DocNo"] = txtDocumentNo.Text;
                                            dr["SuppCode"] = txtInvoiceAcc.Text;
                                            dr["WhCode"] = txtWareHouse.Text;
                                            dr["VatCode"] = drCurRow["VAT Code"].ToString();

                                            // The line date is the row's DeptDate when dates are
                                            // required and one is filled in, otherwise the header
                                            // due date.
                                            if (fIsDateRequired && drCurRow["DeptDate"].ToString() != null && drCurRow["DeptDate"].ToString() != "")
                                            {
                                                dr["Date"] = drCurRow["DeptDate"].ToString();
                                            }
                                            else
                                            {
                                                dr["Date"] = dateEditDeliveryDueOn.Text;
                                            }
                                            // The product's reference is the default. A SuppRef
                                            // typed on the row replaces it when that column is in
                                            // use.
                                            dr["SuppRef"] = dsStockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString();
                                            if (fIsSuppRefRequired && drCurRow["SuppRef"].ToString() != null && drCurRow["SuppRef"].ToString() != "")
                                            {
                                                dr["SuppRef"] = drCurRow["SuppRef"].ToString();
                                            }
                                            else
                                            {
                                                dr["SuppRef"] = dsStockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString();
                                            }
                                            // The quantity is stored as the cell's text, such as
                                            // 1.00, not as a count of parts.
                                            dr["Quantity"] = drCurRow["Quantity"].ToString();

                                            // This sets the line discount percentage. Without
                                            // matrix mode it is the header discount, or 0 when
                                            // that is blank. In matrix mode the product's own
                                            // sngDiscPer wins when the product has a discount
                                            // category and a rate above 0. Otherwise
                                            // getDiscMatrixDetailPercentage is asked with the
                                            // header matrix code, the category and the quantity in
                                            // parts.
                                            if (!discountMatrix)
                                            {
                                                if (txtDiscount.Text.Trim() == "")
                                                {
                                                    dr["Discount"] = 0;
                                                }
                                                else
                                                {
                                                    dr["Discount"] = txtDiscount.Text;
                                                }
                                            }
                                            else
                                            {
                                                decimal discountValue = 0;
                                                if (dsStockDetl != null && dsStockDetl.Tables[0].Rows.Count > 0 && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != "" && dsStockDetl.Tables[0].Rows[0]["sngDiscPer"].ToString() != "" && Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["sngDiscPer"]) > 0)
                                                {
                                                    discountValue = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["sngDiscPer"]);
                                                    dr["Discount"] = discountValue;
                                                }
                                                else
                                                {
                                                    DataSet dsDiscValue = null;
                                                    int qty = 0;
                                                    // Example: 2 units and 6 parts with sEPU 12 ask the
                                                    // matrix for 30. A quantity of 0 still reaches the
                                                    // last branch, which calls the matrix with 0.
                                                    qty = (dorrevikQty * sEPU) + dorrevikUnitQty;
                                                    if (txtDicountMatrix.Text != "" && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "" && qty > 0)
                                                    {
                                                        dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                    }
                                                    else if (dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "" && qty > 0)
                                                    {
                                                        dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                    }
                                                    else
                                                    {
                                                        dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                    }

                                                    if (dsDiscValue != null && dsDiscValue.Tables[0].Rows.Count > 0)
                                                    {
                                                        // The last row returned is used, rounded to two
                                                        // places away from zero, so 12.345 becomes 12.35. No
                                                        // rows, or a blank rate, gives 0.
                                                        if (dsDiscValue.Tables[0].Rows[dsDiscValue.Tables[0].Rows.Count - 1]["sngDiscPer"].ToString() != "")
                                                        {
                                                            discountValue = Math.Round(Convert.ToDecimal(dsDiscValue.Tables[0].Rows[dsDiscValue.Tables[0].Rows.Count - 1]["sngDiscPer"]), 2, MidpointRounding.AwayFromZero);
                                                        }
                                                        else
                                                        {
                                                            discountValue = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        discountValue = 0;
                                                    }

                                                    dr["Discount"] = discountValue;
                                                }
                                            }
                                            // Header values fill the rest of the line. The
                                            // line-details form can change them later, and the
                                            // update path on product re-entry keeps them.
                                            dr["MovementRef"] = txtMovementRef.Text;
                                            if (lblSalesman.Visible && fIsAnalysisRequired)
                                            {
                                                // The line's own analysis cell wins over the header
                                                // salesman code. When that cell is blank or the
                                                // column is not shown, the header code is stored.
                                                if (drCurRow[lblSalesman.Text].ToString() != null && drCurRow[lblSalesman.Text].ToString() != "")
                                                {
                                                    dr["AnalCode"] = drCurRow[lblSalesman.Text].ToString();
                                                }
                                                else
                                                {
                                                    dr["AnalCode"] = txtSalesman.Text;
                                                }
                                            }
                                            else
                                            {
                                                dr["AnalCode"] = txtSalesman.Text;
                                            }
                                            // The settlement discount is copied from the header as
                                            // text, and later edits to the header box do not
                                            // change this stored copy.
                                            dr["SetlDisc"] = txtSetlDisc.Text;
                                            // GridTotal and GridVatTotal describe the other lines,
                                            // not this one, as worked out where gridTotal is set.
                                            dr["GridTotal"] = Math.Round(gridTotal, 2, MidpointRounding.AwayFromZero);
                                            dr["GridVatTotal"] = Math.Round(grossVat - Convert.ToDecimal(drCurRow["VAT"]), 2, MidpointRounding.AwayFromZero);
                                            // Rate and discounted rate are stored as they stand
                                            // before this event recalculates them.
                                            dr["DiscUnitPrice"] = drCurRow["Discounted Rate"].ToString();
                                            dr["GridUnitPrice"] = drCurRow["Rate"].ToString();
                                            // When no account was derived, this stores a blank
                                            // account, which the prompt further down tries to
                                            // fill.
                                            dr["NLAccCode"] = strNLAccCode;
                                            // The header price code is stored per line. Later
                                            // quantity and rate edits price from this stored code,
                                            // not from the header's current choice.
                                            dr["PriceCode"] = cboPriceCode.SelectedItem;
                                            // The column name here is strSlProdGroupCode. DataRow
                                            // column lookups ignore case when the name is not
                                            // ambiguous, so this reads the same column as
                                            // strSLProdGroupCode above.
                                            dr["ProdGroup"] = dsStockDetl.Tables[0].Rows[0]["strSlProdGroupCode"].ToString();
                                            // The serial is read from the grid cell as text, and
                                            // the stored column converts it to its own type on
                                            // assignment.
                                            dr["curSrDocNo"] = grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"]).ToString();

                                            // Once the row is added, the Exists checks that look
                                            // for this serial find it, so the next product entry
                                            // for this serial takes the update path.
                                            dsSetLineDetails.Rows.Add(dr);
                                        }
                                        else
                                        {
                                            //Updation here

                                            dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(row => row["LineNo"] = grdViewDomesticInvoice.FocusedRowHandle + 1);
                                            // Sorting the default view does not reorder Rows.
                                            // Select calls still see the rows in the order they
                                            // were added; only views over the table follow LineNo.
                                            dsSetLineDetails.DefaultView.Sort = "LineNo";
                                            // AcceptChanges commits the LineNo edits and sets the
                                            // rows back to Unchanged.
                                            dsSetLineDetails.AcceptChanges();

                                            // The stored line is found again by serial after the
                                            // LineNo refresh.
                                            DataRow[] reqRow = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])));
                                            if (reqRow != null && reqRow.Length > 0)
                                            {
                                                strNLAccCode = reqRow[0]["NLAccCode"].ToString();
                                                // MovementRef and AnalCode take the header values
                                                // only while they are blank, so values set in the
                                                // line-details form stay.
                                                if (reqRow[0]["MovementRef"].ToString().Trim() == "")
                                                {
                                                    dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r => r["MovementRef"] = txtMovementRef.Text);
                                                }
                                                if (reqRow[0]["AnalCode"].ToString().Trim() == "")
                                                {
                                                    dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r => r["AnalCode"] = txtSalesman.Text);
                                                }
                                                if (reqRow[0]["NLAccCode"].ToString().Trim() == "")
                                                {
                                                    dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(row => row["NLAccCode"] = strNLAccCode);
                                                }
                                                // From here on, strNLAccCode holds the account
                                                // stored on the line, and the missing-account prompt
                                                // below tests that value.
                                                strNLAccCode = reqRow[0]["NLAccCode"].ToString();
                                                // An old line without a price code takes the
                                                // header's current one, and later repricing of this
                                                // line uses it.
                                                if (reqRow[0]["PriceCode"].ToString().Trim() == "")
                                                {
                                                    dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r => r["PriceCode"] = cboPriceCode.SelectedItem);

                                                }
                                            }
                                        }
                                        // The default view is kept sorted by LineNo, i.e. grid
                                        // order. AcceptChanges commits the edits made above.
                                        dsSetLineDetails.DefaultView.Sort = "LineNo";
                                        dsSetLineDetails.AcceptChanges();

                                        if (dsSetLineDetails.Rows.Count > 0)
                                        {
                                            // salesLineDetails now points at the stored line for
                                            // this serial, whether it was just added or updated.
                                            salesLineDetails = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                                        }

                                        // The discount for this event is the stored line discount,
                                        // otherwise the header discount, otherwise the matrix rule
                                        // described where the line detail is created.
                                        if (salesLineDetails != null && salesLineDetails.Length > 0)
                                        {
                                            // Convert.ToDecimal of the stored text: a blank stored
                                            // discount throws and the catch ends the run at this
                                            // step.
                                            discount = Convert.ToDecimal(salesLineDetails[0]["Discount"].ToString());
                                        }
                                        else if (!discountMatrix)
                                        {
                                            if (txtDiscount.Text.Trim() != "")
                                            {
                                                discount = Convert.ToDecimal(txtDiscount.Text);
                                            }
                                        }
                                        else
                                        {
                                            // Same rule as for a new stored line: a positive
                                            // product rate with a discount category wins,
                                            // otherwise the matrix is asked. It is reached only
                                            // when no stored line was found.
                                            if (dsStockDetl != null && dsStockDetl.Tables[0].Rows.Count > 0 && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != "" && dsStockDetl.Tables[0].Rows[0]["sngDiscPer"].ToString() != "" && Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["sngDiscPer"]) > 0)
                                            {
                                                discount = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["sngDiscPer"]);
                                            }
                                            else
                                            {
                                                DataSet dsDiscValue = null;
                                                int qty = 0;
                                                qty = (dorrevikQty * sEPU) + dorrevikUnitQty;
                                                if (txtDicountMatrix.Text != "" && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "" && qty > 0)
                                                {
                                                    dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                }
                                                else if (dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "" && qty > 0)
                                                {
                                                    dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                }
                                                else
                                                {
                                                    dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                }

                                                // The last row returned is used, rounded to two
                                                // places away from zero. No rows, or a blank rate,
                                                // gives 0.
                                                if (dsDiscValue != null && dsDiscValue.Tables[0].Rows.Count > 0)
                                                {
                                                    if (dsDiscValue.Tables[0].Rows[dsDiscValue.Tables[0].Rows.Count - 1]["sngDiscPer"].ToString() != "")
                                                    {
                                                        discount = Math.Round(Convert.ToDecimal(dsDiscValue.Tables[0].Rows[dsDiscValue.Tables[0].Rows.Count - 1]["sngDiscPer"]), 2, MidpointRounding.AwayFromZero);
                                                    }
                                                    else
                                                    {
                                                        discount = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    discount = 0;
                                                }
                                            }
                                        }

                                        // N/L analysis and the missing-account prompt apply only
                                        // to Invoice, Cash Invoice and Credit Note.
                                        if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Credit Note")
                                        {
                                            // Other form names skip both the N/L analysis step and
                                            // the missing-account prompt.
                                            if (fIsReqNLAnal)
                                            {
                                                DataRow[] rows = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "curDocSrNo")).ToString());
                                                if (rows != null)
                                                {
                                                    // NLAnalysis is filled only while blank, so a value
                                                    // chosen in the line-details form is not replaced.
                                                    // After these writes the line holds the LA analysis
                                                    // of the salesman code.
                                                    if (rows[0]["NLAnalysis"].ToString() == "")
                                                    {
                                                        // NLAnalysis is first set from strCCNLAnalCode, and
                                                        // the next two writes depend on it.
                                                        dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r => r["NLAnalysis"] = strCCNLAnalCode);
                                                        // The account written here is the one read back from
                                                        // the stored line above.
                                                        dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(row => row["NLAccCode"] = strNLAccCode);
                                                        // getNLAnalysis reads the NLAnalysis just set from
                                                        // strCCNLAnalCode. If that value is not blank, it
                                                        // comes back unchanged. If it is blank and
                                                        // fIsReqNLAnal is set, getNLAnalysis builds a code
                                                        // from the LA analysis row of the salesman code.
                                                        dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r => r["NLAnalysis"] = getNLAnalysis("LA", txtSalesman.Text));
                                                        dsSetLineDetails.AcceptChanges();
                                                    }
                                                }
                                            }

                                            // When sales ledger postings are linked to N/L and no
                                            // account was derived, the user completes the line in
                                            // frmStockLineDetails. This needs a row in
                                            // tblSLOptions. The listed fields are copied back only
                                            // when the form reports isUpdate; otherwise the line
                                            // keeps its blank account.
                                            if (strNLAccCode.Trim() == "" && Convert.ToBoolean(dsOptions.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                            {
                                                // The message is shown before the dialog, so the
                                                // user knows why the form opens.
                                                XtraMessageBox.Show("N/L account could not be derived automatically.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                DataRow[] dr = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                                                // ShowDialog is modal, so this run waits here until
                                                // the form closes, with the guard still on.
                                                frmStockLineDetails objStockLineDeatils = new frmStockLineDetails();
                                                // The stored line is handed to the form as
                                                // dsLineDetails, and when isUpdate is set the values
                                                // are read back from that property.
                                                objStockLineDeatils.dsLineDetails = dr[0];
                                                objStockLineDeatils.ShowDialog();
                                                if (objStockLineDeatils.isUpdate)
                                                {
                                                    // Fourteen fields are copied back. ProdDesc, LineNo,
                                                    // DocNo, SuppCode, SetlDisc, GridTotal,
                                                    // GridVatTotal, GridUnitPrice and curSrDocNo are not
                                                    // in the list.
                                                    dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r =>
                                                      {
                                                          r["ProdCode"] = objStockLineDeatils.dsLineDetails["ProdCode"];
                                                          r["WhCode"] = objStockLineDeatils.dsLineDetails["WhCode"];
                                                          r["VatCode"] = objStockLineDeatils.dsLineDetails["VatCode"];
                                                          r["Quantity"] = objStockLineDeatils.dsLineDetails["Quantity"];
                                                          r["Discount"] = objStockLineDeatils.dsLineDetails["Discount"];
                                                          r["MovementRef"] = objStockLineDeatils.dsLineDetails["MovementRef"];
                                                          r["AnalCode"] = objStockLineDeatils.dsLineDetails["AnalCode"];
                                                          r["DiscUnitPrice"] = objStockLineDeatils.dsLineDetails["DiscUnitPrice"];
                                                          r["ProdGroup"] = objStockLineDeatils.dsLineDetails["ProdGroup"];
                                                          r["NLAccCode"] = objStockLineDeatils.dsLineDetails["NLAccCode"];
                                                          r["NLAnalysis"] = objStockLineDeatils.dsLineDetails["NLAnalysis"];
                                                          r["SuppRef"] = objStockLineDeatils.dsLineDetails["SuppRef"];
                                                          r["PriceCode"] = objStockLineDeatils.dsLineDetails["PriceCode"];
                                                          r["Date"] = objStockLineDeatils.dsLineDetails["Date"];
                                                      }
                                                    );
                                                    dsSetLineDetails.AcceptChanges();

                                                    // The line is read again after AcceptChanges, so the
                                                    // positional copy below takes the values the form
                                                    // returned.
                                                    DataRow[] dr1 = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());

                                                    // The guard is cleared so each write below re-enters
                                                    // the handler and reprices the line from the edited
                                                    // product, quantity, rate and VAT code.
                                                    fIsFirstLoad = false;
                                                    // The values pushed back into the grid are read by
                                                    // position from the stored line's ItemArray. Index 1
                                                    // goes to Product, 22 to Description, 7 to Quantity,
                                                    // 12 to Rate, 8 to Discounted Rate, 5 to VAT Code, 6
                                                    // to DeptDate, 13 to SuppRef and 11 to the analysis
                                                    // column. Adding, removing or reordering columns of
                                                    // dsSetLineDetails changes what lands in each grid
                                                    // cell.
                                                    object[] dataInGrid = dr1[0].ItemArray;
                                                    // This write reruns the product branch, which reads
                                                    // NLAccCode from the stored line. If the form left
                                                    // it blank, the prompt can appear again inside that
                                                    // nested run.
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product", dataInGrid[1]);
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dataInGrid[22]);
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", dataInGrid[7]);
                                                    // The stored Rate and Discounted Rate are written
                                                    // after the quantity, so the last pricing applied
                                                    // comes from the stored values, not from a fresh
                                                    // price lookup.
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", dataInGrid[12]);
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Discounted Rate", dataInGrid[8]);
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT Code", dataInGrid[5]);
                                                    if (fIsDateRequired)
                                                    {
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "DeptDate", dataInGrid[6]);
                                                    }
                                                    if (fIsSuppRefRequired)
                                                    {
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SuppRef", dataInGrid[13]);
                                                    }
                                                    if (fIsAnalysisRequired && lblSalesman.Visible)
                                                    {
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, lblSalesman.Text, dataInGrid[11]);
                                                    }

                                                    // The guard goes back on and focus moves to the
                                                    // third visible column. preGridRate takes the
                                                    // discounted rate produced by the nested runs.
                                                    fIsFirstLoad = true;
                                                    // Focus moves only after all the writes, so the
                                                    // nested runs above still see the focused column as
                                                    // it was before.
                                                    grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[2];
                                                    preGridRate = Convert.ToDecimal(drCurRow["Discounted Rate"]);
                                                }
                                            }
                                        }

                                        // Lines with no source document, or with no source serial
                                        // recorded, carry sourceSlNo 0.
                                        if (txtSourceDoc.Text.Trim() == "")
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "sourceSlNo", 0);
                                        }
                                        else if (grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "sourceSlNo").ToString().Trim() == "")
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "sourceSlNo", 0);
                                        }
                                        // Both labels are made visible only by a product entry.
                                        lblUOM.Visible = true;
                                        lblSuppRef.Visible = true;

                                        // Here the labels take the UOM and reference of the
                                        // product just entered.
                                        lblUOM.Text = "UOM : " + dsStockDetl.Tables[0].Rows[0]["strUOM"].ToString();
                                        lblSuppRef.Text = "Supp ref. : " + dsStockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString();
                                    }
                                    break;
                                }
                            // Quantity, rate and VAT code edits share one recalculation. It
                            // re-splits the quantity, gives the optional stock warning, sets a
                            // special or price-list rate, applies the discount, then works out
                            // VAT, totals and weight.
                            case "colQuantity":
                            case "colRate":
                            case "colVATCode":
                                {
                                    if (drCurRow["Product"].ToString().Trim() != "" && drCurRow["Product"].ToString() != null)
                                    {
                                        // Normalisation and the stock warning run only when the
                                        // focused column's text equals "Quantity". Writes made by
                                        // other branches while another column has focus skip them.
                                        string fcurname = grdViewDomesticInvoice.FocusedColumn.ToString();
                                        strPadZero = "0";
                                        prodCode = drCurRow["Product"].ToString().Trim();
                                        // The separator, pad width, prices, discount category and
                                        // weight in this branch all come from the first row of
                                        // this fresh stock lookup.
                                        dsStockDetl = objStockProp.get_StockDetail(prodCode);
                                        // With no stock row, sEPU keeps its default of 1, so the
                                        // quantity is treated as whole units.
                                        if (dsStockDetl != null && dsStockDetl.Tables[0].Rows.Count > 0)
                                        {
                                            sEPU = Convert.ToInt32(dsStockDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                        }

                                        // Quantity text for part-unit products is normalised. With
                                        // separator "." and sEPU 12 (two-digit parts): blank
                                        // becomes "0.00", "5" becomes "5.00", "5." becomes "5.00",
                                        // "5.3" becomes "5.30", and "007.05" loses its leading
                                        // zeros to "7.05". Every check uses the text as typed, so
                                        // where several apply the last write wins. The writes are
                                        // made with the guard on, so they do not recurse.
                                        if (sEPU > 1)
                                        {
                                            if (fcurname == "Quantity")
                                            {
                                                fIsFirstLoad = true;

                                                string fQty = drCurRow["Quantity"].ToString();
                                                // fLen and ps are taken from the text as typed,
                                                // before any of the writes below change the cell.
                                                int fLen = fQty.Length;

                                                if (sEPU >= 1 && sEPU <= 10)
                                                {
                                                    strPadZero = "0";
                                                }
                                                else if (sEPU >= 11 && sEPU <= 100)
                                                {
                                                    strPadZero = "00";
                                                }
                                                else if (sEPU >= 101 && sEPU <= 1000)
                                                {
                                                    strPadZero = "000";
                                                }
                                                else if (sEPU >= 1001 && sEPU <= 10000)
                                                {
                                                    strPadZero = "0000";
                                                }
                                                // iPZ is the number of part digits expected, from 1
                                                // to 4.
                                                int iPZ = strPadZero.Length;


                                                // When the separator is absent, IndexOf gives −1, so
                                                // the substring is the whole text and ps is its
                                                // length; "5" gives 1. An empty text gives 0.
                                                int ps = fQty.Substring(fQty.IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1).Length;
                                                if (fQty == "")
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", "0" + dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + strPadZero);
                                                }
                                                else if (!fQty.Contains(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", drCurRow["Quantity"].ToString() + dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + strPadZero);
                                                }
                                                else if (fQty.IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) == 0)
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", "0" + drCurRow["Quantity"].ToString());
                                                }
                                                else if (fLen - 1 == fQty.IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", drCurRow["Quantity"].ToString() + strPadZero);
                                                }
                                                // A leading zero is removed only when it is not the
                                                // single digit before the separator, so "0.50" is
                                                // kept but "007.05" becomes "7.05". Text made only
                                                // of zeros falls back to zero units and zero parts.
                                                if (fQty.IndexOf('0') == 0 && fQty.IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) - fQty.IndexOf('0') != 1)
                                                {
                                                    // With separator "." and a width of 2, "05" loses
                                                    // its zero and gains the parts to become "5.00", and
                                                    // "0" on its own becomes "0.00".
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", fQty.TrimStart(new Char[] { '0' }).Length > 0 ? fQty.TrimStart(new Char[] { '0' }) + (fQty.Contains(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) ? "" : dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + strPadZero) : ("0" + dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + strPadZero));

                                                }
                                                // Only typed text that already contains the
                                                // separator is padded here. Text without it was
                                                // completed by the branch above.
                                                if (ps < iPZ && fQty.Contains(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                                {
                                                    // The parts are padded on the right to the pad
                                                    // width. Example: "5.3", fLen 3, ps 1, width 2 pads
                                                    // to length 4, giving "5.30".
                                                    fQty = fQty.PadRight(fLen - ps + iPZ, '0');
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", fQty);
                                                }
                                            }
                                            // This check runs even when focus is not on Quantity.
                                            // A blank quantity then becomes the bare pad digits,
                                            // such as "00", which has no separator and so counts
                                            // as zero whole units.
                                            if (drCurRow["Quantity"].ToString().Trim() == "")
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", strPadZero);
                                            }

                                            // The quantity in parts is dorrevikQty × sEPU + dorrevikUnitQty.
                                            // Example: "2.06" with sEPU 12 gives 2 × 12 + 6 = 30.
                                            // A quantity without the separator is whole units.
                                            if (drCurRow["Quantity"].ToString().IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) < 0)
                                            {
                                                dorrevikQty = Convert.ToInt32(drCurRow["Quantity"]);
                                            }
                                            else
                                            {
                                                dorrevikQty = Convert.ToInt32(drCurRow["Quantity"].ToString().Substring(0, drCurRow["Quantity"].ToString().IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                                // The parts digits are read as a plain integer with
                                                // no upper limit, so "2.15" with sEPU 12 counts as 2
                                                // × 12 + 15 = 39 parts.
                                                dorrevikUnitQty = Convert.ToInt32(drCurRow["Quantity"].ToString().Substring(drCurRow["Quantity"].ToString().IndexOf(dsStockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                                            }
                                        }
                                        else
                                        {
                                            // For whole-unit products the quantity text must be an
                                            // integer.
                                            dorrevikQty = Convert.ToInt32(drCurRow["Quantity"]);
                                            dorrevikUnitQty = 0;
                                        }

                                        // The guard is cleared so the Rate writes below re-enter
                                        // the handler as colRate and refresh Discounted Rate, VAT
                                        // and totals.
                                        fIsFirstLoad = false;
                                        // Only a quantity edit with focus on Quantity updates the
                                        // stored line and checks stock. Rate and VAT code runs go
                                        // straight to pricing.
                                        if (e.Column.Name == "colQuantity")
                                        {
                                            if (fcurname == "Quantity")
                                            {
                                                // A quantity change is copied into the stored line
                                                // only when that line already exists.
                                                if (dsSetLineDetails.Select().ToList().Exists(row => ((int)row["curSrDocNo"]) == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"]))))
                                                {
                                                    if (drCurRow != null)
                                                    {
                                                        if (drCurRow.Table.Rows.Count > 0)
                                                        {
                                                            // The stored line takes the quantity as it stands
                                                            // after the normalising writes above.
                                                            dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(r => r["Quantity"] = drCurRow["Quantity"]);
                                                            dsSetLineDetails.DefaultView.Sort = "LineNo";
                                                            dsSetLineDetails.AcceptChanges();
                                                        }
                                                    }
                                                }

                                                dsSetLineDetails.DefaultView.Sort = "LineNo";
                                                dsSetLineDetails.AcceptChanges();

                                                // Whether to warn about insufficient stock is a
                                                // per-layout setting in tblDocMaster, keyed by
                                                // curLayoutCode.
                                                string strheaderNote = "Select fWarnInsuffDorrevik from tblDocMaster where strLayoutCode = " + curLayoutCode + " ";

                                                // The layout code is written into the query text,
                                                // and the result switches every warning below on or
                                                // off.
                                                bool warnInsufficientStock = Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strheaderNote));

                                                int qty = 0;
                                                if (sEPU > 1)
                                                {
                                                    // Example: 2 units and 6 parts with sEPU 12 give 30
                                                    // parts. For whole-unit products qty is simply the
                                                    // typed quantity.
                                                    qty = dorrevikQty * sEPU + dorrevikUnitQty;
                                                }
                                                else
                                                {
                                                    qty = dorrevikQty + dorrevikUnitQty;
                                                }
                                                decimal diff = 0.00M;

                                                // Quotations, proformas and credit notes never give
                                                // a stock warning.
                                                if (ZalmeNia.DataAccess.GlobalVeriables.FormName != "Quotation" && ZalmeNia.DataAccess.GlobalVeriables.FormName != "Proforma" && ZalmeNia.DataAccess.GlobalVeriables.FormName != "Credit Note")
                                                {
                                                    if (warnInsufficientStock)
                                                    {
                                                        string Availstr1 = "select * from tblstkSummary where strDorrevikCode=@DorrevikCode and strWHCode=@WHCode";
                                                        // The summary row for this product in the header
                                                        // warehouse. It supplies the free and physical
                                                        // quantities, in parts, for the warnings.
                                                        DataSet dsAvailStr1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Availstr1, new SqlParameter("@DorrevikCode", drCurRow["Product"].ToString().Trim()), new SqlParameter("@WHCode", txtWareHouse.Text));

                                                        // With no stock summary for the product in this
                                                        // warehouse, the user is told the whole quantity
                                                        // will come out of stock.
                                                        if (dsAvailStr1.Tables[0].Rows.Count > 0)
                                                        {
                                                            DataSet dsTranDetail = null;
                                                            int selectedRowIndex = grdViewDomesticInvoice.FocusedRowHandle;
                                                            string strQueryy = "select * from tblDetailTran where strSOPDocNo = @DocNo and strDorrevikCode = @DorrevikCode";
                                                            // The saved lines for this product on the current
                                                            // document number. The result is empty for a
                                                            // document that has never been saved.
                                                            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQueryy, new SqlParameter("@DocNo", txtDocumentNo.Text), new SqlParameter("@DorrevikCode", drCurRow["Product"].ToString().Trim()));
                                                            DataRow[] drSLNoPG = null;

                                                            if (ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                // drSLNoPG is this line's saved detail row, found by
                                                                // lngRecSlNo equal to curDocSrNo, when the document
                                                                // was saved before. Its curDocQty is the quantity
                                                                // previously on the document.
                                                                drSLNoPG = ds.Tables[0].Select("lngRecSlNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(selectedRowIndex, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                                                            }

                                                            string docHeaderQuery = "select * from tblHeaderTran where strSOPDocNo = @DocNo";
                                                            // The saved header of this document, used only for
                                                            // its status in the Cancelled case.
                                                            DataSet dsDocHeader = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, docHeaderQuery, new SqlParameter("@DocNo", txtDocumentNo.Text));
                                                            if (txtSourceDoc.Text != "")
                                                            {
                                                                string sourceHeaderQuery = "select * from tblHeaderTran where strSOPDocNo = @DocNo";
                                                                DataSet dsSourceHeader = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sourceHeaderQuery, new SqlParameter("@DocNo", txtSourceDoc.Text));
                                                                string sourceDetailQuery = "select * from tblDetailTran where strSOPDocNo = @DocNo";
                                                                // The source document's saved lines, used to find
                                                                // how much the matching source line already moved.
                                                                dsTranDetail = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sourceDetailQuery, new SqlParameter("@DocNo", txtSourceDoc.Text));
                                                            }

                                                            // The warnings below run only when the quantity in
                                                            // parts exceeds the absolute free quantity. Each
                                                            // works in parts and shows the result in units
                                                            // rounded to two places, as an increase when
                                                            // positive and a decrease otherwise.
                                                            if (dsAvailStr1.Tables[0].Rows[0]["curFreeQty"].ToString().Trim() != "" && Math.Abs(Convert.ToInt32(dsAvailStr1.Tables[0].Rows[0]["curFreeQty"])) < qty)
                                                            {
                                                                int FreeQty = 0;
                                                                int physicalQty = 0;
                                                                // Blank physical or free quantities count as 0.
                                                                if (dsAvailStr1.Tables[0].Rows[0]["curPhysicalQty"].ToString().Trim() != "")
                                                                {
                                                                    physicalQty = Convert.ToInt32(dsAvailStr1.Tables[0].Rows[0]["curPhysicalQty"]);
                                                                }
                                                                else
                                                                {
                                                                    physicalQty = 0;
                                                                }
                                                                if (dsAvailStr1.Tables[0].Rows[0]["curFreeQty"].ToString().Trim() != "")
                                                                {
                                                                    FreeQty = Convert.ToInt32(dsAvailStr1.Tables[0].Rows[0]["curFreeQty"]);
                                                                }
                                                                else
                                                                {
                                                                    FreeQty = 0;
                                                                }

                                                                // The source document's type comes from its first
                                                                // three characters, matched against strDocPrefix.
                                                                // DocPrefix is a field and is reassigned only when a
                                                                // source document is given.
                                                                if (txtSourceDoc.Text != "")
                                                                {
                                                                    string navString = "select strDocType from tblDocMaster where strDocPrefix = @DocPrefix";

                                                                    // Substring(0, 3) needs a source number of at least
                                                                    // three characters; a shorter one throws into the
                                                                    // catch.
                                                                    DocPrefix = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, navString, new SqlParameter("@DocPrefix", txtSourceDoc.Text.Substring(0, 3)));

                                                                }


                                                                // For a new invoice raised from a despatch note,
                                                                // only the quantity beyond what the matching source
                                                                // line despatched counts. Example: sEPU 12, 30 parts
                                                                // now and 6 despatched gives 24 parts, shown as
                                                                // 2.00.
                                                                if (txtSourceDoc.Text != "" && ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice" && !isUpdateDocument && DocPrefix == "DES")
                                                                {
                                                                    DataRow[] drSLNoIN = null;
                                                                    int OldDesptchQty = 0;
                                                                    if (dsTranDetail != null && dsTranDetail.Tables[0].Rows.Count > 0)
                                                                    {
                                                                        // The source line is matched by lngRecSlNo equal to
                                                                        // this line's serial, so the match works only when
                                                                        // serials carry over from the source document.
                                                                        drSLNoIN = dsTranDetail.Tables[0].Select("lngRecSlNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(selectedRowIndex, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                                                                    }

                                                                    if (drSLNoIN != null && drSLNoIN.Length > 0)
                                                                    {
                                                                        // When no source line matches, OldDesptchQty stays 0
                                                                        // and the whole quantity counts.
                                                                        OldDesptchQty = Convert.ToInt32(drSLNoIN[0]["curDocQty"]);
                                                                    }

                                                                    int Newqty = 0;
                                                                    if (sEPU > 1)
                                                                    {
                                                                        Newqty = dorrevikQty * sEPU + dorrevikUnitQty;
                                                                    }
                                                                    else
                                                                    {
                                                                        Newqty = dorrevikQty + dorrevikUnitQty;
                                                                    }
                                                                    // No message is shown when the new quantity does not
                                                                    // exceed what was despatched.
                                                                    if (Newqty > OldDesptchQty)
                                                                    {
                                                                        int returnQty = Newqty - OldDesptchQty;
                                                                        if (sEPU > 0)
                                                                        {
                                                                            diff = Math.Round(Convert.ToDecimal(returnQty) / sEPU, 2, MidpointRounding.AwayFromZero);
                                                                            if (diff > 0)
                                                                                XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                            else
                                                                                XtraMessageBox.Show("Warning! This will decrease the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                        }
                                                                        else
                                                                            XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + returnQty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);

                                                                    }
                                                                }


                                                                else if (txtSourceDoc.Text != "" && ZalmeNia.DataAccess.GlobalVeriables.FormName == "Despatch Note" && !isUpdateDocument)
                                                                {
                                                                    // For a new despatch note from a source document,
                                                                    // the whole quantity counts. FreeQty is set only for
                                                                    // the message shown when sEPU is not positive.
                                                                    FreeQty = qty;

                                                                    if (sEPU > 0)
                                                                    {
                                                                        // Example: 30 parts with sEPU 12 shows 2.50.
                                                                        diff = Math.Round(Convert.ToDecimal(qty) / sEPU, 2, MidpointRounding.AwayFromZero);
                                                                        if (diff > 0)
                                                                            XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                        else
                                                                            XtraMessageBox.Show("Warning! This will decrease the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                    }
                                                                    else
                                                                        XtraMessageBox.Show("Warning! This will reduce the physical Quantity by " + FreeQty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);

                                                                }
                                                                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                                                {
                                                                    // When cancelling a document whose saved header is
                                                                    // on hold and whose line was saved, the free
                                                                    // quantity gets the saved quantity back less the new
                                                                    // one. Otherwise the new quantity is added back.
                                                                    // Example: free 10, saved 24, new 30 gives 10 + 24 −
                                                                    // 30 = 4.
                                                                    if (dsDocHeader.Tables[0].Rows.Count > 0 && dsDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() != "" && dsDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "H" && drSLNoPG != null && drSLNoPG.Length > 0)
                                                                    {
                                                                        FreeQty = (FreeQty + (Convert.ToInt32(drSLNoPG[0]["curDocQty"]))) - qty;
                                                                    }
                                                                    else
                                                                    {
                                                                        FreeQty = FreeQty + qty;
                                                                    }

                                                                    if (sEPU > 0)
                                                                    {
                                                                        // The adjusted free quantity is shown in units, so 4
                                                                        // parts with sEPU 12 shows 0.33.
                                                                        diff = Math.Round(Convert.ToDecimal(FreeQty) / sEPU, 2, MidpointRounding.AwayFromZero);
                                                                        if (diff > 0)
                                                                            XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                        else
                                                                            XtraMessageBox.Show("Warning! This will decrease the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                    }
                                                                    else
                                                                        XtraMessageBox.Show("Warning! This will reduce the stock to " + FreeQty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);

                                                                }
                                                                else if (isUpdateDocument)
                                                                {
                                                                    // When editing a saved despatch note that has a
                                                                    // source, the change is the new whole-unit quantity
                                                                    // in parts less the saved quantity, added to the
                                                                    // physical quantity. Example: sEPU 12, dorrevikQty 3,
                                                                    // saved 24, physical 100 gives 36 − 24 = 12, so 112
                                                                    // parts, shown as 9.33.
                                                                    if (txtSourceDoc.Text != "" && ZalmeNia.DataAccess.GlobalVeriables.FormName == "Despatch Note" && isUpdateDocument && dsAvailStr1.Tables[0].Rows[0]["curFreeQty"].ToString() != "")
                                                                    {
                                                                        FreeQty = Convert.ToInt32(dsAvailStr1.Tables[0].Rows[0]["curFreeQty"]);
                                                                        int OldQty = 0;

                                                                        if (drSLNoPG != null && drSLNoPG.Length > 0)
                                                                        {
                                                                            OldQty = Convert.ToInt32(drSLNoPG[0]["curDocQty"]);
                                                                        }
                                                                        OldQty = (dorrevikQty * sEPU) - OldQty;
                                                                        physicalQty = physicalQty + OldQty;

                                                                        if (sEPU > 0)
                                                                        {
                                                                            diff = Math.Round(Convert.ToDecimal(physicalQty) / sEPU, 2, MidpointRounding.AwayFromZero);
                                                                            if (diff > 0)
                                                                                XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                            else
                                                                                XtraMessageBox.Show("Warning! This will decrease the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                        }
                                                                        else
                                                                            XtraMessageBox.Show("Warning! This will reduce the stock by " + physicalQty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                    }
                                                                    else
                                                                    {
                                                                        // When editing any other saved document, the full
                                                                        // new quantity is shown.
                                                                        if (sEPU > 0)
                                                                        {
                                                                            diff = Math.Round(Convert.ToDecimal(qty) / sEPU, 2, MidpointRounding.AwayFromZero);
                                                                            if (diff > 0)
                                                                                XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                            else
                                                                                XtraMessageBox.Show("Warning! This will decrease the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                        }
                                                                        else
                                                                            XtraMessageBox.Show("Warning! This will reduce the stock by " + qty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                    }
                                                                }
                                                                else if (DocPrefix == "DES" && ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice")
                                                                {
                                                                    // This is reached for a new invoice when DocPrefix
                                                                    // holds "DES" but the despatch-note branch above did
                                                                    // not apply. The full quantity is shown.
                                                                    int decreaseQty = Convert.ToInt32(qty);

                                                                    if (decreaseQty > Math.Abs(FreeQty))
                                                                    {
                                                                        if (sEPU > 0)
                                                                        {
                                                                            // Example: 30 parts with sEPU 12 shows an increase
                                                                            // of 2.50.
                                                                            diff = Math.Round(Convert.ToDecimal(decreaseQty) / sEPU, 2, MidpointRounding.AwayFromZero);
                                                                            if (diff > 0)
                                                                                XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                            else
                                                                                XtraMessageBox.Show("Warning! This will decrease the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                        }
                                                                        else
                                                                            XtraMessageBox.Show("Warning! This will reduce the stock by " + decreaseQty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                    }
                                                                }
                                                                else if (dsAvailStr1.Tables[0].Rows[0]["curFreeQty"].ToString().Trim() != "")
                                                                {
                                                                    // The default case shows the free quantity left
                                                                    // after this line. Example: free 20 and 30 parts
                                                                    // gives −10, shown as a decrease of −0.83 with sEPU
                                                                    // 12.
                                                                    FreeQty = Convert.ToInt32(dsAvailStr1.Tables[0].Rows[0]["curFreeQty"]) - qty;
                                                                    if (sEPU > 0)
                                                                    {
                                                                        diff = Math.Round(Convert.ToDecimal(FreeQty) / sEPU, 2, MidpointRounding.AwayFromZero);
                                                                        if (diff > 0)
                                                                            XtraMessageBox.Show("Warning! This will increase the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                        else
                                                                            XtraMessageBox.Show("Warning! This will decrease the physical Quantity by " + diff + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                    }
                                                                    else
                                                                        XtraMessageBox.Show("Warning! This will reduce the stock by " + FreeQty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                                }
                                                                // After any of these messages focus moves to the
                                                                // fourth visible column; the final focus change then
                                                                // moves it to the third.
                                                                grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[3];
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // This message shows the quantity in parts, not
                                                            // units, so 30 parts with sEPU 12 reads as 30.
                                                            XtraMessageBox.Show("Warning! This will reduce the stock by " + qty + ".", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                                        }

                                                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[3];
                                                    }
                                                }
                                                // Whichever branch ran, focus ends on the third
                                                // visible column after a quantity edit.
                                                grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[2];
                                            }

                                            // The special price is checked again because the new
                                            // quantity may cross a minimum quantity.
                                            string strDorrevikExpiryCheck = "select datExpiryDate from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                                            // Same expiry rule as in the product branch, using the
                                            // quantity from this run, so a changed quantity can
                                            // gain or lose a special price.
                                            if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strDorrevikExpiryCheck, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text))) != "")
                                            {
                                                string strExpiry = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + (dorrevikQty * sEPU + dorrevikUnitQty) + " and datExpiryDate >= '" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                                dsSplPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strExpiry, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                                            }
                                            else// when not there 
                                            {
                                                string strSpecialPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= " + (dorrevikQty * sEPU + dorrevikUnitQty);

                                                dsSplPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSpecialPrice, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                                            }

                                            if (dsSplPrice.Tables[0].Rows.Count > 0)
                                            {
                                                if (dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"].ToString().Trim() != "")
                                                {
                                                    preGridRate = Convert.ToDecimal(dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"]);
                                                    drCurRow["Rate"] = dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"].ToString();
                                                }
                                                else
                                                {
                                                    if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString().Trim() != "")
                                                    {
                                                        preGridRate = Convert.ToDecimal(drCurRow["Rate"]);
                                                    }
                                                }

                                                // A qualifying special price replaces any rate on
                                                // the line, including one just typed into the Rate
                                                // cell.
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", Math.Round(preGridRate, decimalPlaces).ToString());
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", true);

                                                string strDesc = string.Empty;
                                                strDesc = "select * from TblSplCustPriceDesc where strCustCode = @CustCode and strDorrevikCode = @DorrevikCode";
                                                DataSet dsDesc = null;
                                                dsDesc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDesc, new SqlParameter("@CustCode", txtInvoiceAcc.Text), new SqlParameter("@DorrevikCode", prodCode));
                                                if (dsDesc != null && dsDesc.Tables[0].Rows.Count > 0)
                                                {
                                                    if (dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString() != null && dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim() != "")
                                                    {
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // isDisplayRate decides whether the price list and
                                                // markup reprice the line below.
                                                var isDisplayRate = true;
                                                int minDorrevikQty = 0;
                                                bool isMinQtyLessThanDorrevikQty = false;
                                                string strQry1 = "select * from tblstkSummary where strDorrevikCode=@DorrevikCode and strWHCode=@WHCode";
                                                DataSet drQty1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry1, new SqlParameter("@DorrevikCode", drCurRow["Product"].ToString().Trim()), new SqlParameter("@WHCode", txtWareHouse.Text));
                                                if (drQty1 != null && drQty1.Tables[0].Rows.Count > 0)
                                                {
                                                    // A blank or non-positive minimum leaves
                                                    // minDorrevikQty at 0, which never triggers the
                                                    // prompt.
                                                    if (drQty1.Tables[0].Rows[0]["curMinDorrevikQty"].ToString().Trim() != "" && Convert.ToInt32(drQty1.Tables[0].Rows[0]["curMinDorrevikQty"]) > 0)
                                                    {
                                                        minDorrevikQty = Convert.ToInt32(drQty1.Tables[0].Rows[0]["curMinDorrevikQty"]);
                                                    }

                                                    // Only whole units are compared; the parts after the
                                                    // separator are ignored. Example: with a minimum of
                                                    // 5, a quantity of 4.11 asks and 5.00 does not.
                                                    if (minDorrevikQty > 0 && dorrevikQty < minDorrevikQty)
                                                    {
                                                        isMinQtyLessThanDorrevikQty = true;
                                                    }
                                                }


                                                // On a despatch note, the user is asked when the
                                                // whole-unit quantity is below the warehouse's
                                                // curMinDorrevikQty. Answering No takes the first special
                                                // price for the product and customer regardless of
                                                // its minimum quantity or expiry, and skips
                                                // price-list pricing.
                                                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Despatch Note" & isMinQtyLessThanDorrevikQty == true)
                                                {
                                                    // Answering Yes leaves isDisplayRate true, but the
                                                    // despatch-note check below turns it off, so the
                                                    // line keeps its current rate.
                                                    if (XtraMessageBox.Show("Your Order Quantity is less than minimun Quantity of this Product, Due you want to change Rate  with respect to minimun quantity?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                                    {
                                                        string strSpecialPrice1 = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode ";

                                                        dsSplPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSpecialPrice1, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));

                                                        if (dsSplPrice.Tables[0].Rows.Count > 0)
                                                        {
                                                            if (dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"].ToString().Trim() != "")
                                                            {
                                                                preGridRate = Convert.ToDecimal(dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"]);
                                                                drCurRow["Rate"] = dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"].ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // When the customer has no special price at all, the
                                                            // current Rate is kept, and the line is still marked
                                                            // IsSpecPrice.
                                                            if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString().Trim() != "")
                                                            {
                                                                preGridRate = Convert.ToDecimal(drCurRow["Rate"]);
                                                            }
                                                        }

                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", Math.Round(preGridRate, decimalPlaces).ToString());
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", true);

                                                        string strDesc = string.Empty;
                                                        strDesc = "select * from TblSplCustPriceDesc where strCustCode = @CustCode and strDorrevikCode = @DorrevikCode";
                                                        DataSet dsDesc = null;
                                                        dsDesc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDesc, new SqlParameter("@CustCode", txtInvoiceAcc.Text), new SqlParameter("@DorrevikCode", prodCode));
                                                        if (dsDesc != null && dsDesc.Tables[0].Rows.Count > 0)
                                                        {
                                                            if (dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString() != null && dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim() != "")
                                                            {
                                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dsDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                                            }
                                                        }
                                                        isDisplayRate = false;
                                                    }
                                                }

                                                // Despatch notes and invoices never reprice from the
                                                // price list or markup here. When no special price
                                                // applies, they keep the rate already on the line.
                                                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Despatch Note" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice")
                                                {
                                                    isDisplayRate = false;
                                                }

                                                if (isDisplayRate)
                                                {
                                                    var Query = "Select * from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                                                    DataSet dsQuery1 = null;
                                                    dsQuery1 = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, Query, new SqlParameter("@DorrevikCode", prodCode), new SqlParameter("@CustCode", txtInvoiceAcc.Text));

                                                    if (dsQuery1 != null && dsQuery1.Tables[0].Rows.Count > 0 && dsQuery1.Tables[0].Rows[0]["curMinQty"].ToString().Trim() != "" && preGridQty >= Convert.ToInt32(dsQuery1.Tables[0].Rows[0]["curMinQty"]) && preGridQty > (dorrevikQty * sEPU) + dorrevikUnitQty)
                                                    {
                                                        dsStockDetl = objStockProp.get_StockDetail(drCurRow["Product"].ToString().Trim());
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", dsStockDetl.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                                    }

                                                    decimal Price = 0;
                                                    decimal markupValue = 0.00M;
                                                    decimal markupPriceBasedAvgCost = 0.00M;
                                                    decimal avgCost = 0.00M;
                                                    // A stored line supplies the discount and, as a
                                                    // starting price, its GridUnitPrice. Its stored
                                                    // PriceCode wins over the header price code.
                                                    if (dsSetLineDetails.Rows.Count > 0)
                                                    {
                                                        salesLineDetails = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                                                    }
                                                    if (salesLineDetails != null && salesLineDetails.Length > 0)
                                                    {
                                                        discount = Convert.ToDecimal(salesLineDetails[0]["Discount"].ToString());
                                                        // Price starts at the stored GridUnitPrice, which a
                                                        // price code or markup below can replace.
                                                        Price = Convert.ToDecimal(salesLineDetails[0]["GridUnitPrice"].ToString());
                                                    }
                                                    else if (txtDiscount.Text.Trim() != "")
                                                    {
                                                        discount = Convert.ToDecimal(txtDiscount.Text);
                                                    }

                                                    if (dsStockDetl.Tables[0].Rows.Count > 0)
                                                    {
                                                        if (salesLineDetails != null && salesLineDetails.Length > 0 && salesLineDetails[0]["PriceCode"].ToString().Trim() != "")
                                                        {
                                                            if (salesLineDetails[0]["PriceCode"].ToString() == "C" || salesLineDetails[0]["PriceCode"].ToString() == "0")
                                                            {
                                                                Price = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                                                            }
                                                            else
                                                            {
                                                                string priceCode = salesLineDetails[0]["PriceCode"].ToString();
                                                                if (priceCode.Trim() != "")
                                                                {
                                                                    // As in the product branch, the code names a
                                                                    // curUdSalePrice column.
                                                                    Price = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curUdSalePrice" + priceCode]);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (cboPriceCode.SelectedItem == "C" || cboPriceCode.SelectedItem == "0")
                                                            {
                                                                Price = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                                                            }
                                                            else
                                                            {
                                                                string priceCode = cboPriceCode.SelectedItem.ToString();
                                                                if (priceCode.Trim() != "")
                                                                {
                                                                    Price = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curUdSalePrice" + priceCode]);
                                                                }
                                                            }
                                                        }

                                                        avgCost = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curAvgCostPrice"]);

                                                        var StockDetl1 = dsStockDetl.Tables[0].Select("strDorrevikCode='" + prodCode + "'");

                                                        if (StockDetl1 != null && StockDetl1.Length > 0)
                                                        {
                                                            if (StockDetl1[0]["fIsUseMarkup"].ToString() != null && StockDetl1[0]["fIsUseMarkup"].ToString().Trim() != "")
                                                            {
                                                                if (Convert.ToInt32(StockDetl1[0]["fIsUseMarkup"]) == 1)
                                                                {
                                                                    int Qty = (dorrevikQty * sEPU) + dorrevikUnitQty;
                                                                    string strSql = "select * from tblDorrevikMarkupValues where strDorrevikCode = @DorrevikCode and fromQty <= " + Qty + " and toQty >= " + Qty;
                                                                    DataSet dsMarkup = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@DorrevikCode", prodCode));
                                                                    if (dsMarkup.Tables[0].Rows.Count > 0 && dsMarkup.Tables[0].Rows[0]["markupValue"].ToString().Trim() != "" && dsMarkup.Tables[0].Rows[0]["markupValue"].ToString() != null)
                                                                    {
                                                                        markupValue = Convert.ToDecimal(dsMarkup.Tables[0].Rows[0]["markupValue"]) / 100;
                                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "markupValue", markupValue);
                                                                        if (StockDetl1[0]["fIsBasedOn"].ToString().Trim() != "" && StockDetl1[0]["fIsBasedOn"].ToString() != null)
                                                                        {
                                                                            if (Convert.ToInt32(StockDetl1[0]["fIsBasedOn"].ToString()) == 0)
                                                                            {
                                                                                markupPriceBasedAvgCost = avgCost * markupValue;
                                                                            }
                                                                            else
                                                                            {
                                                                                markupPriceBasedAvgCost = Price * markupValue;
                                                                            }
                                                                        }
                                                                        Price = markupPriceBasedAvgCost;
                                                                    }
                                                                }
                                                                else if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString().Trim() != "" && drCurRow["IsSpecPrice"].ToString().Trim() != "" && !Convert.ToBoolean(drCurRow["IsSpecPrice"]) && !isUpdateRate)
                                                                {
                                                                    // A product without markup keeps a rate already on
                                                                    // the line, unless the line is flagged special or
                                                                    // isUpdateRate is set. Example: a typed 9.50 on a
                                                                    // non-special line stays 9.50.
                                                                    Price = Convert.ToDecimal(drCurRow["Rate"]);
                                                                }
                                                            }
                                                            else if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString().Trim() != "" && drCurRow["IsSpecPrice"].ToString().Trim() != "" && !Convert.ToBoolean(drCurRow["IsSpecPrice"]) && !isUpdateRate)
                                                            {
                                                                // The same rule applies when fIsUseMarkup is blank.
                                                                Price = Convert.ToDecimal(drCurRow["Rate"]);
                                                            }
                                                        }
                                                    }
                                                    else if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString().Trim() != "" && drCurRow["IsSpecPrice"].ToString().Trim() != "" && !Convert.ToBoolean(drCurRow["IsSpecPrice"]) && !isUpdateRate)
                                                    {
                                                        // The same rule applies when the product has no
                                                        // stock row.
                                                        Price = Convert.ToDecimal(drCurRow["Rate"]);
                                                    }
                                                    // The guard has been off since just before the
                                                    // quantity-edit block, so the Rate write below
                                                    // reruns the handler for the rate column.
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", false);
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Rate", Math.Round(Price, decimalPlaces).ToString());
                                                }
                                            }
                                        }

                                        // This is the discount step, applied to the rate just set.
                                        // A blank rate skips it, and preGridRate keeps the value
                                        // set above.
                                        if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString().Trim() != "")
                                        {
                                            // The rate is read back from the row, so the rounded
                                            // value just written is what gets discounted.
                                            preGridRate = Convert.ToDecimal(drCurRow["Rate"]);
                                            if (dsSetLineDetails.Rows.Count > 0)
                                            {
                                                salesLineDetails = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                                            }
                                            if (salesLineDetails != null && salesLineDetails.Length > 0)
                                            {
                                                discount = Convert.ToDecimal(salesLineDetails[0]["Discount"].ToString());
                                            }
                                            // Without matrix mode, a non-blank header discount
                                            // replaces the stored line discount.
                                            if (!discountMatrix)
                                            {
                                                if (txtDiscount.Text.Trim() != "")
                                                {
                                                    discount = Convert.ToDecimal(txtDiscount.Text);
                                                }
                                            }
                                            else
                                            {
                                                if (dsStockDetl != null && dsStockDetl.Tables[0].Rows.Count > 0 && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != "" && dsStockDetl.Tables[0].Rows[0]["sngDiscPer"].ToString() != "" && Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["sngDiscPer"]) > 0)
                                                {
                                                    discount = Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["sngDiscPer"]);
                                                }
                                                else
                                                {
                                                    DataSet dsDiscValue = null;
                                                    int qty = 0;
                                                    qty = (dorrevikQty * sEPU) + dorrevikUnitQty;
                                                    if (txtDicountMatrix.Text != "" && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "" && qty > 0)
                                                    {
                                                        dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                    }
                                                    else if (dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString().Trim() != "" && qty > 0)
                                                    {
                                                        dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                    }
                                                    else
                                                    {
                                                        dsDiscValue = objSopProp.getDiscMatrixDetailPercentage(txtDicountMatrix.Text, dsStockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString(), qty);
                                                    }

                                                    if (dsDiscValue != null && dsDiscValue.Tables[0].Rows.Count > 0)
                                                    {
                                                        if (dsDiscValue.Tables[0].Rows[dsDiscValue.Tables[0].Rows.Count - 1]["sngDiscPer"].ToString() != "")
                                                        {
                                                            discount = Math.Round(Convert.ToDecimal(dsDiscValue.Tables[0].Rows[dsDiscValue.Tables[0].Rows.Count - 1]["sngDiscPer"]), 2, MidpointRounding.AwayFromZero);
                                                        }
                                                        else
                                                        {
                                                            discount = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        discount = 0;
                                                    }
                                                }
                                                // In matrix mode the recomputed discount is written
                                                // back to the stored line.
                                                if (dsSetLineDetails.Select().ToList().Exists(row => ((int)row["curSrDocNo"]) == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"]))))
                                                {
                                                    dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(row => row["Discount"] = discount);
                                                }
                                            }
                                            // A non-zero discount stored for this grid position
                                            // (LineNo) replaces the one above. A stored zero does
                                            // not.
                                            if (dsSetLineDetails.Rows.Count > 0)
                                            {
                                                DataRow[] reqRow = dsSetLineDetails.Select("LineNo=" + (grdViewDomesticInvoice.FocusedRowHandle + 1));
                                                if (reqRow != null && reqRow.Length > 0)
                                                {
                                                    if (Convert.ToDecimal(reqRow[0]["Discount"]) != 0)
                                                    {
                                                        discount = Convert.ToDecimal(reqRow[0]["Discount"]);
                                                    }
                                                }
                                            }

                                            // A rate that still equals the first special price is
                                            // not discounted. Once the rate differs from it,
                                            // IsSpecPrice is cleared and the discount percentage
                                            // comes off the rate. Example: rate 20.00, discount 15
                                            // gives 20 × 0.15 = 3.00, so the discounted rate is
                                            // 17.00. When there is no special price data, or
                                            // IsSpecPrice is blank, the discount always applies.
                                            if (drCurRow["IsSpecPrice"].ToString() != null && drCurRow["IsSpecPrice"].ToString().Trim() != "")
                                            {
                                                if (Convert.ToBoolean(drCurRow["IsSpecPrice"]) && dsSplPrice != null && dsSplPrice.Tables[0].Rows.Count > 0)
                                                {
                                                    if (Convert.ToDecimal(dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"]) != preGridRate)
                                                    {
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", false);
                                                        DiscAmt = (discount / 100);
                                                        DiscAmt = (preGridRate * DiscAmt);
                                                        preGridRate = preGridRate - DiscAmt;
                                                    }
                                                }
                                                else if (dsSplPrice != null && dsSplPrice.Tables[0].Rows.Count > 0)
                                                {
                                                    // The line is not flagged as a special price but its
                                                    // rate matches one, so the rate is used
                                                    // undiscounted.
                                                    if (Convert.ToDecimal(dsSplPrice.Tables[0].Rows[0]["curSplCustPrice"]) == preGridRate)
                                                    {
                                                        preGridRate = Convert.ToDecimal(drCurRow["Rate"]);
                                                    }
                                                    else
                                                    {
                                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", false);
                                                        DiscAmt = (discount / 100);
                                                        DiscAmt = (preGridRate * DiscAmt);
                                                        preGridRate = preGridRate - DiscAmt;
                                                    }
                                                }
                                                else
                                                {
                                                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", false);
                                                    DiscAmt = (discount / 100);
                                                    DiscAmt = (preGridRate * DiscAmt);
                                                    preGridRate = preGridRate - DiscAmt;
                                                }
                                            }
                                            else
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "IsSpecPrice", false);
                                                DiscAmt = (discount / 100);
                                                DiscAmt = (preGridRate * DiscAmt);
                                                preGridRate = preGridRate - DiscAmt;
                                            }

                                            // For a rate edit the discounted rate is written here
                                            // and again below. VAT-code edits leave it unchanged.
                                            if (e.Column.Name == "colRate")
                                            {
                                                grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Discounted Rate", preGridRate);
                                            }
                                        }

                                        // The guard is raised before the VAT and total writes, so
                                        // they do not start nested runs.
                                        fIsFirstLoad = true;
                                        // getVatRate gives a percentage for the line's VAT code.
                                        string vaCode = drCurRow["VAT Code"].ToString();
                                        // vaCode is read from the row after any VAT code write
                                        // above, so a VAT code edit is priced with the new code.
                                        decimal vaValue = objPopProp.getVatRate(vaCode);
                                        if (txtSetlDisc.Text.Trim() != "")
                                        {
                                            // A non-numeric header settlement discount throws into
                                            // the catch, and Rate and Discounted Rate may already
                                            // have been written by then.
                                            settlementDisc = Convert.ToDecimal(txtSetlDisc.Text);
                                        }
                                        else
                                        {
                                            settlementDisc = 0;
                                        }
                                        

                                        // Line VAT and totals are worked out from the discounted
                                        // rate. Net is rate × units + rate × parts ÷ sEPU.
                                        // Settlement discount reduces the VAT only, never the net.
                                        // Example: rate 10.00, 2 units and 6 parts with sEPU 12
                                        // gives a net of 20 + 5 = 25.00. VAT at 20 % is 5.00,
                                        // settlement at 5 % takes 0.25 of it, so VAT is 4.75,
                                        // Total Value 29.75 and Total Value Exc VAT 25.00. For
                                        // whole-unit products dorrevikUnitQty is 0 and sEPU 1, so net
                                        // is simply rate × quantity.
                                        decimal vatAmt = Math.Round((((preGridRate * dorrevikQty) + ((preGridRate * dorrevikUnitQty) / sEPU)) * (vaValue / 100)) - ((((preGridRate * dorrevikQty) + ((preGridRate * dorrevikUnitQty) / sEPU)) * (vaValue / 100)) * (settlementDisc / 100)), decimalPlaces);
                                        // Total Value adds the rounded VAT to the unrounded net
                                        // and rounds again; Total Value Exc VAT below takes the
                                        // rounded VAT away from that.
                                        decimal totValue = Math.Round(vatAmt + ((preGridRate * dorrevikQty) + ((preGridRate * dorrevikUnitQty) / sEPU)), decimalPlaces);
                                        // VAT code edits leave Discounted Rate as it was, while
                                        // quantity and rate edits write it.
                                        if (e.Column.Name == "colRate" || e.Column.Name == "colQuantity")
                                        {
                                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Discounted Rate", preGridRate);
                                        }
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "VAT", Math.Round(vatAmt, decimalPlaces).ToString());
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value", Math.Round(totValue, decimalPlaces).ToString());
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Total Value Exc VAT", Math.Round(totValue - vatAmt, decimalPlaces).ToString());
                                        decimal weight = 0.00M;
                                        // Weight is curWeight per unit times units plus parts as a
                                        // fraction of a unit. Example: 0.50 per unit, 2 units and
                                        // 6 parts of 12 gives 1.00 + 0.25 = 1.25.
                                        weight = (decimal)dorrevikQty * Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curWeight"]) + Convert.ToDecimal(dsStockDetl.Tables[0].Rows[0]["curWeight"]) * (decimal)dorrevikUnitQty / (decimal)sEPU;
                                        // Weight is written without rounding; the footer shows it
                                        // to two places.
                                        grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Weight", weight);
                                    }
                                    break;
                                }
                        }

                        // Editing the salesman analysis column looks up its LA N/L account. The
                        // stored line takes it only while its own account is blank.
                        if (fIsAnalysisRequired && lblSalesman.Visible && sReqAnalCode != "" && e.Column.Name == sReqAnalCode && drCurRow["Product"].ToString().Trim() != "" && drCurRow[lblSalesman.Text].ToString().Trim() != "")
                        {
                            // pay_Amount is the trimmed analysis code just entered on the line.
                            pay_Amount = drCurRow[lblSalesman.Text].ToString().Trim();

                            if (pay_Amount.Trim() != "" && pay_Amount != null)
                            {
                                string checkChnrQuery = "Select strNlAccCode from tblSLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                                // Convert.ToString turns a missing row into an empty account.
                                strNLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, checkChnrQuery, new SqlParameter("@AnalCode", pay_Amount)));
                            }
                            if (dsSetLineDetails.Select().ToList().Exists(row => ((int)row["curSrDocNo"]) == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"]))))
                            {

                                DataRow[] reqRow = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                                if (reqRow != null && reqRow.Length > 0)
                                {
                                    if (reqRow[0]["NLAccCode"].ToString().Trim() == "")
                                    {
                                        // An account already stored on the line, such as one from
                                        // the product or the customer, is not replaced.
                                        dsSetLineDetails.Select(String.Format("[curSrDocNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])))).ToList().ForEach(row => row["NLAccCode"] = strNLAccCode);
                                    }
                                }

                            }

                            dsSetLineDetails.DefaultView.Sort = "LineNo";
                            dsSetLineDetails.AcceptChanges();

                        }
                        // The guard is released so the next user edit is processed.
                        fIsFirstLoad = false;
                    }
                    // Footer sums are rebuilt on every change. The rounded totals are cached in
                    // fields and feed the GridTotal calculation of the next product entry.
                    GridColumnSummaryItem sit = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + decimalPlaces + "}");
                    GridColumnSummaryItem sit2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + decimalPlaces + "}");
                    GridColumnSummaryItem sit4 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                    GridColumnSummaryItem sit3 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value Exc VAT", "{0:N" + decimalPlaces + "}");

                    // Clearing first keeps one sum per column instead of adding another each run.
                    grdViewDomesticInvoice.Columns["VAT"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Total Value"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Weight"].Summary.Clear();

                    grdViewDomesticInvoice.Columns["VAT"].Summary.Add(sit);
                    grdViewDomesticInvoice.Columns["Total Value"].Summary.Add(sit2);
                    grdViewDomesticInvoice.Columns["Weight"].Summary.Add(sit4);
                    grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Add(sit3);

                    grossTatalValue = Math.Round(Convert.ToDecimal(sit2.SummaryValue), decimalPlaces);
                    grossVat = Math.Round(Convert.ToDecimal(sit.SummaryValue), decimalPlaces);
                    grossTotalValueExcVAT = Math.Round(Convert.ToDecimal(sit3.SummaryValue), decimalPlaces);
                    // The total weight is rounded to decimalPlaces, while its footer shows two
                    // places.
                    txtTotalWeight.Text = Math.Round(Convert.ToDecimal(sit4.SummaryValue), decimalPlaces).ToString();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the stack trace and not rethrown. A failed step leaves the
                // line with whatever values were written before it.
                System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(ex, true);
                // The message appends the full stack trace to the error text.
                XtraMessageBox.Show("An error occurred while binding data to grid." + ex.Message + stackTrace.ToString(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);

            }
        }
    }
}
