/*
 * Turns one saved payment into period summary rows through
 * DatePeriodProperties.SavePeriodDateSummary, with every database call given the caller's
 * SqlTransaction. It first walks a copy of the payment grid to total the positive discounts, then
 * loads the customer record and the module options for the SL or PL module. It then writes up to
 * three rows on one reused DatePeriodProperties object: the bank account for the payment amount, a
 * discount account for the discount total, and a control account for payment plus or minus
 * discount. Before each save, CheckMirrorAccount may swap the account code for a mirror code. When
 * a save returns 0, a row is added to tblSummaryLog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects a payment already entered on the form: txtPeriod, datDate, txtPaytAmt,
        /// txtAccount and txtBankAcc are parsed here. Non-numeric text in txtPaytAmt or
        /// txtExchRate, or a bad date or period, throws and the exception is rethrown to the
        /// caller.
        /// </summary>
        private void SaveDatePeriodSummary(SqlTransaction tran)
        {
            try
            {
                decimal Total = 0.00M;
                decimal DiscountTotalValue = 0.00M;
                decimal AmountTotalValue = 0.00M;
                decimal OutstandTotalValue =0.00M;

                // An empty grid skips the totals, so DiscountTotalValue stays 0 and the discount
                // entry further down is never written.
                if (grdvwPayment.RowCount >0)
                {
                    // The grid must be bound to a DataView, or this cast throws
                    // InvalidCastException.
                    System.Data.DataView objdv = (System.Data.DataView)grdvwPayment.DataSource;
                  
                    DataTable dtPaymentDetails = null;
                    // Pending edits on the bound table are accepted before it is copied, and the
                    // blank-to-zero changes below are made only on the copy, so the grid's own
                    // table is not altered by them.
                    objdv.Table.AcceptChanges();
                    if (objdv != null)
                    {
                        dtPaymentDetails = objdv.Table.Copy();
                    }

                    foreach (DataRow drR in dtPaymentDetails.Rows)
                    {
                        // DBNull and blank cells both give "" from ToString(), and
                        // Convert.ToDecimal throws on an empty string, so each of the four columns
                        // is set to "0.00" before it is converted.
                        if (drR[this.Payment].ToString().Trim()=="")
                            drR[this.Payment] ="0.00";

                        if (drR[this.Discount].ToString().Trim()=="")
                            drR[this.Discount] ="0.00";

                        if (drR[this.Amount].ToString().Trim()=="")
                            drR[this.Amount] ="0.00";

                        if (drR[this.Outstand].ToString().Trim()=="")
                            drR[this.Outstand] ="0.00";

                        AmountTotalValue = AmountTotalValue + Convert.ToDecimal(drR[this.Amount]);
                        OutstandTotalValue = OutstandTotalValue + Convert.ToDecimal(drR[this.Outstand]);
                        
          
                       // The sign of Amount decides whether a row's Payment is added or taken
                       // away. For example, Amount -50 with Payment 20 lowers Total by 20, and
                       // Amount 50 with Payment 20 raises it by 20.
                       if (Convert.ToDecimal(drR[this.Amount]) < 0.00M)
                            Total = Total - Convert.ToDecimal(drR[this.Payment]);
                       else
                           Total = Total + Convert.ToDecimal(drR[this.Payment]);
    
                       // Only positive discounts count. Row discounts of 5, -2 and 3 give a
                       // DiscountTotalValue of 8.
                       if (Convert.ToDecimal(drR[this.Discount]) > 0.00M)
                           DiscountTotalValue = DiscountTotalValue + Convert.ToDecimal(drR[this.Discount]);
                    
                    }
                }

                AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                // Runs inside the same transaction as the summary writes that follow.
                objAddJournalEntry.GetJournalInfoToBind(tran);

                string InfoSQLAdd = string.Empty;
                string sqlOptions = string.Empty;
                decimal Exchrate = 1.00M;



                if (this.txtExchRate.Text.Trim() != "")
                {
                    // The entered rate is kept to 9 decimal places. For example, 1.2345678901
                    // becomes 1.234567890.
                    Exchrate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);
                    
                }
                // A blank or zero rate falls back to 1. Amounts then pass through unchanged and
                // the divide branches below never divide by zero.
                if (Exchrate == 0.00M)
                    Exchrate = 1.000000M;

                // The module picks the tables: SL reads tblcustomermaster and tblSLOptions, PL
                // reads tblPLCustomerMaster and tblPLOptions. The customer is looked up by the
                // code in txtAccount.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    InfoSQLAdd = "select * from tblcustomermaster where strcustcode=@CustCode";
                    sqlOptions = "select * from tblSLOptions";
                }
                else if(GlobalVeriables.ModuleType == "PL")
                {
                    InfoSQLAdd = "select * from tblPLCustomerMaster where strcustcode=@CustCode";
                    sqlOptions = "select * from tblPLOptions";
                }
                DataSet dsCustInfo = SqlHelper.ExecuteDataset(tran, CommandType.Text, InfoSQLAdd, new SqlParameter("@CustCode", this.txtAccount.Text));
                // Only the first row of each first table is read later. The customer record
                // supplies the discount and control accounts, and the options record supplies the
                // fallbacks when those are blank.
                DataSet dsSLOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlOptions);

                 #region "Date Period Summary"
                          
                DatePeriodProperties objDatePeriod = new DatePeriodProperties();

                // txtPeriod is read as "period/year". For example, "3/24" gives TRanPeriod 3 and
                // TranYear 24. Text without a slash throws when arrPeriod[1] is read.
                string[] arrPeriod = this.txtPeriod.Text.Split('/');

                objDatePeriod.TRanPeriod =  Convert.ToInt32(arrPeriod[0]);
                objDatePeriod.TranYear = Convert.ToInt32(arrPeriod[1]);
                // These blanks and zeros stay on the object for all three saves, because only
                // NlAccCode, CurDebit and CurCredit are changed between them.
                objDatePeriod.AnalCode = string.Empty;
                objDatePeriod.Anal1Code = string.Empty;
                objDatePeriod.Anal2Code = string.Empty;
                objDatePeriod.Anal3Code = string.Empty;
                objDatePeriod.UserId =GlobalVeriables.UserID;
                objDatePeriod.VerNo =GlobalVeriables.VersionNo;
                // Only the date part is stored, with the time cut to midnight.
                objDatePeriod.ModifiedOn = System.DateTime.Now.Date;
                objDatePeriod.GroupCode = string.Empty;
                objDatePeriod.NetAmount = 0.00M;
                objDatePeriod.CrBudget = 0.00M;
                objDatePeriod.DrBudget =0.00M ;
                // Gives the last day of datDate's month: take the first of that month, add one
                // month, then subtract one day. A date in February of a leap year gives the 29th.
                objDatePeriod.MonthEndDate = new DateTime(Convert.ToDateTime(datDate.Text).Year, Convert.ToDateTime(datDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                objDatePeriod.NlAccCode=this.txtBankAcc.Text;   
                
                // The bank account code goes straight into the first entry unless a mirror code
                // with a non-blank strMAccCode replaces it.
                if (this.txtBankAcc.Text.Trim() != "")
                {
                    DataSet dsMirAccInfo = CheckMirrorAccount(tran, this.txtBankAcc.Text);
                    if (dsMirAccInfo != null && dsMirAccInfo.Tables[0].Rows.Count > 0 && dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        objDatePeriod.NlAccCode = dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }

                // The sign of the payment picks the side: for PL, a payment of 0 or more is a bank
                // credit and a negative one is a bank debit. isConvMethod picks divide or multiply
                // by the rate. For example, 100 at rate 1.25 gives 80.00 when dividing and 125.00
                // when multiplying. Results are rounded to 2 places, with halves rounded away from
                // zero.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                    {
                        objDatePeriod.CurDebit = 0.00M;
                        if (isConvMethod)
                        {
                            objDatePeriod.CurCredit = Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) / Exchrate), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            objDatePeriod.CurCredit = Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) * Exchrate), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurDebit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) / Exchrate), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            objDatePeriod.CurDebit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) * Exchrate), 2, MidpointRounding.AwayFromZero));
                        }
                        objDatePeriod.CurCredit = 0.00M;
                    }
                }
                else if(GlobalVeriables.ModuleType == "SL")
                {
                    // SL takes the opposite sides to PL: a payment of 0 or more is a bank debit
                    // and a negative one is a bank credit, stored as an absolute value.
                    if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) / Exchrate, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                            objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) * Exchrate, 2, MidpointRounding.AwayFromZero));
                        objDatePeriod.CurCredit = 0.00M;
                    }
                    else
                    {
                        objDatePeriod.CurDebit =0.00M;
                        if (isConvMethod)
                        {
                            objDatePeriod.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) / Exchrate, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                            objDatePeriod.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) * Exchrate, 2, MidpointRounding.AwayFromZero));
                    }
                }
                // A zero payment, or one that rounds to 0.00 after conversion, writes no bank row.
                if ((objDatePeriod.CurCredit + objDatePeriod.CurDebit) > 0.00M)
                {
                    // When a save returns 0, a log row is added to tblSummaryLog with the literal
                    // PeriodDateSummary, the form name, module, version, user and today's date.
                    // This insert goes through objutils and is not given tran.
                    if (objDatePeriod.SavePeriodDateSummary(tran) == 0)
                    {
                        string InfoSQLEdit = "INSERT INTO tblSummaryLog " +
                                             " VALUES('PeriodDateSummary', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "'," +
                                             "'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + System.DateTime.Now.Date + "'); ";
                        objutils.ExecuteQuery(InfoSQLEdit);
                    }
                }

                // Discount
                if (DiscountTotalValue > 0.00M)
                {
                    // Cleared first so that, with no discount account found, the bank code left
                    // from the previous entry is not posted to.
                    objDatePeriod.NlAccCode = "";
                    // The customer's own discount account comes first. If it is blank, the options
                    // row's strNLSetlDiscCode is used instead.
                    if (dsCustInfo.Tables[0].Rows.Count > 0 && dsCustInfo.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim() != "")
                    {
                        objDatePeriod.NlAccCode = dsCustInfo.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim();
                    }
                    else if (dsSLOptions.Tables[0].Rows.Count > 0 && dsSLOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != "" && dsSLOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != null)
                    {
                        objDatePeriod.NlAccCode = dsSLOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim();
                    }
                        
                        // The mirror lookup applies to whichever discount account was chosen
                        // above.
                        if (objDatePeriod.NlAccCode.Trim() != "")
                        {
                            DataSet dsMirAccInfo = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                            if (dsMirAccInfo != null && dsMirAccInfo.Tables[0].Rows.Count > 0 && dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objDatePeriod.NlAccCode = dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    // If no discount account can be found, the discount entry is skipped even when
                    // DiscountTotalValue is positive.
                    if (objDatePeriod.NlAccCode.Trim() != "")
                    {

                        // The discount is posted on the same side as the bank entry, chosen by the
                        // sign of txtPaytAmt rather than the discount's own sign. Because
                        // DiscountTotalValue only sums positive values, the Math.Abs calls do not
                        // change it.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                            {
                                objDatePeriod.CurDebit = 0.00M;
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(DiscountTotalValue / Exchrate), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(DiscountTotalValue * Exchrate), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(DiscountTotalValue / Exchrate), 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(DiscountTotalValue * Exchrate), 2, MidpointRounding.AwayFromZero));
                                }
                                objDatePeriod.CurCredit = 0.00M;
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(DiscountTotalValue / Exchrate), 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(DiscountTotalValue * Exchrate), 2, MidpointRounding.AwayFromZero));
                                }
                                objDatePeriod.CurCredit = 0.00M;
                            }
                            else
                            {
                                objDatePeriod.CurDebit = 0.00M;
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(DiscountTotalValue / Exchrate), 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    objDatePeriod.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(DiscountTotalValue * Exchrate), 2, MidpointRounding.AwayFromZero));
                                }
                            }
                        }
                        // Same rule and logging as the bank entry: only a non-zero rounded amount
                        // is saved.
                        if ((objDatePeriod.CurCredit + objDatePeriod.CurDebit) > 0.00M)
                        {
                            if (objDatePeriod.SavePeriodDateSummary(tran) == 0)
                            {
                                string InfoSQLEdit = "INSERT INTO tblSummaryLog " +
                                                     " VALUES('PeriodDateSummary', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "'," +
                                                     "'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + System.DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(InfoSQLEdit);
                            }
                        }
                    }
                }
               // End

                objDatePeriod.NlAccCode = "";
                // The control account comes from the customer's strCustControlAccCode, or else
                // from the options row's strNLControlCode. NlAccCode is blanked just before this,
                // so a failed lookup skips the entry instead of reusing the discount code.
                if (dsCustInfo.Tables[0].Rows.Count > 0 && dsCustInfo.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                {
                    objDatePeriod.NlAccCode = dsCustInfo.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                }
                else if (dsSLOptions.Tables[0].Rows.Count > 0 && dsSLOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != "" && dsSLOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != null)
                {
                    objDatePeriod.NlAccCode = dsSLOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                }
                if (objDatePeriod.NlAccCode.Trim() != "")
                {
                    DataSet dsMirAccInfo = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                    if (dsMirAccInfo != null && dsMirAccInfo.Tables[0].Rows.Count > 0 && dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        objDatePeriod.NlAccCode = dsMirAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }
                if (objDatePeriod.NlAccCode.Trim() != "")
                {
                    // The control entry takes the side opposite to the bank and discount entries,
                    // so the three rows balance. For PL with rate 1 and multiply, payment 100 and
                    // discount 5 give a debit of 105.00. Payment -100 and discount 5 give |-100 -
                    // 5|, a credit of 105.00.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                        {
                            if (isConvMethod)
                            {
                                // A payment of 0 or more adds the discount to it before
                                // conversion, so payment 0 with discount 5 still posts 5.00.
                                objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal((Convert.ToDecimal(this.txtPaytAmt.Text) + DiscountTotalValue) / Exchrate), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal((Convert.ToDecimal(this.txtPaytAmt.Text) + DiscountTotalValue) * Exchrate), 2, MidpointRounding.AwayFromZero);
                            }
                            objDatePeriod.CurCredit = 0.00M;
                        }
                        else
                        {
                            objDatePeriod.CurDebit = 0.00M;
                            if (isConvMethod)
                            {
                                // A negative payment has the discount subtracted, which moves the
                                // total further from zero. Math.Abs then stores it as a positive
                                // credit.
                                objDatePeriod.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - DiscountTotalValue) / Exchrate, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objDatePeriod.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - DiscountTotalValue) * Exchrate, 2, MidpointRounding.AwayFromZero));
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        // SL credits the control account for a payment of 0 or more and debits it
                        // for a negative one, the reverse of PL.
                        if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                        {
                            objDatePeriod.CurDebit = 0.00M;
                            if (isConvMethod)
                            {
                                objDatePeriod.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) +DiscountTotalValue)/ Exchrate, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objDatePeriod.CurCredit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) + DiscountTotalValue) * Exchrate, 2, MidpointRounding.AwayFromZero));
                            }
                        }
                        else
                        {
                            if (isConvMethod)
                            {
                                objDatePeriod.CurDebit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - DiscountTotalValue) / Exchrate, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objDatePeriod.CurDebit = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - DiscountTotalValue) * Exchrate, 2, MidpointRounding.AwayFromZero));
                            }
                            objDatePeriod.CurCredit =0.00M;
                        }
                    }
                    // The control row is saved and logged under the same non-zero rule as the two
                    // entries above.
                    if ((objDatePeriod.CurCredit + objDatePeriod.CurDebit) > 0.00M)
                    {
                        if (objDatePeriod.SavePeriodDateSummary(tran) == 0)
                        {
                            string InfoSQLEdit = "INSERT INTO tblSummaryLog " +
                                                 " VALUES('PeriodDateSummary', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "'," +
                                                 "'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + System.DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(InfoSQLEdit);
                        }
                    }
                }
                // End
                #endregion
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace, and the caller that passed in
                // tran receives the exception.
                throw;
            }
        }
    }
}
