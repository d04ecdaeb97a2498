/*
 * Posts a sales document's effect on nominal ledger account summaries inside the caller's
 * SqlTransaction, one AddAccountSummary call for each account it posts to. A single NLAccountList
 * object holds the year, user and version for the whole run. Before each call the code sets the
 * object's account code and its credit and debit amounts, and most postings first pass the code
 * through CheckMirrorAccount so that a mirror account can replace it. A new document posts each
 * line's full amount to that line's sales account, then VAT, the control account and, for a cash
 * invoice, settlement discount and bank. An edited document posts each line's change against a
 * copy of the old lines, posts the new VAT and control totals while reversing the old ones, and
 * finally reverses the old lines that no grid line matched. Where a call's return value is checked
 * and is 0, a row is written to tblSummaryLog.
 */
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads its inputs from form state: grossVat, grossTatalValue, the rate, discount and bank
        /// text boxes, and either the grid or dtPeriodicDocDetl. It must therefore run after those
        /// are filled and while tran is open. GlobalVeriables.FormName picks the sides: "Invoice"
        /// and "Cash Invoice" credit sales and VAT and debit control, and "Credit Note" does the
        /// reverse. isUpdateDocument chooses between the edit path and the new-document path.
        /// </summary>
        public void saveAccountdetails(SqlTransaction tran)
        {
            // The catch only rethrows with throw;, which keeps the original stack trace. Any
            // failure leaves the method at that point, and the caller that owns tran decides what
            // happens to the postings already made in it.
            try
            {
                AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                // With a rate of 1, the later multiply or divide steps leave amounts unchanged
                // when no rate is given.
                decimal exchRate = Convert.ToDecimal("1.0000000000");
                string currency = string.Empty;
                DataSet dsverify = null;
                DataTable dtNewRows = new DataTable();
                // A periodic document takes its lines from dtPeriodicDocDetl and copies its first
                // row's rate into txtExchRate, so that table needs at least one row.
                if (IsPeriodicDoc)
                {
                    dtNewRows = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                {
                    // Otherwise the grid's DataView is copied into a table. The new-document loop
                    // reads only this copy; the edit loop reads the grid rows directly.
                    dtNewRows = ((DataView)grdViewDomesticInvoice.DataSource).ToTable();
                }
                // Blank rate text keeps the default of 1. A typed rate is rounded to 10 decimals
                // away from zero, so 1.23456789015 becomes 1.2345678902.
                if (txtExchRate.Text.Trim() != "")
                {
                    exchRate = Convert.ToDecimal(Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero));
                }
                // A rate of 0 would make the divide steps throw DivideByZeroException and the
                // multiply steps turn every amount into 0, so it is replaced by 1.
                if (exchRate == 0)
                {
                    exchRate = Convert.ToDecimal("1.0000000000");
                }

                // Called with the same transaction before any posting. Nothing it returns is read
                // in this method.
                objAddJournalEntry.GetJournalInfoToBind(tran);
                string custInfo_Query = "select * from tblcustomermaster where strcustcode=@CustCode";
                // Customer row for the invoice account code. Later steps read Rows[0] of this
                // result for the control account code and the settlement discount percentage, so
                // the code must match a customer.
                DataSet dsCustinfo_Query = SqlHelper.ExecuteDataset(tran, CommandType.Text, custInfo_Query, new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                NLAccountList objNLAccountList = new NLAccountList();
                // These are not locals, so rounding them to 2 places away from zero (10.005
                // becomes 10.01) also changes what other code on the form reads afterwards.
                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                // The year is the part after the first '/' in the period text, so "6/25" gives 25.
                // Text without a '/' or with a non-numeric second part throws here.
                string[] year = dateEditPeriod.Text.Split('/');
                objNLAccountList.YearNo = Convert.ToInt32(year[1]);
                // Year, user, version and date are set once and stay on objNLAccountList for every
                // AddAccountSummary call below. Only the account code and the two amounts change
                // between calls.
                objNLAccountList.UserID = GlobalVeriables.UserID;
                objNLAccountList.VerNo = GlobalVeriables.VersionNo;
                objNLAccountList.ModifiedOn = DateTime.Now.Date;
                string sloption_query = "select * from tblsloptions";

                // Options row that supplies the VAT, control and settlement discount account
                // codes. The control and settlement steps read Rows[0] without checking the row
                // count.
                DataSet dsSlOption = SqlHelper.ExecuteDataset(tran, CommandType.Text, sloption_query);
                DataTable dtOldDocData = null;


                // Copy gives a separate table, so matched rows can be deleted from it below
                // without touching dsFillDocDetails. On the new-document path dtOldDocData stays
                // null and is never read.
                if (this.isUpdateDocument)
                {
                    dtOldDocData = dsFillDocDetails.Tables[0].Copy();
                }

                // Edit path. Each grid line posts only its change from the matching old line, and
                // the matched old rows are then removed from the copy. This lets the loop at the
                // end of the method reverse the old rows that no current line matched.
                if (this.isUpdateDocument)
                {
                    for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                    {

                        // The loop ends at the first line with a blank Product, so lines below a
                        // blank one are not posted.
                        if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == null || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                        {
                            break;
                        }
                        DataRow[] dtrow = null;

                        // Line details are found by matching the grid row's curDocSrNo against
                        // curSrDocNo. Later steps read dtrow[0], so each posted line needs a
                        // matching detail row.
                        if (dsSetLineDetails.Rows.Count > 0)
                        {
                            dtrow = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["curDocSrNo"])));
                        }

                        int intQty = 0;
                        decimal curdscPriceNoVat = 0;
                        decimal currInvoiceAmoount = 0;
                        // Mirror lookup, repeated before most postings below: when
                        // CheckMirrorAccount returns a row with a non-blank strMAccCode, that code
                        // replaces the account code.
                        if (dtrow != null && dtrow.Length > 0 && dtrow[0]["NLAccCode"].ToString().Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, dtrow[0]["NLAccCode"].ToString());
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                // The code is written into the detail row itself, so the old-row
                                // lookup, the delete filter and the posting below all use the
                                // mirror code. An old line stored under the unmirrored code does
                                // not match here and is reversed in the final loop instead.
                                dtrow[0]["NLAccCode"] = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        if (dtOldDocData.Rows.Count > 0)
                        {
                            // The old line is matched on record serial number, product code and
                            // the possibly mirrored account code. If any of these changed, no row
                            // matches and currInvoiceAmoount stays 0. The full new amount is then
                            // posted now, and the old row is left for the final reversal.
                            var curRow = dtOldDocData.Select("lngRecSlNo= '" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["curDocSrNo"])) + "' AND strDorrevikCode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim() + "'  AND strNLAccountCode = '" + dtrow[0]["NLAccCode"].ToString() + "'");



                            if (curRow != null && curRow.Length > 0)
                            {
                                // The old quantity and discounted price are used only when the
                                // stored invoice amount is blank.
                                intQty = Convert.ToInt32(curRow[0]["curDocQty"]);
                                curdscPriceNoVat = Convert.ToDecimal(curRow[0]["curDiscPrice"]);

                                string dorrevikQu_query = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                                // Stock row for the old line's product. Rows[0] is read, so the
                                // product must exist in tblStockMst. A blank lngPartsPerUnit
                                // leaves partsperUnit at 1.
                                DataSet dsstkQu_query = SqlHelper.ExecuteDataset(tran, CommandType.Text, dorrevikQu_query, new SqlParameter("@DorrevikCode", curRow[0]["strDorrevikCode"]?.ToString() ?? string.Empty));
                                int partsperUnit = 1;

                                if (dsstkQu_query.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                                {
                                    partsperUnit = Convert.ToInt32(dsstkQu_query.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                }

                                // A stored curInvoiceAmt is used as it is, rounded to 2 places.
                                // Only a blank one causes the amount to be rebuilt from quantity
                                // and price.
                                if (curRow[0]["curInvoiceAmt"].ToString().Trim() != "")
                                {
                                    currInvoiceAmoount = Math.Round(Convert.ToDecimal(curRow[0]["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    // The price is per unit, so the parts are priced as a
                                    // fraction of a unit. For example, 7 parts at 3 per unit
                                    // count as 2 1/3 units.
                                    currInvoiceAmoount = Math.Round(curdscPriceNoVat * intQty / partsperUnit, 2, MidpointRounding.AwayFromZero);
                                }
                            }

                        }

                        string stkqu_query1 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                        // Stock row for the current line's product. With no row, alwperp stays 1
                        // and the && below skips the separator check, so the quantity is read as
                        // whole units.
                        DataSet dsstkqu1_query = SqlHelper.ExecuteDataset(tran, CommandType.Text, stkqu_query1, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));
                        String partsperunit = grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                        int quantity = 0;
                        int quantity2 = 0;
                        int alwperp = 1;
                        if (dsstkqu1_query.Tables[0].Rows.Count > 0)
                        {
                            alwperp = Convert.ToInt32(dsstkqu1_query.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        }
                        // With more than one part per unit, the text before the unit separator is
                        // whole units and the text after it is parts; text without it is whole
                        // units. The parts start one character past the separator, so the
                        // separator is taken as one character long.
                        if (alwperp > 1 && grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsstkqu1_query.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                        {
                            // For example, "5/2" with "/" as the separator gives quantity 5 and
                            // quantity2 2.
                            quantity = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(0, grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsstkqu1_query.Tables[0].Rows[0]["strUnitseperator"].ToString())));

                            quantity2 = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsstkqu1_query.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            // Text without the separator, or any quantity when there is one part
                            // per unit, must convert to an int as a whole, so "4" gives 4 units
                            // and no parts.
                            quantity = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]));
                            quantity2 = 0;
                        }
                        decimal sellingprice = Convert.ToDecimal("0.00");
                        sellingprice = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Discounted Rate"]));

                        // The division applies only to the parts term: units times price, plus
                        // parts times price over parts per unit. For example, 5 units and 2 parts
                        // at 12 with 3 parts per unit give 60 + 24 / 3 = 68.00.
                        decimal invprice = Math.Round(Convert.ToDecimal((quantity * sellingprice) + (quantity2 * sellingprice) / alwperp), 2, MidpointRounding.AwayFromZero);
                        // The edit path divides by the rate when isConvMethod is set and
                        // multiplies otherwise. The old amount is scaled the same way, so both
                        // sides of the difference are in the same currency.
                        if (isForeignCurrAcc)
                        {
                            invprice = isConvMethod ? invprice / exchRate : invprice * exchRate;
                            currInvoiceAmoount = isConvMethod ? currInvoiceAmoount / exchRate : currInvoiceAmoount * exchRate;
                        }
                        // The difference is rounded after conversion. An old 100.00 and a new
                        // 120.00 give 20.00, credited on an invoice. A smaller new amount gives a
                        // negative figure on the same side, not a posting on the other side.
                        decimal diffAmount = Math.Round(invprice - currInvoiceAmoount, 2, MidpointRounding.AwayFromZero);
                        // The seven pieces join into the same filter as the old-row lookup above,
                        // for example lngRecSlNo= '3' AND strDorrevikCode='P1' AND
                        // strNLAccountCode = 'A1'.
                        string[] str = new string[7];
                        str[0] = "lngRecSlNo= '";
                        str[1] = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString();
                        str[2] = "' AND strDorrevikCode='";
                        str[3] = grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                        str[4] = "' AND strNLAccountCode = '";
                        str[5] = dtrow[0]["NLAccCode"].ToString();
                        str[6] = "'";

                        // Deleting the rows and then calling AcceptChanges takes them out of the
                        // copy's Rows. Neither a later grid line nor the final reversal loop sees
                        // them again.
                        if (dtOldDocData.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtOldDocData.Select(string.Concat(str)))
                            {
                                dr.Delete();
                            }
                            dtOldDocData.AcceptChanges();
                        }

                        // Sales lines go on the credit side for invoices and cash invoices and on
                        // the debit side for credit notes. The other side is set to 0.
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = diffAmount;
                            objNLAccountList.YTDDr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = diffAmount;
                            objNLAccountList.YTDCr = 0;
                        }
                        // The account is set after the amounts and is taken from the detail row,
                        // so any mirror code written above is the one posted.
                        objNLAccountList.NLAccCode = dtrow[0]["NLAccCode"].ToString();

                        // When AddAccountSummary returns 0, a tblSummaryLog row is written with a
                        // label for the step, plus the form name, module type, version, user and
                        // date. It goes through objutils.ExecuteQuery, which is not given tran.
                        // The loop then carries on with the next line.
                        if (objNLAccountList.AddAccountSummary(tran) == 0)
                        {
                            string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in EDit', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(squery);
                        }
                    }
                    // VAT is posted only when an options row exists with a non-blank strNLVATCode.
                    // The full new VAT is posted here and the old VAT is reversed separately
                    // below, so the account ends up changed by the difference.
                    if (dsSlOption.Tables[0].Rows.Count > 0 && dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString() != null && dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                    {
                        // Master Vat Account Posting
                        objNLAccountList.NLAccCode = dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        string currencys = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        // VAT uses the same sides as the sales lines: credit for invoices and cash
                        // invoices, debit for credit notes.
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = grossVat;
                            objNLAccountList.YTDDr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = grossVat;
                            objNLAccountList.YTDCr = 0;
                        }
                        if (isForeignCurrAcc)
                        {
                            // VAT is converted like the line amounts, so 20.00 at a rate of 1.25
                            // becomes 16 when isConvMethod is set and 25.00 otherwise.
                            objNLAccountList.YTDCr = isConvMethod ? objNLAccountList.YTDCr / exchRate : objNLAccountList.YTDCr * exchRate;
                            objNLAccountList.YTDDr = isConvMethod ? objNLAccountList.YTDDr / exchRate : objNLAccountList.YTDDr * exchRate;
                        }
                        // A zero VAT skips the call. The return value of this call is not checked,
                        // so nothing is logged for it.
                        if (grossVat != Convert.ToDecimal("0.00"))
                        {
                            objNLAccountList.AddAccountSummary(tran);
                        }


                    }
                    // This reverses the VAT booked when the document was loaded, with a negative
                    // amount on the same side. The old VAT and control amounts were taken times
                    // the rate when the document was loaded; where the posting divides by the
                    // rate, they are brought to the same scale before they are reversed.
                    decimal oldVatAmount = isForeignCurrAcc && isConvMethod ? oldVatAccAmt / exchRate / exchRate : oldVatAccAmt;
                    decimal oldCrtAmount = isForeignCurrAcc && isConvMethod ? oldCrtAccAmt / exchRate / exchRate : oldCrtAccAmt;
                    // strOldVatAccount is used as stored, with no mirror lookup. An empty string
                    // means there was no old VAT account, so nothing is reversed.
                    if (strOldVatAccount != "")
                    {
                        objNLAccountList.NLAccCode = strOldVatAccount;
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = -oldVatAmount;
                            objNLAccountList.YTDDr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = -oldVatAmount;
                            objNLAccountList.YTDCr = 0;
                        }
                        objNLAccountList.AddAccountSummary(tran);
                    }

                    // The old control reversal uses the same sides as the new control posting,
                    // each with the negated old amount: debit for an invoice, both sides for a
                    // cash invoice, credit for a credit note.
                    if (strOldCnrtAccount != "")
                    {
                        objNLAccountList.NLAccCode = strOldCnrtAccount;
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objNLAccountList.YTDCr = 0;
                            objNLAccountList.YTDDr = -oldCrtAmount;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = -oldCrtAmount;
                            objNLAccountList.YTDDr = -oldCrtAmount;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = 0;
                            objNLAccountList.YTDCr = -oldCrtAmount;
                        }
                        // A 0 return is logged with the same edit label as the line postings.
                        if (objNLAccountList.AddAccountSummary(tran) == 0)
                        {
                            string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in EDit', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(squery);
                        }
                    }
                    // An empty customer control code sends the control posting to the options'
                    // strNLControlCode. Otherwise the customer's own code is the starting account.
                    // Both branches then post the same amounts.
                    if (dsCustinfo_Query.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                    {
                        //Control account posting
                        objNLAccountList.NLAccCode = dsSlOption.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        // Invoice: the gross total is debited. Cash invoice: the gross total goes
                        // on both sides, so the account's credit and debit rise by the same
                        // amount. Credit note: the gross total is credited.
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objNLAccountList.YTDCr = 0;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = grossTatalValue;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = 0;
                            objNLAccountList.YTDCr = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            // The control amounts are converted like the line and VAT amounts. A
                            // side that was set to 0 stays 0 under either the divide or the
                            // multiply step.
                            objNLAccountList.YTDCr = isConvMethod ? objNLAccountList.YTDCr / exchRate : objNLAccountList.YTDCr * exchRate;
                            objNLAccountList.YTDDr = isConvMethod ? objNLAccountList.YTDDr / exchRate : objNLAccountList.YTDDr * exchRate;
                        }

                        if (objNLAccountList.AddAccountSummary(tran) == 0)
                        {
                            string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in EDit', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(squery);
                        }
                    }
                    else
                    {
                        // Same posting as the branch above, starting from the customer's own
                        // control account code.
                        objNLAccountList.NLAccCode = dsCustinfo_Query.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        // Sides and amounts match the options-account branch exactly; only the
                        // starting account code differs.
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objNLAccountList.YTDCr = 0;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = grossTatalValue;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = 0;
                            objNLAccountList.YTDCr = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            objNLAccountList.YTDCr = isConvMethod ? objNLAccountList.YTDCr / exchRate : objNLAccountList.YTDCr * exchRate;
                            objNLAccountList.YTDDr = isConvMethod ? objNLAccountList.YTDDr / exchRate : objNLAccountList.YTDDr * exchRate;
                        }
                        if (objNLAccountList.AddAccountSummary(tran) == 0)
                        {
                            string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in EDit', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(squery);
                        }
                    }
                    // Cash invoice only: the old settlement discount and bank postings are
                    // reversed first, then the new ones are posted.
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        // The old settlement and bank accounts are used as stored, with no mirror
                        // lookup and no rate step in this method. A zero old amount skips the
                        // call, and an empty account string skips the block.
                        if (strOldSettDiscAcc != "")
                        {
                            objNLAccountList.NLAccCode = strOldSettDiscAcc;

                            objNLAccountList.YTDCr = 0;
                            // The reversal is a negative debit, matching the debit side on which
                            // settlement discount and bank are posted below.
                            objNLAccountList.YTDDr = -oldSettAmount;

                            if (objNLAccountList.YTDDr != decimal.Zero)
                            {
                                objNLAccountList.AddAccountSummary(tran);
                            }

                        }
                        if (strOldBankAccount != "")
                        {
                            objNLAccountList.NLAccCode = strOldBankAccount;
                            objNLAccountList.YTDCr = 0;
                            objNLAccountList.YTDDr = -oldBankAmount;

                            if (objNLAccountList.YTDDr != decimal.Zero)
                            {
                                objNLAccountList.AddAccountSummary(tran);
                            }

                        }
                        // The customer's curSetlDisc is the default percentage, and any text in
                        // txtSetlDisc replaces it. The txtPaymentDisc value is added to the
                        // percentage result as it stands.
                        decimal setlDiscPerc = Convert.ToDecimal(dsCustinfo_Query.Tables[0].Rows[0]["curSetlDisc"]);
                        if (txtSetlDisc.Text != "")
                        {
                            setlDiscPerc = Convert.ToDecimal(txtSetlDisc.Text);
                        }
                        decimal payDiscPerc = Convert.ToDecimal("0.00");
                        if (txtPaymentDisc.Text != "")
                        {
                            payDiscPerc = Convert.ToDecimal(txtPaymentDisc.Text);
                        }
                        // Settlement discount account from the options row, passed through the
                        // mirror lookup when not blank.
                        objNLAccountList.NLAccCode = dsSlOption.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                        objNLAccountList.YTDCr = 0;
                        // Settlement discount is the gross times the percentage over 100, plus the
                        // payment discount, rounded to 2 places. For example, a gross of 200.00,
                        // 2.5% and 1.00 give 5.00 + 1.00 = 6.00.
                        objNLAccountList.YTDDr = Math.Round(((grossTatalValue * setlDiscPerc) / 100) + payDiscPerc, 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            objNLAccountList.YTDCr = isConvMethod ? objNLAccountList.YTDCr / exchRate : objNLAccountList.YTDCr * exchRate;
                            objNLAccountList.YTDDr = isConvMethod ? objNLAccountList.YTDDr / exchRate : objNLAccountList.YTDDr * exchRate;
                        }
                        // The check runs after conversion, so a discount of 0 posts nothing.
                        if (objNLAccountList.YTDDr != decimal.Zero)
                        {
                            if (objNLAccountList.AddAccountSummary(tran) == 0)
                            {
                                string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in EDit', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(squery);
                            }
                        }

                        // The bank account comes from txtNLBankAccount. A blank code skips only
                        // the mirror lookup, not the posting.
                        objNLAccountList.NLAccCode = txtNLBankAccount.Text;
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        //If Cash invoice then debit to bank which will create new NL
                        objNLAccountList.YTDCr = 0;
                        // The bank receives the gross less the settlement discount, so the figures
                        // above give 200.00 - 6.00 = 194.00. Before conversion, the discount and
                        // bank debits add up to the gross total.
                        objNLAccountList.YTDDr = grossTatalValue - Math.Round(((grossTatalValue * setlDiscPerc) / 100) + payDiscPerc, 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            objNLAccountList.YTDCr = isConvMethod ? objNLAccountList.YTDCr / exchRate : objNLAccountList.YTDCr * exchRate;
                            objNLAccountList.YTDDr = isConvMethod ? objNLAccountList.YTDDr / exchRate : objNLAccountList.YTDDr * exchRate;
                        }
                        if (objNLAccountList.YTDDr != decimal.Zero)
                        {
                            if (objNLAccountList.AddAccountSummary(tran) == 0)
                            {
                                string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in EDit', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(squery);
                            }
                        }
                    }
                }
                else
                {
                    // New-document path. Each row of dtNewRows up to the first blank Product posts
                    // its full amount to its sales account. VAT, control and the cash invoice
                    // entries then follow once for the whole document.
                    int count = 0;
                    foreach (DataRow row in dtNewRows.Rows)
                    {
                        count = count + 1;
                        if (IsPeriodicDoc)
                        {
                            // For a periodic document each row writes postDocNo into
                            // txtDocumentNo.
                            txtDocumentNo.Text = postDocNo;
                        }
                        // Stops at the first row with a blank Product, as the edit loop does.
                        if (Convert.ToString(row["Product"]).Trim() == null || Convert.ToString(row["Product"]).Trim() == "")
                        {
                            break;
                        }

                        string dorrevikQu_query = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                        // Stock row for the product. Rows[0] is read for lngPartsPerUnit and the
                        // separator without checking the row count, so the product must exist in
                        // tblStockMst.
                        DataSet dsstkQu_query = SqlHelper.ExecuteDataset(tran, CommandType.Text, dorrevikQu_query, new SqlParameter("@DorrevikCode", row["Product"].ToString().Trim()));
                        String partsperunit = row["Product"].ToString().Trim();
                        // Line detail found by curDocSrNo. meta[0] supplies the line's sales
                        // account, so a detail row must exist for every posted row.
                        DataRow[] meta = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(row["curDocSrNo"]));

                        int qty = 0;
                        int qty1 = 0;
                        int alwpper = 1;
                        alwpper = Convert.ToInt32(dsstkQu_query.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        // Only typed grid lines are split into units and parts. Periodic lines
                        // keep qty and qty1 at 0 and use the whole Quantity below.
                        if (!IsPeriodicDoc)
                        {
                            // Same split as the edit loop: the text before the separator is units
                            // and the text after the one-character separator is parts, so "5/2"
                            // gives 5 and 2.
                            if (alwpper > 1 && row["Quantity"].ToString().IndexOf(dsstkQu_query.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                qty = Convert.ToInt32(row["Quantity"].ToString().Substring(0, row["Quantity"].ToString().IndexOf(dsstkQu_query.Tables[0].Rows[0]["strUnitseperator"].ToString())));

                                qty1 = Convert.ToInt32(row["Quantity"].ToString().Substring(row["Quantity"].ToString().IndexOf(dsstkQu_query.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                qty = Convert.ToInt32(row["Quantity"]);
                                qty1 = 0;
                            }
                        }
                        decimal selp = Convert.ToDecimal("0.00");
                        // The discounted rate is the price per whole unit for both branches below.
                        selp = Convert.ToDecimal(row["Discounted Rate"]);

                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            if (IsPeriodicDoc)
                            {
                                // A periodic Quantity times the price is divided by parts per unit
                                // as a whole, so 6 at 10.00 with 3 parts per unit gives 20.00.
                                objNLAccountList.YTDCr = Math.Round(Convert.ToDecimal((Convert.ToInt32(row["Quantity"]) * selp) / alwpper), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // Units at the full price plus parts at a fraction of the price,
                                // as in the edit loop, so 5 units and 2 parts at 12 with 3 per
                                // unit give 68.00.
                                objNLAccountList.YTDCr = Math.Round(Convert.ToDecimal((qty * selp) + (qty1 * selp) / alwpper), 2, MidpointRounding.AwayFromZero);
                            }
                            objNLAccountList.YTDDr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            if (IsPeriodicDoc)
                            {
                                objNLAccountList.YTDDr = Math.Round(Convert.ToDecimal((Convert.ToInt32(row["Quantity"]) * selp) / alwpper), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objNLAccountList.YTDDr = Math.Round(Convert.ToDecimal((qty * selp) + (qty1 * selp) / alwpper), 2, MidpointRounding.AwayFromZero);
                            }
                            objNLAccountList.YTDCr = 0;
                        }
                        // The line's sales account is set after the amounts, and the mirror lookup
                        // below may replace it.
                        objNLAccountList.NLAccCode = meta[0]["NLAccCode"].ToString();

                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        // Both sides are divided by the rate when isConvMethod is set and
                        // multiplied by it otherwise, so 68.00 at 1.25 gives 54.4 or 85.00.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr / exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr / exchRate;
                            }
                            else
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr * exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr * exchRate;
                            }
                        }
                        // A 0 return is logged with the label 'AccountSumm ', and the loop goes on
                        // with the next row.
                        if (objNLAccountList.AddAccountSummary(tran) == 0)
                        {
                            string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(squery);
                        }
                    }
                    // VAT is posted once for the whole document from grossVat, only when an
                    // options row has a non-blank strNLVATCode.
                    if (dsSlOption.Tables[0].Rows.Count > 0 && dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                    {
                        // Master Vat Account Posting

                        objNLAccountList.NLAccCode = dsSlOption.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = grossVat;
                            objNLAccountList.YTDDr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = grossVat;
                            objNLAccountList.YTDCr = 0;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr / exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr / exchRate;
                            }
                            else
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr * exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr * exchRate;
                            }
                        }
                        // Unlike the edit path, this VAT call's return value is checked and a 0 is
                        // logged. A zero grossVat skips the call.
                        if (grossVat != Convert.ToDecimal("0.00"))
                        {
                            if (objNLAccountList.AddAccountSummary(tran) == 0)
                            {
                                string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(squery);
                            }
                        }
                    }

                    // The control account is chosen as in the edit path. Here the amount is the
                    // new gross total alone, with no old figure to reverse.
                    if (dsCustinfo_Query.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                    {
                        //Control account posting
                        objNLAccountList.NLAccCode = dsSlOption.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        // Same sides as the edit path: debit for an invoice, both sides for a cash
                        // invoice, credit for a credit note.
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objNLAccountList.YTDCr = 0;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = grossTatalValue;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = 0;
                            objNLAccountList.YTDCr = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr / exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr / exchRate;
                            }
                            else
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr * exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr * exchRate;
                            }
                        }
                        // A 0 return is logged with a control-specific label, so the log shows
                        // which account step failed.
                        if (objNLAccountList.AddAccountSummary(tran) == 0)
                        {
                            string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm for Control ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(squery);
                        }
                    }
                    else
                    {
                        // The customer's own control account, with the same amounts as the
                        // options-account branch.
                        objNLAccountList.NLAccCode = dsCustinfo_Query.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objNLAccountList.YTDCr = 0;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objNLAccountList.YTDCr = grossTatalValue;
                            objNLAccountList.YTDDr = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objNLAccountList.YTDDr = 0;
                            objNLAccountList.YTDCr = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr / exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr / exchRate;
                            }
                            else
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr * exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr * exchRate;
                            }
                        }
                        if (objNLAccountList.AddAccountSummary(tran) == 0)
                        {
                            string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm Control Acc', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(squery);
                        }
                    }
                    // Cash invoice: settlement discount and bank postings as in the edit path,
                    // without reversing any old amounts.
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        // The percentage and the payment discount are read the same way as in the
                        // edit path: the customer default, replaced by any typed text.
                        decimal setlDiscPerc = Convert.ToDecimal(dsCustinfo_Query.Tables[0].Rows[0]["curSetlDisc"]);
                        if (txtSetlDisc.Text != "")
                        {
                            setlDiscPerc = Convert.ToDecimal(txtSetlDisc.Text);
                        }
                        decimal payDiscPerc = Convert.ToDecimal("0.00");
                        if (txtPaymentDisc.Text != "")
                        {
                            payDiscPerc = Convert.ToDecimal(txtPaymentDisc.Text);
                        }

                        objNLAccountList.NLAccCode = dsSlOption.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        objNLAccountList.YTDCr = 0;
                        // With a gross of 200.00, 2.5% and 1.00 this gives a 6.00 debit. A result
                        // of 0 after conversion skips the posting.
                        objNLAccountList.YTDDr = Math.Round(((grossTatalValue * setlDiscPerc) / 100) + payDiscPerc, 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr / exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr / exchRate;
                            }
                            else
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr * exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr * exchRate;
                            }
                        }
                        if (objNLAccountList.YTDDr != decimal.Zero)
                        {
                            if (objNLAccountList.AddAccountSummary(tran) == 0)
                            {
                                string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in Cash Invoice', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(squery);
                            }
                        }

                        // The bank account from txtNLBankAccount, passed through the mirror lookup
                        // when not blank.
                        objNLAccountList.NLAccCode = txtNLBankAccount.Text;
                        currency = string.Empty;
                        dsverify = null;
                        if (objNLAccountList.NLAccCode.Trim() != "")
                        {
                            dsverify = null;

                            //Cheking  Mirror Account code and assign it
                            dsverify = CheckMirrorAccount(tran, objNLAccountList.NLAccCode);
                            if (dsverify != null && dsverify.Tables[0].Rows.Count > 0 && (dsverify.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsverify.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != ""))
                            {
                                objNLAccountList.NLAccCode = dsverify.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        objNLAccountList.YTDCr = 0;
                        // The bank gets the remainder, 194.00 with those figures, so the two
                        // debits add up to the gross.
                        objNLAccountList.YTDDr = grossTatalValue - Math.Round(((grossTatalValue * setlDiscPerc) / 100) + payDiscPerc, 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr / exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr / exchRate;
                            }
                            else
                            {
                                objNLAccountList.YTDDr = objNLAccountList.YTDDr * exchRate;
                                objNLAccountList.YTDCr = objNLAccountList.YTDCr * exchRate;
                            }
                        }
                        if (objNLAccountList.YTDDr != decimal.Zero)
                        {
                            if (objNLAccountList.AddAccountSummary(tran) == 0)
                            {
                                string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm Cash Invoice', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(squery);
                            }
                        }
                    }

                }

                // Runs after all current lines have been posted. By then dtOldDocData holds only
                // old rows that no grid line matched: lines removed from the document, or lines
                // whose serial number, product or account changed.
                if (this.isUpdateDocument)
                {
                    if (dtOldDocData.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtOldDocData.Rows)
                        {
                            int intQty = 0;
                            decimal curdscPriceNoVat = 0;
                            decimal currInvoiceAmoount = 0;

                            intQty = Convert.ToInt32(row["curDocQty"]);
                            curdscPriceNoVat = Convert.ToDecimal(row["curDiscPrice"]);

                            string IntstkQu_query = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                            // The stock row is read at Rows[0], so the old product must still
                            // exist in tblStockMst. A blank lngPartsPerUnit leaves partsperUnit at
                            // 1.
                            DataSet dsinstkQu_query = SqlHelper.ExecuteDataset(tran, CommandType.Text, IntstkQu_query, new SqlParameter("@DorrevikCode", row["strDorrevikCode"]?.ToString() ?? string.Empty));
                            int partsperUnit = 1;

                            if (dsinstkQu_query.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                            {
                                partsperUnit = Convert.ToInt32(dsinstkQu_query.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            }

                            // The amount is rebuilt as in the edit loop: the stored curInvoiceAmt
                            // rounded to 2 places when present, otherwise the price times the
                            // quantity over parts per unit.
                            if (row["curInvoiceAmt"].ToString().Trim() != "")
                            {
                                currInvoiceAmoount = Math.Round(Convert.ToDecimal(row["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // The parts are priced as a fraction of a unit, as in the edit
                                // loop, so 7 parts at 3 per unit count as 2 1/3 units.
                                currInvoiceAmoount = Math.Round(curdscPriceNoVat * intQty / partsperUnit, 2, MidpointRounding.AwayFromZero);
                            }

                            // The reversed amount is converted the same way as in the edit
                            // loop.
                            if (isForeignCurrAcc)
                            {
                                currInvoiceAmoount = isConvMethod ? currInvoiceAmoount / exchRate : currInvoiceAmoount * exchRate;
                            }


                            // The old amount is negated on the side the sales line used, so a
                            // removed 50.00 invoice line posts a credit of -50.00.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                objNLAccountList.YTDCr = -currInvoiceAmoount;
                                objNLAccountList.YTDDr = 0;
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                objNLAccountList.YTDDr = -currInvoiceAmoount;
                                objNLAccountList.YTDCr = 0;
                            }
                            // The reversal goes to the stored strNLAccountCode as it is, with no
                            // mirror lookup, so it lands on the account the old line recorded.
                            objNLAccountList.NLAccCode = row["strNLAccountCode"].ToString();

                            // A 0 return is logged with a label for deleted entries, and the loop
                            // continues with the next old row.
                            if (objNLAccountList.AddAccountSummary(tran) == 0)
                            {
                                string squery = "INSERT INTO tblSummaryLog  VALUES('AccountSumm in update deleted entry', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(squery);
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }


        }
    }
}
