/*
 * Posts a purchase document's year-to-date debit and credit movements to nominal ledger accounts
 * inside the caller's SqlTransaction, with one NLAccountList.AddAccountSummary call per account
 * movement. saveAccountSummary reads the account master row, the options row and the document
 * lines, then posts in a fixed order: the bank account for Cash Purchase, then each line's nominal
 * account, then VAT and the control account, and finally, for Cash Purchase, the settlement
 * discount account. When an existing document is updated, the old header and lines are copied
 * first, and their amounts are netted or reversed so that the ledger takes only the change. Each
 * posted amount is converted by the exchange rate for foreign currency accounts. Where a post's
 * row count is checked, zero rows are recorded through LogAccountSummaryFailure instead of
 * stopping the save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region Saving
       

        /// <summary>
        /// Needs an open transaction, and needs grossTatalValue, grossVat, dsSetLineDetails and, on
        /// update, dsFillOldDocHeader and dsFillOldDocDetails already filled, because all of them
        /// are read here and none are computed here. A single NLAccountList object is reused for
        /// every posting. YearNo, UserID, VerNo and ModifiedOn are set once, while NLAccCode, YTDDr
        /// and YTDCr are overwritten before each AddAccountSummary call. Amounts are signed, so
        /// reversing an old document's value is posted as a negative figure in the same column the
        /// new value uses.
        /// </summary>
        private void saveAccountSummary(SqlTransaction tran)
        {
            // Any exception from a query or a posting is caught and rethrown, so the caller
            // decides what happens to tran after a failure part way through the postings.
            try
            {
                AddJournalEntry objAccsum = new AddJournalEntry();
                objAccsum.GetJournalInfoToBind(tran);

                string strCreatetable = "select * from tblplcustomermaster where strcustcode=@CustCode";

                // A matching row is required, because Rows[0] of this result is later read for
                // curSetlDisc and strCustControlAccCode.
                DataSet dsTableForInserting = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCreatetable, new SqlParameter("@CustCode", txtDeliveryAcc.Text));

                DataTable dtPOP = new DataTable();
                // A periodic document takes its lines and its exchange rate from
                // dtPeriodicDocDetl. The rate is written into txtExchRate so that the parse below
                // reads it from the same place in both cases.
                if (IsPeriodicDoc)
                {
                    dtPOP = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                {
                    // ToTable keeps the view's row order, and the loop below relies on that when
                    // it reads the grid's Rate cell at the same index as the line.
                    dtPOP = ((DataView)this.grdvwPOP.DataSource).ToTable();
                }

                // Defaults to 1, and a zero rate is reset to 1 below. This way the divisions in
                // the currency conversions never divide by zero, and a blank rate leaves amounts
                // unchanged.
                decimal dcmExchRate = 1.0000000000m;

                // Rounded to 10 decimal places away from zero, e.g. 1.23456789014 becomes
                // 1.2345678901.
                if (txtExchRate.Text.Trim() != "")
                { dcmExchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero); }
                if (dcmExchRate == 0)
                { dcmExchRate = 1.0000000000m; }

                // The period text is split on '/', and its second part becomes YearNo. Text
                // without a '/' throws when strPeriod[1] is read.
                string[] strPeriod = dateEditPeriod.Text.Split('/');

                NLAccountList objNLAcc = new NLAccountList();

                objNLAcc.YearNo = Convert.ToInt32(strPeriod[1]);
                objNLAcc.UserID = GlobalVeriables.UserID;
                objNLAcc.VerNo = GlobalVeriables.VersionNo;
                objNLAcc.ModifiedOn = DateTime.Now.Date;

                // The options row supplies the VAT, control and settlement discount account codes
                // used after the line loop.
                string strptions = "select * from tblploptions";
                DataSet dsOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, strptions);
                DataTable dtHeadChange = null;
                DataTable dtLineChange = null;
                // Copies are edited rather than the old datasets themselves: account codes in them
                // are replaced by their mirrored form, and matched old lines are deleted.
                // dtHeadChange and dtLineChange stay null when not updating, and every later use
                // of them is guarded by isUpdateDocument.
                if (isUpdateDocument)
                {
                    dtHeadChange = dsFillOldDocHeader.Tables[0].Copy();
                    dtLineChange = dsFillOldDocDetails.Tables[0].Copy();
                }




                // Cash Purchase first credits the bank account with the document's net value after
                // the settlement and payment discounts.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    // The settlement discount is a percentage that defaults to the account row's
                    // curSetlDisc and is replaced by txtSetlDisc when that box is not empty. The
                    // payment discount is an amount subtracted as it stands.
                    decimal dcmCurSetDiscount = Convert.ToDecimal(dsTableForInserting.Tables[0].Rows[0]["curSetlDisc"]);
                    decimal dcmCurPayDiscount = 0;
                    if (txtSetlDisc.Text != "")
                    {
                        dcmCurSetDiscount = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    if (this.txtPaymentDisc.Text != "")
                    {
                        dcmCurPayDiscount = Convert.ToDecimal(txtPaymentDisc.Text);
                    }

                    objNLAcc.NLAccCode = txtBankAcc.Text;
                    // The mirrored code is used both for posting and for comparing with the old
                    // header's bank account, which is mirrored the same way below.
                    objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                    // Cleared because the object is reused. The bank movement is a credit only.
                    objNLAcc.YTDDr = Convert.ToDecimal(0.0000);
                    if (isUpdateDocument)
                    {
                        if (dtHeadChange.Rows[0]["strPaytBankAcc"].ToString().Trim() != "")
                        {
                            dtHeadChange.Rows[0]["strPaytBankAcc"] = CheckMirrorAccount(tran, dtHeadChange.Rows[0]["strPaytBankAcc"].ToString());
                        }
                        // Same bank account as the old document: only the difference between the
                        // new and old net values is credited, and both nets use the old header's
                        // discount rates. With gross 200, old value 100, 5% and payment discount
                        // 2, the new net is 200 - 10 - 2 = 188, the old net is 100 - 5 - 2 = 93,
                        // and YTDCr is 95.
                        if (objNLAcc.NLAccCode == dtHeadChange.Rows[0]["strPaytBankAcc"].ToString())
                        {
                            dcmCurSetDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["sngCustSetlDiscount"]);
                            // curPaytDiscAmt is optional in the old header. When the column is
                            // missing or its value is empty, the current payment discount is kept.
                            if (dtHeadChange.Columns.Contains("curPaytDiscAmt") && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != null && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != "")
                            {
                                dcmCurPayDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString());
                            }
                            decimal dcmDocValue = Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]);
                            decimal invamt = Math.Round(dcmDocValue - ((dcmDocValue * dcmCurSetDiscount / 100)) - dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);

                            decimal dcmTotalValue = 0;
                            dcmTotalValue = Math.Round(grossTatalValue - ((grossTatalValue * dcmCurSetDiscount / 100)) - dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);


                            objNLAcc.YTDCr = Math.Round(dcmTotalValue - invamt, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Bank account changed: the new account takes the whole new net here,
                            // and the old account is reversed after this post.
                            objNLAcc.YTDCr = Math.Round(grossTatalValue - ((grossTatalValue * dcmCurSetDiscount / 100)) - dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // New document: net = gross - gross × rate / 100 - payment discount,
                        // rounded to 2 places, e.g. 200 at 5% with 2 off gives 188.
                        objNLAcc.YTDCr = Math.Round(grossTatalValue - ((grossTatalValue * dcmCurSetDiscount / 100)) - dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);
                    }


                    // Foreign currency conversion: with isConvMethod, an amount of 100 at rate
                    // 1.25 becomes 80, otherwise it becomes 125. The result is not rounded again.
                    // Every posting below converts the same way.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;

                            objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                        }

                        else
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;

                            objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                        }
                    }


                    int recordEffected = objNLAcc.AddAccountSummary(tran);
                    // AddAccountSummary returns the number of affected rows. Zero is logged, not
                    // thrown, so the remaining postings still run.
                    if (recordEffected == 0)
                    {
                        LogAccountSummaryFailure();
                    }
                    // Bank account changed on update: the old, already mirrored account is
                    // reversed by minus its old net, computed from the old header's document value
                    // and discounts. YTDDr is still 0 here, so converting it has no effect.
                    if (isUpdateDocument && objNLAcc.NLAccCode != dtHeadChange.Rows[0]["strPaytBankAcc"].ToString())
                    {
                        objNLAcc.NLAccCode = dtHeadChange.Rows[0]["strPaytBankAcc"].ToString();
                        objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                        dcmCurSetDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["sngCustSetlDiscount"]);
                        if (dtHeadChange.Columns.Contains("curPaytDiscAmt") && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != null && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != "")
                        {
                            dcmCurPayDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString());
                        }
                        decimal dcmDocValue = Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]);

                        objNLAcc.YTDCr = -Math.Round(dcmDocValue - ((dcmDocValue * dcmCurSetDiscount / 100)) - dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);
                        // Converted like the new bank posting.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                            }

                            else
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                            }
                        }
                        recordEffected = objNLAcc.AddAccountSummary(tran);
                        if (recordEffected == 0)
                        {
                            LogAccountSummaryFailure();
                        }
                    }
                }

                // row counts lines from 1, and k is the zero-based index used to read the grid's
                // Rate cell for the same line.
                int row = 0;
                int k = 0;

                // Lines are processed in order up to the first line with an empty Product, which
                // ends the loop, so lines after it are not posted. Each product line debits its
                // nominal account, or for Purchase Return credits it.
                foreach (DataRow dr in dtPOP.Rows)
                {
                    row++;
                    k = row - 1;
                    if (IsPeriodicDoc)
                    {
                        // For a periodic document, every line sets txtDocumentNo to postDocNo.
                        txtDocumentNo.Text = postDocNo;
                    }
                    // Convert.ToString gives an empty string for DBNull, so a Product with no
                    // value also takes the else branch.
                    if (Convert.ToString(dr["Product"]).Trim() != null && Convert.ToString(dr["Product"]).Trim() != "")
                    {
                        string strCreatetable1 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                        // Stock master row for the product. Its first row supplies lngPartsPerUnit
                        // and strUnitseperator.
                        DataSet dsTableForInserting1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCreatetable1, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));

                        string strDorrevikCode = dr["Product"].ToString().Trim();

                        DataTable dtSLdetails = dsSetLineDetails;
                        DataRow[] foundRows;
                        // Line details are matched on DocSrNo equal to this line's curDocSrNo, and
                        // the first match supplies the nominal account code.
                        foundRows = dtSLdetails.Select("DocSrNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                        int iPartPerUnit = 0;
                        int iQty = 0;
                        int iPartQty = 0;
                        // Parts per unit divides the parts quantity in the value formulas below.
                        iPartPerUnit = Convert.ToInt32(dsTableForInserting1.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        // Periodic lines leave iQty and iPartQty at 0, because their value branch
                        // below uses Quantity directly.
                        if (!IsPeriodicDoc)
                        {
                            if (iPartPerUnit > 1 && dr["Quantity"].ToString().Contains(dsTableForInserting1.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                // Quantity holds "units<separator>parts" when a unit has several
                                // parts. Only the single character after the separator index is
                                // skipped. A quantity without the separator is whole units. With
                                // separator "." and 12 parts per unit, "5.3" gives iQty 5 and
                                // iPartQty 3.
                                iQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dsTableForInserting1.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                iPartQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsTableForInserting1.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // With parts per unit of 1 or less, Quantity is taken as whole
                                // units even if it contains the separator, and Convert.ToInt32
                                // then needs a whole-number text.
                                iQty = Convert.ToInt32(dr["Quantity"]);
                                iPartQty = 0;
                            }
                        }
                        decimal dcmRate = new decimal(00.00);
                        // The discounted rate is the default price per unit for the line value.
                        dcmRate = Convert.ToDecimal(dr["Discounted Rate"]);

                        // For a special-price line, the undiscounted Rate replaces the discounted
                        // one only when the stored special price for this product and account
                        // equals the grid's Rate at index k. Otherwise the discounted rate stays.
                        if (Convert.ToBoolean(dr["IsSpecialPrice"]))
                        {
                            string strSpecialCustomerPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                            DataSet SplCustPrice = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSpecialCustomerPrice, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()), new SqlParameter("@CustCode", this.txtDeliveryAcc.Text));
                            if (SplCustPrice.Tables[0].Rows.Count > 0 && (Convert.ToDecimal(SplCustPrice.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(k, "Rate"))))
                            {
                                dcmRate = Convert.ToDecimal(dr["Rate"]);
                            }
                        }



                        DataRow[] foundRows1 = null;



                        objNLAcc.NLAccCode = foundRows[0]["NLAccCode"].ToString();


                        // Mirrored before posting and before comparing with the old line's
                        // account, which is mirrored the same way.
                        objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);

                        if (isUpdateDocument)
                        {
                            DataTable dtLineChge = dtLineChange;
                            // Old lines are matched on lngRecSlNo equal to the new line's
                            // curDocSrNo.
                            foundRows1 = dtLineChge.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                        }

                        // " Invoice" and "Cash Purchase" debit the line account, while "Purchase
                        // Return" credits it in the branch below.
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            if (isUpdateDocument && (foundRows1.Length != 0) && foundRows1 != null)
                            {
                                // The comparison uses this line's own old row, matched above on
                                // its serial number.
                                if (foundRows1[0]["strNLAccountCode"].ToString().Trim() != "")
                                {
                                    // The old line's code is replaced in the copy by its mirrored
                                    // form, so both sides of the comparison are mirrored codes.
                                    foundRows1[0]["strNLAccountCode"] = CheckMirrorAccount(tran, foundRows1[0]["strNLAccountCode"].ToString());
                                }
                                // Same account as the old line: only the difference is debited,
                                // and the old line is deleted from dtLineChange so it is not
                                // reversed again at the end of the loop. E.g. a new value of 63
                                // against an old curInvoiceAmt of 50 debits 13.
                                if (objNLAcc.NLAccCode == foundRows1[0]["strNLAccountCode"].ToString())
                                {
                                    decimal b4lamt = Convert.ToDecimal(foundRows1[0]["curInvoiceAmt"]);
                                    // Value = whole units × rate + parts × rate / parts per unit.
                                    // With 5 units and 3 parts, rate 12 and 12 parts per unit,
                                    // this is 60 + 36 / 12 = 63.
                                    objNLAcc.YTDDr = Math.Round(Convert.ToDecimal((iQty * dcmRate) + ((iPartQty * dcmRate) / iPartPerUnit)), 2, MidpointRounding.AwayFromZero);
                                    objNLAcc.YTDDr = Math.Round(objNLAcc.YTDDr - b4lamt, 2, MidpointRounding.AwayFromZero);
                                    DataTable dtLinechg = dtLineChange;
                                    // foundRows is reused to hold every old row with this serial
                                    // number, and all of them are deleted.
                                    foundRows = dtLinechg.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                                    for (int j = 0; j < foundRows.Length; j++)
                                    {

                                        foundRows[j].Delete();

                                    }
                                    // AcceptChanges removes the deleted rows from the table, so
                                    // the reversal loop later neither sees them nor reads values
                                    // from deleted rows.
                                    dtLineChange.AcceptChanges();
                                }
                                else
                                    objNLAcc.YTDDr = Math.Round(Convert.ToDecimal((iQty * dcmRate) + ((iPartQty * dcmRate) / iPartPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (IsPeriodicDoc)
                            {
                                // Periodic lines are valued as Quantity × rate, with Quantity
                                // converted as a whole number and no parts.
                                objNLAcc.YTDDr = Math.Round(Convert.ToDecimal(Convert.ToInt32(dr["Quantity"]) * dcmRate), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objNLAcc.YTDDr = Math.Round(Convert.ToDecimal((iQty * dcmRate) + ((iPartQty * dcmRate) / iPartPerUnit)), 2, MidpointRounding.AwayFromZero);

                            }
                            // The credit is cleared because the object is reused.
                            objNLAcc.YTDCr = 0;
                        }


                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            // Purchase Return mirrors the branch above with credits. A
                            // same-account update credits the difference and drops the old line,
                            // and every other case credits the full line value.
                            if (isUpdateDocument && (foundRows1.Length != 0) && foundRows1 != null)
                            {
                                if (foundRows1[0]["strNLAccountCode"].ToString().Trim() != "")
                                {
                                    foundRows1[0]["strNLAccountCode"] = CheckMirrorAccount(tran, foundRows1[0]["strNLAccountCode"].ToString());
                                }
                                if (objNLAcc.NLAccCode == foundRows1[0]["strNLAccountCode"].ToString())
                                {
                                    decimal b4lamt = Convert.ToDecimal(foundRows1[0]["curInvoiceAmt"]);
                                    objNLAcc.YTDCr = Math.Round(Convert.ToDecimal((iQty * dcmRate) + ((iPartQty * dcmRate) / iPartPerUnit)), 2, MidpointRounding.AwayFromZero);

                                    objNLAcc.YTDCr = Math.Round(objNLAcc.YTDCr - b4lamt, 2, MidpointRounding.AwayFromZero);

                                    DataTable dtLinechg = dtLineChange;
                                    foundRows = dtLinechg.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                                    for (int j = 0; j < foundRows.Length; j++)
                                    {

                                        foundRows[j].Delete();

                                    }
                                    dtLineChange.AcceptChanges();
                                }
                                else
                                    objNLAcc.YTDCr = Math.Round(Convert.ToDecimal((iQty * dcmRate) + ((iPartQty * dcmRate) / iPartPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (IsPeriodicDoc)
                            {
                                objNLAcc.YTDCr = Math.Round(Convert.ToDecimal(Convert.ToInt32(dr["Quantity"]) * dcmRate), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                                objNLAcc.YTDCr = Math.Round(Convert.ToDecimal((iQty * dcmRate) + ((iPartQty * dcmRate) / iPartPerUnit)), 2, MidpointRounding.AwayFromZero);
                            // The debit is cleared because the object is reused.
                            objNLAcc.YTDDr = 0;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                            }

                            else
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                            }
                        }
                        // A line with a zero rate is not posted.
                        if (dcmRate != 0)
                        {
                            if (objNLAcc.AddAccountSummary(tran) == 0)
                            {
                                LogAccountSummaryFailure();
                            }
                        }

                    }
                    else
                    {
                        // At the first empty-Product line on update, every old line still left in
                        // dtLineChange is reversed. These are the lines whose account changed and
                        // the lines with no matching new line. E.g. an old invoice line of 50
                        // posts YTDDr -50.
                        if (isUpdateDocument)
                        {
                            if (dtLineChange.Rows.Count > 0)
                            {
                                foreach (DataRow dr1 in dtLineChange.Rows)
                                {
                                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                                    {
                                        objNLAcc.NLAccCode = dr1["strNLAccountCode"].ToString();
                                        objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                                        objNLAcc.YTDCr = 0;
                                        objNLAcc.YTDDr = -Convert.ToDecimal(dr1["curInvoiceAmt"].ToString());
                                    }
                                    else if (GlobalVeriables.FormName == "Purchase Return")
                                    {
                                        objNLAcc.NLAccCode = dr1["strNLAccountCode"].ToString();
                                        objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                                        // Purchase Return reverses with a negative credit instead.
                                        objNLAcc.YTDCr = -Convert.ToDecimal(dr1["curInvoiceAmt"].ToString());
                                        objNLAcc.YTDDr = 0;
                                    }
                                    if (isForeignCurrAcc)
                                    {
                                        if (isConvMethod)
                                        {
                                            objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                                            objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                                        }

                                        else
                                        {
                                            objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                                            objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                                        }
                                    }
                                    if (objNLAcc.AddAccountSummary(tran) == 0)
                                    {
                                        LogAccountSummaryFailure();
                                    }

                                }
                            }

                        }
                        // Ends the line loop at the first empty Product, whether or not the
                        // document is an update.
                        break;
                    }

                }


                // VAT: the options VAT account takes the new VAT total, and on update the old
                // header's VAT account is reversed by its old total.
                if (dsOptions.Tables[0].Rows.Count > 0)
                {

                    // Skipped when the options row has no VAT account code.
                    if (dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                    {
                        objNLAcc.NLAccCode = dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            // Invoice and Cash Purchase debit grossVat, while Purchase Return
                            // posts it as a negative credit.
                            objNLAcc.YTDDr = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                            objNLAcc.YTDCr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            objNLAcc.YTDCr = -Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                            objNLAcc.YTDDr = 0;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                            }

                            else
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                            }
                        }
                        // A zero VAT total is not posted.
                        if (grossVat != 0)
                        {
                            if (objNLAcc.AddAccountSummary(tran) == 0)
                            {
                                LogAccountSummaryFailure();
                            }
                        }
                    }

                    // isUpdateDocument is tested first, so dtHeadChange, which is null when not
                    // updating, is only read on update.
                    if (isUpdateDocument && dtHeadChange.Rows[0]["strVatAcc"].ToString() != "" && dtHeadChange.Rows[0]["strVatAcc"].ToString() != null)
                    {

                        objNLAcc.NLAccCode = dtHeadChange.Rows[0]["strVatAcc"].ToString();
                        objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            // The reversal carries the opposite sign to the new VAT posting: minus
                            // the old total as a debit, or plus it as a credit for Purchase
                            // Return.
                            objNLAcc.YTDDr = -Math.Round(Convert.ToDecimal(dtHeadChange.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                            objNLAcc.YTDCr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            objNLAcc.YTDCr = Math.Round(Convert.ToDecimal(dtHeadChange.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                            objNLAcc.YTDDr = 0;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                            }

                            else
                            {
                                objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                                objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                            }
                        }
                        // Only a nonzero old VAT total is reversed.
                        if (Convert.ToDecimal(dtHeadChange.Rows[0]["curVatTotal"]) != 0)
                        {
                            objNLAcc.AddAccountSummary(tran);
                        }

                    }
                }

                // Control account: the account row's strCustControlAccCode, or the options'
                // strNLControlCode when that is empty. Invoice credits the gross total, Purchase
                // Return debits it, and Cash Purchase posts it to both columns, e.g. a gross of
                // 188 gives YTDDr 188 and YTDCr 188.
                if (dsTableForInserting.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    objNLAcc.NLAccCode = dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        objNLAcc.YTDDr = 0;
                        objNLAcc.YTDCr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        objNLAcc.YTDDr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        objNLAcc.YTDCr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        objNLAcc.YTDCr = 0;
                        objNLAcc.YTDDr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                            objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                        }

                        else
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                            objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                        }
                    }
                    if (objNLAcc.AddAccountSummary(tran) == 0)
                    {
                        LogAccountSummaryFailure();
                    }
                }
                else
                {
                    // Same postings as the branch above, made to the account row's own control
                    // account.
                    objNLAcc.NLAccCode = dsTableForInserting.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        objNLAcc.YTDDr = 0;
                        objNLAcc.YTDCr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        objNLAcc.YTDDr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        objNLAcc.YTDCr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        objNLAcc.YTDCr = 0;
                        objNLAcc.YTDDr = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                            objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                        }

                        else
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                            objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                        }
                    }
                    if (objNLAcc.AddAccountSummary(tran) == 0)
                    {
                        LogAccountSummaryFailure();
                    }
                }

                // On update, the old header's control account is reversed by minus its curDocValue
                // in the same columns used above. If the control account did not change, the two
                // postings leave only the difference, e.g. new 188 and old 93 give a net invoice
                // credit of 95.
                if (isUpdateDocument)
                {
                    objNLAcc.NLAccCode = dtHeadChange.Rows[0]["strControlAcc"].ToString();
                    objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        objNLAcc.YTDDr = 0;
                        objNLAcc.YTDCr = -Math.Round(Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        objNLAcc.YTDDr = -Math.Round(Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        objNLAcc.YTDCr = -Math.Round(Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        objNLAcc.YTDCr = 0;
                        objNLAcc.YTDDr = -Math.Round(Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr / dcmExchRate;
                            objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                        }

                        else
                        {
                            objNLAcc.YTDDr = objNLAcc.YTDDr * dcmExchRate;
                            objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                        }
                    }
                    if (objNLAcc.AddAccountSummary(tran) == 0)
                    {
                        LogAccountSummaryFailure();
                    }
                }

                // Cash Purchase finally credits the settlement discount account with the total
                // discount, reading the discount inputs the same way as the bank posting does.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal dcmCurSetDiscount = Convert.ToDecimal(dsTableForInserting.Tables[0].Rows[0]["curSetlDisc"]);
                    decimal dcmCurPayDiscount = 0;
                    if (txtSetlDisc.Text != "")
                    {
                        dcmCurSetDiscount = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    if (this.txtPaymentDisc.Text != "")
                    {
                        dcmCurPayDiscount = Convert.ToDecimal(txtPaymentDisc.Text);
                    }

                    objNLAcc.NLAccCode = dsOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    objNLAcc.NLAccCode = CheckMirrorAccount(tran, objNLAcc.NLAccCode);
                    // Cleared because the object is reused. Only YTDCr is posted to this account.
                    objNLAcc.YTDDr = Convert.ToDecimal(0.0000);
                    if (isUpdateDocument)
                    {
                        if (dtHeadChange.Rows[0]["strSettAcc"].ToString().Trim() != "")
                        {
                            dtHeadChange.Rows[0]["strSettAcc"] = CheckMirrorAccount(tran, dtHeadChange.Rows[0]["strSettAcc"].ToString());
                        }
                        // Same settlement account as the old document: the credit is the discount
                        // worked out from the old header's value and rates, e.g. a value of 100 at
                        // 5% with payment discount 2 gives 7. Otherwise the discount is worked out
                        // from the gross total, e.g. 200 at 5% with 2 gives 12.
                        if (objNLAcc.NLAccCode == dtHeadChange.Rows[0]["strSettAcc"].ToString())
                        {
                            dcmCurSetDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["sngCustSetlDiscount"]);
                            if (dtHeadChange.Columns.Contains("curPaytDiscAmt") && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != null && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != "")
                            {
                                dcmCurPayDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString());
                            }
                            decimal invamt = Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]);
                            objNLAcc.YTDCr = Math.Round(invamt * dcmCurSetDiscount / 100 + dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                            objNLAcc.YTDCr = Math.Round(grossTatalValue * dcmCurSetDiscount / 100 + dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                        objNLAcc.YTDCr = Math.Round(grossTatalValue * dcmCurSetDiscount / 100 + dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);


                    // Only YTDCr is converted, because YTDDr is 0.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                        }

                        else
                        {
                            objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                        }
                    }

                    // A zero discount is not posted.
                    if (objNLAcc.YTDCr != 0)
                    {
                        objNLAcc.AddAccountSummary(tran);
                    }
                    // The comparison uses strSettAcc as mirrored above when it is not blank. When
                    // the settlement account changed, the old account is credited with the
                    // discount from the old header's value and rates.
                    if (isUpdateDocument && objNLAcc.NLAccCode != dtHeadChange.Rows[0]["strSettAcc"].ToString())
                    {
                        objNLAcc.NLAccCode = dtHeadChange.Rows[0]["strSettAcc"].ToString();
                        dcmCurSetDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["sngCustSetlDiscount"]);
                        if (dtHeadChange.Columns.Contains("curPaytDiscAmt") && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != null && dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString() != "")
                        {
                            dcmCurPayDiscount = Convert.ToDecimal(dtHeadChange.Rows[0]["curPaytDiscAmt"].ToString());
                        }
                        decimal invamt = Convert.ToDecimal(dtHeadChange.Rows[0]["curDocValue"]);
                        objNLAcc.YTDCr = Math.Round(invamt * dcmCurSetDiscount / 100 + dcmCurPayDiscount, 2, MidpointRounding.AwayFromZero);

                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objNLAcc.YTDCr = objNLAcc.YTDCr / dcmExchRate;
                            }

                            else
                            {
                                objNLAcc.YTDCr = objNLAcc.YTDCr * dcmExchRate;
                            }
                        }
                        if (objNLAcc.YTDCr != 0)
                        {
                            objNLAcc.AddAccountSummary(tran);
                        }
                    }
                }


            }
            catch (Exception Ex)
            {
                // Passes the exception on to the caller after the first failing step. Postings
                // already made stay within tran.
                throw Ex;
            }
        }

        /// <summary>
        /// Records a posting that affected no rows as a row in tblSummaryLog: a fixed 'Account
        /// Summ' tag, then the form name, module type, version, user ID and the current date as
        /// text. It runs through objutils.ExecuteQuery, not through the tran passed to
        /// saveAccountSummary. Each value is passed through EscapeSummaryLogValue before it is put
        /// into the statement.
        /// </summary>
        private void LogAccountSummaryFailure()
        {
            string strSummaryLog = "INSERT INTO tblSummaryLog  VALUES('Account Summ', '"
                + EscapeSummaryLogValue(GlobalVeriables.FormName) + "','"
                + EscapeSummaryLogValue(GlobalVeriables.ModuleType) + "','"
                + EscapeSummaryLogValue(GlobalVeriables.VersionNo) + "','"
                + EscapeSummaryLogValue(GlobalVeriables.UserID) + "','"
                + EscapeSummaryLogValue(DateTime.Now.Date.ToString()) + "'); ";
            objutils.ExecuteQuery(strSummaryLog);
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal: null becomes empty and each '
        /// becomes '', so a'b is written as 'a''b'.
        /// </summary>
        private static string EscapeSummaryLogValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        #endregion 
    }
}
