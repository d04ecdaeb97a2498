/*
 * Builds and posts the nominal ledger journal for a purchase document inside the caller's SQL
 * transaction, in one of three form modes chosen by GlobalVeriables.FormName: "Cash Purchase", "
 * Invoice" or "Purchase Return". One AddJournalEntry object is filled once with header values. Its
 * account and amount fields are then overwritten before each AddNlEntries call, giving one line
 * per product row, a VAT line and a control account line, closed by AddJournalDescHeadEntry. A
 * cash purchase then writes a second journal with bank, settlement discount and balancing control
 * lines. When an existing document is updated, extra lines carrying negated amounts from the old
 * header are added.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

#endregion

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : XtraForm
    {
         /// <summary>
         /// Expects an open transaction and form state prepared beforehand: the grid or
         /// dtPeriodicDocDetl, dsSetLineDetails, grossVat, grossTatalValue and, in update mode,
         /// dsFillOldDocHeader and dsFillOldDocDetails. Any exception is rethrown unchanged, so
         /// rollback is left to whoever owns the transaction.
         /// </summary>
         private void saveNLJournalDetails(SqlTransaction tran)
        {
            try
            {
                POPProperties addPOP = new POPProperties();
                AddJournalEntry addJournalEntries = new AddJournalEntry();
                TranHeaderNInvoiceDetails objSlNoAuto = new TranHeaderNInvoiceDetails();
                // Holds a fresh sequence number for the journal. It comes back through
                // Convert.ToInt32, so a value outside the int range throws even though slNo is a
                // long.
                long slNo = Convert.ToInt32(objSlNoAuto.PLJrnlAutoIncrement(tran));
                addPOP.maxSLInvoiceNumber(tran);
                // Takes a new NL journal number. Update mode overwrites it further down with the
                // number already stored for the document.
                addJournalEntries.NlJrnlNo = addJournalEntries.NlJrnlNoAutoIncreament(tran);
                DataTable dtOldDocDetails = new DataTable();
                DataTable dtOldDocHead = new DataTable();
                DataTable dtPostPODdetails = new DataTable();

                string vatCode = "";
                string documentDesc = "";

                // A periodic document reads everything from the first row of dtPeriodicDocDetl and
                // writes the rate and period back into the form controls, so the later parsing of
                // txtExchRate and dateEditPeriod sees the stored values. Otherwise the rows come
                // from the grid's DataView, copied as currently filtered and sorted. The periodic
                // path needs at least one row.
                if (IsPeriodicDoc)
                {
                    dtPostPODdetails = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    dateEditPeriod.Text = dtPeriodicDocDetl.Rows[0]["Period"].ToString();
                    vatCode = dtPeriodicDocDetl.Rows[0]["VAT Code"].ToString();
                    documentDesc = dtPeriodicDocDetl.Rows[0]["Description"].ToString();
                }

                else dtPostPODdetails = ((DataView)grdvwPOP.DataSource).ToTable();

                // Default rate for base-currency documents. It is the divisor or multiplier in
                // every multi-currency block below.
                decimal exchangeRate = 1.0000000000M;

                // Rounded to 10 decimals, halves away from zero: "1.23456789015" becomes
                // 1.2345678902. Text that is not a number throws FormatException.
                if (txtExchRate.Text.Trim() != "")
                    exchangeRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);

                // A zero rate becomes 1, so the later divisions by exchangeRate never divide by
                // zero. Negative rates pass through unchanged.
                if (exchangeRate == 0)
                    exchangeRate = 1.0000000000M;
                //UPDATEING QUERY
                if (isUpdateDocument)
                {
                    // Receives the NL journal number already stored for the document being
                    // updated.
                    long tempo = 0;
                    // Copies are taken so that rows deleted from the old details later do not
                    // change the form's own datasets. Both datasets must already hold a table.
                    dtOldDocHead = dsFillOldDocHeader.Tables[0].Copy();
                    dtOldDocDetails = dsFillOldDocDetails.Tables[0].Copy();
                    // Replaces both numbers with the ones stored for txtDocumentNo. Adding one
                    // makes the Cash Purchase branch, which uses slNo - 1, get the stored number
                    // back: stored 57 gives slNo 58 and an SL journal number of 57.
                    objSlNoAuto.getSlandNlJrnlNo(tran, txtDocumentNo.Text, out slNo, out tempo);
                    slNo = slNo + 1;
                    addJournalEntries.NlJrnlNo = tempo;
                }
                //UPDATE QURY ENDED

                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    // The description is "P", the sequence number, a mode code (CSN, INV or CRN)
                    // and the delivery account. Only Cash Purchase records its numbers in
                    // cashNlJrnlNo and cashSrJrnlNo. If FormName matches none of the three strings
                    // exactly, NlJrnlDesc and SLjrnlNo keep whatever the object held.
                    addJournalEntries.NlJrnlDesc = "P" + (slNo - 1) + " CSN " + txtDeliveryAcc.Text;
                    addJournalEntries.SLjrnlNo = slNo - 1;
                    cashNlJrnlNo = addJournalEntries.NlJrnlNo;
                    cashSrJrnlNo = addJournalEntries.SLjrnlNo;
                }
                else if (GlobalVeriables.FormName == " Invoice")
                {
                    addJournalEntries.NlJrnlDesc = "P" + slNo.ToString() + " INV " + txtDeliveryAcc.Text;
                    addJournalEntries.SLjrnlNo = slNo;
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    addJournalEntries.NlJrnlDesc = "P" + slNo.ToString() + " CRN " + txtDeliveryAcc.Text;
                    addJournalEntries.SLjrnlNo = slNo;
                }
                // Month-end date of the document date: the first of its month, plus one month,
                // minus one day. Any day in March gives March 31, and a February date in a leap
                // year gives the 29th.
                addJournalEntries.MEndDate = Convert.ToDateTime(new DateTime(Convert.ToDateTime(dateEditDate.Text).Year, Convert.ToDateTime(dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1));
                // dateEditDate.Text is parsed with the current culture here and for ModifiedOn and
                // both clear dates. Unparsable text throws.
                addJournalEntries.TranDate = Convert.ToDateTime(dateEditDate.Text);

                // The period text must be "period/year", for example "4/10" gives period 4 and
                // year 10. Text without a slash throws IndexOutOfRangeException, and a non-numeric
                // part throws FormatException.
                var splitperiod = dateEditPeriod.Text.Split('/');
                addJournalEntries.TRanPeriod = Convert.ToInt32(splitperiod[0]);
                addJournalEntries.TranYear = Convert.ToInt32(splitperiod[1]);
                addJournalEntries.TranFrom = "PO";
                addJournalEntries.TranType = "NT";
                addJournalEntries.ModuleId = 1;
                addJournalEntries.SpareField = 0.00M;
                addJournalEntries.SpareText = string.Empty;
                addJournalEntries.RecSource = 0;

                // The same flag decides the direction of every currency conversion below. "D"
                // pairs with dividing the entered amount by the rate, and "M" pairs with
                // multiplying by it.
                if (isConvMethod)
                {
                    addJournalEntries.ConvMethod = "D";
                }
                else
                {
                    addJournalEntries.ConvMethod = "M";
                }
                addJournalEntries.UserId = GlobalVeriables.UserID;
                addJournalEntries.ModifiedOn = Convert.ToDateTime(dateEditDate.Text);
                addJournalEntries.VerNo = GlobalVeriables.VersionNo;
                addJournalEntries.FIsSpareField = 0;
                addJournalEntries.Amount = 0.00M;
                // The VAT code comes from the first periodic row, or from grid row grodRowCount -
                // 1, which is the last row when grodRowCount equals the grid's row count.
                if (IsPeriodicDoc)
                {
                    addJournalEntries.VatCode = vatCode;
                }
                else
                {
                    addJournalEntries.VatCode = Convert.ToString(grdvwPOP.GetRowCellValue(grodRowCount - 1, grdvwPOP.Columns["VAT Code"]));
                }
                // Cash Purchase and Purchase Return drop the first three characters of the
                // document number, so "ABC42" becomes "42". A document number shorter than three
                // characters throws ArgumentOutOfRangeException. " Invoice" keeps the full number.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    addJournalEntries.Narration = "P" + (slNo - 1) + " CSN " + txtDocumentNo.Text.Substring(3) + " " + txtDeliveryAcc.Text;
                }
                else if (GlobalVeriables.FormName == " Invoice")
                {
                    addJournalEntries.Narration = "P" + slNo.ToString() + " " + txtDocumentNo.Text + " " + txtDeliveryAcc.Text;
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    addJournalEntries.Narration = "P" + slNo.ToString() + "  CRN " + txtDocumentNo.Text.Substring(3) + " " + txtDeliveryAcc.Text;
                }
                // SL narration is the periodic document's description, or the Description cell of
                // the same grid row used for the VAT code.
                if (IsPeriodicDoc)
                {
                    addJournalEntries.SLNarration = documentDesc;
                }
                else
                {
                    addJournalEntries.SLNarration = Convert.ToString(grdvwPOP.GetRowCellValue(grodRowCount - 1, grdvwPOP.Columns["Description"]));
                }
                addJournalEntries.ClearDate = Convert.ToDateTime(dateEditDate.Text);
                addJournalEntries.FCClearDate = Convert.ToDateTime(dateEditDate.Text);
                addJournalEntries.VatAmount = 0.00M;
                addJournalEntries.FCDebit = 0.00M;
                addJournalEntries.FCCredit = 0.00M;
                addJournalEntries.FCVatAmount = 0.00M;
                // Values set up to this point stay on the object for every line written below
                // unless a later step overwrites them.
                addJournalEntries.CurrencyCode = txtCurrency.Text;
                // The stored rate is parsed from the text box again, not taken from exchangeRate,
                // so it is not rounded; a blank box is stored as 1.
                addJournalEntries.ExchangeRate = txtExchRate.Text.Trim() != "" ? Convert.ToDecimal(txtExchRate.Text) : 1.0000000000M;
                addJournalEntries.SpareField = 0.00M;
                addJournalEntries.SpareText = string.Empty;
                addJournalEntries.UserId = GlobalVeriables.UserID;
                addJournalEntries.ModifiedOn = Convert.ToDateTime(dateEditDate.Text);
                addJournalEntries.VerNo = GlobalVeriables.VersionNo;
                // All status flags start at zero. Only FIsForex is switched later, per line, for
                // foreign currency accounts.
                addJournalEntries.FIsCleared = 0;
                addJournalEntries.FIsDeleted = 0;
                addJournalEntries.FIsExported = 0;
                addJournalEntries.FIsFcCleared = 0;
                addJournalEntries.FIsForex = 0;
                addJournalEntries.FIsHeaderAccount = 0;
                addJournalEntries.FIsReversed = 0;
                addJournalEntries.FIsVatReconciled = 0;
                // Analysis codes start empty. They are cleared again after each product line so
                // that the VAT and control lines do not inherit a product's codes.
                addJournalEntries.AnalCode = string.Empty;
                addJournalEntries.Anal1Code = string.Empty;
                addJournalEntries.Anal2Code = string.Empty;
                addJournalEntries.Anal3Code = string.Empty;

                // Customer master row for the delivery account, looked up with a parameter. Later
                // steps read Rows[0] without checking, so the account code must exist in that
                // table.
                string slctQry = "select * from tblplcustomermaster where strcustcode=@custCode";
                DataSet dsCustCont = SqlHelper.ExecuteDataset(tran, CommandType.Text, slctQry, new SqlParameter("@custCode", txtDeliveryAcc.Text));

                // Only the first row of the options table is read. It supplies the default VAT,
                // control and settlement discount account codes.
                string optionsQuery = "select * from tblploptions";
                DataSet dsOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, optionsQuery);
                int rowCount = 0;


                // srNumber is the zero-based index of the current row. It is used to read the Rate
                // cell from the grid when checking special prices.
                int srNumber = 0;
                // Rows are posted in order until the first row with a blank Product. That row
                // triggers the reversal of old detail lines and then ends the loop, so rows after
                // it are never posted.
                foreach (DataRow dr in dtPostPODdetails.Rows)
                {
                    rowCount++;
                    srNumber = rowCount - 1;

                    // Each iteration writes postDocNo into the document number box, so the Folio
                    // taken later in the loop uses the periodic document's number. The Narration
                    // was already built from the box's earlier text.
                    if (IsPeriodicDoc)
                    {
                        txtDocumentNo.Text = postDocNo;
                    }

                    // Only rows with a non-blank product code produce a product journal line.
                    if (Convert.ToString(dr["Product"]).Trim() != null && Convert.ToString(dr["Product"]).Trim() != "")
                    {
                        // Stock master lookup for the product code. Rows[0] is read directly, so
                        // an unknown product throws IndexOutOfRangeException.
                        string stock = "select * from tblStockMst where strDorrevikCode=@dorrevikCode";
                        DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, stock, new SqlParameter("@dorrevikCode", dr["Product"].ToString().Trim()));


                        // Line details whose DocSrNo matches the row's curDocSrNo. The first match
                        // supplies the NL account and analysis code, and a row with no match
                        // throws.
                        DataRow[] result = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                        int intPackQty = 0;
                        int intBaseQty = 0;

                        // Starts at 1, but the stored parts-per-unit value replaces it
                        // immediately. A stored zero with a part quantity would make the division
                        // below throw DivideByZeroException.
                        int intpPartsPerUnit = 1;
                        intpPartsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        if (IsPeriodicDoc)
                        {
                            intPackQty = Convert.ToInt32(dr["Quantity"]);
                            intBaseQty = 0;
                        }
                        else if (intpPartsPerUnit > 1 && dr["Quantity"].ToString().Contains(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                        {
                            // Multi-part quantities are text of the form packs, separator, parts;
                            // a plain number is whole packs. For example, with separator "."
                            // and 12 parts per unit, "3.5" gives 3 packs and 5 parts. Periodic
                            // documents take the whole quantity as packs.
                            intPackQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, (dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()))));
                            // The + 1 skips exactly one character. A separator longer than one
                            // character leaves its tail in the parts text, and the conversion then
                            // throws.
                            intBaseQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            // A plain quantity counts whole packs only. It must be integer text,
                            // because Convert.ToInt32 rejects "2.5".
                            intPackQty = Convert.ToInt32(dr["Quantity"]);
                            intBaseQty = 0;
                        }

                        // The discounted rate is the default unit price for the line.
                        decimal disctRate = 0.00M;
                        disctRate = Convert.ToDecimal(dr["Discounted Rate"]);

                        // When the customer has a special price for this product that equals the
                        // grid's Rate cell, the line is priced at the undiscounted Rate instead of
                        // the discounted one.
                        if (Convert.ToBoolean(dr["IsSpecialPrice"]))
                        {
                            string slctSplCusPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@dorrevikCode and strcustcode=@custCode";
                            DataSet dsSplcusPri = SqlHelper.ExecuteDataset(tran, CommandType.Text, slctSplCusPrice, new SqlParameter("@dorrevikCode", dr["Product"].ToString().Trim()), new SqlParameter("@custCode", txtDeliveryAcc.Text));
                            if (dsSplcusPri.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dsSplcusPri.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(srNumber, "Rate")))
                                {
                                    disctRate = Convert.ToDecimal(dr["Rate"]);   //SPECIAL RATE
                                }
                            }
                        }

                        DataRow[] drDelete = null;
                        // The account read from the line details passes through
                        // CheckMirrorAccount, and the code it returns is the one actually posted.
                        // Every other account code in this method goes through the same step.
                        addJournalEntries.NlAccCode = result[0]["NLAccCode"].ToString();
                        
                        //////ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);

                        addJournalEntries.AnalCode = result[0]["NLANalysis"].ToString();
                        if (isUpdateDocument)
                        {
                            drDelete = dtOldDocDetails.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                        }

                        // Debit equals packs times rate plus parts times rate divided by parts per
                        // unit, rounded to 2 decimals. For example, 3 packs and 5 parts at rate 24
                        // with 12 parts per unit give 72 + 10 = 82.00.
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            addJournalEntries.CurDebit = Math.Round(Convert.ToDecimal((intPackQty * disctRate) + ((intBaseQty * disctRate) / intpPartsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            addJournalEntries.CurCredit = 0.00M;
                            if (isUpdateDocument && drDelete.Length < 0 && drDelete != null)
                            {
                                if (addJournalEntries.NlAccCode == drDelete[0]["strNlAccountCode"].ToString() && addJournalEntries.AnalCode == drDelete[0]["strNlAnalCode"].ToString())
                                {
                                    addJournalEntries.CurDebit = Math.Round(addJournalEntries.CurDebit - Convert.ToDecimal(drDelete[0]["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);

                                    DataRow[] drOldDet = dtOldDocDetails.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                                    for (int i = 0; i < drOldDet.Length; i++)
                                    {
                                        drOldDet[i].Delete();
                                    }
                                    dtOldDocDetails.AcceptChanges();
                                }
                            }
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            // A return posts the same amount as a credit instead of a debit.
                            addJournalEntries.CurCredit = Math.Round(Convert.ToDecimal((intPackQty * disctRate) + ((intBaseQty * disctRate) / intpPartsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            addJournalEntries.CurDebit = 0.00M;
                            if (isUpdateDocument && drDelete.Length < 0 && drDelete != null)
                            {
                                if (addJournalEntries.NlAccCode == drDelete[0]["strNlAccountCode"].ToString() && addJournalEntries.AnalCode == drDelete[0]["strNlAnalCode"].ToString())
                                {
                                    addJournalEntries.CurCredit = Math.Round(addJournalEntries.CurDebit - Convert.ToDecimal(drDelete[0]["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);

                                    DataRow[] drOldDet = dtOldDocDetails.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                                    for (int i = 0; i < drOldDet.Length; i++)
                                    {
                                        drOldDet[i].Delete();
                                    }
                                    dtOldDocDetails.AcceptChanges();
                                }
                            }
                        }

                        // Folio is the document number without its first three characters. Text
                        // shorter than three characters throws.
                        addJournalEntries.Folio = txtDocumentNo.Text.Substring(3);

                        ///EXTRACT ANALYSIS CODE
                        DataSet dsExtact = addJournalEntries.GetJournalInfoToBind(tran);
                        if (addJournalEntries.AnalCode != "" && addJournalEntries.AnalCode != null)
                        {
                            // The combined code is cut into consecutive pieces. With sizes 2, 3
                            // and 4, "ABCDEFGHI" gives "AB", "CDE" and "FGHI". A code shorter than
                            // the sizes add up to throws ArgumentOutOfRangeException.
                            addJournalEntries.Anal1Code = addJournalEntries.AnalCode.Substring(0, Convert.ToInt32(dsExtact.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            addJournalEntries.Anal2Code = addJournalEntries.AnalCode.Substring(Convert.ToInt32(dsExtact.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsExtact.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                            addJournalEntries.Anal3Code = addJournalEntries.AnalCode.Substring(Convert.ToInt32(dsExtact.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsExtact.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsExtact.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                        }
                        ///END EXTRACTION

                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            // The FC fields keep the amounts as entered, and the Cur fields are
                            // converted by the rate. For 100.00 at rate 1.25, dividing gives 80
                            // and multiplying gives 125. The converted values are not rounded
                            // again.
                            addJournalEntries.FIsForex = 1;
                            // Each product line carries the document's whole gross VAT, converted
                            // in the same way as the amounts.
                            addJournalEntries.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);

                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            addJournalEntries.FCVatAmount = addJournalEntries.VatAmount;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                                addJournalEntries.VatAmount = addJournalEntries.VatAmount / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                                addJournalEntries.VatAmount = addJournalEntries.VatAmount * exchangeRate;
                            }
                        }


                        // A line whose rate is zero is skipped. Its analysis codes are still
                        // cleared below.
                        if (disctRate != 0.00M)
                        {
                            addJournalEntries.AddNlEntries(tran);
                        }
                        addJournalEntries.AnalCode = string.Empty;
                        addJournalEntries.Anal1Code = string.Empty;
                        addJournalEntries.Anal2Code = string.Empty;
                        addJournalEntries.Anal3Code = string.Empty;
                    }
                    else
                    {
                        // Reached on the first blank-product row in update mode. Every row still
                        // in the old details produces a line carrying the old invoice amount with
                        // the opposite sign on the debit side for Invoice and Cash Purchase, for
                        // example 150.456 becomes -150.46.
                        if (isUpdateDocument && dtOldDocDetails.Rows.Count > 0)
                        {
                            foreach (DataRow drforDel in dtOldDocDetails.Rows)
                            {
                                addJournalEntries.NlAccCode = drforDel["strNlAccountCode"].ToString();
                                //ADDED FOR TILL MODULE
                                addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                                addJournalEntries.AnalCode = drforDel["strNLAnalCode"].ToString();
                                if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                                {
                                    addJournalEntries.CurDebit = -Math.Round(Convert.ToDecimal(drforDel["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                    addJournalEntries.CurCredit = 0.00M;
                                }
                                else if (GlobalVeriables.FormName == "Purchase Return")
                                {
                                    addJournalEntries.CurDebit = 0.00M;
                                    addJournalEntries.CurCredit = Math.Round(Convert.ToDecimal(drforDel["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                }

                                // MULTI CURRENCY
                                if (isForeignCurrAcc)
                                {
                                    addJournalEntries.FIsForex = 1;

                                    addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                                    addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                                    if (isConvMethod)
                                    {
                                        addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                        addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                                    }
                                    else
                                    {
                                        addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                        addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                                    }
                                }

                                addJournalEntries.AddNlEntries(tran);
                            }
                        }
                        // Ends the loop at the first blank-product row, whether or not any old
                        // lines were reversed.
                        break;
                    }
                }

                //Adding Vat Code to INVOICE & CASH EntryScreen
                addJournalEntries.FIsForex = 0;
                // Forex fields are reset so that the VAT line does not inherit the forex state of
                // the last product line. The same reset happens before the control account
                // section.
                addJournalEntries.FCDebit = 0.00M;
                addJournalEntries.FCCredit = 0.00M;
                // The VAT line needs an options row with a non-empty VAT account code. Without an
                // options row, both the new and the old VAT lines are skipped.
                if (dsOptions.Tables[0].Rows.Count > 0)
                {
                    if (dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                    {
                        addJournalEntries.NlAccCode = dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        //ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            // Gross VAT is rounded to 2 decimals. It is a debit for Invoice and
                            // Cash Purchase and a credit for Purchase Return.
                            addJournalEntries.CurDebit = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                            addJournalEntries.CurCredit = 0.00M;
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            addJournalEntries.CurDebit = 0.00M;
                            addJournalEntries.CurCredit = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                        }

                        // Analysis and folio are blanked so the VAT line does not carry the last
                        // product's values.
                        addJournalEntries.AnalCode = string.Empty;
                        addJournalEntries.Folio = string.Empty;

                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            addJournalEntries.FIsForex = 1;
                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                            }
                        }

                        // A document with zero VAT writes no VAT line.
                        if (grossVat != 0.00M)
                        {
                            addJournalEntries.AddNlEntries(tran);
                        }
                    }
                    // In update mode, the old header's VAT account gets a line for the old VAT
                    // total. For Invoice and Cash Purchase this is a negative debit.
                    if (isUpdateDocument && dtOldDocHead.Rows[0]["strVatAcc"].ToString() != "" && dtOldDocHead.Rows[0]["strVatAcc"].ToString() != null)
                    {
                        addJournalEntries.NlAccCode = dtOldDocHead.Rows[0]["strVatAcc"].ToString();
                        //ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            addJournalEntries.CurCredit = 0.00M;
                            addJournalEntries.CurDebit = -Math.Round(Convert.ToDecimal(dtOldDocHead.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            addJournalEntries.CurDebit = 0.00M;
                            addJournalEntries.CurCredit = Math.Round(Convert.ToDecimal(dtOldDocHead.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                        }

                        addJournalEntries.AnalCode = string.Empty;

                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            addJournalEntries.FIsForex = 1;
                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                            }
                        }

                        // Skipped when the old VAT total is zero. The test uses the unrounded
                        // stored value.
                        if (Convert.ToDecimal(dtOldDocHead.Rows[0]["curVatTotal"]) != 0.00M)
                        {
                            addJournalEntries.AddNlEntries(tran);
                        }
                    }
                }
                //Adding Vat Code End
                addJournalEntries.FIsForex = 0;
                addJournalEntries.FCDebit = 0.00M;
                addJournalEntries.FCCredit = 0.00M;
                // The control account is the customer's own control account when one is set,
                // otherwise the default from options. Both branches post the same amounts.
                if (dsCustCont.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    addJournalEntries.NlAccCode = dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    //ADDED FOR TILL MODULE
                    addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                        addJournalEntries.CurDebit = 0.00M;
                        // The control line carries the full gross total: a credit for Invoice and
                        // Cash Purchase, a debit for Purchase Return. It is written even when the
                        // total is zero.
                        addJournalEntries.CurCredit = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        addJournalEntries.CurDebit = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        addJournalEntries.CurCredit = 0.00M;
                    }

                    addJournalEntries.AnalCode = string.Empty;
                    addJournalEntries.Folio = string.Empty;

                    // MULTI CURRENCY
                    if (isForeignCurrAcc)
                    {
                        addJournalEntries.FIsForex = 1;
                        addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                        addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                        if (isConvMethod)
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                        }
                        else
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                        }
                    }


                    addJournalEntries.AddNlEntries(tran);
                }
                else
                {
                    addJournalEntries.NlAccCode = dsCustCont.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    //ADDED FOR TILL MODULE
                    addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                        addJournalEntries.CurDebit = 0.00M;
                        addJournalEntries.CurCredit = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        addJournalEntries.CurDebit = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        addJournalEntries.CurCredit = 0.00M;
                    }

                    addJournalEntries.AnalCode = string.Empty;
                    addJournalEntries.Folio = string.Empty;

                    // MULTI CURRENCY
                    if (isForeignCurrAcc)
                    {
                        addJournalEntries.FIsForex = 1;
                        addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                        addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                        if (isConvMethod)
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                        }
                        else
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                        }

                    }

                    addJournalEntries.AddNlEntries(tran);
                }

                //Adding Control code to Invoice & Cash Entry Screen
                addJournalEntries.FIsForex = 0;
                addJournalEntries.FCDebit = 0.00M;
                addJournalEntries.FCCredit = 0.00M;
                if (isUpdateDocument)
                {
                    // In update mode, the old header's control account gets the old document value
                    // as a negative credit for Invoice and Cash Purchase.
                    addJournalEntries.NlAccCode = dtOldDocHead.Rows[0]["strControlAcc"].ToString();
                    //ADDED FOR TILL MODULE
                    addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                        addJournalEntries.CurDebit = 0.00M;
                        addJournalEntries.CurCredit = -Math.Round(Convert.ToDecimal(dtOldDocHead.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        addJournalEntries.CurCredit = 0.00M;
                        addJournalEntries.CurDebit = Math.Round(Convert.ToDecimal(dtOldDocHead.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }

                    // MULTI CURRENCY
                    if (isForeignCurrAcc)
                    {
                        addJournalEntries.FIsForex = 1;
                        addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                        addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                        if (isConvMethod)
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                        }
                        else
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                        }
                    }
                    addJournalEntries.AddNlEntries(tran);
                }
                // Writes the header record for the first journal once all of its lines have been
                // added.
                addJournalEntries.AddJournalDescHeadEntry(tran);
                //Adding Control Code (CASH ENTRY) End                
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    //Updating Journal No For Cash Entry
                    if (isUpdateDocument)
                    {

                        // In update mode the payment journal takes the stored journal number plus
                        // one. A new cash purchase takes fresh sequence and journal numbers
                        // instead.
                        addJournalEntries.NlJrnlNo = addJournalEntries.NlJrnlNo + 1;
                    }
                    else
                    {
                        slNo = Convert.ToInt32(objSlNoAuto.PLJrnlAutoIncrement(tran));
                        addJournalEntries.NlJrnlNo = addJournalEntries.NlJrnlNoAutoIncreament(tran);
                    }
                    //Updating Journal No For Cash Entry End
                    addJournalEntries.NlJrnlDesc = "P" + slNo.ToString() + " PYC " + txtDeliveryAcc.Text;
                    // The payment journal uses the PYC code. Its VAT code and SL narration are
                    // blanked because it carries no VAT.
                    addJournalEntries.SLjrnlNo = slNo;
                    addJournalEntries.VatCode = string.Empty;
                    addJournalEntries.SLNarration = string.Empty;
                    // Settlement discount is a percentage and payment discount is an amount. The
                    // customer's default percentage applies unless the text box has a value, and a
                    // non-numeric box throws.
                    decimal SetlDisc = Convert.ToDecimal(dsCustCont.Tables[0].Rows[0]["curSetlDisc"]);
                    decimal PayDisc = 0;
                    if (txtSetlDisc.Text != "")
                    {
                        SetlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    if (txtPaymentDisc.Text != "")
                    {
                        PayDisc = Convert.ToDecimal(txtPaymentDisc.Text);
                    }
                    // The bank line is a credit to the account typed in txtBankAcc.
                    addJournalEntries.NlAccCode = txtBankAcc.Text;
                    //ADDED FOR TILL MODULE
                    addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                    addJournalEntries.CurDebit = 0.00M;
                    // Bank credit equals gross minus gross times the settlement percentage over
                    // 100, minus the payment discount. For gross 200, 2.5% and 5, that is 200 - 5
                    // - 5 = 190.00. With no discounts the last branch gives the full gross.
                    if (SetlDisc > 0.00M && PayDisc > 0.00M)
                    {
                        addJournalEntries.CurCredit = Math.Round(grossTatalValue - (grossTatalValue * SetlDisc / 100) - PayDisc, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (PayDisc > 0.00M)
                    {
                        addJournalEntries.CurCredit = Math.Round(grossTatalValue - PayDisc, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        addJournalEntries.CurCredit = Math.Round(grossTatalValue - (grossTatalValue * SetlDisc / 100), 2, MidpointRounding.AwayFromZero);
                    }

                    // The bank line's narration is the customer name, unless the payment comes
                    // from bank reconciliation with a non-empty description.
                    if (!isFromBankReconcile)
                    {
                        addJournalEntries.Narration = dsCustCont.Tables[0].Rows[0]["strCustName"].ToString();
                    }
                    else
                    {
                        if (DescriptionFromBank == "")
                        {
                            addJournalEntries.Narration = dsCustCont.Tables[0].Rows[0]["strCustName"].ToString();
                        }
                        else
                        {
                            addJournalEntries.Narration = DescriptionFromBank;
                        }
                    }
                    // Only the bank line carries the typed folio number. The discount and control
                    // lines below blank it.
                    addJournalEntries.Folio = txtFolioNum.Text;
                    // MULTI CURRENCY
                    if (isForeignCurrAcc)
                    {
                        addJournalEntries.FIsForex = 1;
                        addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                        addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                        if (isConvMethod)
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                        }
                        else
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                        }
                    }
                    addJournalEntries.AddNlEntries(tran);
                    //Updating cash bank for update document
                    if (isUpdateDocument)
                    {
                        // Reverses the old bank line from the old header's settlement percentage,
                        // payment discount and document value, using the same formula negated. For
                        // example, the values above give -190.00.
                        SetlDisc = Convert.ToDecimal(dtOldDocHead.Rows[0]["sngCustSetlDiscount"]);
                        PayDisc = 0;
                        // Older header tables may lack the payment discount column, and in that
                        // case a zero payment discount is assumed. An empty cell is also treated
                        // as zero.
                        if (dtOldDocHead.Columns.Contains("curPaytDiscAmt"))
                        {
                            if ( dtOldDocHead.Rows[0]["curPaytDiscAmt"].ToString() != "")
                            PayDisc = Convert.ToDecimal(dtOldDocHead.Rows[0]["curPaytDiscAmt"]);
                        }
                        // Despite its name, vatTotal holds the old document value, curDocValue,
                        // which is what the discount formulas use.
                        decimal vatTotal = Convert.ToDecimal(dtOldDocHead.Rows[0]["curDocValue"]);
                        addJournalEntries.NlAccCode = dtOldDocHead.Rows[0]["strPaytBankAcc"].ToString();
                        //ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                        addJournalEntries.CurDebit = 0.00M;
                        if (SetlDisc > 0.00M && PayDisc > 0.00M)
                        {
                            addJournalEntries.CurCredit = -Math.Round(vatTotal - (vatTotal * SetlDisc / 100) - PayDisc, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (PayDisc > 0.00M)
                        {
                            addJournalEntries.CurCredit = -Math.Round(vatTotal - PayDisc, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            addJournalEntries.CurCredit = -Math.Round(vatTotal - (vatTotal * SetlDisc / 100), 2, MidpointRounding.AwayFromZero);
                        }

                        addJournalEntries.Narration = dtOldDocHead.Rows[0]["strInvAccName"].ToString();
                        addJournalEntries.Folio = dtOldDocHead.Rows[0]["strFolioNumber"].ToString();
                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            addJournalEntries.FIsForex = 1;
                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                            }
                        }
                        addJournalEntries.AddNlEntries(tran);
                    }
                    //Updating cash bank for update document


                    SetlDisc = Convert.ToDecimal(dsCustCont.Tables[0].Rows[0]["curSetlDisc"]);
                    // The discounts are read again because the update branch above replaced
                    // SetlDisc and PayDisc with the old header's values.
                    PayDisc = 0;
                    if (txtSetlDisc.Text != "")
                    {
                        SetlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    if (txtPaymentDisc.Text != "")
                    {
                        PayDisc = Convert.ToDecimal(txtPaymentDisc.Text);
                    }
                    // The settlement discount account comes only from options. Unlike the control
                    // account, there is no per-customer alternative.
                    addJournalEntries.NlAccCode = dsOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    //ADDED FOR TILL MODULE
                    addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                    addJournalEntries.CurDebit = 0.00M;
                    if (SetlDisc > 0.00M && PayDisc > 0.00M)
                    {
                        // The discount line takes the part deducted from the bank line. In the
                        // example, 5 + 5 gives 10.00, so bank plus discount equals the gross.
                        addJournalEntries.CurCredit = Math.Round((grossTatalValue * SetlDisc / 100) + PayDisc, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (PayDisc > 0.00M)
                    {
                        addJournalEntries.CurCredit = Math.Round(PayDisc, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        addJournalEntries.CurCredit = Math.Round(grossTatalValue * SetlDisc / 100, 2, MidpointRounding.AwayFromZero);
                    }

                    // Narration repeats the payment journal description.
                    addJournalEntries.Narration = addJournalEntries.NlJrnlDesc;
                    addJournalEntries.Folio = string.Empty;

                    // MULTI CURRENCY
                    if (isForeignCurrAcc)
                    {
                        addJournalEntries.FIsForex = 1;
                        addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                        addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                        if (isConvMethod)
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                        }
                        else
                        {
                            addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                            addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                        }
                    }
                    // Zero discount writes no line. The test runs after conversion, so it checks
                    // the converted credit.
                    if (addJournalEntries.CurCredit != 0.00M)
                    {
                        addJournalEntries.AddNlEntries(tran);
                    }

                    //Updating settlement discount Account
                    if (isUpdateDocument)
                    {
                        // In update mode, the old settlement account gets the old discount total
                        // negated, computed from the old header's values.
                        SetlDisc = Convert.ToDecimal(dtOldDocHead.Rows[0]["sngCustSetlDiscount"]);
                        decimal vatTotal = Convert.ToDecimal(dtOldDocHead.Rows[0]["curDocValue"]);
                        PayDisc = 0;
                        if (dtOldDocHead.Columns.Contains("curPaytDiscAmt"))
                        {
                            if (dtOldDocHead.Rows[0]["curPaytDiscAmt"].ToString() != "")
                            PayDisc = Convert.ToDecimal(dtOldDocHead.Rows[0]["curPaytDiscAmt"]);
                        }

                        addJournalEntries.NlAccCode = dtOldDocHead.Rows[0]["strSettAcc"].ToString();
                        //ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                        addJournalEntries.CurDebit = 0.00M;
                        if (SetlDisc > 0.00M && PayDisc > 0.00M)
                        {
                            addJournalEntries.CurCredit = -Math.Round((vatTotal * SetlDisc / 100) + PayDisc, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (PayDisc > 0.00M)
                        {
                            addJournalEntries.CurCredit = -Math.Round(PayDisc, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            addJournalEntries.CurCredit = -Math.Round(vatTotal * SetlDisc / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        addJournalEntries.Narration = addJournalEntries.NlJrnlDesc;
                        addJournalEntries.Folio = string.Empty;

                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            addJournalEntries.FIsForex = 1;
                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                            }
                        }

                        if (addJournalEntries.CurCredit != 0.00M)
                        {
                            addJournalEntries.AddNlEntries(tran);
                        }
                    }
                    //Updating setlement discoun account End

                    //Enbalancing Control Code for Cahs Entry
                    if (dsCustCont.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                    {
                        // Balances the payment journal with a debit of the gross total to the same
                        // control account choice as the first journal. In the example, a debit of
                        // 200 equals the credits of 190 + 10.
                        addJournalEntries.NlAccCode = dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        //ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                        addJournalEntries.CurDebit = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        addJournalEntries.CurCredit = 0.00M;
                        addJournalEntries.Narration = addJournalEntries.NlJrnlDesc;
                        addJournalEntries.Folio = string.Empty;

                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            addJournalEntries.FIsForex = 1;
                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                            }
                        }
                        addJournalEntries.AddNlEntries(tran);
                    }
                    else
                    {
                        addJournalEntries.NlAccCode = dsCustCont.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        //ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                        addJournalEntries.CurDebit = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        addJournalEntries.CurCredit = 0.00M;
                        addJournalEntries.Narration = addJournalEntries.NlJrnlDesc;
                        addJournalEntries.Folio = string.Empty;
                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            addJournalEntries.FIsForex = 1;
                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                            }
                        }
                        addJournalEntries.AddNlEntries(tran);
                    }

                    if (isUpdateDocument)
                    {
                        //Enbalancing Control Code for update in Cahs Entry
                        addJournalEntries.NlAccCode = dtOldDocHead.Rows[0]["strControlAcc"].ToString();
                        //ADDED FOR TILL MODULE
                        addJournalEntries.NlAccCode = CheckMirrorAccount(tran, addJournalEntries.NlAccCode);
                        // In update mode, the old control account gets the old document value as a
                        // negative debit.
                        addJournalEntries.CurDebit = -Math.Round(Convert.ToDecimal(dtOldDocHead.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        addJournalEntries.CurCredit = 0.00M;
                        addJournalEntries.Narration = addJournalEntries.NlJrnlDesc;
                        addJournalEntries.Folio = string.Empty;

                        // MULTI CURRENCY
                        if (isForeignCurrAcc)
                        {
                            addJournalEntries.FIsForex = 1;
                            addJournalEntries.FCDebit = addJournalEntries.CurDebit;
                            addJournalEntries.FCCredit = addJournalEntries.CurCredit;
                            if (isConvMethod)
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit / exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit / exchangeRate;
                            }
                            else
                            {
                                addJournalEntries.CurDebit = addJournalEntries.CurDebit * exchangeRate;
                                addJournalEntries.CurCredit = addJournalEntries.CurCredit * exchangeRate;
                            }
                        }
                        addJournalEntries.AddNlEntries(tran);
                        //Enbalancing Control Code for update in Cahs Entry End                    
                    }
                    // Writes the header record for the cash payment journal after all of its
                    // lines.
                    addJournalEntries.AddJournalDescHeadEntry(tran);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
    }

    }
}
