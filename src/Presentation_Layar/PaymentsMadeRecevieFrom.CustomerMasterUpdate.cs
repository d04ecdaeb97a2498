/*
 * Posts a payment or receipt to the stored account balances inside the caller's SQL transaction,
 * and handles the form's cancel button. UpdateCustomerMaster totals the grid's discounts and reads
 * the account's balance and the period's control-account summary row. It writes a new balance,
 * then either updates or inserts the summary row. For a foreign-currency account it repeats the
 * balance change on the linked mirror account, converted by the exchange rate.
 * GlobalVeriables.ModuleType picks the SL or PL table set, and an update or insert that touches no
 * rows is recorded in tblSummaryLog instead of raising an error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : XtraForm
    {
        /// <summary>
        /// Reads and writes all go through tran, so the caller's commit or rollback covers every
        /// balance change made here. Inputs come from the form: txtAccount, txtPeriod, txtExchRate,
        /// txtPaytAmt and the payment grid. txtPaytAmt must parse as a decimal, or
        /// Convert.ToDecimal throws and the caller sees the exception.
        /// </summary>
        private void UpdateCustomerMaster(SqlTransaction tran)
        {
            try
            {
                decimal SLInvestAmt = 0.00m;
                // SLSetlDiscAmt ends up as the sum of positive grid discounts, and it is added to
                // the payment in every balance and summary change below.
                decimal SLSetlDiscAmt = 0.00m;
                decimal InvAmt = 0.00m;
                decimal outstand = 0.00m;

                #region UpdateCustomerMaster and Control Account Summary

                // With an empty grid every total stays 0, so the balances move by txtPaytAmt
                // alone.
                if (grdvwPayment.RowCount > 0)
                {
                    DataView dr = (DataView)grdvwPayment.DataSource;
                    DataTable ds = null;
                    // AcceptChanges marks pending edits on the bound table as committed before the
                    // copy is taken, so the copy holds the values currently shown.
                    dr.Table.AcceptChanges();
                    if (dr != null)
                    {
                        // Working on a copy keeps the "0.00" substitutions below from showing up
                        // in the bound grid.
                        ds = dr.Table.Copy();
                    }
                    foreach (DataRow dro in ds.Rows)
                    {
                        // Blank cells and DBNull both print as empty. They are set to "0.00" so
                        // the Convert.ToDecimal calls below can read every column.
                        if (dro[Payment].ToString().Trim() == "")
                        {
                            dro[Payment] = "0.00";
                        }
                        if (dro[Discount].ToString().Trim() == "")
                        {
                            dro[Discount] = "0.00";
                        }

                        if (dro[Amount].ToString().Trim() == "")
                        {
                            dro[Amount] = "0.00";
                        }

                        if (dro[Outstand].ToString().Trim() == "")
                        {
                            dro[Outstand] = "0.00";
                        }

                        InvAmt += Convert.ToDecimal(dro[Amount]);
                        outstand += Convert.ToDecimal(dro[Outstand]);

                        // A payment on a row with a negative Amount counts against the total:
                        // Amount -50 with Payment 20 adds -20, while Amount 50 with Payment 20
                        // adds 20.
                        if (Convert.ToDecimal(dro[Amount]) < 0)
                        {
                            SLInvestAmt -= Convert.ToDecimal(dro[Payment]);
                        }
                        else
                        {
                            SLInvestAmt += Convert.ToDecimal(dro[Payment]);
                        }

                        // Only positive discounts are summed. For example, rows with discounts 3,
                        // -5 and 4 give SLSetlDiscAmt 7.
                        if (Convert.ToDecimal(dro[Discount]) > 0.00m)
                        {
                            SLSetlDiscAmt += Convert.ToDecimal(dro[Discount]);
                        }
                    }
                }

                // Common veribles
                string strSql = string.Empty;
                decimal CBal = 0.00m;
                decimal ExchRate = 1.00m;
                string strSqlCtrlAcc = string.Empty;
                DataSet dsCtrlAcc = null;
                // The account code is spliced into quoted SQL literals below, so each single quote
                // is doubled first.
                string strAccCode = txtAccount.Text.Replace("'", "''");

                // txtPeriod must hold "period/year", for example "3/2024", which gives SngPeriod 3
                // and intYear 2024. Text without a '/' splits into one element, and reading
                // strArr[1] then throws.
                string[] strArr = txtPeriod.Text.Split('/');
                int intYear = 0;
                int SngPeriod = 0;
                if (strArr != null)
                {
                    SngPeriod = Convert.ToInt32(strArr[0]);
                    intYear = Convert.ToInt32(strArr[1]);
                }

                //get exchange rate
                if (txtExchRate.Text.Trim() != "")
                    ExchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);

                // The rate is rounded to 9 places. A blank or zero rate becomes 1, so the
                // conversions below never divide by zero and leave amounts unchanged.
                if (ExchRate == 0) ExchRate = 1.0000m;

                //Update Customer Master
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // Period and year are integers, so they go into the summary query unquoted. A
                    // ModuleType other than SL or PL leaves both query strings empty.
                    strSql = "select * from tblcustomermaster where strcustcode='" + strAccCode + "'";
                    strSqlCtrlAcc = "select * from tblControlAccSummary where sngPeriod = " + SngPeriod + " and intYearNo = " + intYear;                    
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strSql = "select * from tblPLCustomerMaster where strcustcode='" + strAccCode + "'";
                    strSqlCtrlAcc = "select * from tblPLControlAccSummary where sngPeriod = " + SngPeriod + " and intYearNo = " + intYear;
                }

                // Both reads run on the transaction, so they see any earlier uncommitted writes
                // made on it.
                DataSet dsCustMasterset = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql);
                dsCtrlAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqlCtrlAcc);
                // Rows[0] requires the account row to exist, and an empty result throws. Payment
                // plus discount moves the balance down, and a negative payment moves it up by the
                // absolute sum. For example, balance 500, payment 200 and discount 10 give 290.
                // Balance 500, payment -100 and discount 10 give 500 + |-90| = 590.
                if (dsCustMasterset.Tables[0].Rows[0]["curCustBal"].ToString().Trim() != "")
                {
                    CBal = Convert.ToDecimal(dsCustMasterset.Tables[0].Rows[0]["curCustBal"]);
                    if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                    {
                        // Assigning the negated sum when CBal is 0 gives the same value as
                        // subtracting it from 0, so both branches agree.
                        if (CBal == 0)
                        {
                            CBal = -(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt);
                        }
                        else
                        {
                            CBal -= (Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt);
                        }
                    }
                    else if (Convert.ToDecimal(txtPaytAmt.Text) < 0)
                    {
                        if (CBal == 0)
                        {
                            CBal = Math.Abs(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt);
                        }
                        else
                        {
                            CBal += Math.Abs(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt);
                        }
                    }
                }
                else
                {
                    // A blank or NULL stored balance starts from zero. For example, payment 200
                    // and discount 10 store -210.
                    if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                    {
                        CBal = -(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt);
                    }
                    else
                    {
                        CBal = Math.Abs(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt);
                    }
                }

                if (GlobalVeriables.ModuleType == "SL")
                {
                    strSql = "Update tblcustomermaster set curCustBal = " + CBal + " where strcustcode='" + strAccCode + "'";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strSql = "Update tblPLCustomerMaster set curCustBal = " + CBal + "  where strcustcode='" + strAccCode + "'";
                }

                // ExecuteNonQuery returns the affected row count, and Convert.ToBoolean turns 0
                // into false. So an account code that matches nothing writes a log row instead of
                // stopping the method. The log insert goes through objutils.ExecuteQuery, which is
                // not passed tran.
                if (!Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql)))
                {
                    string Query = "INSERT INTO tblSummaryLog " +
                    " VALUES('CustomerMaster ', '" + EscapeSqlLiteral(GlobalVeriables.FormName) + "','" + EscapeSqlLiteral(GlobalVeriables.ModuleType) + "','" + EscapeSqlLiteral(GlobalVeriables.VersionNo) + "','" + EscapeSqlLiteral(GlobalVeriables.UserID) + "','" + DateTime.Now.Date.ToString() + "'); ";
                    objutils.ExecuteQuery(Query);
                }

                //Update Customer Control Account Summary
                strSql = string.Empty;
                decimal InvSumAmt = 0m;
                decimal SetlSumDisc = 0m;
                // isConvMethod selects division or multiplication by the rate. For example,
                // payment 100 at rate 1.25 gives 80 when dividing and 125 when multiplying. The
                // discount total is converted the same way.
                decimal paytConv = isConvMethod ? Convert.ToDecimal(txtPaytAmt.Text) / ExchRate : Convert.ToDecimal(txtPaytAmt.Text) * ExchRate;
                decimal discConv = isConvMethod ? SLSetlDiscAmt / ExchRate : SLSetlDiscAmt * ExchRate;
                // When the period's summary row exists, its payment and discount totals are
                // reduced by the converted amounts. For example, stored 1000.00 minus paytConv 80
                // gives 920.00, and stored 15.00 minus discConv 8 gives 7.00, each rounded to 2
                // places half away from zero.
                if ((dsCtrlAcc != null) && (dsCtrlAcc.Tables[0].Rows.Count > 0))
                {
                    // Blank or NULL totals are left at 0 before subtracting.
                    if (dsCtrlAcc.Tables[0].Rows[0]["curPaytSummAmount"].ToString() != "")
                    {
                        InvSumAmt = Math.Round(Convert.ToDecimal(dsCtrlAcc.Tables[0].Rows[0]["curPaytSummAmount"]), 2, MidpointRounding.AwayFromZero);
                    }
                    if (dsCtrlAcc.Tables[0].Rows[0]["curSetlDiscSummAmount"].ToString() != "")
                    {
                        SetlSumDisc = Math.Round(Convert.ToDecimal(dsCtrlAcc.Tables[0].Rows[0]["curSetlDiscSummAmount"]), 2, MidpointRounding.AwayFromZero);
                    }

                    InvSumAmt = Math.Round(InvSumAmt - paytConv, 2, MidpointRounding.AwayFromZero);
                    SetlSumDisc = Math.Round(SetlSumDisc - discConv, 2, MidpointRounding.AwayFromZero);

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        strSql = "update tblPLControlAccSummary set curPaytSummAmount = " + InvSumAmt + " ,curSetlDiscSummAmount = " + SetlSumDisc +
                            " where sngPeriod = " + SngPeriod + " and intYearNo = " + intYear;
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        strSql = "update tblControlAccSummary set curPaytSummAmount = " + InvSumAmt + " ,curSetlDiscSummAmount = " + SetlSumDisc +
                           " where sngPeriod = " + SngPeriod + " and intYearNo = " + intYear;
                    }

                    // An update that matches no row is logged under 'ControlAccSummary ' and
                    // processing continues.
                    if (!Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql)))
                    {
                        string Query = "INSERT INTO tblSummaryLog " +
                        " VALUES('ControlAccSummary ', '" + EscapeSqlLiteral(GlobalVeriables.FormName) + "','" + EscapeSqlLiteral(GlobalVeriables.ModuleType) + "','" + EscapeSqlLiteral(GlobalVeriables.VersionNo) + "','" + EscapeSqlLiteral(GlobalVeriables.UserID) + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(Query);
                    }
                }
                else
                {
                    // The first summary row for a period starts from zero. It stores the negated
                    // payment and discount, converted by the rate as above, and zero invoice and VAT totals.
                    InvSumAmt = Math.Round(InvSumAmt - paytConv, 2, MidpointRounding.AwayFromZero);
                    SetlSumDisc = Math.Round(SetlSumDisc - discConv, 2, MidpointRounding.AwayFromZero);

                    // Insert acount summary
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        // The new row gets an empty strSLModuleCode and today's date formatted as
                        // MM/dd/yyyy text. The log rows instead use the default DateTime.ToString
                        // form.
                        strSql = "insert into tblPLControlAccSummary(strSLModuleCode,sngPeriod,intYearNo,curInvSummAmount,curPaytSummAmount,curVatSummAmount"
                        + ",curSetlDiscSummAmount,strUserID,datModifiedOn,strVerNo)  values ('',"
                        + SngPeriod + "," + intYear + ",0," + InvSumAmt + ",0," + SetlSumDisc +  ",'"
                        + EscapeSqlLiteral(GlobalVeriables.UserID) + "','" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "','" + EscapeSqlLiteral(GlobalVeriables.VersionNo) + "')";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        strSql = "insert into tblControlAccSummary(strSLModuleCode,sngPeriod,intYearNo,curInvSummAmount,curPaytSummAmount,curVatSummAmount"
                        + ",curSetlDiscSummAmount,strUserID,datModifiedOn,strVerNo)  values ('',"
                        + SngPeriod + "," + intYear + ",0," + InvSumAmt + ",0," + SetlSumDisc + ",'"
                        + EscapeSqlLiteral(GlobalVeriables.UserID) + "','" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "','" + EscapeSqlLiteral(GlobalVeriables.VersionNo) + "')";
                    }

                    // A failed insert is logged the same way as a failed update.
                    if (!Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql)))
                    {
                        string Query = "INSERT INTO tblSummaryLog " +
                        " VALUES('ControlAccSummary', '" + EscapeSqlLiteral(GlobalVeriables.FormName) + "','" + EscapeSqlLiteral(GlobalVeriables.ModuleType) + "','" + EscapeSqlLiteral(GlobalVeriables.VersionNo) + "','" + EscapeSqlLiteral(GlobalVeriables.UserID) + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(Query);
                    }
                }

                //update mirrored account
                if (isForeignCurrAcc)
                {
                    // The query finds the account whose strMirrorAccCode points at this account's
                    // code. The inner select returns that code only when the account row exists.
                    string strMirrorAccCode = "";
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        strMirrorAccCode = "select strCustCode from tblCustomerMaster where strMirrorAccCode = " +
                            "(select strCustCode from tblCustomerMaster where strCustCode = '" + strAccCode + "')";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        strMirrorAccCode = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = " +
                            "(select strCustCode from tblPLCustomerMaster where strCustCode = '" + strAccCode + "')";
                    }
                    DataSet dsMirrorAcc = null;
                    dsMirrorAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMirrorAccCode);
                    // Only the first matching row is used. strMirrorAcc is not a local, so when no
                    // row matches, the test below sees whatever value it already holds.
                    if ((dsMirrorAcc != null) && (dsMirrorAcc.Tables[0].Rows.Count > 0) && (dsMirrorAcc.Tables[0].Rows[0]["strCustCode"].ToString().Trim() != ""))
                    {
                        strMirrorAcc = dsMirrorAcc.Tables[0].Rows[0]["strCustCode"].ToString();
                    }
                    // A null or blank mirror code skips the mirror update entirely.
                    if ((strMirrorAcc != null) && (strMirrorAcc.Trim() != ""))
                    {
                        //Update Customer Master
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            // The mirror code is read from the database, but it is quote-doubled
                            // here like the main account code.
                            strSql = "select * from tblcustomermaster where strcustcode='" + strMirrorAcc.Replace("'", "''") + "'";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            strSql = "select * from tblPLCustomerMaster where strcustcode='" + strMirrorAcc.Replace("'", "''") + "'";
                        }

                        // The mirror balance follows the same sign rules as the main balance, but
                        // the change is converted by the rate. For example, a mirror balance of
                        // 400, payment 100, discount 0 and rate 1.25 give 320 when dividing and
                        // 275 when multiplying. Unlike the summary amounts, these values are not
                        // rounded.
                        DataSet dsCustMasterset1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql);
                        // As with the main account, Rows[0] requires the mirror row to exist.
                        if (dsCustMasterset1.Tables[0].Rows[0]["curCustBal"].ToString().Trim() != "")
                        {
                            CBal = Convert.ToDecimal(dsCustMasterset1.Tables[0].Rows[0]["curCustBal"]);
                            if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                            {
                                if (CBal == 0)
                                {
                                    if (isConvMethod)
                                    {
                                        CBal = -(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) / ExchRate;
                                    }
                                    else
                                    {
                                        CBal = -(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) * ExchRate;
                                    }
                                }
                                else
                                {
                                    if (isConvMethod)
                                    {
                                        CBal -= ((Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) / ExchRate);
                                    }
                                    else
                                    {
                                        CBal -= ((Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) * ExchRate);
                                    }                                    
                                }
                            }
                            else if (Convert.ToDecimal(txtPaytAmt.Text) < 0)
                            {
                                if (CBal == 0)
                                {
                                    if (isConvMethod)
                                    {
                                        // Here the absolute value is taken after conversion. In
                                        // the blank-balance branch below it is taken before
                                        // conversion, and with a positive rate both orders give
                                        // the same value.
                                        CBal = Math.Abs((Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) / ExchRate);
                                    }
                                    else
                                    {
                                        CBal = Math.Abs((Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) * ExchRate);
                                    }                                    
                                }
                                else
                                {
                                    if (isConvMethod)
                                    {
                                        CBal += Math.Abs((Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) / ExchRate);
                                    }
                                    else
                                    {
                                        CBal += Math.Abs((Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) * ExchRate);
                                    }                                    
                                }
                            }
                        }
                        else
                        {
                            if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                            {
                                if (isConvMethod)
                                {
                                    CBal = -(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) / ExchRate;
                                }
                                else
                                {
                                    CBal = -(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) * ExchRate;
                                }
                            }
                            else
                            {
                                if (isConvMethod)
                                {
                                    // With a blank balance and a negative payment, for example
                                    // -100 with discount 0 at rate 1.25, dividing stores 80 and
                                    // multiplying stores 125.
                                    CBal = Math.Abs(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) / ExchRate;
                                }
                                else
                                {
                                    CBal = Math.Abs(Convert.ToDecimal(txtPaytAmt.Text) + SLSetlDiscAmt) * ExchRate;
                                }                                
                            }                            
                        }

                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            strSql = "Update tblcustomermaster set curCustBal = " + CBal + " where strcustcode='" + strMirrorAcc.Replace("'", "''") + "'";
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            strSql = "Update tblPLCustomerMaster set curCustBal = " + CBal + "  where strcustcode='" + strMirrorAcc.Replace("'", "''") + "'";
                        }

                        // A mirror update that touches no row is logged under 'CustomerMaster at
                        // FC'.
                        if (!Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql)))
                        {
                            string Query = "INSERT INTO tblSummaryLog " +
                            " VALUES('CustomerMaster at FC', '" + EscapeSqlLiteral(GlobalVeriables.FormName) + "','" + EscapeSqlLiteral(GlobalVeriables.ModuleType) + "','" + EscapeSqlLiteral(GlobalVeriables.VersionNo) + "','" + EscapeSqlLiteral(GlobalVeriables.UserID) + "','" + DateTime.Now.Date.ToString() + "'); ";
                            objutils.ExecuteQuery(Query);
                        }
                    }
                }

                #endregion
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so the caller can roll back
                // tran and report the failure.
                throw;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example, it's
        /// becomes it''s. Convert.ToString turns a null argument into an empty result rather than
        /// throwing.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Asks before discarding. Answering Yes runs Clear and empties txtSavingDetails, and
        /// answering No leaves the form untouched. Either way the cursor goes back to the default
        /// once the dialog closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (XtraMessageBox.Show("Do you want discard the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Clear();
                    txtSavingDetails.Text = "";
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception from Clear is reported in a message box instead of propagating out
                // of the click handler.
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
        }
    }
}
