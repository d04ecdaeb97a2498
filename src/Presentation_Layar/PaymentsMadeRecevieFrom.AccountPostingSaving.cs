/*
 * Posts the ledger side of a customer or supplier payment inside the caller's SQL transaction. It
 * totals the settlement discount from the payment grid, then writes up to three account-summary
 * entries: bank, discount and control account. GlobalVeriables.ModuleType ("SL" or "PL") picks
 * which customer-master and options tables are read, and it also decides which side is debit and
 * which is credit. Each amount is converted by the exchange rate, rounded to 2 places and made
 * absolute. Any account code is swapped for its mirror code when tblAccountMaster holds one.
 */
#region Using Directives

using DevExpress.XtraEditors;

using System;
using System.Data.SqlClient;
using System.Data;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

#endregion

namespace ZalmeNia.Presentation_Layar
{

    public partial class PaymentsMadeRecevieFrom : XtraForm
    {

        /// <summary>
        /// Builds and saves the bank, discount and control postings for the current payment, with
        /// every query and insert running on tran. One NLAccountList instance is reused for all
        /// three postings. YearNo, UserID, VerNo and ModifiedOn are set once. Only NLAccCode, YTDDr
        /// and YTDCr change before each AddAccountSummary call, so a later posting inherits
        /// whatever an earlier one left in those fields unless it overwrites them.
        /// </summary>
        private void saveAccountdetails(SqlTransaction tran)
        {
            try
            {
                #region XML

                // Running totals over the grid rows. Of these, only dblDiscountAmt feeds the
                // postings below.
                Decimal dblPaymentAmt = 0.00M;
                Decimal dblDiscountAmt = 0.00M;
                Decimal dblItemTotal = 0.00M;
                Decimal dblTotOutstanding = 0.00M;

                // With an empty grid the totals stay at zero, so the discount posting is skipped
                // and the control posting equals the payment amount alone.
                if (grdvwPayment.RowCount > 0)
                {
                    DataView dvXmlInfo = (DataView)grdvwPayment.DataSource;
                    DataTable dtXmlInfo = null;
                    // AcceptChanges commits pending edits on the grid's own table. Copy then gives
                    // a separate table, so the blank-to-zero rewrites below don't show up in the
                    // grid.
                    dvXmlInfo.Table.AcceptChanges();
                    if (dvXmlInfo != null)
                    {
                        dtXmlInfo = dvXmlInfo.Table.Copy();
                    }


                    foreach (DataRow dr in dtXmlInfo.Rows)
                    {
                        // Blank cells are set to "0.00" so that the Convert.ToDecimal calls below
                        // don't fail on empty text. A non-numeric, non-blank cell would still
                        // throw.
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

                        dblItemTotal = Convert.ToDecimal(dr[Amount]) + dblItemTotal;
                        dblTotOutstanding = Convert.ToDecimal(dr[Outstand]) + dblTotOutstanding;

                        // A row with a negative Amount has its payment subtracted from the running
                        // payment total rather than added.
                        if (Convert.ToDecimal(dr[Amount]) < 0.00M)
                        {
                            dblPaymentAmt = dblPaymentAmt - Convert.ToDecimal(dr[Payment]);
                        }
                        else
                        {
                            dblPaymentAmt = dblPaymentAmt + Convert.ToDecimal(dr[Payment]);
                        }

                        // Only positive discounts are summed. Rows with zero or negative discount
                        // add nothing, so dblDiscountAmt is never below zero.
                        if (Convert.ToDecimal(dr[Discount]) > 0.00M)
                        {
                            dblDiscountAmt = dblDiscountAmt + Convert.ToDecimal(dr[Discount]);
                        }

                    }
                }
                // Runs the journal lookup on the same transaction before any summary rows are
                // written.
                AddJournalEntry objJournalEntry = new AddJournalEntry();
                objJournalEntry.GetJournalInfoToBind(tran);

                NLAccountList objAccountSummary = new NLAccountList();
                decimal exchvar = 1.00M;
                DataSet dsMA = null;

                // A blank rate leaves the default of 1. A filled rate is rounded to 9 decimal
                // places, and non-numeric text throws here.
                if (this.txtExchRate.Text.Trim() != "")
                {
                    exchvar = Math.Round(Convert.ToDecimal(this.txtExchRate.Text), 9, MidpointRounding.AwayFromZero);
                }

                // A zero rate is replaced by 1, so the division used when isConvMethod is true can
                // never divide by zero.
                if (exchvar == 0.00M)
                {
                    exchvar = 1.0000M;
                }
                String accountQuery = "";
                String optionsQuery = "";
                #region Data2localvariable
                // Sales ledger reads tblcustomermaster and tblSLOptions, purchase ledger reads
                // tblPLCustomerMaster and tblPLOptions. The account row supplies the per-account
                // discount and control codes, and the options row supplies the fallback codes.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    accountQuery = "select * from tblcustomermaster where strcustcode=@CustCode";
                    optionsQuery = "select * from tblSLOptions";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    accountQuery = "select * from tblPLCustomerMaster where strcustcode=@CustCode";
                    optionsQuery = "select * from tblPLOptions";
                }

                DataSet dsAccount = SqlHelper.ExecuteDataset(tran, CommandType.Text, accountQuery, new SqlParameter("@CustCode", txtAccount.Text));
                DataSet dsOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, optionsQuery);
                #endregion
                // The text between the first and second '/' of txtPeriod becomes the year, e.g.
                // "04/2023" gives 2023. Text with no '/' throws IndexOutOfRangeException.
                string[] strPeriod = this.txtPeriod.Text.Split('/');
                objAccountSummary.YearNo = Convert.ToInt32(strPeriod[1]);
                objAccountSummary.UserID = GlobalVeriables.UserID;
                objAccountSummary.VerNo = GlobalVeriables.VersionNo;
                objAccountSummary.ModifiedOn = DateTime.Now.Date;
                // The bank account typed on the form is the default code. It is replaced below
                // when a non-blank mirror code exists.
                objAccountSummary.NLAccCode = txtBankAcc.Text;

                if (txtBankAcc.Text.Trim() != "")
                {
                    dsMA = CheckMirrorAccount(tran, txtBankAcc.Text);

                    if (dsMA != null && dsMA.Tables[0].Rows.Count > 0)
                        if (dsMA.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMA.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            objAccountSummary.NLAccCode = dsMA.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                }
                #region Bank

                // Bank posting. In PL a non-negative payment credits the bank and a negative one
                // debits it. SL does the reverse. For example, a PL payment of 100 at rate 1.25
                // credits 80.00 when isConvMethod is true (100 / 1.25), and credits 125.00 when it
                // is false (100 * 1.25).
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // The payment text is parsed again on each use. A blank or non-numeric
                    // txtPaytAmt throws a FormatException, which rolls out through the rethrow
                    // below.
                    if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                    {
                        objAccountSummary.YTDDr = 0.00M;
                        if (isConvMethod)
                        {

                            objAccountSummary.YTDCr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) / exchvar, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            objAccountSummary.YTDCr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) * exchvar, 2, MidpointRounding.AwayFromZero));

                        }


                    }
                    else
                    {

                        if (isConvMethod)
                        {
                            objAccountSummary.YTDDr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) / exchvar, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            objAccountSummary.YTDDr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) * exchvar, 2, MidpointRounding.AwayFromZero));

                        }

                        objAccountSummary.YTDCr = 0.00M;
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    // The SL branch has the same amounts as PL with the sides swapped: a
                    // non-negative receipt is a bank debit.
                    if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                    {
                        if (isConvMethod)
                        {
                            objAccountSummary.YTDDr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) / exchvar, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            objAccountSummary.YTDDr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) * exchvar, 2, MidpointRounding.AwayFromZero));

                        }
                        objAccountSummary.YTDCr = 0.00M;
                    }
                    else
                    {

                        objAccountSummary.YTDDr = 0.00M;
                        if (isConvMethod)
                        {
                            objAccountSummary.YTDCr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) / exchvar, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            objAccountSummary.YTDCr = Math.Abs(Math.Round(Convert.ToDecimal(this.txtPaytAmt.Text) * exchvar, 2, MidpointRounding.AwayFromZero));

                        }
                    }
                }
                // Nothing is written when the rounded amount is zero, such as a zero payment or a
                // tiny foreign amount that rounds to 0.00.
                if ((objAccountSummary.YTDDr + objAccountSummary.YTDCr) > 0.00M)
                {
                    objAccountSummary.AddAccountSummary(tran);
                }
                #endregion
                #region Discount
                // Clears the bank code so that the discount posting starts with no account and is
                // only written if a discount code is found.
                objAccountSummary.NLAccCode = "";
                if (dblDiscountAmt > 0.00M)
                {
                    // The discount account on the customer or supplier record wins. The
                    // settlement-discount code from the module options is used only when that
                    // field is blank or the record is missing.
                    if (dsAccount.Tables[0].Rows.Count > 0 && dsAccount.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim() != "")
                        objAccountSummary.NLAccCode = dsAccount.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim();
                    else if (dsOptions.Tables[0].Rows.Count > 0 && dsOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != "" && dsOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != null)
                        objAccountSummary.NLAccCode = dsOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim();

                    // The discount code goes through the same mirror-account substitution as the
                    // bank code.
                    if (objAccountSummary.NLAccCode.Trim() != "")
                    {
                        dsMA = null;
                        dsMA = CheckMirrorAccount(tran, objAccountSummary.NLAccCode);

                        if (dsMA != null && dsMA.Tables[0].Rows.Count > 0)
                            if (dsMA.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMA.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objAccountSummary.NLAccCode = dsMA.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                    }

                    if (objAccountSummary.NLAccCode.Trim() != "")//If discount a/c's not been set in any way then Cr value go to A/c Payable A/c which yields -ve balance in trial balance..
                    {

                        // The discount lands on the same side as the bank posting: credit for a
                        // non-negative PL payment, debit for a non-negative SL receipt, and the
                        // reverse for negative amounts. The rate conversion and 2-place rounding
                        // match the bank posting.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                            {
                                objAccountSummary.YTDDr = 0.00M;
                                if (isConvMethod)
                                {
                                    objAccountSummary.YTDCr = Math.Abs(Math.Round(dblDiscountAmt / exchvar, 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    objAccountSummary.YTDCr = Math.Abs(Math.Round(dblDiscountAmt * exchvar, 2, MidpointRounding.AwayFromZero));

                                }
                            }
                            else
                            {
                                if (isConvMethod)
                                {
                                    objAccountSummary.YTDDr = Math.Abs(Math.Round(dblDiscountAmt / exchvar, 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    objAccountSummary.YTDDr = Math.Abs(Math.Round(dblDiscountAmt * exchvar, 2, MidpointRounding.AwayFromZero));

                                }
                                objAccountSummary.YTDCr = 0.00M;
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                            {
                                if (isConvMethod)
                                {
                                    objAccountSummary.YTDDr = Math.Abs(Math.Round(dblDiscountAmt / exchvar, 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    objAccountSummary.YTDDr = Math.Abs(Math.Round(dblDiscountAmt * exchvar, 2, MidpointRounding.AwayFromZero));

                                }
                                objAccountSummary.YTDCr = 0.00M;
                            }
                            else
                            {

                                objAccountSummary.YTDDr = 0.00M;
                                if (isConvMethod)
                                {
                                    objAccountSummary.YTDCr = Math.Abs(Math.Round(dblDiscountAmt / exchvar, 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    objAccountSummary.YTDCr = Math.Abs(Math.Round(dblDiscountAmt * exchvar, 2, MidpointRounding.AwayFromZero));

                                }
                            }
                        }
                        // Only reached with a positive dblDiscountAmt and a non-blank code, but
                        // the rounded amount can still be 0.00, for example with a very large rate
                        // when dividing.
                        if ((objAccountSummary.YTDDr + objAccountSummary.YTDCr) > 0.00M)
                        {
                            objAccountSummary.AddAccountSummary(tran);
                        }
                    }
                }
                #endregion

                #region control
                // The control account on the record wins, with the options control code as
                // fallback. If neither is set, NLAccCode keeps the value left by the discount
                // section: "" when no discount was posted.
                if (dsAccount.Tables[0].Rows.Count > 0 && dsAccount.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                    objAccountSummary.NLAccCode = dsAccount.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                else if (dsOptions.Tables[0].Rows.Count > 0 && dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != "" && dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != null)
                    objAccountSummary.NLAccCode = dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();

                // The control code also goes through mirror-account substitution before posting.
                if (objAccountSummary.NLAccCode.Trim() != "")
                {
                    dsMA = null;
                    dsMA = CheckMirrorAccount(tran, objAccountSummary.NLAccCode);

                    if (dsMA != null && dsMA.Tables[0].Rows.Count > 0)
                        if (dsMA.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMA.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            objAccountSummary.NLAccCode = dsMA.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                }

                // Control posting on the opposite side to the bank and discount, for payment plus
                // discount, so the three entries balance. For example, a PL payment of 100 with
                // discount 5 at rate 1 credits bank 100, credits discount 5 and debits control
                // 105.
                if (objAccountSummary.NLAccCode.Trim() != "")
                {
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                        {
                            if (isConvMethod)
                            {
                                objAccountSummary.YTDDr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) + dblDiscountAmt) / exchvar, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objAccountSummary.YTDDr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) + dblDiscountAmt) * exchvar, 2, MidpointRounding.AwayFromZero));

                            }
                            objAccountSummary.YTDCr = 0.00M;
                        }
                        else
                        {

                            // For a negative payment the sum becomes payment minus discount, and
                            // Math.Abs turns it positive. For example, -100 with discount 5 gives
                            // |-105| = 105 credited to control, against debits of 100 to bank and
                            // 5 to discount.
                            objAccountSummary.YTDDr = 0.00M;
                            if (isConvMethod)
                            {
                                objAccountSummary.YTDCr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - dblDiscountAmt) / exchvar, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objAccountSummary.YTDCr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - dblDiscountAmt) * exchvar, 2, MidpointRounding.AwayFromZero));

                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        // SL mirrors PL: a non-negative receipt credits control by receipt plus
                        // discount, and a negative one debits it.
                        if (Convert.ToDecimal(this.txtPaytAmt.Text) >= 0.00M)
                        {
                            objAccountSummary.YTDDr = 0.00M;
                            if (isConvMethod)
                            {
                                objAccountSummary.YTDCr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) + dblDiscountAmt) / exchvar, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objAccountSummary.YTDCr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) + dblDiscountAmt) * exchvar, 2, MidpointRounding.AwayFromZero));

                            }
                        }
                        else
                        {
                            if (isConvMethod)
                            {
                                objAccountSummary.YTDDr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - dblDiscountAmt) / exchvar, 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                objAccountSummary.YTDDr = Math.Abs(Math.Round((Convert.ToDecimal(this.txtPaytAmt.Text) - dblDiscountAmt) * exchvar, 2, MidpointRounding.AwayFromZero));

                            }
                            objAccountSummary.YTDCr = 0.00M;
                        }
                    }
                    // As with the other postings, a zero rounded total writes nothing.
                    if ((objAccountSummary.YTDDr + objAccountSummary.YTDCr) > 0.00M)
                    {
                        objAccountSummary.AddAccountSummary(tran);
                    }
                }
                #endregion

                #endregion
            }
            catch (Exception)
            {
                // Rethrows unchanged with the original stack, so any failure mid-way leaves tran
                // for the caller to handle, even if earlier summaries were already added on it.
                throw;
            }
        }

        /// <summary>
        /// Looks up strMAccCode for the given ledger code within tran. Callers only use the first
        /// row, and only when its code is non-blank. An unknown account returns an empty table, and
        /// the original code is kept.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, String Account)
        {
            try
            {
                String strqry = "";
                // The account code is passed as a parameter, not spliced into the SQL text.
                strqry = "select strMAccCode from tblAccountMaster where strNLAccCode = @AccCode";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, strqry, new SqlParameter("@AccCode", Account));
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
