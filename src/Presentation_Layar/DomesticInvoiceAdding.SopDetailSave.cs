/*
 * Saves every line of a sales document as a detail record inside the transaction the caller passes
 * in. For each line, taken from the periodic-document table or the invoice grid, one
 * StockProperties object is filled from three sources: the stock master row for the product, the
 * per-line settings tables and the form's default fields. It works out quantity in parts, stock
 * value, VAT, totals, cost of goods, home-currency amounts and source-document pending quantities,
 * then calls AddDetailTran. The same StockProperties instance is reused across lines, so any field
 * not assigned on a line keeps the previous line's value. When an existing document is updated,
 * the serial numbers of the saved lines are gathered into a bracketed list and passed to
 * deleteSOPEntries after the loop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Data.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Microsoft.VisualBasic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm

    {

        /// <summary>
        /// Runs its lookups and writes on the caller's transaction, except the VAT rate query, and
        /// leaves commit or rollback to the caller. It reads many form-level tables
        /// (dsSetLineDetails, dsBatchTrackRef, dtExtraLineDesc, dsFillDocDetails, dsSourcedetail,
        /// dsFillDocHeader), which must be loaded before the call.
        /// </summary>
        private void Save_SOPDetailTran(SqlTransaction tran)
        {
            // Any exception from a lookup, conversion or insert is rethrown unchanged, so the
            // caller sees the original stack trace and can roll the transaction back.
            try
            {
                // A single StockProperties holds the current line and is sent to AddDetailTran
                // once per line; sopClass is used only for the bin code lookup.
                StockProperties stock = new StockProperties();
                SOPProperties sopClass = new SOPProperties();
                

                string strCustCheck = @"select * from tblCustomerMaster where strCustCode=@CustCode";
                SqlHelper.ExecuteDataset(tran, CommandType.Text, strCustCheck, new SqlParameter("@CustCode", txtInvoiceAcc.Text)).AcceptChanges();

                // Loads the detail rows of the source document into the form field dsSource;
                // AcceptChanges marks those rows as unchanged.
                string strSource = @"Select * from tblDetailTran where strSopDocNo=@SopDocNo";
                dsSource = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSource, new SqlParameter("@SopDocNo", txtSourceDoc.Text));
                dsSource.AcceptChanges();

               

                // Stays null unless an existing document is being updated and already has saved
                // lines; the per-line lookups below check for that null.
                DataTable dtStockDetails = null;
                DataTable dtDomesticInvoice = new DataTable();

                // A periodic document takes its lines from dtPeriodicDocDetl and copies the first
                // row's rate into txtExchRate, so the parsing below uses it; an empty table throws
                // at Rows[0].
                if (IsPeriodicDoc)
                {
                    dtDomesticInvoice = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                {
                    // The grid's DataSource must be a DataView; ToTable copies the rows it exposes
                    // into a new table, so later reads do not touch the bound view.
                    dtDomesticInvoice = ((DataView)grdViewDomesticInvoice.DataSource).ToTable();
                }

                // A blank or zero rate falls back to 1, which keeps home-currency amounts equal to
                // document amounts and keeps the division by the rate below from failing.
                decimal BasicExchangeRate = 1.0000000000m;

                if (txtExchRate.Text.Trim() != "")
                {
                    // Rounded to 10 places away from zero, e.g. text "1.23456789012" becomes
                    // 1.2345678901; non-numeric text throws a FormatException and ends the save.
                    BasicExchangeRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }

                // A rate entered as zero would make the conversion method that divides by the rate
                // throw, so it is replaced by 1.
                if (BasicExchangeRate == 0)
                {
                    BasicExchangeRate = 1.0000000000m;
                }

                // On update, the previously saved lines are copied so that each line's old
                // quantity and pending quantity can be compared with the new values.
                if (isUpdateDocument)
                {
                    if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                    {
                        dtStockDetails = dsFillDocDetails.Tables[0].Copy();
                    }
                }

                

                // Only when a source document number is entered; the result is kept in the form
                // field dsCheckSourceEntries.
                if (txtSourceDoc.Text.Trim() != "")
                {
                   string strSourceExist = @"select * from tblHeaderTran
					 where
					tblHeaderTran.strSourceDocNo = '" + txtSourceDoc.Text + "'";

                   dsCheckSourceEntries = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSource, new SqlParameter("@SopDocNo", txtSourceDoc.Text));
                }



                // Collects the saved serial numbers as text, e.g. "(1,2,3," after three lines; it
                // is closed after the loop.
                string SopDocNo = "(";
                // rowCount is the 1-based position of the line and ffc the 0-based index. For the
                // third line they are 3 and 2. ffc is used both for grid rows and, by position,
                // for dsSetLineDetails rows.
                int rowCount = 0;
                int ffc = 0;
                foreach (DataRow drStock in dtDomesticInvoice.Rows)
                {
                    rowCount++;
                    ffc = rowCount - 1;

                    // Each periodic line is stored under postDocNo, written into txtDocumentNo
                    // because stock.SopDocNo is read from that box just below.
                    if (IsPeriodicDoc)
                    {
                        txtDocumentNo.Text = postDocNo;
                    }
                    // A line with a blank Product ends the loop, so no later line is saved and its
                    // serial number is not added to the list. DBNull converts to empty text and
                    // lands here as well.
                    if (Convert.ToString(drStock["Product"]) != null && Convert.ToString(drStock["Product"]).Trim() != "")
                     {
                        DataRow[] drSetLineDetails = null;
                        // Per-line settings are matched where curSrDocNo equals this line's
                        // curDocSrNo; a DBNull serial number throws in Convert.ToInt32.
                        if (dsSetLineDetails.Rows.Count > 0)
                        {
                            drSetLineDetails = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(drStock["curDocSrNo"]).ToString() + "");
                        }
                        // Form-level counter of lines written; it is not reset inside this method.
                        grodRowCount++;
                        stock.SopDocNo = txtDocumentNo.Text;
                        if (!isUpdateDocument)
                            stock.RecSlNo = rowCount;
                        else
                            stock.RecSlNo = Convert.ToInt32(drStock["curDocSrNo"]);


                        // Maps the exact, case-sensitive form name to a document type code; any
                        // other form name uses GlobalVeriables.curDocType.
                        if (GlobalVeriables.FormName == "Quotation")
                            stock.DocType = "QUO";
                        else if (GlobalVeriables.FormName == "Proforma")
                            stock.DocType = "PRO";
                        else if (GlobalVeriables.FormName == "Sales Order")
                            stock.DocType = "ORD";
                        else if (GlobalVeriables.FormName == "Despatch Note")
                            stock.DocType = "DES";
                        else if (GlobalVeriables.FormName == "Invoice")
                            stock.DocType = "INV";
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                            stock.DocType = "CSN";
                        else if (GlobalVeriables.FormName == "Credit Note")
                            stock.DocType = "CRN";
                        else
                            stock.DocType = GlobalVeriables.curDocType;


                        // The product code is trimmed before the stock master lookup. Later code
                        // reads Tables[0].Rows[0] without checking, so a product with no master
                        // row throws and ends the save.
                        stock.DorrevikCode = drStock["Product"].ToString().Trim();

                        string wher = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsStockCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, wher, new SqlParameter("@DorrevikCode", stock.DorrevikCode));

                        // Whole units and leftover parts for a periodic line; both stay 0 for grid
                        // lines, which use qtyOn and qtyUn instead.
                        int curOh = 0;
                        int curPp = 0;

                        if (IsPeriodicDoc)
                        {
                            if (dsStockCode != null && dsStockCode.Tables[0].Rows.Count > 0)
                            {
                                int ppu = Convert.ToInt32(dsStockCode.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string UnitSep = dsStockCode.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                                string formatType = "0";
                                // The periodic Quantity is a total count of parts. Convert.ToInt32
                                // on a decimal rounds to the nearest integer, with halves going to
                                // the even neighbour, e.g. 2.5 becomes 2.
                                int TotalQty = Convert.ToInt32(Convert.ToDecimal(drStock["Quantity"]));
                                decimal Weight = Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curWeight"]);
                                // Splits the part count into units and parts. formatType pads the
                                // parts to the width of the largest part count, e.g. ppu 12 gives
                                // "00". A count of 30 gives 30 % 12 = 6, written "06", with 30 /
                                // 12 = 2 units. So curOh is 2 and curPp is 6. A ppu above 10000
                                // keeps format "0".
                                if (ppu > 1)
                                {
                                    if (ppu >= 1 && ppu <= 10)
                                    {
                                        formatType = "0";
                                    }
                                    else if (ppu >= 11 && ppu <= 100)
                                    {
                                        formatType = "00";
                                    }
                                    else if (ppu >= 101 && ppu <= 1000)
                                    {
                                        formatType = "000";
                                    }
                                    else if (ppu >= 1001 && ppu <= 10000)
                                    {
                                        formatType = "0000";
                                    }
                                    string lowerunit = (TotalQty % ppu).ToString(formatType);
                                    string UnitQty = (TotalQty / ppu).ToString() + UnitSep + lowerunit;

                                    curOh = TotalQty / ppu;
                                    curPp = Convert.ToInt32(lowerunit);
                                }
                                else
                                {
                                    // With one part per unit or fewer, the whole count is units
                                    // and curPp stays 0.
                                    curOh = TotalQty;
                                }
                            }
                        }

                        stock.DorrevikUnit = dsStockCode.Tables[0].Rows[0]["strUOM"].ToString();
                        
                        stock.DorrevikDesc = drStock["Description"].ToString();

                        // Parts per unit drives the quantity and value arithmetic below; a value
                        // of zero makes the later divisions throw a DivideByZeroException.
                        stock.PartsPerUnit = Convert.ToInt32(dsStockCode.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        if (dsStockCode.Tables[0].Rows[0]["strUnitSeperator"].ToString() == null)
                        {
                            stock.UnitSeparator = "";
                        }
                        else
                        {
                            stock.UnitSeparator = dsStockCode.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                        }

                        // The line's supplier reference is used only when fIsSuppRefRequired is
                        // set and the reference is non-empty; otherwise the stock master's
                        // strUDRefDesc is stored.
                        if (fIsSuppRefRequired && drStock["SuppRef"].ToString() != null && drStock["SuppRef"].ToString() != "")
                        {
                            stock.OtherRef = drStock["SuppRef"].ToString();
                        }
                        else
                        {
                            stock.OtherRef = dsStockCode.Tables[0].Rows[0]["strUDRefDesc"].ToString();
                        }

                        // Units and parts parsed from a grid line; both stay 0 for periodic lines.
                        int qtyOn = 0;
                        int qtyUn = 0;
                        if (!IsPeriodicDoc)
                        {
                            if (stock.PartsPerUnit > 1 && drStock["Quantity"].ToString().IndexOf(dsStockCode.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                // A non-periodic quantity is text of the form units, separator,
                                // parts. For example, "3/4" with separator "/" gives qtyOn 3 and
                                // qtyUn 4. The "+ 1" assumes a one-character separator. Without
                                // the separator the text is whole units, read below.
                                qtyOn = Convert.ToInt32(drStock["Quantity"].ToString().Substring(0, (drStock["Quantity"].ToString()).IndexOf(dsStockCode.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                qtyUn = Convert.ToInt32(drStock["Quantity"].ToString().Substring((drStock["Quantity"].ToString()).IndexOf(dsStockCode.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));

                            }
                            else
                            {
                                // Text with no separator, or any product with one part per unit,
                                // is read as whole units and no parts.
                                qtyOn = Convert.ToInt32(drStock["Quantity"]);
                                qtyUn = 0;
                            }
                        }
                        // The warehouse comes from the matched per-line setting when that setting
                        // is non-blank; otherwise the form's warehouse box is used.
                        if (drSetLineDetails != null && drSetLineDetails.Length !=0)
                        {
                            if (drSetLineDetails[0]["WhCode"].ToString().Trim() != "" && drSetLineDetails[0]["WhCode"].ToString() != null)
                            {
                                stock.WhCode = drSetLineDetails[0]["WhCode"].ToString();
                            }
                            else
                            {
                                stock.WhCode = txtWareHouse.Text;
                            }
                        }
                        else
                        {
                            stock.WhCode = txtWareHouse.Text;
                        }
                        // Cleared here and set again from the batch tracking table further down.
                        stock.BatchRef = string.Empty;

                        // The price code comes from the matched per-line setting when it is
                        // non-blank. Otherwise combo index 0 stores "C" and any other index stores
                        // its number as text, e.g. index 2 stores "2".
                        if (drSetLineDetails != null && drSetLineDetails.Length !=0)
                        {
                            if (drSetLineDetails[0]["PriceCode"].ToString().Trim() != "" && drSetLineDetails[0]["PriceCode"].ToString() != null)
                            {

                                stock.PriceCode = drSetLineDetails[0]["PriceCode"].ToString();
                                
                            }
                            else
                            {
                                if (cboPriceCode.SelectedIndex == 0)
                                {
                                    stock.PriceCode = "C";
                                }
                                else
                                {
                                    stock.PriceCode = cboPriceCode.SelectedIndex.ToString();
                                }
                            }
                        }
                        else
                        {
                            if (cboPriceCode.SelectedIndex == 0)
                            {
                                stock.PriceCode = "C";
                            }
                            else
                            {
                                stock.PriceCode = cboPriceCode.SelectedIndex.ToString();
                            }
                        }
                        // Undiscounted rate per whole unit; the discounted rate is stored
                        // separately below.
                        stock.UnitPrice = Convert.ToDecimal(drStock["Rate"]);


                        

                        // Cost method "A" selects the average cost price from the stock master;
                        // any other value selects curUdCostPrice. That cost is used for COGS
                        // below.
                        string sManualCostMethod = stock.getCostMethod(tran);
                        decimal curCostPrice = 0;
                        if (sManualCostMethod == "A")
                        {
                            curCostPrice = Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curAvgCostPrice"]);

                        }
                        else
                        {
                            curCostPrice = Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curUdCostPrice"]);

                        }
                        // The discount percent comes from the matched per-line setting if there is
                        // one, otherwise from txtDiscount, where blank text throws in
                        // Convert.ToDecimal.
                        if (drSetLineDetails != null && drSetLineDetails.Length !=0)
                        {
                            stock.DiscPercent = Convert.ToDecimal(drSetLineDetails[0]["Discount"]);
                        }
                        else
                        {
                            stock.DiscPercent = Convert.ToDecimal(txtDiscount.Text);
                        }
                        stock.DiscPrice = Convert.ToDecimal(drStock["Discounted Rate"]);
                        // Stock value is priced at the discounted rate per whole unit, so parts
                        // are charged at that rate divided by parts per unit.
                        stock.PriceForStock = Convert.ToDecimal(drStock["Discounted Rate"]);


                        // Credit notes store negative quantities and amounts; the else branch uses
                        // the same formulas with positive signs.
                        if (GlobalVeriables.FormName == "Credit Note")
                        {
                            if (IsPeriodicDoc)
                            {
                                // A periodic quantity is already in parts, so the value is parts
                                // times rate divided by ppu. For 30 parts at 24 with ppu 12: 30 ×
                                // 24 / 12 = 60, stored as -60.
                                stock.DocQty = Convert.ToInt32(-1 * Convert.ToInt32(drStock["Quantity"]));
                                stock.ValueForStock = -Math.Round(Convert.ToDecimal((Convert.ToInt32(drStock["Quantity"]) * stock.PriceForStock) / stock.PartsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // Quantity in parts is units times ppu plus parts. "3/4" with ppu
                                // 12 gives 40, stored as -40. The value is 3 × rate + 4 × rate /
                                // 12; at rate 24 that is 72 + 8 = 80, stored as -80.
                                stock.DocQty = Convert.ToInt32(-1 * ((qtyOn * stock.PartsPerUnit) + qtyUn));
                                stock.ValueForStock = -Math.Round(Convert.ToDecimal((qtyOn * stock.PriceForStock) + (qtyUn * stock.PriceForStock / stock.PartsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                           
                            stock.InvoiceAmt = stock.ValueForStock;
                            // VAT and total are taken from the line, rounded to 2 places and
                            // negated.
                            stock.VatAmount = -Math.Round(Convert.ToDecimal(drStock["VAT"]), 2, MidpointRounding.AwayFromZero);
                            stock.TotalTranAmt = -Math.Round(Convert.ToDecimal(drStock["Total Value"]), 2, MidpointRounding.AwayFromZero);

                            // Keeps the total equal to goods plus VAT. With value -80 and VAT -16,
                            // a line total of 96.01 gives -96.01, which differs from -96, so the
                            // total is reset to -96.
                            if(stock.TotalTranAmt != stock.InvoiceAmt + stock.VatAmount)
                                stock.TotalTranAmt = Math.Round((stock.InvoiceAmt + stock.VatAmount),2, MidpointRounding.AwayFromZero);

                            if (dsStockCode.Tables[0].Rows[0]["curLastPrice"].ToString().Trim() != "")
                            {
                                if (IsPeriodicDoc)
                                {
                                    stock.COGS = -((Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * (curOh)) + (Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * curPp));
                                }
                                else
                                {
                                    stock.COGS = -((Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * (qtyOn)) + (Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * qtyUn));
                                }
                                
                            }
                            else
                            {
                                stock.COGS = 0;
                            }
                          

                            // COGS uses the cost price chosen by the cost method: units at full
                            // cost plus parts at cost divided by ppu, rounded to 2 places and
                            // negated. For cost 12, 3 units, 4 parts and ppu 12: 36 + 4 = 40,
                            // stored as -40.
                            if (IsPeriodicDoc)
                            {
                                stock.COGS = -Math.Round(curCostPrice * (curOh) + (curCostPrice * curPp / stock.PartsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                            else {
                                stock.COGS = -Math.Round(curCostPrice * qtyOn + (curCostPrice * qtyUn / stock.PartsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {

                            if (IsPeriodicDoc)
                            {
                                // For periodic lines DocQty is the part count itself, and the
                                // value is rounded only after dividing by parts per unit.
                                stock.DocQty = Convert.ToInt32(drStock["Quantity"]);
                                stock.ValueForStock = Math.Round(Convert.ToDecimal(stock.DocQty * stock.PriceForStock) / stock.PartsPerUnit, 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                // Same conversion as for credit notes with positive signs: "3/4"
                                // with ppu 12 gives 40 parts.
                                stock.DocQty = Convert.ToInt32(((qtyOn * stock.PartsPerUnit) + qtyUn));
                                stock.ValueForStock = Math.Round(Convert.ToDecimal((qtyOn*stock.PriceForStock) + ( qtyUn * stock.PriceForStock / stock.PartsPerUnit)), 2, MidpointRounding.AwayFromZero);

                            }

                            
                            stock.InvoiceAmt = stock.ValueForStock;
                            stock.VatAmount = Math.Round(Convert.ToDecimal(drStock["VAT"]), 2, MidpointRounding.AwayFromZero);
                            // The total is rounded here and replaced just below by goods plus VAT
                            // whenever the two disagree.
                            stock.TotalTranAmt = Math.Round(Convert.ToDecimal(drStock["Total Value"]), 2, MidpointRounding.AwayFromZero);

                            if (stock.TotalTranAmt != stock.InvoiceAmt + stock.VatAmount)
                                stock.TotalTranAmt = Math.Round((stock.InvoiceAmt + stock.VatAmount), 2, MidpointRounding.AwayFromZero);

                            if (dsStockCode.Tables[0].Rows[0]["curLastPrice"].ToString().Trim() != "")
                            {
                                if (IsPeriodicDoc)
                                {
                                    stock.COGS = ((Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * curOh) + (Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * curPp));
                                }
                                else
                                {
                                    stock.COGS = ((Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * qtyOn) + (Convert.ToDecimal(dsStockCode.Tables[0].Rows[0]["curLastPrice"]) * qtyUn));
                                }
                                
                            }
                            else
                            {
                                stock.COGS = 0;
                            }
                         

                            // Same cost formula as the credit-note branch without the minus sign.
                            if (IsPeriodicDoc)
                            {
                                 stock.COGS = Math.Round(curCostPrice * curOh + (curCostPrice * curPp / stock.PartsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                stock.COGS = Math.Round(curCostPrice * qtyOn + (curCostPrice * qtyUn / stock.PartsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        // Home-currency amounts are reset on every line because the object is
                        // reused; they stay 0 unless the account is in a foreign currency.
                        stock.HCUnitPrice = Convert.ToDecimal(0);

                        stock.HCDiscPrice = Convert.ToDecimal(0);

                        stock.HCInvoiceAmt = Convert.ToDecimal(0);

                        stock.HCVatAmount = Convert.ToDecimal(0);

                        stock.HCTotalTranAmt = Convert.ToDecimal(0);

                        stock.HCCOGS = Convert.ToDecimal(0);

                        // A foreign-currency account converts every amount with the exchange rate.
                        // When isConvMethod is true the amounts are divided by the rate, otherwise
                        // multiplied. With invoice 80 and rate 1.6, dividing gives 50 and
                        // multiplying gives 128. The results are not rounded.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod == true)
                            {

                                stock.HCUnitPrice = stock.UnitPrice / BasicExchangeRate;

                                stock.HCDiscPrice = stock.DiscPrice / BasicExchangeRate;

                                stock.HCInvoiceAmt = stock.InvoiceAmt / BasicExchangeRate;

                                stock.HCVatAmount = stock.VatAmount / BasicExchangeRate;

                                stock.HCTotalTranAmt = stock.TotalTranAmt / BasicExchangeRate;

                                stock.HCCOGS = stock.COGS / BasicExchangeRate;


                            }
                            else
                            {
                                stock.HCUnitPrice = stock.UnitPrice * BasicExchangeRate;

                                stock.HCDiscPrice = stock.DiscPrice * BasicExchangeRate;

                                stock.HCInvoiceAmt = stock.InvoiceAmt * BasicExchangeRate;

                                stock.HCVatAmount = stock.VatAmount * BasicExchangeRate;

                                stock.HCTotalTranAmt = stock.TotalTranAmt * BasicExchangeRate;

                                stock.HCCOGS = stock.COGS * BasicExchangeRate;
                            }
                        }

                        stock.ProdVatCode = drStock["VAT Code"].ToString();

                        // Returned and cleared quantities start at 0. Every status choice,
                        // including one outside the three named, sets pending and serviced
                        // quantities to the document quantity.
                        stock.ReturnedQty = 0;
                        stock.ClearedQty = 0;

                        if (cboStatus.SelectedItem.ToString() == "Normal")
                        {
                            stock.PendingQty = stock.DocQty;
                            stock.ServicedQty = stock.DocQty;
                        }
                        else if (cboStatus.SelectedItem.ToString() == "On Hold")
                        {
                            stock.PendingQty = stock.DocQty;
                            stock.ServicedQty = stock.DocQty;
                        }
                        else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                        {
                            stock.PendingQty = stock.DocQty;
                            stock.ServicedQty = stock.DocQty;
                        }
                        else
                        {
                            stock.PendingQty = stock.DocQty;
                            stock.ServicedQty = stock.DocQty;
                        }



                        bool isProgressedGrid = false;

                        // Periodic lines read the progress flag from the line itself. Grid lines
                        // test the copied row for DBNull but read the value from the grid row at
                        // index ffc, which assumes the grid order matches the copied table.
                        if (IsPeriodicDoc)
                        {
                            if (!Information.IsDBNull(drStock["isProgress"]))
                            {
                                isProgressedGrid = Convert.ToBoolean(drStock["isProgress"]);
                            }

                            string markupValue = drStock["markupValue"].ToString();
                        }
                        else
                        {
                            if (!Information.IsDBNull(drStock["isProgress"]))
                            {
                                isProgressedGrid = Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(ffc, "isProgress"));
                            }


                            string markupValue = grdViewDomesticInvoice.GetRowCellValue(ffc, "markupValue").ToString();
                        }

                        // On a despatch note, a line is editable only when it has been progressed;
                        // lines on every other form are editable.
                        if (GlobalVeriables.FormName == "Despatch Note")
                        {
                            if (isProgressedGrid == false)
                            {
                                stock.fIsEditable = 0;
                            }
                            else
                            {
                                stock.fIsEditable = 1;
                            }
                        }
                        else
                        {
                            stock.fIsEditable = 1;

                        }



                        // The markup comes from the line or the grid cell. Null, DBNull (whose
                        // text is empty) or blank text becomes 1.
                        object oMarkupValue = IsPeriodicDoc ? drStock["markupValue"] : grdViewDomesticInvoice.GetRowCellValue(ffc, "markupValue");
                        if (oMarkupValue != null && oMarkupValue.ToString().Trim() != "")
                        {

                            stock.markupValue = Convert.ToDecimal(oMarkupValue);
                        }
                        else
                        {
                            stock.markupValue = 1;
                        }

                        // On update, the saved line with the same serial number and product is
                        // found. Its pending quantity is moved by the change in quantity: old 10
                        // with 4 pending, new 15, gives 4 + 5 = 9. A line with no saved match gets
                        // pending equal to its full quantity.
                        int curDocQty = 0;
                        if (isUpdateDocument)
                        {
                            DataRow[] drStockDetails = null;
                            if (dtStockDetails != null && dtStockDetails.Rows.Count > 0)
                            {
                                drStockDetails = dtStockDetails.Select("lngRecSlNo= " + Convert.ToInt32(drStock["curDocSrNo"]).ToString() + " AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                            }


                            if (drStockDetails != null && drStockDetails.Length != 0)
                            {
                                curDocQty = Convert.ToInt32(drStockDetails[0]["curDocQty"]);
                                if (curDocQty != stock.DocQty)
                                {
                                    stock.PendingQty = Convert.ToInt32(drStockDetails[0]["curPendingQty"]) + (stock.DocQty - curDocQty);
                                }
                                else
                                {
                                    stock.PendingQty = Convert.ToInt32(drStockDetails[0]["curPendingQty"]); ;
                                }
                            }
                            else
                            {
                                stock.PendingQty = stock.DocQty;
                            }
                        }
                        // The product group is read from the per-line settings row at the same
                        // position as the line. If that row is missing or blank, the SL settings
                        // decide: lookup mode "PG" takes the group from the row matched by serial
                        // number, and any other mode stores empty text.
                        if (dsSetLineDetails != null && dsSetLineDetails.Rows.Count > 0 && dsSetLineDetails.Rows[ffc]["ProdGroup"].ToString().Trim() != "")
                        {
                            stock.ProdGroupCode = dsSetLineDetails.Rows[ffc]["ProdGroup"].ToString();
                        }
                        else
                        {
                            DataSet dsNLSettings = stock.getSLSettings();
                            if (dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "PG")
                            {
                                 stock.ProdGroupCode = (drSetLineDetails != null && drSetLineDetails.Length != 0) ? drSetLineDetails[0]["ProdGroup"].ToString() : string.Empty;
                            }
                            else
                            {
                                stock.ProdGroupCode = string.Empty;
                            }
                        }


                        // The analysis code comes from the grid column whose name is the label
                        // text, when analysis is required and that column exists. Otherwise the
                        // positional per-line setting is used, and failing that the salesman box.
                        if (fIsAnalysisRequired && drStock.Table.Columns.Contains(lblSalesman.Text))
                        {
                            stock.UdSLAnalCode = drStock[lblSalesman.Text].ToString();
                        }
                        else if (dsSetLineDetails != null && dsSetLineDetails.Rows.Count > 0 && dsSetLineDetails.Rows[ffc]["AnalCode"].ToString().Trim() != "")
                        {
                            stock.UdSLAnalCode = dsSetLineDetails.Rows[ffc]["AnalCode"].ToString();
                        }
                        else
                        {
                            stock.UdSLAnalCode = txtSalesman.Text;
                        }

                        // The movement reference comes from the positional per-line setting when
                        // it is non-blank, otherwise from the form's box.
                        if (dsSetLineDetails != null && dsSetLineDetails.Rows.Count > 0 && dsSetLineDetails.Rows[ffc]["MovementRef"].ToString().Trim() != "")
                        {
                            stock.MoveAnalCode = dsSetLineDetails.Rows[ffc]["MovementRef"].ToString();
                        }
                        else
                        {
                            stock.MoveAnalCode = txtMovementRef.Text;
                        }
                        DataRow[] aSetLineDetails = null;
                        if (dsSetLineDetails != null && dsSetLineDetails.Rows.Count > 0)
                        {
                            aSetLineDetails = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(drStock["curDocSrNo"]).ToString() + "");
                        }
                        // The NL account code is looked up first in the row matched by serial
                        // number, then in the row at the same position, and is empty when neither
                        // has one.
                        if (aSetLineDetails != null && aSetLineDetails.Length !=0 && aSetLineDetails[0]["NLAccCode"].ToString().Trim() != "" && aSetLineDetails[0]["NLAccCode"].ToString() != null)
                        {
                            stock.NLAccountCode = aSetLineDetails[0]["NLAccCode"].ToString();
                        }
                        else if (dsSetLineDetails != null && dsSetLineDetails.Rows.Count > 0 && dsSetLineDetails.Rows[ffc]["NLAccCode"].ToString().Trim() != "")
                        {
                            stock.NLAccountCode = dsSetLineDetails.Rows[ffc]["NLAccCode"].ToString();
                        }
                        else
                        {
                            stock.NLAccountCode = string.Empty;
                        }



                        // The NL analysis code is read only by position and is empty when that row
                        // is missing or blank.
                        if (dsSetLineDetails != null && dsSetLineDetails.Rows.Count > 0 && dsSetLineDetails.Rows[ffc]["NLAnalysis"].ToString().Trim() != "")
                        {
                            stock.NLAnalCode = dsSetLineDetails.Rows[ffc]["NLAnalysis"].ToString();
                        }
                        else
                        {
                            stock.NLAnalCode = string.Empty;
                        }

                        // The due date comes from the DeptDate column when dates are required.
                        // Otherwise it comes from the positional per-line Date. Failing both, a
                        // fresh StockProperties supplies its default, so the reused object does
                        // not carry the previous line's date forward.
                        if (fIsDateRequired && drStock.Table.Columns.Contains("DeptDate"))
                        {
                            stock.DelDueDate = Convert.ToDateTime(drStock["DeptDate"].ToString());
                        }
                        else if (dsSetLineDetails != null && dsSetLineDetails.Rows.Count > 0 && dsSetLineDetails.Rows[ffc]["Date"].ToString().Trim() !="")
                        {
                            stock.DelDueDate = Convert.ToDateTime( dsSetLineDetails.Rows[ffc]["Date"]);
                        }
                        else
                        {
                            stock.DelDueDate = new StockProperties().DelDueDate;
                        }
                          

                        // The bin code for the trimmed product is looked up through sopClass on
                        // the same transaction.
                        stock.BinNo = sopClass.getBinCode(drStock["Product"].ToString().Trim(), tran);
                        stock.DiscCateg = dsStockCode.Tables[0].Rows[0]["strDiscCateg"].ToString();

                        string strVat = drStock["VAT Code"].ToString();

                        // Chooses VAT rate 2 once its start date is on or before today, otherwise
                        // rate 1; the date is formatted as yyyy-MM-dd in the query text.
                        string qer = @"select (Case when datVATRate2Date<='" + DateTime.Today.ToString("yyyy-MM-dd") + "' then curVATRate2 else curVATRate1 end) from tblVatMaster where strVATCode=@VatCode";

                        // This query runs on Connection.conn rather than the transaction passed
                        // in; the rate is rounded to 2 places.
                        decimal vatPer = Math.Round(Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, qer, new SqlParameter("@VatCode", strVat))), 2, MidpointRounding.AwayFromZero);
                        stock.VatPer = vatPer;
                        // Source quantities are reset for every line and recalculated below only
                        // when a linked source document applies.
                        stock.SourceDocQty = 0;
                        stock.SourceDocPendingQty = 0;

                        // An extra description is taken from dtExtraLineDesc where DocSrNo equals
                        // the line's serial number. The cast needs DocSrNo to hold an Int32.
                        // First() always finds a row because Exists was checked just before.
                        if (dtExtraLineDesc.Rows.Count > 0)
                        {
                            if (dtExtraLineDesc.Select().ToList().Exists(row => ((int)row["DocSrNo"] == (Convert.ToInt32(drStock["curDocSrNo"]))))) 
                            {
                        
                                DataRow drExtraDesc = dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(drStock["curDocSrNo"]).ToString()).First();
                                if (drExtraDesc != null)
                                {
                                    stock.ExtraProdDesc = drExtraDesc["ExtraDesc"].ToString();
                                }
                            }
                            else
                            {
                                stock.ExtraProdDesc = string.Empty;
                            }
                        }
                        else
                        {
                            stock.ExtraProdDesc = string.Empty;
                        }

                        stock.SuppDorrevikDesc = "0";
                        stock.SuppExtraProdDesc = string.Empty;

                        // A batch reference and expiry come from the batch tracking row with the
                        // same serial number. A blank expiry stores null, and a line with no batch
                        // row clears both.
                        DataRow[] drBatchTrackRef = null;
                        if (dsBatchTrackRef.Rows.Count > 0)
                        {
                            drBatchTrackRef = dsBatchTrackRef.Select("DocSrNo=" + Convert.ToInt32(drStock["curDocSrNo"]).ToString() + "");
                        }
                        if (drBatchTrackRef != null && drBatchTrackRef.Length > 0)
                        {
                            stock.BatchRef = drBatchTrackRef[0]["BatchRef"].ToString();
                            if (drBatchTrackRef[0]["ExpiryDate"].ToString().Trim() != "" && drBatchTrackRef[0]["ExpiryDate"].ToString() != null)
                            {
                                stock.ExpDate = Convert.ToDateTime(drBatchTrackRef[0]["ExpiryDate"]);
                            }
                            else
                            {
                                stock.ExpDate = null;
                            }
                        }
                        else
                        {
                            stock.BatchRef = string.Empty;
                            stock.ExpDate = null;
                        }

                        

                        stock.UserID = GlobalVeriables.UserID;
                        // The modified date comes from the document date editor, not from the
                        // clock.
                        stock.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);

                        stock.fAllocateStock = 1;
                        // Three cases. A source number without a copy links the line through
                        // sourceSlNo and works out source pending quantities. A copied source
                        // keeps only the number, with serial number 0. No source stores empty
                        // text.
                        if (txtSourceDoc.Text.Trim() != "" && isSourceCopy == false)
                        {
                            stock.isSourceAvailable = 1;
                            stock.SourceDocNo = txtSourceDoc.Text;
                            // The line must carry a sourceSlNo column; DBNull there throws in
                            // Convert.ToInt32.
                            stock.SourceSlNo = Convert.ToInt32(drStock["sourceSlNo"]);
                            stock.SourceDocPendingQty = 0;

                            // On update, a linked line needs its own saved record and the source
                            // document's line, both matched by serial number and product. If
                            // either is missing, SourceDocPendingQty stays 0.
                            if (isUpdateDocument == true)
                            {
                                if (stock.SourceSlNo > 0)
                                {
                                    DataRow[] getStockDetail = null;
                                    if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                                    {
                                        getStockDetail = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]).ToString() + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                    }

                                    DataRow[] getSourceDetail = null;
                                    if (dsSourcedetail.Tables[0].Rows.Count > 0)
                                    {
                                        getSourceDetail = dsSourcedetail.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drStock["sourceSlNo"]).ToString() + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");

                                    }

                                    if (getStockDetail != null && getStockDetail.Length !=0 && getSourceDetail != null && getSourceDetail.Length !=0)
                                    {
                                        // This branch covers the new status Normal or On Hold; the
                                        // Cancelled branch follows.
                                        if (cboStatus.SelectedItem == "Normal" || cboStatus.SelectedItem == "On Hold")
                                        {

                                            if (dsFillDocHeader.Tables[0].Rows.Count > 0)
                                            {
                                                // Applies when the stored header status is "N" or
                                                // "H".
                                                if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N" || dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "H")
                                                {

                                                    int woldQty = Convert.ToInt32(getStockDetail[0]["curDocQty"]);

                                                    if (Convert.ToInt32(getSourceDetail[0]["curPendingQty"]) == 0)
                                                    {
                                                        long takenQty = 0;
                                                        takenQty = stock.totalSOPQtyProgressed(drStock["Product"].ToString().Trim(), Convert.ToInt32(drStock["sourceSlNo"]), getSourceDetail[0]["strSopDocNo"].ToString(), getSourceDetail[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);

                                                        if ((takenQty + stock.DocQty) < Convert.ToInt32(getSourceDetail[0]["curDocQty"]))
                                                        {
                                                            stock.SourceDocPendingQty = -Convert.ToInt32(Convert.ToInt32(getSourceDetail[0]["curDocQty"]) - (takenQty + stock.DocQty));
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // When the source line still has quantity pending,
                                                        // the change in this line's quantity is stored. Old
                                                        // 10 and new 14 store 4; no change leaves 0.
                                                        if (Convert.ToInt32(getStockDetail[0]["curDocQty"]) != Convert.ToInt32(stock.DocQty))
                                                        {
                                                            stock.SourceDocPendingQty = Convert.ToInt32(stock.DocQty) - Convert.ToInt32(getStockDetail[0]["curDocQty"]);
                                                        }
                                                    }
                                                }
                                            }

                                            if (dsFillDocHeader.Tables[0].Rows.Count > 0)
                                            {
                                                // For a stored status of "C", the smaller of the old
                                                // source pending quantity and the new quantity is
                                                // stored. Old 12 and new 10 store 10.
                                                if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                                {
                                                    if (Convert.ToInt32(getStockDetail[0]["curSourceDocPendingQty"]) > Convert.ToInt32(stock.DocQty))
                                                    {
                                                        stock.SourceDocPendingQty = Convert.ToInt32(stock.DocQty);
                                                    }
                                                    else
                                                    {
                                                        stock.SourceDocPendingQty = Convert.ToInt32(getStockDetail[0]["curSourceDocPendingQty"]);
                                                    }
                                                }
                                            }
                                            

                                        }
                                        else if (cboStatus.SelectedItem == "Cancelled")
                                        {
                                            if (dsFillDocHeader.Tables[0].Rows.Count > 0)
                                            {
                                                if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N" || dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "H")
                                                {

                                                    // Cancelling with stock already taken from the
                                                    // source gives two cases. If the source has nothing
                                                    // pending, the untaken remainder is stored negated:
                                                    // source 20 and taken 15 store -5, and taken above
                                                    // the source quantity stores 0. Otherwise the old
                                                    // line quantity is stored negated.
                                                    long takenQty = 0;
                                                    takenQty = stock.totalSOPQtyProgressed(drStock["Product"].ToString().Trim(), Convert.ToInt32(drStock["sourceSlNo"]), getSourceDetail[0]["strSopDocNo"].ToString(), getSourceDetail[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                                                    if (takenQty > 0)
                                                    {
                                                        if (Convert.ToInt32(getSourceDetail[0]["curPendingQty"]) == 0)
                                                        {

                                                            if (takenQty > Convert.ToInt32(getSourceDetail[0]["curDocQty"]))
                                                            {
                                                                stock.SourceDocPendingQty = 0;
                                                            }
                                                            else
                                                            {
                                                                stock.SourceDocPendingQty = -Convert.ToInt32(Convert.ToInt32(getSourceDetail[0]["curDocQty"]) - takenQty);
                                                            }
                                                            
                                                        }
                                                        else
                                                        {
                                                            stock.SourceDocPendingQty = -Convert.ToInt32(getStockDetail[0]["curDocQty"]);
                                                        }



                                                    }
                                                    else
                                                    {
                                                        // With nothing taken from the source, a changed
                                                        // quantity stores the old line quantity. An
                                                        // unchanged quantity stores the old source pending
                                                        // quantity, or curSourceDocQty when that pending
                                                        // quantity is 0. An old pending quantity above the
                                                        // current quantity leaves 0.
                                                        if (Convert.ToInt32(getStockDetail[0]["curDocQty"]) != Convert.ToInt32(stock.DocQty))
                                                        {
                                                            stock.SourceDocPendingQty = Convert.ToInt32(getStockDetail[0]["curDocQty"]);
                                                        }
                                                        else
                                                        {
                                                            if (Convert.ToInt32(getStockDetail[0]["curSourceDocPendingQty"]) <= Convert.ToInt32(stock.DocQty))
                                                            {
                                                                if (Convert.ToInt32(getStockDetail[0]["curSourceDocPendingQty"]) == 0)
                                                                {
                                                                    stock.SourceDocPendingQty = Convert.ToInt32(getStockDetail[0]["curSourceDocQty"]);
                                                                }
                                                                else
                                                                {
                                                                    stock.SourceDocPendingQty = Convert.ToInt32(getStockDetail[0]["curSourceDocPendingQty"]);
                                                                }
                                                            }
                                                        }
                                                    }
                                                   
                                                }

                                            }
                                        }
                                        
                                    }


                                }
                                else
                                {
                                    // An update line with no source serial number records no
                                    // source pending quantity.
                                    stock.SourceDocPendingQty = 0;
                                }
                                
                            }
                            else
                            {
                                if (stock.SourceSlNo > 0)
                                {


                                    DataRow[] getSourceDetail = null;
                                    if (dsSourcedetail.Tables[0].Rows.Count > 0)
                                    {
                                        getSourceDetail = dsSourcedetail.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drStock["sourceSlNo"]).ToString() + "' AND strDorrevikCode='" + drStock["Product"].ToString() + "'");
                                        if (getSourceDetail != null && getSourceDetail.Length !=0)
                                        {
                                            long takenQty = 0;
                                            takenQty = stock.totalSOPQtyProgressed(drStock["Product"].ToString().Trim(), Convert.ToInt32(drStock["sourceSlNo"]), getSourceDetail[0]["strSopDocNo"].ToString(), getSourceDetail[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                                        }
                                    }

                                    // A new linked line records its full quantity as pending
                                    // against the source. For credit notes DocQty is already
                                    // negative, so the negation stores a positive count: DocQty -5
                                    // stores 5.
                                    stock.SourceDocPendingQty = Convert.ToInt32(stock.DocQty );
                                    if (GlobalVeriables.FormName == "Credit Note")
                                    {
                                        stock.SourceDocPendingQty = -Convert.ToInt32(stock.DocQty);
                                    }
                                }
                                else
                                {
                                    // A new line with no source serial number records no source
                                    // pending quantity.
                                    stock.SourceDocPendingQty = 0;
                                }
                               
                            }
                        }
                        else if (txtSourceDoc.Text.Trim() != "")
                        {
                            // A copied source keeps the trimmed source number, marked as not
                            // available, with no line link.
                            stock.isSourceAvailable = 0;
                            stock.SourceDocNo = txtSourceDoc.Text.Trim();
                            stock.SourceSlNo = 0;

                        }
                        else
                        {
                            stock.isSourceAvailable = 0;
                            stock.SourceDocNo = string.Empty;
                            stock.SourceSlNo = 0;

                        }
                            // The update flag is passed along with the filled line, and
                            // AddDetailTran writes it on the same transaction.
                            stock.isUpdateDoc = isUpdateDocument;
                            stock.AddDetailTran(tran);
                        
                    }
                    else
                    {
                        break;
                    }
                    // Appended only after a line has been written; a blank-product line breaks out
                    // of the loop before reaching here.
                    SopDocNo = SopDocNo + stock.RecSlNo.ToString() + ",";

                   




                }
                // On update, the trailing comma is replaced by a closing bracket, so "(1,2,3,"
                // becomes "(1,2,3)". If no line was saved, "(" becomes ")".
                if (isUpdateDocument)
                {
                    SopDocNo = SopDocNo.Substring(0, SopDocNo.Length - 1);
                    SopDocNo = SopDocNo + ")";
                    stock.deleteSOPEntries(SopDocNo, txtDocumentNo.Text, tran);
                }
               

            }
            catch (Exception)
            {
                // Rethrows without wrapping, so the caller's rollback handling sees the original
                // exception.
                throw;
            }
        }
    }
}
