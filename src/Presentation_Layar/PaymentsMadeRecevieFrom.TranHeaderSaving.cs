/*
 * Creates and updates payment transaction-header rows, all inside a SqlTransaction passed in by
 * the caller. savePLTranHeader totals the payment grid and draws new journal numbers for the SL or
 * PL module. It then works out signed payment, discount, allocated and unadjusted amounts from the
 * form's boxes and flags, converts them by the exchange rate for foreign-currency accounts and
 * inserts the header. updatePLTranAddINVPayt records one allocation of a payment to an invoice: it
 * reads both stored transactions, picks a rate by the module's options and writes the scaled
 * figures. Both read the form's fields such as txtAccount, txtPeriod, datDate and txtExchRate, so
 * these must be filled first, and exceptions propagate unchanged to the caller.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Data.SqlClient;
using System;
using System.Data;
using System.Linq;
using System.Data.Entity.Core.Metadata.Edm;


using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq.Expressions;
using Newtonsoft.Json.Linq;


namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {

               #region Update Trannsaction Header
        /// <summary>
        /// Records the allocation of payment paytJrnlNo against invoice curSLJrnlNo. AllocAmount is
        /// stored as the allocated amount in every module, while in PL allocAmt plus settDisc
        /// drives the posted amount and SelectedForPayment. Amounts arrive unscaled and are
        /// multiplied by the chosen rate only for foreign accounts.
        /// </summary>
        void updatePLTranAddINVPayt(SqlTransaction tran, decimal curSLJrnlNo, decimal settDisc, decimal Totalamount, decimal unadjust, decimal allocAmt, DateTime date,decimal paytJrnlNo,decimal AllocAmount)
        {
            try
            {
                TranHeaderNInvoiceDetails TH = new TranHeaderNInvoiceDetails();
                SalesInvoiceEntry SI = new SalesInvoiceEntry();
                DataSet dsAmount = null, dspaytDate = new DataSet();
                AddJournalEntry AjrnlEntry = new AddJournalEntry();
                DataSet exRate = null;
                decimal curExRate = 1.00M;
                string qry = string.Empty;
           
                TH.SLJrnlNo = curSLJrnlNo;


                // Both lookups run on tran. The invoice row supplies its rate under the default
                // method, and the payment row supplies its rate when the method is P.
                dsAmount = SI.getTranDetails(TH.SLJrnlNo, tran);
                dspaytDate = SI.getTranDetails(paytJrnlNo, tran);

                if (dsAmount != null && dsAmount.Tables[0].Rows.Count > 0)
                {
                    decimal pendingAmt = Convert.ToDecimal(dsAmount.Tables[0].Rows[0]["curAllocAmount"]);
                }

                // The form's rate, rounded to 9 decimals away from zero, is the starting point,
                // e.g. 1.2345678905 becomes 1.234567891. A blank or zero rate leaves 1, so later
                // multiplications never wipe out the amounts.
                if (txtExchRate.Text.Trim() != "")
                {
                    curExRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);
                }

                if (curExRate == 0)
                {
                    curExRate = 1.0000M;
                }

                string method = string.Empty;
                // The module's options table decides which stored rate to use. Any other module
                // type leaves exRate null and method empty, which falls through to the invoice's
                // rate.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    qry = "Select * from tblSLOptions";
                    exRate = SqlHelper.ExecuteDataset(tran, CommandType.Text, qry);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    qry = "Select * from tblPLOptions";
                    exRate = SqlHelper.ExecuteDataset(tran, CommandType.Text, qry);
                }
                // The column check means an options table without strFCAllocExchRateMethod simply
                // leaves method empty instead of throwing.
                if (exRate != null && exRate.Tables[0].Rows.Count > 0 && exRate.Tables[0].Columns.Contains("strFCAllocExchRateMethod"))
                {
                    if (exRate.Tables[0].Rows[0]["strFCAllocExchRateMethod"].ToString() != "")
                    {
                        method = exRate.Tables[0].Rows[0]["strFCAllocExchRateMethod"].ToString();     
                    }
               }

                TH.AllocAmount = AllocAmount; 
                TH.UnAdjustAmount = unadjust;
                // updateUnadjust is a form field. When it is set, this allocation reduces the
                // unadjusted amount, e.g. unadjust 500 and AllocAmount 200 store 300.
                if (updateUnadjust)
                {
                    TH.UnAdjustAmount = unadjust - AllocAmount;
                }

                // Only PL sets SelectedForPayment, storing allocation plus discount as a negative
                // figure. SL does not set it here.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    TH.SelectedForPayment = -(allocAmt + settDisc);
                }

                // For foreign accounts the unscaled figures are kept as the FC amounts first, and
                // only then are the base amounts multiplied, e.g. AllocAmount 100 at rate 1.25
                // gives FCAllocAmount 100 and AllocAmount 125.
                if (isForeignCurrAcc)
                {
                    TH.FCAllocAmount = TH.AllocAmount;
                    TH.FCUnAdjustAmount = TH.UnAdjustAmount;
                    // Method P takes the payment's stored rate, and any other method takes the
                    // invoice's. If the chosen row has no rate, the form's rate from above stays.
                    if (method=="P")
                    {
                        if (dspaytDate != null && dspaytDate.Tables[0].Rows.Count > 0 && dspaytDate.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                        {
                            curExRate = Math.Round(Convert.ToDecimal(dspaytDate.Tables[0].Rows[0]["curExchangeRate"].ToString()), 9, MidpointRounding.AwayFromZero);
                        }                        
                    }
                    else if (dsAmount != null && dsAmount.Tables[0].Rows.Count > 0 && dsAmount.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                    {
                        curExRate = Math.Round(Convert.ToDecimal(dsAmount.Tables[0].Rows[0]["curExchangeRate"].ToString()), 9, MidpointRounding.AwayFromZero);
                    }

                    // A stored rate of zero would zero every converted amount, so it falls back to
                    // 1.
                    if (curExRate == 0)
                    {
                        curExRate = 1.0000M;
                    }
                 

                    TH.AllocAmount = TH.AllocAmount * curExRate;
                    TH.UnAdjustAmount = TH.UnAdjustAmount * curExRate;
                    TH.SelectedForPayment = TH.SelectedForPayment * curExRate;
                }
                else
                {
                    TH.FCAllocAmount = 0.00M;
                    TH.FCUnAdjustAmount = 0.00M;
                }

                TH.CustCode = txtAccount.Text;
                // The reference is the account code, a slash and the invoice journal number
                // converted to an integer and padded to ten digits, e.g. ACC1 and 42 give
                // ACC1/0000000042.
                TH.PaymentRef = TH.CustCode + "/" + (Convert.ToInt32(TH.SLJrnlNo)).ToString().Trim().PadLeft(10, '0');

                // txtPeriod must hold two integers separated by a slash, period first and year
                // second. Anything else throws here and nothing is written.
                string[] periodYear = txtPeriod.Text.Split('/');
                TH.Period = Convert.ToInt32(periodYear[0]);
                TH.YearNo = Convert.ToInt32(periodYear[1]);
                TH.datINVDate = Convert.ToDateTime(date);
                TH.datPaytDate = Convert.ToDateTime(datDate.Text);
                TH.INVjrnlNo = TH.SLJrnlNo;
                TH.PaytJrnlNo = paytJrnlNo;

                // In PL the current amount is allocation plus discount, as a positive figure. In
                // SL it is the allocated amount. For foreign accounts that figure becomes FcAmount
                // and its rate-scaled value becomes CurAmount.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    TH.CurAmount = allocAmt + settDisc;
                }
                else
                {
                    TH.CurAmount = AllocAmount;
                }

                TH.FcAmount = 0.00M;
                if (isForeignCurrAcc)
                {
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        TH.CurAmount = (allocAmt + settDisc) * curExRate;
                        TH.FcAmount = allocAmt + settDisc;
                    }
                    else
                    {
                        TH.CurAmount = AllocAmount * curExRate;
                        TH.FcAmount = AllocAmount;                        
                    }
                }

                TH.UserID = GlobalVeriables.UserID;
                // The allocation is stamped with today's date, while datPaytDate above carries the
                // payment date from the form.
                TH.ModifiedOn = System.DateTime.Today;
                TH.VerNo = GlobalVeriables.VersionNo;
                TH.flsLocked = 0;

                // All fields must be set before this single write, which runs within tran.
                TH.UpdateTranHeadAddINVPayt(tran);

            }
            catch (Exception)
            {
                // The rethrow keeps the original stack trace for the caller handling the
                // transaction.
                throw;
            }
        }
        #endregion

        #region Save Transaction Header
        /// <summary>
        /// Inserts the header for a new payment or refund. The grid totals give the discount, and
        /// the amount boxes and the isPaymentAllocated, amountToAllocated and isConvMethod fields
        /// decide signs, allocation and currency conversion.
        /// </summary>
        void savePLTranHeader(SqlTransaction tran)
        {
            try
            {
                decimal totAmount = 0.00M;
                decimal discAmount = 0.00M;               
                decimal pamntAmt = 0.00M, outstndAmt = 0.00M;               
                AddJournalEntry AjrnlEntry = new AddJournalEntry();
                TranHeaderNInvoiceDetails TH = new TranHeaderNInvoiceDetails();
                POPProperties POP = new POPProperties();
                // AcceptChanges commits pending edits on the bound table. The totals then come
                // from a copy, so the zeros written into blank cells below change only the copy,
                // not the grid.
                if (grdvwPayment.RowCount > 0)
                {
                    DataView dv = (DataView)grdvwPayment.DataSource;
                    DataTable dt = null;
                    dv.Table.AcceptChanges();
                    if (dv != null)
                    {
                        dt = dv.Table.Copy();

                    }
                    // Each row adds its Amount and Outstand, and adds its Payment, or subtracts it
                    // when the row's Amount is negative. Only positive discounts count. Rows
                    // (Amount 100, Payment 80, Discount 5) and (Amount -20, Payment 20) give
                    // totAmount 60 and discAmount 5.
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

                        if (dr[Amount].ToString().Trim() == "")
                        {
                            dr[Amount] = "0.00";
                        }

                        if (dr[Outstand].ToString().Trim() == "")
                        {
                            dr[Outstand] = "0.00";
                        }

                        pamntAmt = pamntAmt + Convert.ToDecimal(dr[Amount]);
                        outstndAmt = outstndAmt + Convert.ToDecimal(dr[Outstand]);
                        if (Convert.ToDecimal(dr[Amount]) < 0)
                        {
                            totAmount = totAmount - Convert.ToDecimal(dr[Payment]);
                        }
                        else
                        {
                            totAmount = totAmount + Convert.ToDecimal(dr[Payment]);
                        }
                        if (Convert.ToDecimal(dr[Discount]) > 0.00M)
                        {
                            discAmount = discAmount + Convert.ToDecimal(dr[Discount]);
                        }

                    }
                }

                // SL and PL draw the next invoice number from different sequences but share the
                // nominal-ledger journal counter. Both numbers are copied to the form's fields
                // before the nominal number may be cleared below, so the form keeps the drawn
                // number either way.
                AjrnlEntry = new AddJournalEntry();
                TH = new TranHeaderNInvoiceDetails();
                POP = new POPProperties();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    TH.SLJrnlNo = POP.maxSLInvoiceNumber(tran);
                    TH.NLJrnlNo = AjrnlEntry.NlJrnlNoAutoIncreament(tran);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    TH.SLJrnlNo = POP.maxPLInvoiceNumber(tran);
                    TH.NLJrnlNo = AjrnlEntry.NlJrnlNoAutoIncreament(tran);
                }

                SLJrnlNo = TH.SLJrnlNo;
                NLJrnlNo = TH.NLJrnlNo;

                // With no bank account the header gets nominal journal 0, and FlsPostedToNL is set
                // to 0 further down.
                if (txtBankAcc.Text.Trim() == "")
                {
                    TH.NLJrnlNo = 0.00M;
                }
                TH.CustCode = txtAccount.Text;
                TH.TranDate = Convert.ToDateTime(datDate.Text);

                string[] periodYear = txtPeriod.Text.Split('/');
                TH.Period = Convert.ToInt32(periodYear[0]);
                TH.YearNo = Convert.ToInt32(periodYear[1]);
                TH.VouchRef = "";
                TH.VouchDesc = "";
                TH.InvDocRef = "";
                TH.PaytDays = 0;
                TH.DueDate = Convert.ToDateTime(datDate.Text);

                // Payments are stored with the opposite sign. A payment of 100 with discount 5
                // gives BasicPaytAmount -100, SettleDiscAmount -5 and TotalTranAmount -105. A
                // payment of -100 gives 100 for both and no discount.
                if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                {
                    if (discAmount > 0)
                    {
                        TH.SettleDiscAmount = -discAmount;
                    }
                    else
                    {
                        TH.SettleDiscAmount = 0.00M;
                    }
                    TH.BasicPaytAmount = -Convert.ToDecimal(txtPaytAmt.Text);
                    TH.TotalTranAmount = -(Convert.ToDecimal(txtPaytAmt.Text) + discAmount);
                }                
                else if (Convert.ToDecimal(txtPaytAmt.Text) < 0)
                {
                    TH.SettleDiscAmount = 0.00M;
                    TH.BasicPaytAmount = Math.Abs(Convert.ToDecimal(txtPaytAmt.Text));
                    TH.TotalTranAmount = Math.Abs(Convert.ToDecimal(txtPaytAmt.Text));
                }
                
                // A non-zero amountToAllocated sets the allocated and unadjusted amounts to its
                // negation. Otherwise txtAnalysisTotal gives the allocated part and txtAmttoAlloc
                // the unadjusted part, both sign-flipped. If all are zero, neither amount is set
                // here.
                if (amountToAllocated != 0)
                {
                    if (amountToAllocated > 0)
                    {
                        TH.AllocAmount = -amountToAllocated;
                        TH.UnAdjustAmount = -amountToAllocated;
                    }
                    else if (amountToAllocated < 0)
                    {
                        TH.AllocAmount = Math.Abs(amountToAllocated);
                        TH.UnAdjustAmount = Math.Abs(amountToAllocated);
                    }
                }
                else if (Convert.ToDecimal(txtAnalysisTotal.Text) > 0)
                {
                    TH.AllocAmount = -Convert.ToDecimal(txtAnalysisTotal.Text);
                    TH.UnAdjustAmount = -Convert.ToDecimal(txtAmttoAlloc.Text);     
                }                
                else if (Convert.ToDecimal(txtAnalysisTotal.Text) < 0)
                {
                    TH.AllocAmount = Math.Abs(Convert.ToDecimal(txtAnalysisTotal.Text));
                    TH.UnAdjustAmount = Math.Abs(Convert.ToDecimal(txtAmttoAlloc.Text));     
                }
                // isPaymentAllocated then overrides the allocated amount. When false it becomes 0.
                // When true with a positive amountToAllocated, it becomes minus payment less
                // amount still to allocate (payment 100 with 30 left gives -70), or 0 if that
                // difference is not positive. When true with a negative amountToAllocated, both
                // amounts are retaken from the analysis and to-allocate boxes.
                if (!isPaymentAllocated)
                {
                    TH.AllocAmount = 0.00M;
                }
                else if ((isPaymentAllocated) && amountToAllocated> 0)
                { 
                    if (amountToAllocated > 0)
                    {
                        if ((Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text))>0)
                        {
                            TH.AllocAmount = -(Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text));
                        }
                        else
                        { 
                            TH.AllocAmount = 0.00M;
                        }                      
                    }
                    else
                    {
                        TH.AllocAmount = 0.00M;
                    }
                }
                else if ((isPaymentAllocated) && amountToAllocated < 0)
                {
                    if (Convert.ToDecimal(txtAnalysisTotal.Text) > 0)
                    {    
                        TH.AllocAmount = -Convert.ToDecimal(txtAnalysisTotal.Text);
                        TH.UnAdjustAmount = -Convert.ToDecimal(txtAmttoAlloc.Text);    
                    }                
                    else if (Convert.ToDecimal(txtAnalysisTotal.Text) < 0)
                    {
                        TH.AllocAmount = Math.Abs(Convert.ToDecimal(txtAnalysisTotal.Text));
                        TH.UnAdjustAmount = Math.Abs(Convert.ToDecimal(txtAmttoAlloc.Text));     
                    } 
                }

                // Clearing, carried-forward and payment-selection fields start at zero, and the
                // cleared date is the transaction date.
                TH.PeriodCleared = 0;
                TH.YearNoCleared = 0;
                TH.DateCleared = TH.TranDate;
                TH.OutStandAtStartOfPrd = 0.00M;
                TH.AllocAmountPY = 0.00M;
                TH.SelectedForPayment = 0.00M;
                TH.AmountForPayment = 0.00M;
                TH.AmendedPayment = 0.00M;
                TH.AmendedDisc = 0.00M;
                // In SL, ExpEntryNo holds the new journal number rounded to two decimals as text.
                // In PL it is blank.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    TH.ExpEntryNo = "";
                    TH.DestCountry = "";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    TH.ExpEntryNo = Math.Round(Convert.ToDecimal(TH.SLJrnlNo), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                    TH.DestCountry = "";
                }
                // For Refunds the secondary type follows the payment's sign, and a zero payment
                // leaves it unset here. Every other form uses PYT.
                if (formName == "Refunds")
                {
                    TH.PrimaryDocType = "P";
                    if (Convert.ToDecimal(txtPaytAmt.Text) > 0)
                    {
                        TH.SecondDocType = "PAP";
                    }
                    else if (Convert.ToDecimal(txtPaytAmt.Text) < 0)
                    {
                        TH.SecondDocType = "PAN";
                    }
                }
                else
                {
                    TH.PrimaryDocType = "P";
                    TH.SecondDocType = "PYT";
                }
                TH.ChequeNo = "";
                TH.TranType = "NT";
                TH.NLBankAccCode = txtBankAcc.Text;
                TH.FolioRef = txtFolio.Text;
                TH.FolioDesc = txtDescription.Text;
               
                TH.FCSettleDiscAmount = 0.00M;
                TH.FCBasicPaytAmount = 0.00M;
                TH.FCTotalTranAmount = 0.00M;
                TH.FCAllocAmount = 0.00M;
                TH.FCUnAdjustAmount = 0.00M;
                TH.FCOutStandAtStartOfPrd = 0.00M;
                TH.CurrencyCode = txtCurrency.Text;
                TH.FlsForex = 0;
                // For foreign accounts the sign-adjusted figures above are treated as currency
                // amounts and copied to the FC fields. The base amounts are then divided by the
                // rate when isConvMethod is set and multiplied otherwise, e.g. 100 at rate 1.25
                // gives 80 or 125. A blank or zero rate counts as 1.
                if (isForeignCurrAcc)
                {
                    decimal curExRate = 0.00M;
                    TH.FCSettleDiscAmount = TH.SettleDiscAmount;
                    TH.FCBasicPaytAmount = TH.BasicPaytAmount;
                    TH.FCTotalTranAmount = TH.TotalTranAmount;
                    TH.FCAllocAmount = TH.AllocAmount;
                    TH.FCUnAdjustAmount = TH.UnAdjustAmount;

                    if (txtExchRate.Text.Trim() != "")
                    {
                        curExRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);
                    }

                    if (curExRate == 0)
                    {
                        curExRate = 1.0000M;
                    }

                    if (isConvMethod)
                    {
                        TH.SettleDiscAmount = TH.SettleDiscAmount / curExRate;
                        TH.BasicPaytAmount = TH.BasicPaytAmount / curExRate;
                        TH.TotalTranAmount = TH.TotalTranAmount / curExRate;
                        TH.AllocAmount = TH.AllocAmount / curExRate;
                        TH.UnAdjustAmount = TH.UnAdjustAmount / curExRate;
                    }
                    else
                    {
                        TH.SettleDiscAmount = TH.SettleDiscAmount * curExRate;
                        TH.BasicPaytAmount = TH.BasicPaytAmount * curExRate;
                        TH.TotalTranAmount = TH.TotalTranAmount * curExRate; ;
                        TH.AllocAmount = TH.AllocAmount * curExRate;
                        TH.UnAdjustAmount = TH.UnAdjustAmount * curExRate;
                    }


                    TH.FlsForex = 1;
                }
                // The stored rate comes from txtExchRate only while that box is visible, and a
                // hidden box stores 1 whatever its text. A zero rate is stored as 1.
                if (txtExchRate.Visible)
                {
                    TH.ExchangeRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);
                    if (TH.ExchangeRate == 0)
                    {
                        TH.ExchangeRate = 1.00M;
                    }
                }
                else
                {
                    TH.ExchangeRate = 1.00M;
                }
                // ConvMethod records which conversion above applied: D for dividing, M for
                // multiplying.
                if (isConvMethod)
                {
                    TH.ConvMethod = "D";
                }
                else
                {
                    TH.ConvMethod = "M";
                }
                TH.SpareField = 0.00M;
                TH.SpareText = "";
                TH.RecSource = 0;
                TH.UserID = GlobalVeriables.UserID;
                // ModifiedOn takes the payment date from datDate rather than today's date.
                TH.ModifiedOn = Convert.ToDateTime(datDate.Text);
                TH.VerNo = GlobalVeriables.VersionNo;
                TH.FlsBankReconciled = 0;
                TH.FlsDeleted = 0;
                TH.FlsDisputed = 0;
                TH.FlsExported = 0;
                TH.FlsHidden = 0;
                // Posting to the nominal ledger is flagged only when a bank account is given,
                // matching the zero nominal journal number set earlier.
                if (txtBankAcc.Text.Trim() != "")
                {
                    TH.FlsPostedToNL = 1;
                }
                else
                {
                    TH.FlsPostedToNL = 0;
                }
                TH.FlsPrintAd = 0;
                TH.FlsReversed = 0;
                TH.FlsSelected = 0;
                TH.FlsSpareField = 0;
                TH.Notes = "";
                TH.ExtraRef = "";
                // A header with neither allocated nor unadjusted amount counts as wholly
                // unadjusted and takes the full total. For non-foreign accounts FCTotalTranAmount
                // is still 0 at this point.
                if (TH.AllocAmount == 0.00M && TH.UnAdjustAmount == 0.00M)
                {
                    TH.UnAdjustAmount = TH.TotalTranAmount;
                    TH.FCUnAdjustAmount = TH.FCTotalTranAmount;
                }
                // The insert runs on tran, after every field above has been set.
                TH.AddPaymentTranHeader(tran);
            }
            catch (Exception)
            {
                // Errors propagate unchanged with their stack trace, so the caller that supplied
                // tran handles them.
                throw;
            }
        }
        #endregion
    }

}
