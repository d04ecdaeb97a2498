/*
 * Posts a purchase document's amounts into period-date summary totals, one account at a time,
 * inside the caller's SQL transaction. One DatePeriodProperties object holds the period, year,
 * user and month end. For each posting the code sets its account, debit and credit, converts them
 * for a foreign-currency account, and calls SavePeriodDateSummary. The order is: the bank account
 * for a cash purchase, each product line's stock account, VAT, the control account, then the
 * settlement-discount account for a cash purchase. On an update, each step also posts amounts that
 * reverse the old document, read from copies of its header and detail tables.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using System.Management;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
        public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The form must set these fields before the call, and the method reads them:
		/// grossTatalValue, grossVat, isForeignCurrAcc, isConvMethod, isUpdateDocument, the
		/// old-document datasets, dsSetLineDetails and, for periodic documents, dtPeriodicDocDetl
		/// and postDocNo. Every account code passes through CheckMirrorAccount before it is saved,
		/// so a new posting and an old one compare and total on the same code.
		/// </summary>
		private void saveDatePeriodSummary(SqlTransaction tran)
		{
            // Any failure, such as a missing row read through Rows[0] or a number that won't
            // convert, goes back to the caller through the catch below, and the caller holds the
            // transaction.
            try
            {



                // The journal info's first row gives the sizes of the three analysis-code parts,
                // which are used when each line's analysis code is split.
                AddJournalEntry aObj = new AddJournalEntry();
                DataSet _journalInfo = aObj.GetJournalInfoToBind(tran);

                // The supplier row is read through Rows[0] for the discount and control account,
                // so the delivery account must match a customer master record.
                string supplierQuery = "select * from tblplcustomermaster where strcustcode='" + txtDeliveryAcc.Text.Replace("'", "''") + "'";
                DataSet dsSupplier = SqlHelper.ExecuteDataset(tran, CommandType.Text, supplierQuery);
                DatePeriodProperties aDate = new DatePeriodProperties();
                DataTable dt = new DataTable();
                // Periodic documents post from their stored detail table. Other documents post
                // from what the grid currently shows.
                if (IsPeriodicDoc)
                {
                    dt = dtPeriodicDocDetl;
                    // The rate and period from the first periodic row are written into the form's
                    // text boxes, because the parsing below reads those boxes. This needs at least
                    // one row.
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    dateEditPeriod.Text = dtPeriodicDocDetl.Rows[0]["Period"].ToString();
                }
                else
                {
                    // ToTable builds a separate table from the view, so changes made later to the
                    // grid don't affect the rows being posted.
                    dt = ((DataView)grdvwPOP.DataSource).ToTable();
                }

                
                // The rate defaults to 1, which leaves amounts unchanged whichever conversion
                // method is in use.
                decimal exchAmt = System.Math.Round(Convert.ToDecimal(1), 10, MidpointRounding.AwayFromZero);
                if (txtExchRate.Text.Trim() != "")
                {
                    exchAmt = System.Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                // A rate of zero is replaced by 1 so the divisions done under the conversion
                // method can't divide by zero.
                if (exchAmt == 0)
                {
                    exchAmt = System.Math.Round(Convert.ToDecimal(1), 10, MidpointRounding.AwayFromZero);
                }
                // The period text is split at '/'. The first part becomes TRanPeriod and the
                // second TranYear. Text without a '/' throws at date[1].
                string[] date = dateEditPeriod.Text.Split('/');
                aDate.TRanPeriod = Convert.ToInt32(date[0]);
                aDate.TranYear = Convert.ToInt32(date[1]);
                // These fields are set once and shared by every posting below. Later steps only
                // change the account, analysis codes and amounts.
                aDate.UserId = GlobalVeriables.UserID;
                aDate.VerNo = GlobalVeriables.VersionNo;
                aDate.ModifiedOn = System.DateTime.Now.Date;
                aDate.GroupCode = string.Empty;
                aDate.NetAmount = decimal.Zero;
                aDate.CrBudget = decimal.Zero;
                aDate.DrBudget = decimal.Zero;
                // Takes the first day of the document date's month, moves one month on, and steps
                // back a day. Any day in a 30-day month therefore gives that month's 30th.
                aDate.MonthEndDate = new DateTime(Convert.ToDateTime(dateEditDate.Text).Year, Convert.ToDateTime(dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                // The options row supplies the default VAT, control and settlement-discount
                // accounts used after the line loop.
                string query = "select * from tblploptions";
                DataSet dsCreditAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, query);
                DataTable dtOldJournals = null;
                DataTable dtOldJournalHeader = null;

                // Copies are taken because matched old lines are deleted from dtOldJournals during
                // the loop, and the form's own datasets must stay intact.
                if (isUpdateDocument)
                {
                    dtOldJournals = dsFillOldDocDetails.Tables[0].Copy();
                    dtOldJournalHeader = dsFillOldDocHeader.Tables[0].Copy();
                }
                // Analysis codes start empty so the bank posting carries none.
                aDate.AnalCode = string.Empty;
                aDate.Anal1Code = string.Empty;
                aDate.Anal2Code = string.Empty;
                aDate.Anal3Code = string.Empty;
                aDate.AnalCode = string.Empty;

                // A cash purchase credits the bank with the gross less both discounts. For
                // example, a gross of 200 with 5% settlement discount and a payment discount of 3
                // gives 200 - 10 - 3 = 187.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {


                    // The supplier's stored settlement discount is a percentage and applies unless
                    // the form's box holds a value.
                    decimal dis = Convert.ToDecimal(dsSupplier.Tables[0].Rows[0]["curSetlDisc"]);
                    decimal paymentDis = 0;
                    if (txtSetlDisc.Text != "")
                    {
                        dis = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    if (txtPaymentDisc.Text != "")
                    {
                        paymentDis = Convert.ToDecimal(txtPaymentDisc.Text);
                    }
                    aDate.NlAccCode = txtBankAcc.Text;
                    aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                    aDate.CurDebit = decimal.Zero;
                    aDate.CurCredit = System.Math.Round((grossTatalValue - grossTatalValue * dis / 100 - paymentDis), 2, MidpointRounding.AwayFromZero);
                    // A foreign-currency account divides by the rate under the conversion method
                    // and multiplies otherwise. With rate 4, 100 becomes 25 or 400.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            aDate.CurCredit = aDate.CurCredit / exchAmt;
                            aDate.CurDebit = aDate.CurDebit / exchAmt;
                        }
                        else
                        {
                            aDate.CurCredit = aDate.CurCredit * exchAmt;
                            aDate.CurDebit = aDate.CurDebit * exchAmt;
                        }
                    }
                    

                    // Each save result of 0 writes a row to tblSummaryLog naming the form, module,
                    // version and user, and posting then goes on.
                    if (aDate.SavePeriodDateSummary(tran) == 0)
                    {
                        string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                        objutils.ExecuteQuery(str);
                    }

                    // On an update, the old bank posting is taken out using the old header's bank
                    // account, document value and discounts.
                    if (isUpdateDocument)
                    {
                        dis = Convert.ToDecimal(dtOldJournalHeader.Rows[0]["sngCustSetlDiscount"]);
                        decimal amt = Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curDocValue"]);
                        // The old payment discount is read only when the column exists and holds
                        // text. Otherwise paymentDis is zero.
                        paymentDis = 0;
                        if (dtOldJournalHeader.Columns.Contains("curPaytDiscAmt") && dtOldJournalHeader.Rows[0]["curPaytDiscAmt"].ToString() != null && dtOldJournalHeader.Rows[0]["curPaytDiscAmt"].ToString() != "")
                            paymentDis = Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curPaytDiscAmt"].ToString());
                        aDate.NlAccCode = dtOldJournalHeader.Rows[0]["strPaytBankAcc"].ToString();
                        aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                        aDate.CurDebit = decimal.Zero;
                        // The old net amount is negated, so the bank total for the period drops by
                        // what the old document added.
                        aDate.CurCredit = -System.Math.Round((amt - amt * dis / 100 - paymentDis), 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                            }
                            else
                            {
                                aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                            }
                        }
                        if (aDate.SavePeriodDateSummary(tran) == 0)
                        {
                            string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(str);
                        }
                    }
                }


                // rowIndex is the zero-based position of the current row. It is used to read the
                // matching grid cell for special prices.
                int i = 0, rowIndex = 0;
                foreach (DataRow row in dt.Rows)
                {
                    i++;
                    rowIndex = i - 1;
                    // Periodic postings take the document number prepared for them.
                    if (IsPeriodicDoc)
                    {
                        txtDocumentNo.Text = postDocNo;
                    }

                    // Only rows with a non-blank Product post a stock line. The first blank row
                    // goes to the else branch, which ends the loop.
                    if (Convert.ToString(row["Product"]).Trim() != null && Convert.ToString(row["Product"]).Trim() != "")
                    {
                        // The stock master row gives the parts per unit and the unit separator.
                        // Rows[0] requires the product to exist there.
                        string pStr = "select * from tblStockMst where strDorrevikCode='" + row["Product"].ToString().Trim().Replace("'", "''") + "'";
                        DataSet dsPartsPerUnit = SqlHelper.ExecuteDataset(tran, CommandType.Text, pStr);

                        // dsSetLineDetails holds the stock account and analysis code for each
                        // line, keyed by DocSrNo. dr[0] is read below, so a matching line must
                        // exist.
                        DataRow[] dr = dsSetLineDetails.Select("DocSrNo=" + (Convert.ToInt32(row["curDocSrNo"])).ToString());

                        int wholeUnits = 0;
                        int looseParts = 0;
                        int partsPerUnit = 1;
                        partsPerUnit = Convert.ToInt32(dsPartsPerUnit.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (!IsPeriodicDoc)
                        {
                            // A quantity entered as whole units and parts is split at the stock
                            // item's separator. With separator "." and 12 parts per unit, "3.6"
                            // gives 3 and 6. Only one character after the separator's position is
                            // skipped. Periodic documents and a quantity without the separator
                            // skip this split and read Quantity as a whole number.
                            if (partsPerUnit > 1 && row["Quantity"].ToString().Contains(dsPartsPerUnit.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                wholeUnits = Convert.ToInt32(row["Quantity"].ToString().Substring(0, row["Quantity"].ToString().IndexOf(dsPartsPerUnit.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                looseParts = Convert.ToInt32(row["Quantity"].ToString().Substring(row["Quantity"].ToString().IndexOf(dsPartsPerUnit.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                wholeUnits = Convert.ToInt32(row["Quantity"]);
                                looseParts = 0;
                            }
                        }

                        decimal lineRate = Convert.ToDecimal(0.00);
                        // The discounted rate is the default price for the line.
                        lineRate = Convert.ToDecimal(row["Discounted Rate"]);

                        // For a line flagged as special price, the undiscounted Rate is used only
                        // when the customer's special price still equals the grid's Rate cell for
                        // this row.
                        if (Convert.ToBoolean(row["IsSpecialPrice"]))
                        {
                            string specialPriceQuery = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode='" + row["Product"].ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtDeliveryAcc.Text.Replace("'", "''") + "'";
                            DataSet dsSpecialPrice = SqlHelper.ExecuteDataset(tran, CommandType.Text, specialPriceQuery);
                            if (dsSpecialPrice.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dsSpecialPrice.Tables[0].Rows[0]["curSplCustPrice"]) == (Convert.ToDecimal(grdvwPOP.GetRowCellValue(rowIndex, "Rate"))))
                                {
                                    lineRate = Convert.ToDecimal(row["Rate"]);
                                }
                            }
                        }

                        DataRow[] tempAccount = null;
                        // The line's stock account comes from the line details, not from the stock
                        // master.
                        string stockAcc = dr[0]["NLAccCode"].ToString();

                        aDate.NlAccCode = stockAcc;
                        aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                        aDate.AnalCode = dr[0]["NLANalysis"].ToString();

                        if (isUpdateDocument)
                        {
                            // Old journal rows with the same serial number are the candidates for
                            // matching this line on an update.
                            tempAccount = dtOldJournals.Select("lngRecSlNo=" + (Convert.ToInt32(row["curDocSrNo"])).ToString());
                        }

                        // Invoices and cash purchases debit the stock account. Purchase returns
                        // credit it.
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            if (IsPeriodicDoc)
                            {
                                aDate.CurDebit = System.Math.Round(Convert.ToDecimal((Convert.ToInt32(row["Quantity"])) * lineRate), 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                // Loose parts are priced as a fraction of a unit. For 3 units and
                                // 6 parts at 12 parts per unit and rate 24: 3*24 + 6*24/12 = 72 +
                                // 12 = 84.
                                aDate.CurDebit = System.Math.Round(Convert.ToDecimal((wholeUnits * lineRate) + ((looseParts * lineRate) / partsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            aDate.CurCredit = Convert.ToDecimal(0);
                            if (isUpdateDocument)
                            {
                                if (tempAccount.Length != 0 && tempAccount != null)
                                {
                                    if (tempAccount[0]["strNlAccountCode"].ToString().Trim() != "")
                                    {
                                        // The old account is mirrored in place, so the comparison
                                        // below sees the same code form on both sides.
                                        tempAccount[0]["strNlAccountCode"] = CheckMirrorAccount(tran, tempAccount[0]["strNlAccountCode"].ToString());
                                    }
                                    // When the old line used the same account and analysis code,
                                    // only the difference is posted. If the new amount is 84 and
                                    // the old 80, the debit becomes 4.
                                    if (aDate.NlAccCode == tempAccount[0]["strNlAccountCode"].ToString() && aDate.AnalCode == tempAccount[0]["strNlAnalCode"].ToString())
                                    {
                                        aDate.CurDebit = System.Math.Round((aDate.CurDebit - Convert.ToDecimal(tempAccount[0]["curInvoiceAmt"])), 2, MidpointRounding.AwayFromZero);
                                        // The matched old rows are deleted, and AcceptChanges
                                        // removes them from the copy so the reversal step for
                                        // leftover old rows skips them.
                                        DataRow[] arrOldAccounts = dtOldJournals.Select("lngRecSlNo=" + Convert.ToInt32(row["curDocSrNo"]));
                                        for (int irows = 0; irows < arrOldAccounts.Length; irows++)
                                        {
                                            arrOldAccounts[irows].Delete();
                                        }
                                        dtOldJournals.AcceptChanges();
                                    }
                                }
                            }
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            if (IsPeriodicDoc)
                            {
                                aDate.CurCredit = System.Math.Round(Convert.ToDecimal((Convert.ToInt32(row["Quantity"])) * lineRate), 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                // Same unit-and-parts pricing as for invoices, but the result is
                                // credited.
                                aDate.CurCredit = System.Math.Round(Convert.ToDecimal((wholeUnits * lineRate) + ((looseParts * lineRate) / partsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            aDate.CurDebit = Convert.ToDecimal(0);
                            if (isUpdateDocument)
                            {
                                if (tempAccount.Length != 0 && tempAccount != null)
                                {
                                    if (tempAccount[0]["strNlAccountCode"].ToString().Trim() != "")
                                    {
                                        tempAccount[0]["strNlAccountCode"] = CheckMirrorAccount(tran, tempAccount[0]["strNlAccountCode"].ToString());
                                    }
                                    if (aDate.NlAccCode == tempAccount[0]["strNlAccountCode"].ToString() && aDate.AnalCode == tempAccount[0]["strNlAnalCode"].ToString())
                                    {
                                        // A return's old amount is stored negative, so adding it
                                        // leaves the difference to credit.
                                        aDate.CurCredit = System.Math.Round((aDate.CurCredit + Convert.ToDecimal(tempAccount[0]["curInvoiceAmt"])), 2, MidpointRounding.AwayFromZero);
                                        DataRow[] arrOldAccounts = dtOldJournals.Select("lngRecSlNo=" + Convert.ToInt32(row["curDocSrNo"]));
                                        for (int irows = 0; irows < arrOldAccounts.Length; irows++)
                                        {
                                            arrOldAccounts[irows].Delete();
                                        }
                                        dtOldJournals.AcceptChanges();
                                    }
                                }
                            }
                        }


                        // The analysis code is cut into parts by the configured sizes. With sizes
                        // 2, 3 and 4, "AB123WXYZ" gives "AB", "123" and "WXYZ".
                        if (aDate.AnalCode != "" && aDate.AnalCode != null)
                        {

                            aDate.Anal1Code = aDate.AnalCode.Substring(0, Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            aDate.Anal2Code = aDate.AnalCode.Substring(Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                            // The third part is set only when the code is long enough to hold all
                            // three parts. Otherwise it stays empty from the last reset.
                            if (aDate.AnalCode.Length >= Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                aDate.Anal3Code = aDate.AnalCode.Substring((Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"])) + (Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])), Convert.ToInt32(_journalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                        }

                        // Conversion happens after any update difference is taken, so the
                        // difference is converted, not the full amount.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                            }
                            else
                            {
                                aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                            }
                        }

                        
                        // Lines with a zero rate are not posted unless an edit leaves a difference
                        // to post; otherwise SavePeriodDateSummary is not even called because the
                        // condition short-circuits.
                        if ((lineRate != new decimal(0.00) || aDate.CurDebit != decimal.Zero || aDate.CurCredit != decimal.Zero) && aDate.SavePeriodDateSummary(tran) == 0)
                        {
                            string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(str);
                        }
                        // The analysis parts are cleared so the VAT and control postings that
                        // follow don't inherit this line's codes.
                        aDate.AnalCode = string.Empty;
                        aDate.Anal1Code = string.Empty;
                        aDate.Anal2Code = string.Empty;
                        aDate.Anal3Code = string.Empty;
                    }
                    else
                    {
                        // On an update, old journal rows still left in the copy had no matching
                        // new line, so they are reversed in full here.
                        if (isUpdateDocument)
                        {
                            if (dtOldJournals.Rows.Count > 0)
                            {
                                foreach (DataRow rowOldJournal in dtOldJournals.Rows)
                                {
                                    aDate.NlAccCode = rowOldJournal["strNlAccountCode"].ToString();
                                    aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                                    aDate.AnalCode = rowOldJournal["strNLAnalCode"].ToString();

                                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                                    {
                                        // For invoices and cash purchases the old amount is posted
                                        // as a negative debit.
                                        aDate.CurDebit = -System.Math.Round(Convert.ToDecimal(rowOldJournal["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                        aDate.CurCredit = Convert.ToDecimal(0);
                                    }
                                    else if (GlobalVeriables.FormName == "Purchase Return")
                                    {
                                        aDate.CurDebit = Convert.ToDecimal(0);
                                        // For returns the old stored amount is credited as it is,
                                        // which follows the sign convention noted for returns
                                        // above.
                                        aDate.CurCredit = System.Math.Round(Convert.ToDecimal(rowOldJournal["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (isForeignCurrAcc)
                                    {
                                        if (isConvMethod)
                                        {
                                            aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                                            aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                                        }
                                        else
                                        {
                                            aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                                            aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                                        }
                                    }
                                    if (aDate.SavePeriodDateSummary(tran) == 0)
                                    {
                                        string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                                        objutils.ExecuteQuery(str);
                                    }
                                }
                                // This break leaves the line loop after the reversals. The break
                                // below leaves it when there is nothing to reverse, so rows after
                                // the first blank product row are never posted.
                                break;
                            }
                        }
                        break;
                    }
                }

                // The VAT steps run only when the options table has a row.
                if (dsCreditAcc.Tables[0].Rows.Count > 0)
                {
                    // VAT posts only when the options name a VAT account: a debit for invoices and
                    // cash purchases, a credit for returns.
                    if (dsCreditAcc.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsCreditAcc.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                    {
                        aDate.NlAccCode = dsCreditAcc.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            aDate.CurDebit = System.Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                            aDate.CurCredit = Convert.ToDecimal(0);
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            aDate.CurCredit = System.Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                            aDate.CurDebit = Convert.ToDecimal(0);
                        }
                        aDate.AnalCode = string.Empty;
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                            }
                            else
                            {
                                aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                            }
                        }
                      
                        // A zero VAT total skips the save entirely.
                        if (grossVat != new decimal(0.00) && aDate.SavePeriodDateSummary(tran) == 0)
                        {
                            string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(str);
                        }
                    }
                    // On an update, the old VAT goes to the old header's VAT account, with the
                    // same signs used for old lines.
                    if (isUpdateDocument)
                    {
                        if (dtOldJournalHeader.Rows[0]["strVatAcc"].ToString() != "" && dtOldJournalHeader.Rows[0]["strVatAcc"].ToString() != null)
                        {
                            aDate.NlAccCode = dtOldJournalHeader.Rows[0]["strVatAcc"].ToString();
                            aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                            if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                            {
                                aDate.CurCredit = Convert.ToDecimal(0);
                                aDate.CurDebit = -System.Math.Round(Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                aDate.CurDebit = Convert.ToDecimal(0);
                                aDate.CurCredit = System.Math.Round(Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                            }
                            aDate.AnalCode = string.Empty;
                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                                    aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                                }
                                else
                                {
                                    aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                                    aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                                }
                            }
                            // Skipped when the old VAT total is zero. Unlike the other saves, this
                            // result is not logged.
                            if (Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curVatTotal"]) != decimal.Zero)
                            {
                                aDate.SavePeriodDateSummary(tran);
                            }
                        }
                    }
                }

                // The control account is the supplier's own when it has one, otherwise the default
                // from the options. This path reads options Rows[0] even when the VAT check above
                // found no row.
                if (dsSupplier.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    aDate.NlAccCode = dsCreditAcc.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                    // An invoice credits the control account with the gross total. A return debits
                    // it.
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        aDate.CurDebit = Convert.ToDecimal(0);
                        aDate.CurCredit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        // A cash purchase posts the gross to both sides of the control account, so
                        // its net effect there is zero while both columns still record the amount.
                        aDate.CurDebit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        aDate.CurCredit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        aDate.CurCredit = Convert.ToDecimal(0);
                        aDate.CurDebit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    aDate.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                        }
                        else
                        {
                            aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                        }
                    }
                    if (aDate.SavePeriodDateSummary(tran) == 0)
                    {
                        string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                        objutils.ExecuteQuery(str);
                    }  
                }
                else
                {
                    // Same postings as above, made to the supplier's own control account.
                    aDate.NlAccCode = dsSupplier.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        aDate.CurDebit = Convert.ToDecimal(0);
                        aDate.CurCredit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        aDate.CurDebit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        aDate.CurCredit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        aDate.CurCredit = Convert.ToDecimal(0);
                        aDate.CurDebit = System.Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    aDate.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                        }
                        else
                        {
                            aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                        }
                    }

                    if (aDate.SavePeriodDateSummary(tran) == 0)
                    {
                        string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                        objutils.ExecuteQuery(str);
                    }
                }


                // On an update, the old control posting is reversed on the old header's control
                // account, whatever account the new document uses.
                if (isUpdateDocument)
                {
                  
                    aDate.NlAccCode = dtOldJournalHeader.Rows[0]["strControlAcc"].ToString();
                    aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        aDate.CurDebit = Convert.ToDecimal(0);
                        aDate.CurCredit = -System.Math.Round(Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        aDate.CurDebit = -System.Math.Round(Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        // Both sides are negated to cancel the old cash purchase's matching debit
                        // and credit.
                        aDate.CurCredit = -System.Math.Round(Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        aDate.CurCredit = Convert.ToDecimal(0);
                        // For returns the old value is debited as stored, which follows the return
                        // sign convention.
                        aDate.CurDebit = System.Math.Round(Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    aDate.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);

                        }
                        else
                        {
                            aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);

                        }
                    }
                    
                    if (aDate.SavePeriodDateSummary(tran) == 0)
                    {
                        string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                        objutils.ExecuteQuery(str);
                    }  
                }

                // A cash purchase credits the settlement-discount account with both discounts.
                // With a gross of 200, 5% and a payment discount of 3, that is 10 + 3 = 13, which
                // together with the bank's 187 makes up the 200.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {

                    decimal dis = Convert.ToDecimal(dsSupplier.Tables[0].Rows[0]["curSetlDisc"]);
                  
                    decimal paymentDis = 0;
                    if (txtSetlDisc.Text != "")
                    {
                        dis = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    if (txtPaymentDisc.Text != "")
                    {
                        paymentDis = Convert.ToDecimal(txtPaymentDisc.Text);
                    }
                    // The settlement-discount account always comes from the options row.
                    aDate.NlAccCode = dsCreditAcc.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                    aDate.CurDebit = decimal.Zero;
                    aDate.CurCredit = System.Math.Round((grossTatalValue * dis / 100 + paymentDis), 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                        }
                        else
                        {
                            aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                            aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                        }
                    }
                  
                    // A zero discount total skips the save.
                    if (aDate.CurCredit != decimal.Zero && aDate.SavePeriodDateSummary(tran) == 0)
                    {
                        string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                        objutils.ExecuteQuery(str);
                    }

                    // On an update, the old discounts are reversed on the old header's settlement
                    // account, using the old document value and percentage.
                    if (isUpdateDocument)
                    {
                        dis = Convert.ToDecimal(dtOldJournalHeader.Rows[0]["sngCustSetlDiscount"]);
                        paymentDis = 0;
                        if (dtOldJournalHeader.Columns.Contains("curPaytDiscAmt") && dtOldJournalHeader.Rows[0]["curPaytDiscAmt"].ToString() != null && dtOldJournalHeader.Rows[0]["curPaytDiscAmt"].ToString() != "")
                            paymentDis = Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curPaytDiscAmt"].ToString());
                        decimal amt = Convert.ToDecimal(dtOldJournalHeader.Rows[0]["curDocValue"]);
                        aDate.NlAccCode = dtOldJournalHeader.Rows[0]["strSettAcc"].ToString();
                        aDate.NlAccCode = CheckMirrorAccount(tran, aDate.NlAccCode);
                        aDate.CurDebit = decimal.Zero;
                        aDate.CurCredit = -System.Math.Round((amt * dis / 100 + paymentDis), 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                aDate.CurCredit = aDate.CurCredit / Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit / Convert.ToDecimal(exchAmt);
                            }
                            else
                            {
                                aDate.CurCredit = aDate.CurCredit * Convert.ToDecimal(exchAmt);
                                aDate.CurDebit = aDate.CurDebit * Convert.ToDecimal(exchAmt);
                            }
                        }
                        if (aDate.SavePeriodDateSummary(tran) == 0)
                        {
                            // This log row is labelled as coming from an update, unlike the
                            // others.
                            string str = "INSERT INTO tblSummaryLog  VALUES('PeriodDate Summ on update', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(str);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing passes the failure to the caller, which decides what to do with the
                // transaction.
                throw ex;
            }

        }
    }
}
