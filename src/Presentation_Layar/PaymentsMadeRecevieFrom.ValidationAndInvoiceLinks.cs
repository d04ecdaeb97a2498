/*
 * Checks a payment entry's header fields and allocation grid before posting, and writes invoice
 * header and invoice-payment link updates inside a caller-supplied SqlTransaction.
 * GlobalVeriables.ModuleType picks the table set: "SL" uses tblTranHeader and tblSLOptions, and
 * "PL" uses tblPLTranHeader and tblPLOptions. ValidateHeader and ValidatePaymentAmount return true
 * when posting must stop, after showing a message and focusing the field. ValidateActiveRows and
 * ValidatePaymentGrid report through the form fields ActiveRowFlag and isPaymentAllocated. The two
 * update methods do their reads and writes on the same tran, so they see uncommitted rows from
 * earlier steps, and the caller owns the commit or rollback.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Update TransactionHeaders for Invoice
        /// </summary>
        public void UpdateTranHeaderInvAmount(SqlTransaction tran, decimal InvJrnlNo,decimal curInvAmount)
        {           
            try
            {
                // The new header is keyed by the invoice journal number. Every other field is
                // copied from the stored row, except the allocation amounts, user and version.
                TranHeaderNInvoiceDetails objTranHeader = new TranHeaderNInvoiceDetails();
                objTranHeader.SLJrnlNo = InvJrnlNo;               

                DataSet ds = null;

                // Only "SL" and "PL" pick a table. Any other module type leaves sql empty.
                string sql = string.Empty;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    sql = "select * from tblTranHeader where curSLJrnlNo = @JrnlNo";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    sql = "select * from tblPLTranHeader where curSLJrnlNo = @JrnlNo";
                }
                // The read runs on tran, so it sees changes already made earlier in the same
                // transaction.
                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql, new SqlParameter("@JrnlNo", InvJrnlNo));

                // Only the first matching row is used. If no header row matches, nothing is
                // written and the method returns quietly.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The NL journal number is rounded to 2 places, away from zero.
                    objTranHeader.NLJrnlNo = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curNlJrnlNo"]), 2, MidpointRounding.AwayFromZero);
                    objTranHeader.CustCode = ds.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                    objTranHeader.TranDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["datTranDate"]);
                    objTranHeader.Period = Convert.ToInt32(ds.Tables[0].Rows[0]["sngPeriod"]);
                    objTranHeader.YearNo = Convert.ToInt32(ds.Tables[0].Rows[0]["intYearNo"]);
                    objTranHeader.VouchRef = ds.Tables[0].Rows[0]["strVouchRef"].ToString().Trim();
                    objTranHeader.VouchDesc = ds.Tables[0].Rows[0]["strVouchDesc"].ToString().Trim();
                    objTranHeader.InvDocRef = ds.Tables[0].Rows[0]["strInvDocRef"].ToString().Trim();
                    objTranHeader.ExpEntryNo = ds.Tables[0].Rows[0]["strExpEntryNo"].ToString().Trim();
                    objTranHeader.DestCountry = ds.Tables[0].Rows[0]["strDestCountry"].ToString().Trim();
                    objTranHeader.PaytDays = Convert.ToInt32(ds.Tables[0].Rows[0]["intPaytDays"]);
                    objTranHeader.DueDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["datDueDate"]);
                    objTranHeader.SettleDiscAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curSettleDiscAmount"]);
                    objTranHeader.BasicPaytAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curBasicPaytAmount"]);
                    objTranHeader.TotalTranAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curTotalTranAmount"]);
                    // The invoice amount moves from unadjusted to allocated. For example,
                    // allocated 300 and unadjusted 700 with curInvAmount 200 become 500 and 500.
                    objTranHeader.AllocAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curAllocAmount"]) + curInvAmount;
                    objTranHeader.UnAdjustAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curUnAdjustAmount"]) - curInvAmount;
                    objTranHeader.PeriodCleared = Convert.ToInt32(ds.Tables[0].Rows[0]["sngPeriodCleared"]);
                    objTranHeader.YearNoCleared = Convert.ToInt32(ds.Tables[0].Rows[0]["intYearNoCleared"]);
                    objTranHeader.DateCleared = Convert.ToDateTime(ds.Tables[0].Rows[0]["datDateCleared"]);
                    objTranHeader.OutStandAtStartOfPrd = Convert.ToDecimal(ds.Tables[0].Rows[0]["curOutStandAtStartOfPrd"]);
                    objTranHeader.PrimaryDocType = ds.Tables[0].Rows[0]["strPrimaryDocType"].ToString().Trim();
                    objTranHeader.SecondDocType = ds.Tables[0].Rows[0]["strSecondDocType"].ToString().Trim();
                    objTranHeader.TranType = ds.Tables[0].Rows[0]["strTranType"].ToString().Trim();
                    objTranHeader.NLBankAccCode = ds.Tables[0].Rows[0]["strNLBankAccCode"].ToString().Trim();
                    objTranHeader.FolioRef = ds.Tables[0].Rows[0]["strFolioRef"].ToString().Trim();
                    objTranHeader.FolioDesc = ds.Tables[0].Rows[0]["strFolioDesc"].ToString().Trim();
                    objTranHeader.FCSettleDiscAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCSettleDiscAmount"]);
                    objTranHeader.FCBasicPaytAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCBasicPaytAmount"]);
                    objTranHeader.FCTotalTranAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCTotalTranAmount"]);
                    // The foreign-currency allocated and unadjusted amounts are copied as stored,
                    // so only the base-currency pair shifts here.
                    objTranHeader.FCAllocAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCAllocAmount"]);
                    objTranHeader.FCUnAdjustAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCUnAdjustAmount"]);
                    objTranHeader.FCOutStandAtStartOfPrd = Convert.ToDecimal(ds.Tables[0].Rows[0]["curFCOutStandAtStartOfPrd"]);
                    objTranHeader.CurrencyCode = ds.Tables[0].Rows[0]["strCurrencyCode"].ToString().Trim();
                    // The exchange rate is kept to 9 decimal places, rounded away from zero.
                    objTranHeader.ExchangeRate = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curExchangeRate"]), 9, MidpointRounding.AwayFromZero);
                    objTranHeader.ConvMethod = ds.Tables[0].Rows[0]["strConvMethod"].ToString().Trim();
                    objTranHeader.SpareField = Convert.ToDecimal(ds.Tables[0].Rows[0]["curSpareField"]);
                    objTranHeader.SpareText = ds.Tables[0].Rows[0]["strSpareText"].ToString().Trim();
                    objTranHeader.RecSource = Convert.ToInt32(ds.Tables[0].Rows[0]["intRecSource"]);
                    // The user and version come from the current session, while ModifiedOn keeps
                    // the value read from the row.
                    objTranHeader.UserID = GlobalVeriables.UserID;
                    objTranHeader.ModifiedOn = Convert.ToDateTime(ds.Tables[0].Rows[0]["datModifiedOn"]);
                    objTranHeader.VerNo = GlobalVeriables.VersionNo;
                    // Convert.ToInt32 throws on a DBNull flag column. That exception, like any
                    // other conversion failure here, is rethrown to the caller.
                    objTranHeader.FlsBankReconciled = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsBankReconciled"]);
                    objTranHeader.FlsDeleted = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsDeleted"]);
                    objTranHeader.FlsDisputed = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsDisputed"]);
                    objTranHeader.FlsExported = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsExported"]);
                    objTranHeader.FlsForex = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsForex"]);
                    objTranHeader.FlsHidden = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsHidden"]);
                    objTranHeader.FlsPostedToNL = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsPostedToNL"]);
                    objTranHeader.FlsPrintAd = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsPrintAd"]);
                    objTranHeader.FlsReversed = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsReversed"]);
                    // fIsSelected is read only in PL mode. In SL mode FlsSelected keeps the new
                    // object's default.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        objTranHeader.FlsSelected = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsSelected"]);
                    }
                    objTranHeader.FlsSpareField = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsSpareField"]);
                    objTranHeader.Notes = ds.Tables[0].Rows[0]["strNotes"].ToString().Trim();
                    objTranHeader.ExtraRef = ds.Tables[0].Rows[0]["strOptionalRef"].ToString().Trim();
                    // The rebuilt header is passed to AddPaymentTranHeader on the same transaction
                    // as the read.
                    objTranHeader.AddPaymentTranHeader(tran);
                }
            }
            catch (Exception ex)
            {
                // throw; rethrows with the original stack trace so the caller holding tran can
                // react to the failure.
                throw;
            }
        }

        /// <summary>
        /// Validate Header
        /// </summary>
        public bool ValidateHeader()
        {
            try
            {
                DataSet ds = null;
                DataSet dsCrntPrd = null;
                // These defaults apply when the ledger options table returns no row. In that case
                // future posting stays disallowed and only period 1/2016 passes the period check.
                int IsAllowFuturePost = 0;
                int crntPeriod = 1;
                int noOfPeriod = 0;
                int yearno = 2016;
                // The exchange rate is required only while its box is shown, which the form ties
                // to foreign-currency entry elsewhere.
                if (txtExchRate.Visible == true && txtExchRate.Text.Trim()=="")
                {
                    XtraMessageBox.Show("Exchange rate should be entered.", GlobalVeriables.CompanyName);
                    txtExchRate.Focus();
                    // A return of true means validation failed and posting should stop.
                    return true;
                }
                if (txtPeriod.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return true;
                }
                #region Period Validation
                if (txtPeriod.Text.Trim() != "")
                {
                    // The period text is expected as "period/year". For example, "3/2024" gives
                    // prd 3 and yr 2024. Text without a slash or with non-numbers throws, and the
                    // exception is rethrown.
                    string[] period = txtPeriod.Text.Split('/');
                    int prd = Convert.ToInt32(period[0]);
                    int yr = Convert.ToInt32(period[1]);
                    // The NL options supply the number of periods in a year, the upper limit for
                    // prd.
                    dsCrntPrd = NlProp.getNLOptionData();
                    if (dsCrntPrd != null && dsCrntPrd.Tables[0].Rows.Count > 0)
                    {
                        noOfPeriod = Convert.ToInt32(dsCrntPrd.Tables[0].Rows[0]["intNoOfPeriods"]);
                        // With 12 periods, "13/2024" is rejected here.
                        if (prd > noOfPeriod)
                        {
                            XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                            txtPeriod.Focus();
                            txtPeriod.SelectAll();
                            return true;
                        }
                        else if (yr == 0 || yr > 2999)
                        {
                            // A year of 0 or above 2999 is rejected.
                            XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                            txtPeriod.Focus();
                            txtPeriod.SelectAll();
                            return true;
                        }
                        else if (yr != 0 && yr.ToString().Trim().Length < 4)
                        {
                            XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                            txtPeriod.Focus();
                            txtPeriod.SelectAll();
                            return true;
                        }
                    }
                    // The ledger's own options decide whether future posting is allowed and give
                    // the current year and period.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        ds = SL.get_SLoption();
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        ds = PL.get_PLoption();
                    }
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        IsAllowFuturePost = Convert.ToInt32(ds.Tables[0].Rows[0]["fIsAllowFuturePost"]);
                        // Both the ledger year and the ledger current period must be non-blank.
                        // Otherwise both values fall back to the NL options' current year and
                        // period.
                        if (ds.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() != "")
                        {
                            yearno = Convert.ToInt32(ds.Tables[0].Rows[0]["sngNLYearNo"]);
                            crntPeriod = Convert.ToInt32(ds.Tables[0].Rows[0]["sngCrntPeriod"]);
                        }
                        else
                        {                            
                            yearno = Convert.ToInt32(dsCrntPrd.Tables[0].Rows[0]["intCrntYear"]);
                            crntPeriod = Convert.ToInt32(dsCrntPrd.Tables[0].Rows[0]["intCrntPeriod"]);
                        }                        
                    }
                    // With future posting off, only the current period passes. For current 5/2024,
                    // "6/2024" and "1/2025" fail as future periods, and "4/2024" and "12/2023"
                    // fail as previous periods. With the flag on, no period or year comparison is
                    // made.
                    if (IsAllowFuturePost == 0)
                    {
                        if ((prd > crntPeriod && yr == yearno) || (yr > yearno))
                        {
                            XtraMessageBox.Show("Postings to future periods is not allowed.", GlobalVeriables.CompanyName);
                            txtPeriod.Focus();
                            txtPeriod.SelectAll();
                            return true;
                        }
                        else if ((prd < crntPeriod && yr == yearno) || (yr < yearno))
                        {
                            XtraMessageBox.Show("Postings to previous periods is not allowed.", GlobalVeriables.CompanyName);
                            txtPeriod.Focus();
                            txtPeriod.SelectAll();
                            return true;
                        }

                    }
                }
                #endregion
                // The cheque or folio reference is required even when every period check passes.
                if (txtFolio.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Cheque/Folio should be entered.", GlobalVeriables.CompanyName);
                    txtFolio.Focus();
                    return true;
                }
                // false means every header check passed.
                return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void ValidateActiveRows()
        {
            try
            {
                // An empty grid skips all checks and leaves ActiveRowFlag as it was.
                if (grdvwPayment.RowCount > 0)
                {
                    decimal PaytAmt = 0.00m;
                    decimal txtPaytAmttoAlloc = 0.00m;
                    decimal analysisTotal=0.00m;
                    

                    // The text boxes must hold numbers, or Convert.ToDecimal throws.
                    PaytAmt = Convert.ToDecimal(txtPaytAmt.Text);
                    txtPaytAmttoAlloc = Convert.ToDecimal(txtAmttoAlloc.Text);
                    analysisTotal = Convert.ToDecimal(txtAnalysisTotal.Text);
                    
                    // The grid's source is cast to DataView. AcceptChanges then commits pending
                    // edits on the underlying table before it is copied.
                    DataView dv = (DataView)grdvwPayment.DataSource;
                    DataTable dt = null;
                    dv.Table.AcceptChanges();
                    if (dv != null)
                        dt = dv.Table.Copy();

                    decimal curPaymnt = 0.00m;
                    decimal curDiscoutn = 0.00m;


                    // Only positive payments and discounts are totalled. A payment on a row with a
                    // negative Amount is subtracted. For example, (Amount 100, Payment 40,
                    // Discount 5) and (Amount -30, Payment 10) give curPaymnt 30 and curDiscoutn
                    // 5.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[Payment].ToString().Trim() == "")
                        {
                            dr[Payment] = "0.00";
                        }
                        if (dr[Discount].ToString().Trim() == "")
                        {
                            dr[Discount] = "0.00";
                        }
                        if (Convert.ToDecimal(dr[Payment]) > 0.00m)
                        {
                            if (Convert.ToDecimal(dr[Amount]) < 0.00m)
                            {
                                curPaymnt -= Convert.ToDecimal(dr[Payment]);
                            }
                            else
                            {
                                curPaymnt += Convert.ToDecimal(dr[Payment]);
                            }
                        }
                        if (Convert.ToDecimal(dr[Discount]) > 0.00m)
                        {
                            curDiscoutn += Convert.ToDecimal(dr[Discount]);
                        }
                    }

                    // This applies only when the cheque amount is positive. For example, a cheque
                    // of 25 against a payment total of 30 is rejected.
                    if((PaytAmt > 0.00m && curPaymnt > PaytAmt ) )
                    {
                        XtraMessageBox.Show("Payment amount would exceed amount remaining on cheque.", GlobalVeriables.CompanyName);
                        txtPaytAmt.Focus();
                        txtPaytAmt.SelectAll();
                        ActiveRowFlag = true;
                        return;
                    }

                    else if (curPaymnt + curDiscoutn > 0.00m
                        &&
                        (Convert.ToDecimal(txtPaytAmt.Text) != 0.00m
                        && Math.Sign(Convert.ToDecimal(txtPaytAmt.Text)) != Math.Sign(curPaymnt + curDiscoutn))
                        )
                    {
                        XtraMessageBox.Show("Cheque amount can not be less than the analysis total.", GlobalVeriables.CompanyName);
                        txtPaytAmt.Focus();
                        txtPaytAmt.SelectAll();
                        ActiveRowFlag = true;
                        return;
                    }


                    int Index = grdvwPayment.FocusedRowHandle;
                    string ColumnName = grdvwPayment.FocusedColumn.ToString().Trim();

                    // The second pass reads live rows through GetDataRow, so blanks replaced here
                    // do change the grid's data.
                    for (int Rowhandle = 0; Rowhandle < grdvwPayment.RowCount; Rowhandle++)
                    {
                        DataRow row = grdvwPayment.GetDataRow(Rowhandle);
                        decimal curAmount = 0.00m;
                        decimal curOutStand = 0.00m;
                        decimal curPayment = 0.00m;
                        decimal curDiscount = 0.00m;
                        if (row != null)
                        {
                            // A row with a blank Date ends the scan and is treated as past the
                            // last real entry.
                            if (row["Date"].ToString().Trim() == "")
                            {
                                break;
                            }

                            if (row[Payment].ToString().Trim() == "")
                            {
                                row[Payment] = "0.00";
                            }
                            if (row[Discount].ToString().Trim() == "")
                            {
                                row[Discount] = "0.00";
                            }
                            if (row[Amount].ToString().Trim() == "")
                            {
                                row[Amount] = "0.00";
                            }
                            if (row[Outstand].ToString().Trim() == "")
                            {
                                row[Outstand] = "0.00";
                            }

                            // After the replacements above, each of these tests passes, so all
                            // four values are parsed.
                            if (row[Amount].ToString().Trim() != "" && row[Amount].ToString().Trim() != null)
                            {
                                curAmount = Convert.ToDecimal(row[Amount]);
                            }
                            if (row[Outstand].ToString().Trim() != "" && row[Outstand].ToString().Trim() != null)
                            {
                                curOutStand = Convert.ToDecimal(row[Outstand]);
                            }
                            if (row[Payment].ToString().Trim() != "" && row[Payment].ToString().Trim() != null)
                            {
                                curPayment = Convert.ToDecimal(row[Payment]);
                            }
                            if (row[Discount].ToString().Trim() != "" && row[Discount].ToString().Trim() != null)
                            {
                                curDiscount = Convert.ToDecimal(row[Discount]);
                            }

                            // The outstanding value is negated for rows whose Amount is negative,
                            // matching the sign rule in the first loop.
                            if (curAmount < 0.00m)
                            {
                                curOutStand = -curOutStand;
                            }
                            
                            decimal Value = curOutStand + curPayment + curDiscount;

                            // A negative payment stops the scan at the first such row. That row is
                            // focused and ActiveRowFlag is set, so only one row is reported per
                            // call.
                            if (Convert.ToDecimal(row[Payment]) < 0.00m)
                            {
                                XtraMessageBox.Show("Payment Adjustments can only be allocated after posting entry.", GlobalVeriables.CompanyName);
                                grdvwPayment.FocusedRowHandle = Rowhandle;
                                ActiveRowFlag = true;
                                break;
                            }
                        }
                        else
                        {
                            // A null row, which GetDataRow gives for handles not backed by a
                            // DataRow, ends the scan.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Validate payment amount
        /// </summary>
        public bool ValidatePaymentAmount()
        {
            try
            {
                AddJournalEntry objAJE = new AddJournalEntry();

                // curCode is a form field. It is set from the typed currency when that box is
                // visible and filled, and otherwise from the default currency lookup. It is used
                // only in the messages below.
                if (txtCurrency.Text != "" && txtCurrency.Visible == true)
                {
                    curCode = objAJE.getCurrancycode(txtCurrency.Text);
                }
                else
                {
                    curCode = objAJE.getCurrancycode();
                }


                // A non-negative cheque with a negative analysis total is always blocked. For
                // example, a cheque of 100 with analysis -20 is blocked.
                if ((Convert.ToDecimal(txtPaytAmt.Text) >= 0.00m) && (Convert.ToDecimal(txtAnalysisTotal.Text) < 0.00m))
                {
                    XtraMessageBox.Show("There is an unallocated payment of  "+curCode+" "+Convert.ToDecimal(txtAnalysisTotal.Text).ToString()+".\nPlease remove this before posting the transaction.", GlobalVeriables.CompanyName);
                    return true;
                }
                else if ((Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text)) != 0.00m)
                {
                    if ((Convert.ToDecimal(txtAmttoAlloc.Text) != 0))
                    {
                        if (XtraMessageBox.Show(
                                "There is an unallocated payment of " + curCode + " " + (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAnalysisTotal.Text)).ToString() + " .\nDo you want to post this as a payment on account?", GlobalVeriables.CompanyName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
                            ) == DialogResult.No
                        )
                        {
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            return true;
                        }
                        return false;
                    }
                    else
                        return false;
                }
                else if ((Convert.ToDecimal(txtPaytAmt.Text) < 0.00m) && (Convert.ToDecimal(txtAnalysisTotal.Text) < 0.00m))
                {
                    XtraMessageBox.Show("There is an unallocated payment of  "+curCode+" "+ Convert.ToDecimal(txtAnalysisTotal.Text).ToString() + ".\nPlease remove this before posting the transaction.", GlobalVeriables.CompanyName);
                    return true;
                }
                // false means posting may continue.
                return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Validate the Payment grid data
        /// </summary>
        public void ValidatePaymentGrid()
        {
            try
            {
                // The scan stops at the first blank-Date row or null row, so rows after a gap are
                // never checked.
                if (grdvwPayment.RowCount > 0)
                {
                    for (int Rowhandle = 0; Rowhandle < grdvwPayment.RowCount; Rowhandle++)
                    {
                        DataRow row = grdvwPayment.GetDataRow(Rowhandle);
                        if (row != null)
                        {
                            if (row["Date"].ToString().Trim() == "")
                            {
                                break;
                            }
                            else
                            {
                                // Blank cells are tested before conversion so an empty cell is not
                                // parsed. Zero or negative values do not count as allocated.
                                if (row[Payment].ToString().Trim() != "" || row[Discount].ToString().Trim() != "")
                                {
                                    if ((row[Payment].ToString().Trim() != "" && Convert.ToDecimal(row[Payment]) > 0.00m) || (row[Discount].ToString().Trim() != "" && Convert.ToDecimal(row[Discount]) > 0.00m))
                                    {
                                        // The flag is only ever set to true here. When no row
                                        // qualifies it keeps whatever value it already had.
                                        isPaymentAllocated = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        

        /// <summary>
        /// Update Line Item Allocted Amounts in INV Paytlink
        /// </summary>
        private void updateINVPaytlinkTranHeader(SqlTransaction tran, decimal InvJrnlNo, decimal paytJrnlNo, decimal curAmount, DateTime date)
        {
            try
            {
                TranHeaderNInvoiceDetails objInvoiceDtls = new TranHeaderNInvoiceDetails();
                SalesInvoiceEntry objInvoice = new SalesInvoiceEntry();
                AddJournalEntry objAJE = new AddJournalEntry();
                decimal exRate = 1.00m;
                string sql = "";
                SqlParameter jrnlParam = null;

                DataSet ds = null;
                DataSet dsdtl = null;
                string exchangeRateMeth = string.Empty;
                string Query = string.Empty;
                // The ledger options are read on tran to find the exchange-rate method used for
                // foreign-currency allocation.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    Query = "Select * from tblSLOptions";
                    dsdtl = SqlHelper.ExecuteDataset(tran, CommandType.Text, Query);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    Query = "Select * from tblPLOptions";
                    dsdtl = SqlHelper.ExecuteDataset(tran, CommandType.Text, Query);
                }
                // The starting rate is the typed exchange rate, rounded to 9 places. A blank or
                // zero rate becomes 1.
                if (txtExchRate.Text.Trim()!="")
                {
                    exRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);
                }
                if (exRate == decimal.Zero)
                {
                    exRate = 1.0000m;
                }
                if (dsdtl != null && dsdtl.Tables[0].Rows.Count > 0)
                {
                    // The column-existence check means an options table without
                    // strFCAllocExchRateMethod leaves the method empty.
                    if (dsdtl.Tables[0].Columns.Contains("strFCAllocExchRateMethod"))
                    {
                        if (dsdtl.Tables[0].Rows[0]["strFCAllocExchRateMethod"].ToString() != "")
                        {
                            exchangeRateMeth = dsdtl.Tables[0].Rows[0]["strFCAllocExchRateMethod"].ToString();
                        }
                    }
                }
                // Method "P" takes the rate from the payment's own header row. Any other value,
                // including empty, takes it from the invoice's header row. Unlike
                // UpdateTranHeaderInvAmount, any module other than "PL" reads tblTranHeader here.
                if (exchangeRateMeth == "P")
                {
                    jrnlParam = new SqlParameter("@JrnlNo", paytJrnlNo);
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        sql = "select curExchangeRate from tblPLTranHeader where curSLJrnlNo = @JrnlNo";
                    }
                    else
                    {
                        sql = "select curExchangeRate from tblTranHeader where curSLJrnlNo = @JrnlNo";
                    }
                }
                else
                {
                    jrnlParam = new SqlParameter("@JrnlNo", InvJrnlNo);
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        sql = "select curExchangeRate from tblPLTranHeader where curSLJrnlNo = @JrnlNo";
                    }
                    else
                    {
                        sql = "select curExchangeRate from tblTranHeader where curSLJrnlNo = @JrnlNo";
                    }
                }
                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql, jrnlParam);
                // A non-blank stored rate replaces the typed one. A zero result is again forced to
                // 1, so the multiplication below never zeroes the amount.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                    {
                        exRate = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["curExchangeRate"].ToString()), 9, MidpointRounding.AwayFromZero);
                    }

                }
                if (exRate == decimal.Zero)
                {
                    exRate = 1.0000m;
                }
                objInvoiceDtls.CustCode = txtAccount.Text;
                // The reference is the account, a slash and the invoice journal number converted
                // to int and zero-padded to 10 digits. For example, "C001" and 1234 give
                // "C001/0000001234".
                objInvoiceDtls.PaymentRef = objInvoiceDtls.CustCode + "/" + Convert.ToInt32(InvJrnlNo).ToString().Trim().PadLeft(10, '0'); ;
                // This uses the same "period/year" format that ValidateHeader checks, and it
                // throws if the slash is missing.
                string[] period = txtPeriod.Text.Split('/');
                objInvoiceDtls.Period = Convert.ToInt32(period[0]);
                objInvoiceDtls.YearNo = Convert.ToInt32(period[1]);
                objInvoiceDtls.datINVDate = Convert.ToDateTime(date);
                // The payment date is parsed from the date editor's text, while the invoice date
                // comes from the caller.
                objInvoiceDtls.datPaytDate = Convert.ToDateTime(datDate.Text);
                objInvoiceDtls.INVjrnlNo = InvJrnlNo;
                objInvoiceDtls.PaytJrnlNo = paytJrnlNo;
                objInvoiceDtls.CurAmount = curAmount;
                objInvoiceDtls.FcAmount = 0.00m;
                // For a foreign-currency account, curAmount is taken as the foreign amount and the
                // base amount is derived from it. For example, 100 at rate 1.25 stores CurAmount
                // 125 and FcAmount 100. For other accounts FcAmount stays 0.
                if (isForeignCurrAcc == true)
                {
                    objInvoiceDtls.CurAmount = curAmount * exRate;
                    objInvoiceDtls.FcAmount = curAmount;
                }
                objInvoiceDtls.UserID = GlobalVeriables.UserID;
                // DateTime.Today stores the date without the time of day.
                objInvoiceDtls.ModifiedOn = System.DateTime.Today;
                objInvoiceDtls.VerNo = GlobalVeriables.VersionNo;
                objInvoiceDtls.flsLocked = 0;
                // The link row is written on the same transaction, so it commits or rolls back
                // with the other updates.
                objInvoiceDtls.UpdateINVPaytAndTranHeader(tran);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
