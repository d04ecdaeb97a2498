/*
 * Builds one POPProperties header record for the document being saved on this form and writes it
 * with AddPOPHeaderTran inside the SqlTransaction the caller passes in; the method never commits
 * or rolls back that transaction. Save_POPHeaderTran first reads the customer row, the PL settings
 * and the document-master row for the current layout and document type. It then maps the form name
 * to a document type and posting flags. Header fields come either from the stored periodic header
 * (dsHeaderTran) or from the form's text boxes, with totals summed from the line grid. Signs,
 * home-currency values, accounts and payment fields are then applied before the single insert
 * call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using ZalmeNia.DataAccess;
using Newtonsoft.Json;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region Save POP HeaderTran
        private void Save_POPHeaderTran(SqlTransaction tran, bool isReturnStock)
        {
            try
            {

                POPProperties pop = new POPProperties();
                DataTable dt = new DataTable();
                // For a periodic document the lines come from dtPeriodicDocDetl, not the grid. The
                // first detail row's Exch.Rate is copied into the exchange-rate box so the parse
                // below reads it, which needs at least one detail row.
                if (IsPeriodicDoc)
                {
                    dt = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                {
                    // The grid's DataSource must be a DataView for this cast; ToTable takes a
                    // snapshot of its rows for the loop further down.
                    dt = ((DataView)grdvwPOP.DataSource).ToTable();
                }
                // Blank text and zero both fall back to a rate of 1, so the later divide by
                // curExchangeRate never divides by zero. Other text is rounded to 10 places away
                // from zero, e.g. 1.23456789015 becomes 1.2345678902.
                decimal curExchangeRate = 1.0000000000M;
                if (txtExchRate.Text.Trim() != "")
                {
                    curExchangeRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (curExchangeRate == Convert.ToDecimal(0))
                {
                    curExchangeRate = 1.0000000000M;

                }
                string custQuery = "select * from tblPLCustomerMaster where strCustCode=@CustCode";






                // The customer is looked up by the delivery account code. Later steps read Rows[0]
                // of this result for discount category, currency and control account, so an
                // unknown code throws there.
                DataSet dsCust = SqlHelper.ExecuteDataset(tran, CommandType.Text, custQuery, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                // PL settings supply the VAT, control and settlement-discount account defaults
                // used near the end.
                DataSet Setting = pop.getPLSettings(tran);
                // Document-master row for the current layout and document type. Its
                // strPosttoLedger decides the posting flags for invoices, cash purchases and
                // returns. A null curDocType is sent as an empty string.
                string pLType = "select * from tblPOPDocMaster where strLayoutCode=" + curLayoutCode + " and strDocType=@DocType";
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, pLType, new SqlParameter("@DocType", GlobalVeriables.curDocType ?? string.Empty));
                pop.SopDocNo = txtDocumentNo.Text;
                #region Down Cast DOCType
                // Each form name fixes a DocType code. Requests and quotations never post. Orders
                // and goods receipts set only the stock flag. The ledger-posting forms read
                // strPosttoLedger: "PL" sets the sales flag, "ST" the stock flag, "ALL" both. An
                // unmatched form name leaves DocType and both flags as POPProperties holds them.
                if (GlobalVeriables.FormName == "Purchase Request")
                {
                    pop.DocType = "PRO";
                    pop.SalesPostStatus = 0;
                    pop.StockPostStatus = 0;
                }
                else if (GlobalVeriables.FormName == "Quotation")
                {
                    pop.DocType = "QUO";
                    pop.SalesPostStatus = 0;
                    pop.StockPostStatus = 0;
                }
                else if (GlobalVeriables.FormName == "Purchase Order")
                {
                    pop.DocType = "ORD";
                    pop.SalesPostStatus = 0;
                    pop.StockPostStatus = 1;
                }
                else if (GlobalVeriables.FormName == "Goods Receipt")
                {
                    pop.DocType = "DES";
                    pop.SalesPostStatus = 0;
                    pop.StockPostStatus = 1;
                }
                else if (GlobalVeriables.FormName == " Invoice")
                {
                    pop.DocType = "INV";
                    if (ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                    {
                        pop.SalesPostStatus = 1;
                    }
                    else
                    {
                        pop.SalesPostStatus = 0;

                    }
                    if (ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                    {
                        pop.StockPostStatus = 1;
                    }
                    else
                    {
                        pop.StockPostStatus = 0;

                    }
                }
                else if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    pop.DocType = "CSN";
                    if (ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                    {
                        pop.SalesPostStatus = 1;
                    }
                    else
                    {
                        pop.SalesPostStatus = 0;

                    }
                    if (ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                    {
                        pop.StockPostStatus = 1;
                    }
                    else
                    {
                        pop.StockPostStatus = 0;

                    }
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    pop.DocType = "CRN";
                    if (ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                    {
                        pop.SalesPostStatus = 1;
                    }
                    else
                    {
                        pop.SalesPostStatus = 0;

                    }
                    // A return posts to stock only when isReturnStock is true and the ledger
                    // setting is "ST" or "ALL". For example, "ALL" with isReturnStock false gives
                    // SalesPostStatus 1 and StockPostStatus 0.
                    if ((isReturnStock && ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST") || ((ds.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL") && isReturnStock == true))
                    {
                        pop.StockPostStatus = 1;
                    }
                    else
                    {
                        pop.StockPostStatus = 0;

                    }
                }
                else if (GlobalVeriables.FormName == "Periodic Documents")
                {
                    // Periodic documents take their type from GlobalVeriables.curDocType and post
                    // nothing from this branch. The periodic copy further down can still overwrite
                    // both flags from the stored header.
                    pop.DocType = GlobalVeriables.curDocType;
                    pop.SalesPostStatus = 0;
                    pop.StockPostStatus = 0;
                }

                #endregion
                // SelectedItem must not be null here. A status other than these three leaves
                // DocStatus unset at this point.
                if (cboStatus.SelectedItem.ToString() == "Normal")
                {
                    pop.DocStatus = "N";
                }
                else if (cboStatus.SelectedItem.ToString() == "On Hold")
                {
                    pop.DocStatus = "H";
                }
                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                {
                    pop.DocStatus = "C";
                }
                pop.DocDate = Convert.ToDateTime(dateEditDate.EditValue);
                pop.DocGenType = "M";
                // These totals start at zero. The periodic branch loads them from the stored
                // header, while the manual branch accumulates them line by line. Both feed the
                // sign step after the branch.
                decimal curInvoiceTotal = 0.00M, curInvVat = 0.00M;
                decimal curDocValue = 0.00M, curSettlDiscAmt = 0.00M;
                // With a source document, its type is read from the existing header table.
                // Convert.ToString turns a missing row, where ExecuteScalar gives null, into an
                // empty string.
                if (txtSourceDoc.Text != "")
                {
                    pop.SourceDocNo = txtSourceDoc.Text;
                    string refQuery = "Select strDocType from tblpopheaderTran where strSopDocNo=@SopDocNo";
                    pop.RefDocType = Convert.ToString(SqlHelper.ExecuteScalar(tran, CommandType.Text, refQuery, new SqlParameter("@SopDocNo", txtSourceDoc.Text)));
                }
                else
                {
                    pop.SourceDocNo = string.Empty;
                    pop.RefDocType = string.Empty;
                }
                decimal wholeUnits = Convert.ToDecimal(0.00);
                decimal looseParts = Convert.ToDecimal(0.00);
                decimal lineRate = Convert.ToDecimal(0.00);
                decimal lineValue = Convert.ToDecimal(0.00);
                // The default of 1 is replaced per line from the stock master, and the line
                // formula divides by it.
                int partPerUnit = 1;
                if (IsPeriodicDoc)
                {

                    // Each stored header row overwrites every field, so with several rows the last
                    // one wins. Many of these values, such as ExchRate, the home-currency totals,
                    // CurCode, ConvMethod, UserID and the payment fields, are overwritten again
                    // after this branch. The rows must hold non-null values for every converted
                    // column, or Convert throws.
                    if (dsHeaderTran != null && dsHeaderTran.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dsHeaderTran.Tables[0].Rows)
                        {
                            pop.SourceDocNo = dr["strSourceDocNo"].ToString().Trim();
                            pop.DocDate = Convert.ToDateTime(dr["datDocDate"]);
                            pop.DocGenType = dr["strDocGenType"].ToString().Trim();
                            pop.RefDocType = dr["strRefDocType"].ToString().Trim();
                            pop.RefDocNo = dr["strRefDocNo"].ToString().Trim();
                            pop.DocStatus = dr["strDocStatus"].ToString().Trim();
                            pop.DelAccCode = dr["strDelAccCode"].ToString().Trim();
                            pop.DelAccName = dr["strDelAccName"].ToString().Trim();
                            pop.DelAdd1 = dr["strDelAdd1"].ToString().Trim();
                            pop.DelAdd2 = dr["strDelAdd2"].ToString().Trim();
                            pop.DelAdd3 = dr["strDelAdd3"].ToString().Trim();
                            pop.DelAdd4 = dr["strDelAdd4"].ToString().Trim();
                            pop.DelComment1 = dr["strDelComment1"].ToString().Trim();
                            pop.DelComment2 = dr["strDelComment2"].ToString().Trim();
                            pop.InvAccCode = dr["strInvAccCode"].ToString().Trim();
                            pop.InvAccName = dr["strInvAccName"].ToString().Trim();
                            pop.InvAdd1 = dr["strInvAdd1"].ToString().Trim();
                            pop.InvAdd2 = dr["strInvAdd2"].ToString().Trim();
                            pop.InvAdd3 = dr["strInvAdd3"].ToString().Trim();
                            pop.InvAdd4 = dr["strInvAdd4"].ToString().Trim();
                            pop.InvComment = dr["strInvComment"].ToString().Trim();
                            pop.InvComment1 = dr["strInvComment1"].ToString().Trim();
                            pop.Period = Convert.ToInt32(dr["intPeriod"]);
                            pop.YearNo = Convert.ToInt32(dr["intYearNo"]);
                            pop.PayDays = dr["strPayDays"].ToString().Trim();
                            pop.CountryCode = dr["strCountryCode"].ToString().Trim();
                            pop.CustClass = dr["strCustClass"].ToString().Trim();
                            pop.VATRegnNo = dr["strVATRegnNo"].ToString().Trim();
                            pop.CustOrderRef = dr["strCustOrderRef"].ToString().Trim();
                            pop.DelDueDate = Convert.ToDateTime(dr["datDelDueDate"]);
                            pop.DiscCategory = dr["strDiscCategory"].ToString().Trim();
                            pop.Discount = Convert.ToDecimal(dr["SngDiscount"]);
                            pop.SettlDiscAmt = Convert.ToDecimal(dr["curSettlDiscAmt"]);
                            pop.CustSetlDiscount = Convert.ToDecimal(dr["sngCustSetlDiscount"]);
                            pop.OrderPriority = Convert.ToInt32(dr["intOrderPriority"]);
                            pop.PriceCode = dr["strPriceCode"].ToString().Trim();
                            pop.UdSLAnalCode = dr["strUdSLAnalCode"].ToString().Trim();//Department
                            pop.MoveAnalCode = dr["strMoveAnalCode"].ToString().Trim();
                            pop.UdField1 = dr["strUdField1"].ToString().Trim();
                            pop.UdField2 = dr["strUdField2"].ToString().Trim();
                            pop.UdField3 = dr["strUdField3"].ToString().Trim();
                            pop.UdField4 = dr["strUdField4"].ToString().Trim();
                            pop.UdField5 = dr["strUdField5"].ToString().Trim();
                            pop.UdField6 = dr["strUdField6"].ToString().Trim();
                            pop.UdField7 = dr["strUdField7"].ToString().Trim();
                            pop.UdField8 = dr["strUdField8"].ToString().Trim();
                            pop.UdField9 = dr["strUdField9"].ToString().Trim();
                            pop.UdField10 = dr["strUdField10"].ToString().Trim();
                            pop.UdField11 = dr["strUdField11"].ToString().Trim();
                            pop.UdField12 = dr["strUdField12"].ToString().Trim();
                            pop.NoofPrints = Convert.ToInt32(dr["intNoofPrints"]);
                            pop.PayDueDate = Convert.ToDateTime(dr["datPayDueDate"]);
                            pop.InvoiceTotal = Convert.ToDecimal(dr["curInvoiceTotal"]);
                            pop.VatTotal = Convert.ToDecimal(dr["curVatTotal"]);
                            pop.DocValue = Convert.ToDecimal(dr["curDocValue"]);
                            pop.DocCost = Convert.ToDecimal(dr["curDocCost"]);
                            pop.HCInvoiceTotal = Convert.ToDecimal(dr["curHCInvoiceTotal"]);
                            pop.HCVatTotal = Convert.ToDecimal(dr["curHCVatTotal"]);
                            pop.HCDocValue = Convert.ToDecimal(dr["curHCDocValue"]);
                            pop.HCDocCost = Convert.ToDecimal(dr["curHCDocCost"]);
                            pop.ExchRate = Convert.ToDecimal(dr["curExchRate"]);
                            pop.CurCode = dr["strCurCode"].ToString().Trim();
                            pop.ConvMethod = dr["strConvMethod"].ToString().Trim();
                            pop.SLTranDesc = dr["strSLTranDesc"].ToString().Trim();
                            pop.SLJrnlNo = Convert.ToDecimal(dr["curSLJrnlNo"]);
                            pop.Notes = dr["strNotes"].ToString().Trim();
                            pop.PrevFollowUp = Convert.ToDateTime(dr["datPrevFollowUp"]);
                            pop.NextFollowUp = Convert.ToDateTime(dr["datNextFollowUp"]);
                            pop.Notes = dr["strNotes"].ToString().Trim();
                            pop.StockPostStatus = Convert.ToInt32(dr["intStockPostStatus"]);
                            pop.SalesPostStatus = Convert.ToInt32(dr["intSalesPostStatus"]);
                            pop.UserID = dr["strUserID"].ToString().Trim();
                            pop.ModifiedOn = Convert.ToDateTime(dr["datModifiedOn"]);
                            pop.DocRevisionNo = Convert.ToInt32(dr["intDocRevisionNo"]);
                            pop.PaytBankAcc = dr["strPaytBankAcc"].ToString().Trim();
                            pop.FolioNumber = dr["strFolioNumber"].ToString().Trim();
                            pop.PaytDescription = dr["strPaytDescription"].ToString().Trim();
                            pop.RecSource = Convert.ToInt32(dr["intRecSource"]);
                            pop.ExcessDeliv = Convert.ToInt16(dr["fIsExcessDeliv"]);
                            pop.PartDeliv = Convert.ToInt16(dr["fIsPartDeliv"]);
                            pop.Printed = Convert.ToInt16(dr["fIsPrinted"]);
                            pop.Used = Convert.ToInt16(dr["fIsUsed"]);
                            pop.VatAccount = dr["strVatAcc"].ToString().Trim();
                            pop.ControlAccount = dr["strControlAcc"].ToString().Trim();
                            pop.SettlDiscAccount = dr["strSettAcc"].ToString().Trim();
                            pop.NextDocNo = tempNo;
                            pop.WhCode = dr["strWhCode"].ToString().Trim();
                            pop.VatCode = dr["strVatCode"].ToString().Trim();
                            // This is overwritten by isUpdateDocument near the end.
                            pop.isUpdateDoc = false;
                            // The stored totals are kept in the running variables so the Purchase
                            // Return negation below applies to them as it does to computed totals.
                            curInvoiceTotal = pop.InvoiceTotal;
                            curInvVat = pop.VatTotal;
                            curDocValue = pop.DocValue;
                            curSettlDiscAmt = pop.SettlDiscAmt;
                        }

                    }
                }
                else
                {
                    // For a manual document the reference number is the document's own number.
                    pop.RefDocNo = txtDocumentNo.Text;
                    pop.DelAccCode = txtShipto.Text;
                    pop.DelAccName = txtDeliveryName.Text;
                    pop.DelAdd1 = txtAddress1.Text;
                    pop.DelAdd2 = txtAddress2.Text;
                    pop.DelAdd3 = txtAddress3.Text;
                    pop.DelAdd4 = txtAddress4.Text;
                    pop.DelComment1 = txtComment1.Text;
                    pop.DelComment2 = txtComment2.Text;
                    pop.InvAccCode = txtDeliveryAcc.Text;
                    pop.InvAccName = txtName.Text;
                    pop.InvAdd1 = txtSupplierInfoAddress1.Text;
                    pop.InvAdd2 = txtSupplierInfoAddress2.Text;
                    pop.InvAdd3 = txtSupplierInfoAddress3.Text;
                    pop.InvAdd4 = txtSupplierInfoAddress4.Text;
                    pop.InvComment = txtSupplierInfoComment1.Text;
                    pop.InvComment1 = txtSupplierInfoComment2.Text;
                    // The period box must read as period, then '/', then year, e.g. "7/25" gives
                    // Period 7 and YearNo 25. Text without '/' makes date[1] throw.
                    string[] date = dateEditPeriod.Text.Split('/');
                    pop.Period = Convert.ToInt32(date[0]);
                    pop.YearNo = Convert.ToInt32(date[1]);
                    pop.PayDays = txtPaymentDays.Text;
                    pop.CountryCode = txtCountryCode.Text;
                    pop.CustClass = txtSupplierClasfn.Text;
                    pop.VatCode = txtVatCode.Text;
                    pop.VATRegnNo = txtVatReg.Text;
                    pop.CustOrderRef = txtSuppOrderRef.Text;
                    pop.DelDueDate = Convert.ToDateTime(dateEditDeliveryDueOn.EditValue);
                    pop.WhCode = txtWareHouse.Text;
                    // The discount category comes from the customer master, not from a form field.
                    pop.DiscCategory = dsCust.Tables[0].Rows[0]["strDiscCateg"].ToString();
                    // A blank discount box counts as 0.
                    pop.Discount = txtDiscount.Text != "" ? Convert.ToDecimal(txtDiscount.Text) : decimal.Zero;
                    // A blank settlement-discount box counts as 0, which makes curSettlDiscAmt
                    // stay 0 for every line.
                    pop.CustSetlDiscount = txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : decimal.Zero;
                    pop.OrderPriority = 1;
                    pop.PriceCode = "C";
                    pop.UdSLAnalCode = txtDepartment.Text;
                    pop.MoveAnalCode = txtMovementRef.Text;
                    pop.UdField1 = txtUdf1.Text;
                    pop.UdField2 = txtUdf2.Text;
                    pop.UdField3 = txtUdf3.Text;
                    pop.UdField4 = txtUdf4.Text;
                    pop.UdField5 = txtUdf5.Text;
                    pop.UdField6 = txtUdf6.Text;
                    pop.NoofPrints = 0;
                    // The payment due date is the document date itself.
                    pop.PayDueDate = Convert.ToDateTime(dateEditDate.EditValue);

                    int lineCount = 0;
                    int rowIndex = 0;
                    // lineCount is 1-based and rowIndex is the zero-based position of the same
                    // row, used later to read the grid. A row is only counted once its product
                    // passes the blank check.
                    foreach (DataRow dr in dt.Rows)
                    {
                        lineCount++;
                        rowIndex = lineCount - 1;
                        if (IsPeriodicDoc)
                        {
                            txtDocumentNo.Text = postDocNo;
                        }
                        // The loop stops at the first row whose Product is blank. No row after it
                        // is totalled, even if later rows hold products.
                        if (Convert.ToString(dr["Product"]).Trim() == null || Convert.ToString(dr["Product"]).Trim() == "") break;
                        string lineQuery = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // The product's stock-master row supplies lngPartsPerUnit and
                        // strUnitseperator. Its absence makes Rows[0] throw.
                        DataSet dsStock = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, lineQuery, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));

                        // A parts-per-unit above 1 means the quantity was typed as units, the
                        // stock item's unit separator, then parts. For example, with 12 parts per
                        // unit, "5" separator "3" gives wholeUnits = 5 and looseParts = 3. A quantity without
                        // the separator is whole units.
                        partPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (IsPeriodicDoc == false)
                        {
                            // The text before the separator becomes wholeUnits and the text after
                            // it becomes looseParts. Both must be integer text, since
                            // Convert.ToInt32 rejects decimals such as "5.5". Without the
                            // separator, or when there are no parts per unit, the whole quantity
                            // is units.
                            if (partPerUnit > 1 && dr["Quantity"].ToString().Contains(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                wholeUnits = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                looseParts = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                wholeUnits = Convert.ToInt32(dr["Quantity"]);
                                looseParts = 0;
                            }
                        }
                        dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                        // The discounted rate is the default. A special-price line switches to the
                        // plain Rate only when the supplier's special price equals the grid's Rate
                        // at the same zero-based position rowIndex, so grid row order must match dt row
                        // order.
                        lineRate = Convert.ToDecimal(dr["Discounted Rate"]);
                        if (Convert.ToBoolean(dr["IsSpecialPrice"]))
                        {
                            string splQuery = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";

                            DataSet dsSpl = SqlHelper.ExecuteDataset(tran, CommandType.Text, splQuery, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()), new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                            if (dsSpl.Tables[0].Rows.Count > 0 && Convert.ToDecimal(dsSpl.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(rowIndex, "Rate")))
                            {
                                lineRate = Convert.ToDecimal(dr["Rate"]);
                            }
                        }
                        // Loose parts are priced as a fraction of a unit. With rate 24, 12 parts
                        // per unit, 5 units and 3 parts, the line value is 5×24 + 3×24/12 = 120 +
                        // 6 = 126.
                        lineValue = (wholeUnits * lineRate) + ((looseParts * lineRate) / partPerUnit);
                        // Each running total is rounded to 2 places after every addition, not once
                        // at the end. The invoice total is rebuilt from rate and quantity, while
                        // VAT and document value are summed from the grid's VAT and Total Value
                        // columns as they stand.
                        curInvoiceTotal = Math.Round(curInvoiceTotal + lineValue, 2, MidpointRounding.AwayFromZero);
                        curInvVat = Math.Round(curInvVat + Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                        curDocValue = Math.Round(curDocValue + Convert.ToDecimal(dr["Total Value"]), 2, MidpointRounding.AwayFromZero);
                        // The settlement discount is a percentage of each line value. A 126 line
                        // at 2.5 gives 126×2.5/100 = 3.15.
                        curSettlDiscAmt = Math.Round(curSettlDiscAmt + lineValue * (pop.CustSetlDiscount) / 100, 2, MidpointRounding.AwayFromZero);
                    }

                }
                // A purchase return stores every total as a negative, e.g. an invoice total of 126
                // is saved as -126. Because this runs after both branches, stored periodic totals
                // are negated as well.
                if (GlobalVeriables.FormName == "Purchase Return")
                {
                    pop.InvoiceTotal = -curInvoiceTotal;
                    pop.VatTotal = -curInvVat;
                    pop.DocValue = -curDocValue;
                    pop.SettlDiscAmt = -curSettlDiscAmt;
                }
                else
                {
                    pop.InvoiceTotal = curInvoiceTotal;
                    pop.VatTotal = curInvVat;
                    pop.DocValue = curDocValue;
                    pop.SettlDiscAmt = curSettlDiscAmt;
                }
                // Cost and home-currency fields are reset to zero here, replacing any periodic
                // copies. They stay zero for an account that is not in a foreign currency, and the
                // document cost is never computed in this method.
                pop.DocCost = 0.0000000000M;
                pop.HCInvoiceTotal = 0.0000000000M;
                pop.HCVatTotal = 0.0000000000M;
                pop.HCDocValue = 0.0000000000M;
                pop.HCDocCost = 0.0000000000M;
                pop.ExchRate = curExchangeRate;
                // Home-currency values use the already signed totals. With a conversion-method
                // flag ("D") they divide by the rate, otherwise ("M") they multiply. A 100 total
                // at rate 2 gives 50 under "D" and 200 under "M". Cost stays zero either way.
                if (isForeignCurrAcc == true)
                {
                    if (isConvMethod == true)
                    {
                        pop.HCInvoiceTotal = pop.InvoiceTotal / curExchangeRate;
                        pop.HCVatTotal = pop.VatTotal / curExchangeRate;
                        pop.HCDocValue = pop.DocValue / curExchangeRate;

                    }
                    else
                    {
                        pop.HCInvoiceTotal = pop.InvoiceTotal * curExchangeRate;
                        pop.HCVatTotal = pop.VatTotal * curExchangeRate;
                        pop.HCDocValue = pop.DocValue * curExchangeRate;

                    }
                }
                // The currency code always comes from the customer row, even for periodic
                // documents.
                pop.CurCode = dsCust.Tables[0].Rows[0]["strCurCode"].ToString();
                if (isConvMethod == true)
                {
                    pop.ConvMethod = "D";
                }

                else
                {
                    pop.ConvMethod = "M";
                }
                pop.SLTranDesc = txtPLDescription.Text;
                pop.SLJrnlNo = 0.00M;
                pop.Notes = string.Empty;
                // The follow-up dates and ModifiedOn all take the document date. The revision
                // number restarts at 0 on every save through this path.
                pop.PrevFollowUp = Convert.ToDateTime(dateEditDate.EditValue);
                pop.NextFollowUp = Convert.ToDateTime(dateEditDate.EditValue);
                pop.FollowUpNotes = string.Empty;
                pop.UserID = GlobalVeriables.UserID;//Login User
                pop.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                pop.DocRevisionNo = 0;
                // Payment bank, folio and description are kept only for cash purchases, including
                // periodic documents whose label shows type CSN. Every other document type stores
                // empty strings.
                if (GlobalVeriables.FormName == "Cash Purchase" || (GlobalVeriables.FormName == "Periodic Documents" && lblPeriodicDocType.Text == "CSN"))
                {
                    pop.PaytBankAcc = txtBankAcc.Text;
                    pop.FolioNumber = txtFolioNum.Text;
                    pop.PaytDescription = txtPayDesc.Text;
                }
                else
                {
                    pop.PaytBankAcc = string.Empty;
                    pop.FolioNumber = string.Empty;
                    pop.PaytDescription = string.Empty;
                }
                pop.RecSource = 0;
                pop.ExcessDeliv = 0;
                // The part-delivery flag mirrors the checkbox as 1 or 0. Excess delivery is always
                // stored as 0.
                if (chkEditAllowPartDelivery.Checked == true)
                {
                    pop.PartDeliv = 1;
                }
                else
                {
                    pop.PartDeliv = 0;
                }
                // Only the ledger-posting forms carry accounts. VAT and settlement-discount
                // accounts come from the PL settings row. The control account prefers the
                // customer's own code and falls back to the settings default when that code is
                // empty.
                if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                {
                    pop.VatAccount = Setting.Tables[0].Rows[0]["strNLVATCode"].ToString();

                    if (dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != "" && dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != null)
                    {
                        pop.ControlAccount = dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    }
                    else
                    {
                        pop.ControlAccount = Setting.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    }

                    pop.SettlDiscAccount = Setting.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                }
                else
                {
                    pop.VatAccount = string.Empty;
                    pop.ControlAccount = string.Empty;

                    pop.SettlDiscAccount = string.Empty;

                }
                // Every saved header starts unprinted and marked used. NextDocNo takes tempNo, and
                // isUpdateDocument decides whether AddPOPHeaderTran treats the save as an update.
                pop.Printed = 0;
                pop.Used = 1;
                pop.NextDocNo = tempNo;
                pop.isUpdateDoc = isUpdateDocument;
                pop.PaymentDisc = 0;
                // A blank payment-discount box leaves PaymentDisc at 0. Other text must parse as a
                // decimal.
                if (txtPaymentDisc.Text != "")
                {
                    pop.PaymentDisc = Convert.ToDecimal(txtPaymentDisc.Text);
                }
                pop.strInvPostCode = txtInvPostCode.Text;
                pop.strDelPostCode = txtDelPostCode.Text;
                // The filled header is written through the same transaction used for the lookups
                // above, so it commits or rolls back with whatever else the caller does on tran.
                pop.AddPOPHeaderTran(tran);
            }
            catch (Exception ex)
            {
                // Any failure above, such as a missing Rows[0], bad number text or a database
                // error, is thrown on to the caller, which still holds tran.
                throw ex;
            }
        }
        #endregion
    }
}
