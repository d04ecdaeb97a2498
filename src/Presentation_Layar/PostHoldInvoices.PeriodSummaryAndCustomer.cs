/*
 * Posts held invoice batches into the period summary and the customer ledgers, working inside a
 * SqlTransaction supplied by the caller. Both methods walk dtStoredINV the same way. A "D" row
 * loads every unposted tblTempStoreInv line of its batch once per run of the same entry number,
 * and each "B" row loads only the line matching its SrNo. Both read the host currency from
 * tblNlOptions and compare it with the invoice currency to set the form-level isForeignAcc flag.
 * saveDatePeriodSummary writes summary lines for the net, VAT and control accounts.
 * UpdateCustomerMaster adjusts customer balance and turnover, and also updates a mirror customer
 * for foreign-currency lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : DevExpress.XtraEditors.XtraForm
    {
        #region Private Functions

        /// <summary>
        /// Writes period summary lines for each selected batch in three passes over its lines: net
        /// amount to each line's own NL account, VAT amount to the VAT account, and gross amount to
        /// the control account. Every account code is first swapped for its mirror account when
        /// CheckMirrorAccount returns one. All reads and saves use tran, so the caller decides
        /// whether the whole set commits.
        /// </summary>
        private void saveDatePeriodSummary(SqlTransaction tran, DataTable dtStoredINV)
        {
            try
            {
                DataSet ds = null;
                string qry = string.Empty, strForeignCurCode = string.Empty;
                string strCurCode = string.Empty, hostCurrCode = string.Empty;

                // Defaults to 1 so amounts pass through unchanged; it is overwritten from each
                // batch's first line before any amount is computed.
                decimal curExtRate = 1.0M;

                // When tblNlOptions has no row or a blank strHostCurCode, hostCurrCode stays
                // empty, and the test further down then always leaves isForeignAcc false.
                qry = "Select * from tblNlOptions";
                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, qry);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            hostCurrCode = ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }

                    }
                }

                string oldCurCode = string.Empty;

                DataSet dsSummary = null;
                // Holds the last entry number acted on, so that repeated "D" rows for the same
                // batch are not posted twice. It starts at 0, so a "D" row whose entry number is 0
                // matches on the first pass and is skipped.
                int oldMstNo = 0;
                foreach (DataRow dtr in dtStoredINV.Rows)
                {

                    // Only consecutive repeats are skipped, and only for "D" rows. For rows (5,D),
                    // (5,D), (8,B,Sr1), (8,B,Sr2), batch 5 is posted once and both batch 8 rows
                    // are posted, each for its own SrNo. A D entry number that reappears after a
                    // different one is posted again.
                    if (oldMstNo != Convert.ToInt32(dtr["Entry Number"]) || (oldMstNo == Convert.ToInt32(dtr["Entry Number"]) && dtr["InvType"].ToString().TrimEnd() == "B"))
                    {

                        string qryGetDt = string.Empty;

                        // Updated before the query is built, so the next row is compared against
                        // this entry number whether or not the batch turns out to have lines.
                        oldMstNo = Convert.ToInt32(dtr["Entry Number"]);

                        if (dtr["InvType"].ToString().TrimEnd() == "B")
                        {

                            // A "B" row posts a single line, picked out by batch number and serial
                            // number. Lines already flagged FisPosted=1 are excluded.
                            qryGetDt = "select * from tblTempStoreInv where FisPosted<>1 and curBatchNo=" + Convert.ToInt32(dtr["Entry Number"]) + " and intSrNo=" + Convert.ToInt32(dtr["SrNo"]);

                        }
                        else if (dtr["InvType"].ToString().TrimEnd() == "D")
                        {


                            // A "D" row posts every line of the batch that is not yet flagged as
                            // posted.
                            qryGetDt = "select * from tblTempStoreInv where  FisPosted<>1 and curBatchNo=" + Convert.ToInt32(dtr["Entry Number"]);

                        }


                        // Runs on tran, so it sees rows changed earlier in the same transaction.
                        // An empty result skips the batch entirely.
                        DataSet dsMst = SqlHelper.ExecuteDataset(tran, CommandType.Text, qryGetDt);
                        if (dsMst.Tables[0].Rows.Count > 0)
                        {
                           



                            AddJournalEntry  objAddJournal = new AddJournalEntry ();
                            // Supplies the analysis code segment sizes (intNlAnalCode1Size to
                            // 3Size) from its first row. These are used to split each line's
                            // analysis code below.
                            DataSet dsJournal = objAddJournal.GetJournalInfoToBind(tran);
                            // One DatePeriodProperties instance is reused for every summary line
                            // of the batch. Fields not reassigned before a save keep their value
                            // from the previous save.
                            DatePeriodProperties objDatePeriod = new DatePeriodProperties();

                            string custStrCode = string.Empty;
                            string optionTable = string.Empty;

                            // The options table and customer master are chosen from the first
                            // line's strTranType only. The debit or credit side of each amount is
                            // still decided per line in the loops below.
                            if (dsMst.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "PL")
                            {
                                optionTable = "select * from tblPloptions";
                                custStrCode = "select * from tblplcustomermaster where strcustcode=@CustCode";
                            }
                            else if (dsMst.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "SL")
                            {
                                optionTable = "select * from tblSloptions";
                                custStrCode = "select * from tblCustomermaster where strcustcode=@CustCode";
                            }
                            
                            // Looks up the batch customer by the first line's trimmed customer
                            // code. The result is used only to choose the control account in the
                            // third pass.
                            DataSet dsControlCodes = SqlHelper.ExecuteDataset(tran, CommandType.Text, custStrCode, new SqlParameter("@CustCode", dsMst.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd()));

                            DataSet dsOption = SqlHelper.ExecuteDataset(tran, CommandType.Text, optionTable);

                            strForeignCurCode = string.Empty;
                            // The currency is taken from the first line and applies to the whole
                            // batch.
                            if ((dsMst != null) && (dsMst.Tables[0].Rows.Count > 0) && (dsMst.Tables[0].Rows[0]["strCurrency"].ToString().Trim() != ""))
                            {
                                strForeignCurCode = dsMst.Tables[0].Rows[0]["strCurrency"].ToString().Trim();
                            }

                            // Sets the form field isForeignAcc. It is true only when both codes
                            // are non-blank and differ, for example host GBP and line USD. Equal
                            // codes, or either one blank, give false. The amounts in this method
                            // are multiplied by curExtRate whether or not the flag is set.
                            if ((hostCurrCode.Trim() != "") && (strForeignCurCode.Trim() != "") && (hostCurrCode.Trim() != strForeignCurCode.Trim()))
                            {
                                isForeignAcc = true;
                            }
                            else
                            {
                                isForeignAcc = false;
                            }

                            // A zero rate is treated as 1. For example, a stored rate of 0 leaves
                            // a net of 250.00 posted as 250.00, while a rate of 1.2 posts 300.00.
                            if (Convert.ToDecimal(dsMst.Tables[0].Rows[0]["curExtRate"]) != 0.0M)
                            {
                                curExtRate = Convert.ToDecimal(dsMst.Tables[0].Rows[0]["curExtRate"]);
                            }
                            else
                            {
                                curExtRate = 1.0M;
                            }

                            // Period and year come from the first line and are stamped on every
                            // summary line written for this batch.
                            objDatePeriod.TRanPeriod = Convert.ToInt32(dsMst.Tables[0].Rows[0]["sngPeriod"]);
                            objDatePeriod.TranYear = Convert.ToInt32(dsMst.Tables[0].Rows[0]["intYearNo"]);
                            objDatePeriod.UserId = GlobalVeriables.UserID;
                            objDatePeriod.VerNo = GlobalVeriables.VersionNo;
                            objDatePeriod.ModifiedOn = DateTime.Now.Date;
                            objDatePeriod.GroupCode = string.Empty;
                            objDatePeriod.NetAmount = 0.00M;
                            objDatePeriod.CrBudget = 0.0M;
                            objDatePeriod.DrBudget = 0.0M;
                            // Gives the last day of the transaction's month. Day 1 of that month
                            // plus one month, minus one day, lands on the 28th, 29th, 30th or 31st
                            // as appropriate.
                            objDatePeriod.MonthEndDate = new DateTime(Convert.ToDateTime(dsMst.Tables[0].Rows[0]["datTranDate"]).Year, Convert.ToDateTime(dsMst.Tables[0].Rows[0]["datTranDate"]).Month, 1).AddMonths(1).AddDays(-1);
                            objDatePeriod.AnalCode = string.Empty;
                            

                            // First pass: one summary line per batch line for the net amount,
                            // posted to the line's own NL account.
                            foreach (DataRow dtrDrJournal in dsMst.Tables[0].Rows)
                            {
                                objDatePeriod.NlAccCode = dtrDrJournal["strNlAcc"].ToString().TrimEnd();
                                string platformNLCode = string.Empty;
                                dsSummary = null;

                                if (objDatePeriod.NlAccCode.Trim() != "")
                                {
                                    dsSummary = null;
                                    // A mirror account, when present and non-blank, replaces the
                                    // line's NL code. The summary is then written against the
                                    // mirror code instead of the original.
                                    dsSummary = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                                    if (dsSummary != null && (dsSummary.Tables[0].Rows.Count > 0) && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        /// Nl Code replace with mirror account Nl Account Code
                                        objDatePeriod.NlAccCode = dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString();

                                    }
                                }

                                objDatePeriod.AnalCode = dtrDrJournal["strNlAnal"].ToString().TrimEnd();
                                // PL invoices and cash sales debit the net amount, and PL credit
                                // notes credit it. The SL branch below uses the opposite sides.
                                if (dtrDrJournal["strTranType"].ToString().TrimEnd() == "PL") /// Sales along with sales tax
                                {
                                    if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "INV" || dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CSN")
                                    /// Invoice and Cash Sale 
                                    {
                                        // Converted and rounded to 2 places, with halves going
                                        // away from zero. For example, net 120.50 at rate 1.25
                                        // gives 150.625, which is saved as 150.63.
                                        objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        objDatePeriod.CurCredit = 0.0M;

                                    }
                                    else if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CRN") /// Credit Slip
                                    {
                                        objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        objDatePeriod.CurDebit = 0.0M;
                                    }
                                }
                                else if (dtrDrJournal["strTranType"].ToString().TrimEnd() == "SL") /// Sales along with sales tax
                                {
                                    // SL invoices and cash sales credit the net amount, and SL
                                    // credit notes debit it.
                                    if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "INV" || dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CSN")
                                    /// Invoice and Cash Sale 
                                    {
                                        objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        objDatePeriod.CurDebit = 0.0M;

                                    }
                                    else if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CRN") /// Credit Slip
                                    {
                                        objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        objDatePeriod.CurCredit = 0.0M;
                                    }
                                }


                                // Splits the analysis code into up to three segments using the
                                // configured sizes. A blank code leaves Anal1Code to Anal3Code
                                // empty, because they are reset after every save.
                                if (objDatePeriod.AnalCode != "" && objDatePeriod.AnalCode != null)
                                {
                                    // With sizes 2, 3 and 4, the code "AB123WXYZ" splits into
                                    // "AB", "123" and "WXYZ".
                                    if (objDatePeriod.AnalCode.Length >= Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                    {
                                        objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0, Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]));

                                        // The second segment is cut at its full size only when the
                                        // code is long enough. Otherwise the else branch below
                                        // takes whatever follows the first segment.
                                        if (objDatePeriod.AnalCode.Length >= (objDatePeriod.Anal1Code.Length + Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                                        {
                                            objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                            if (objDatePeriod.AnalCode.Length >= (objDatePeriod.Anal1Code.Length + objDatePeriod.Anal2Code.Length + Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                                            {
                                                objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                            }
                                            else
                                            {
                                                // When the code is shorter than all three sizes
                                                // together, the third segment takes the remainder.
                                                // With sizes 2, 3 and 4, "AB123WX" gives the third
                                                // segment "WX".
                                                objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                            }

                                        }
                                        else
                                        {
                                            // A code longer than segment 1 but shorter than
                                            // segments 1 and 2 together puts the remainder in
                                            // segment 2. With sizes 2, 3 and 4, "AB12" gives "AB"
                                            // and "12".
                                            objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                            objDatePeriod.Anal3Code = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        // A code no longer than the first segment size becomes
                                        // Anal1Code whole, and the other segments stay empty.
                                        objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0);
                                        objDatePeriod.Anal2Code = string.Empty;
                                        objDatePeriod.Anal3Code = string.Empty;
                                    }

                                }




                                // Saved once per batch line, so a batch of three lines writes
                                // three net summary lines, even when they share an account.
                                objDatePeriod.SavePeriodDateSummary(tran);

                                // Cleared after each save so that the next line, or the VAT and
                                // control passes, never carry this line's analysis segments.
                                objDatePeriod.AnalCode = string.Empty;
                                objDatePeriod.Anal1Code = string.Empty;
                                objDatePeriod.Anal2Code = string.Empty;
                                objDatePeriod.Anal3Code = string.Empty;

                            } // foreach

                            // Second pass: runs only when the options table has a row with a
                            // non-blank VAT account code. Otherwise no VAT summary lines are
                            // written.
                            if (dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                            {

                                foreach (DataRow dtrCrJournal in dsMst.Tables[0].Rows)
                                {
                                    // Every batch line posts its VAT to the same VAT account,
                                    // after the same mirror account substitution as the net pass.
                                    objDatePeriod.NlAccCode = dsOption.Tables[0].Rows[0]["strNLVATCode"].ToString();
                                    string platformNLCode = string.Empty;
                                    dsSummary = null;

                                    if (objDatePeriod.NlAccCode.Trim() != "")
                                    {
                                        dsSummary = null;
                                        dsSummary = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                                        if (dsSummary != null && (dsSummary.Tables[0].Rows.Count > 0) && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                        {
                                            /// Nl Code replace with mirror account Nl Account Code
                                            objDatePeriod.NlAccCode = dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString();

                                        }
                                    }

                                    if (dtrCrJournal["strTranType"].ToString().TrimEnd() == "PL")
                                    {
                                        if (dtrCrJournal["strSecDocType"].ToString().TrimEnd() == "INV" || dtrCrJournal["strSecDocType"].ToString().TrimEnd() == "CSN")  /// Invoice and Cash Sale 
                                        {
                                            // VAT follows the same sides as the net amount: PL
                                            // invoices and cash sales debit, PL credit notes
                                            // credit, and SL the reverse. It uses the same rate
                                            // and rounding.
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrCrJournal["curVatAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurCredit = 0.0M;

                                        }
                                        else if (dtrCrJournal["strSecDocType"].ToString().TrimEnd() == "CRN") /// Credit Slip
                                        {
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrCrJournal["curVatAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurDebit = 0.0M;
                                        }
                                    }
                                    else if (dtrCrJournal["strTranType"].ToString().TrimEnd() == "SL")
                                    {
                                        if (dtrCrJournal["strSecDocType"].ToString().TrimEnd() == "INV" || dtrCrJournal["strSecDocType"].ToString().TrimEnd() == "CSN")  /// Invoice and Cash Sale 
                                        {
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrCrJournal["curVatAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurDebit = 0.0M;

                                        }
                                        else if (dtrCrJournal["strSecDocType"].ToString().TrimEnd() == "CRN") /// Credit Slip
                                        {
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrCrJournal["curVatAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurCredit = 0.0M;
                                        }
                                    }


                                    // VAT lines carry no analysis code. The segments are already
                                    // empty from the reset at the end of the net pass.
                                    objDatePeriod.AnalCode = string.Empty;

                                    //Don't save date period summary in case of 0.00 as vat amount
                                    if (Convert.ToDecimal(dtrCrJournal["curVatAmt"]) != 0.00M)
                                    {
                                        objDatePeriod.SavePeriodDateSummary(tran);
                                    }
                                }
                            }

                            // Third pass: a blank customer control account falls back to the
                            // ledger's default strNLControlCode from the options table. Otherwise
                            // the customer's own control account is used. Both this test and the
                            // options lookups index row 0 directly, so the customer and options
                            // rows must exist.
                            if (dsControlCodes.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                            {
                                // Posts the gross amount of every batch line to the options
                                // control account.
                                foreach (DataRow dtrControlCode in dsMst.Tables[0].Rows)
                                {
                                    objDatePeriod.NlAccCode = dsOption.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                                    string platformNLCode = string.Empty;
                                    dsSummary = null;

                                    if (objDatePeriod.NlAccCode.Trim() != "")
                                    {
                                        dsSummary = null;
                                        dsSummary = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                                        if (dsSummary != null && (dsSummary.Tables[0].Rows.Count > 0) && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                        {
                                            /// Nl Code replace with mirror account Nl Account Code
                                            objDatePeriod.NlAccCode = dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString();

                                        }
                                    }

                                    if (dtrControlCode["strTranType"].ToString().TrimEnd() == "PL")
                                    {

                                        // A PL invoice credits the gross amount to the control
                                        // account, which is the opposite side from the net and VAT
                                        // debits.
                                        if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "INV") 
                                        {
                                            objDatePeriod.CurDebit = 0.0M;
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }

                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CSN") /// Cash sales
                                        {
                                            // A cash sale posts the same gross amount as both
                                            // debit and credit. For example, gross 90.00 at rate 1
                                            // writes 90.00 on each side, so the control balance
                                            // nets to zero.
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CRN")
                                        {
                                            // A PL credit note debits the gross amount.
                                            objDatePeriod.CurCredit = 0.0M;
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else if (dtrControlCode["strTranType"].ToString().TrimEnd() == "SL")
                                    {

                                        // An SL invoice debits the gross amount, and an SL credit
                                        // note credits it. Cash sales again post both sides.
                                        if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "INV")
                                        {
                                            objDatePeriod.CurCredit = 0.0M;
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }

                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CSN") /// Cash sales
                                        {
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CRN")
                                        {
                                            objDatePeriod.CurDebit = 0.0M;
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }

                                    // Control lines are saved without an analysis code.
                                    objDatePeriod.AnalCode = string.Empty;
                                    // Saved for every line, including a zero gross amount. Only
                                    // the VAT pass skips zero amounts.
                                    objDatePeriod.SavePeriodDateSummary(tran);
                                }
                            }
                            else
                            {
                                // Same postings as the branch above, but against the customer's
                                // own control account from the customer master.
                                foreach (DataRow dtrControlCode in dsMst.Tables[0].Rows)
                                {
                                    // Every line posts to the customer's control code, or to its
                                    // mirror account when one is returned.
                                    objDatePeriod.NlAccCode = dsControlCodes.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                                    string platformNLCode = string.Empty;
                                    dsSummary = null;

                                    if (objDatePeriod.NlAccCode.Trim() != "")
                                    {
                                        dsSummary = null;
                                        dsSummary = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                                        if (dsSummary != null && (dsSummary.Tables[0].Rows.Count > 0) && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                        {
                                            /// Nl Code replace with mirror account Nl Account Code
                                            objDatePeriod.NlAccCode = dsSummary.Tables[0].Rows[0]["strMAccCode"].ToString();

                                        }
                                    }

                                    if (dtrControlCode["strTranType"].ToString().TrimEnd() == "PL")
                                    {
                                        // Same sides as the default-account branch: a PL invoice
                                        // is credited, a cash sale posts both sides, and a credit
                                        // note is debited.
                                        if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "INV") /// Invoice and Cash Sale along with credit
                                        {
                                            objDatePeriod.CurDebit = 0.0M;
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CSN") /// Cash sales
                                        {
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CRN") /// Credit Note 
                                        {
                                            objDatePeriod.CurCredit = 0.0M;
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else if (dtrControlCode["strTranType"].ToString().TrimEnd() == "SL")
                                    {
                                        // An SL invoice is debited, a cash sale posts both sides,
                                        // and a credit note is credited.
                                        if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "INV") /// Invoice and Cash Sale along with credit
                                        {
                                            objDatePeriod.CurCredit = 0.0M;
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CSN") /// Cash sales
                                        {
                                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (dtrControlCode["strSecDocType"].ToString().TrimEnd() == "CRN") /// Credit Note 
                                        {
                                            objDatePeriod.CurDebit = 0.0M;
                                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(dtrControlCode["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }

                                    objDatePeriod.AnalCode = string.Empty;
                                    objDatePeriod.SavePeriodDateSummary(tran);
                                }
                            }
                        }

                    } // if(oldMstNo!=Convert.ToInt32(dtr["Entry Number"]) || oldMstNo==Convert.ToInt32(dtr["Entry Number"]) && dtr["InvType"].ToString().TrimEnd()=="B")
                } // foreach
            }
            catch (Exception ex)
            {
                // Rethrows any failure to the caller, which owns tran and decides whether to roll
                // back.
                throw ex;
            }
        }


        /// <summary>
        /// Adjusts customer balance and turnover for every line of each selected batch, using the
        /// same batch selection as saveDatePeriodSummary. For a foreign-currency line, it also
        /// adjusts the customer whose mirror account code equals the line's customer. Update calls
        /// run on tran. The failure log insert goes through objutils without it.
        /// </summary>
        private void UpdateCustomerMaster(SqlTransaction tran,DataTable dtStoredINV)
        {
            try
            {
                DataSet ds = null;
                string qry = string.Empty,strForeignCurCode=string.Empty;
                string strCurCode = string.Empty, hostCurrCode = string.Empty;

                // Re-set from each line below, so each line uses its own rate rather than the
                // batch's first rate.
                decimal curExtRate = 1.0M;

                // The host currency read here decides isForeignAcc for every line. If it is blank,
                // no line is treated as foreign.
                qry = "Select * from tblNlOptions";
                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, qry);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            hostCurrCode = ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                        
                    }
                }

                string oldCurCode = string.Empty;
                
                int oldMstNo = 0;
                foreach (DataRow dtr in dtStoredINV.Rows)
                {

                    // Same rule as in saveDatePeriodSummary: a "D" batch is handled once per
                    // consecutive run of its entry number, and every "B" row is handled for its
                    // own SrNo.
                    if (oldMstNo != Convert.ToInt32(dtr["Entry Number"]) || (oldMstNo == Convert.ToInt32(dtr["Entry Number"]) && dtr["InvType"].ToString().TrimEnd() == "B"))
                    {

                        string qryGetDt = string.Empty;

                        oldMstNo = Convert.ToInt32(dtr["Entry Number"]);

                        if (dtr["InvType"].ToString().TrimEnd() == "B")
                        {
                            
                            qryGetDt = "select * from tblTempStoreInv where FisPosted<>1 and curBatchNo=" + Convert.ToInt32(dtr["Entry Number"]) + " and intSrNo=" + Convert.ToInt32(dtr["SrNo"]);

                        }
                        else if (dtr["InvType"].ToString().TrimEnd() == "D")
                        {
                            
                            qryGetDt = "select * from tblTempStoreInv where  FisPosted<>1 and curBatchNo=" + Convert.ToInt32(dtr["Entry Number"]);

                        }
                      
                        
                        // Loads the unposted lines for this row. An empty result skips the row.
                        DataSet dsMst = SqlHelper.ExecuteDataset(tran, CommandType.Text, qryGetDt);
                        if (dsMst.Tables[0].Rows.Count > 0)
                        {
                            // Unlike the period summary, the currency, rate and foreign flag are
                            // worked out per line here, not from the batch's first line.
                            foreach (DataRow dtrDrJournal in dsMst.Tables[0].Rows)
                            {
                                strForeignCurCode = string.Empty;
                                if ((dtrDrJournal["strCurrency"].ToString().Trim() != ""))
                                {
                                    strForeignCurCode = dtrDrJournal["strCurrency"].ToString().Trim();
                                }

                                // True only when both currency codes are non-blank and different.
                                // This also overwrites the form field set by
                                // saveDatePeriodSummary.
                                if ((hostCurrCode.Trim() != "") && (strForeignCurCode.Trim() != "") && (hostCurrCode.Trim() != strForeignCurCode.Trim()))
                                {
                                    isForeignAcc = true;
                                }
                                else
                                {
                                    isForeignAcc = false;
                                }

                                // A zero rate falls back to 1, so the converted turnover equals
                                // the net amount.
                                if (Convert.ToDecimal(dtrDrJournal["curExtRate"]) != 0.0M)
                                {
                                    curExtRate = Convert.ToDecimal(dtrDrJournal["curExtRate"]);
                                }
                                else
                                {
                                    curExtRate = 1.0M;
                                }





                                // A fresh object per line, so no balance or turnover value carries
                                // over between lines.
                                SLCustListProperties objSLCustList = new SLCustListProperties();
                                objSLCustList.CustCode = dtrDrJournal["strCustCode"].ToString().TrimEnd();
                                objSLCustList.YearNo = Convert.ToInt32(dtrDrJournal["intYearNo"]);

                                // A cash sale adds turnover but leaves the balance alone. Turnover
                                // is the net amount, or net times rate for a foreign line.
                                if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CSN")
                                {
                                    objSLCustList.CustBal = 0.0M;
                                    objSLCustList.TurnOver = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objSLCustList.FCTurnOver = 0.0M;

                                    if (isForeignAcc)
                                    {
                                        objSLCustList.CustBal = 0.0M;
                                        objSLCustList.TurnOver = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        objSLCustList.FCTurnOver = 0.0M;
                                    }
                                }
                                else if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "INV")
                                {
                                    // An invoice raises the balance by the unconverted gross
                                    // amount. For a foreign line with gross 120, net 100 and rate
                                    // 1.5, this gives CustBal 120, TurnOver 150 and FCTurnOver
                                    // 100.
                                    objSLCustList.CustBal = Math.Round(Convert.ToDecimal(dtrDrJournal["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objSLCustList.TurnOver = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objSLCustList.FCTurnOver = 0.0M;

                                    if (isForeignAcc)
                                    {
                                        objSLCustList.CustBal = Math.Round(Convert.ToDecimal(dtrDrJournal["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                        objSLCustList.TurnOver = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        objSLCustList.FCTurnOver = Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CRN")
                                {
                                    // A credit note uses the invoice figures negated. For example,
                                    // gross 60 becomes CustBal −60. Any other document type leaves
                                    // all three values at the object's defaults.
                                    objSLCustList.CustBal = -Math.Round(Convert.ToDecimal(dtrDrJournal["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objSLCustList.TurnOver = -Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objSLCustList.FCTurnOver = 0.0M;

                                    if (isForeignAcc)
                                    {
                                        objSLCustList.CustBal = -Math.Round(Convert.ToDecimal(dtrDrJournal["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                        objSLCustList.TurnOver = -Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                        objSLCustList.FCTurnOver = -Math.Round(Convert.ToDecimal(dtrDrJournal["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                                int retUpdate = 0;
                                // The update method follows the line's own strTranType. A line
                                // that is neither PL nor SL updates nothing and leaves retUpdate
                                // at 0.
                                if (dtrDrJournal["strTranType"].ToString().TrimEnd() == "PL")
                                {
                                    retUpdate = objSLCustList.UpdatePLCustomerTable(tran);
                                }
                                else if (dtrDrJournal["strTranType"].ToString().TrimEnd() == "SL")
                                {
                                    retUpdate = objSLCustList.UpdateCustomerTable(tran);
                                }


                                // A return of 0, including the no-update case above, is recorded
                                // in tblSummaryLog. The posting continues either way.
                                if (retUpdate == 0)
                                {
                                    // The log row holds the fixed text 'CustomerTable', the form
                                    // name, module type, version, user and today's date.
                                    string qrySaveSummaryLog = "INSERT INTO tblSummaryLog " + " VALUES('CustomerTable', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";

                                    // objutils.ExecuteQuery is not handed tran, unlike every other
                                    // database call in these methods.
                                    objutils.ExecuteQuery(qrySaveSummaryLog);
                                }

                                /// Save Foreign Account in case of new transaction with foreign currcode
                                if (isForeignAcc)
                                {
                                    string custStrCode = string.Empty;

                                    // Unlike the update above, the mirror lookup table is chosen
                                    // by the global module type, not by the line's strTranType.
                                    if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        custStrCode = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @CustCode";
                                    }
                                    else if(GlobalVeriables.ModuleType == "SL")
                                    {
                                        custStrCode = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @CustCode";
                                    }
                                    DataSet dsControlCodes = null;
                                    // Finds the customer whose strMirrorAccCode equals this line's
                                    // customer code. Its first row is taken as the mirror
                                    // customer.
                                    dsControlCodes = SqlHelper.ExecuteDataset(tran, CommandType.Text, custStrCode, new SqlParameter("@CustCode", dtrDrJournal["strCustCode"].ToString()));
                                    // Mirror updates happen only when such a customer exists and
                                    // its code is non-blank.
                                    if (dsControlCodes != null && dsControlCodes.Tables[0].Rows.Count > 0 && dsControlCodes.Tables[0].Rows[0]["strCustCode"].ToString()!="")
                                    {
                                        objSLCustList.CustCode = dsControlCodes.Tables[0].Rows[0]["strCustCode"].ToString();
                                        objSLCustList.YearNo = Convert.ToInt32(dtrDrJournal["intYearNo"]);

                                        // The mirror customer gets no turnover. A cash sale leaves
                                        // its balance at zero too.
                                        if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CSN")
                                        {
                                            objSLCustList.CustBal = 0.0M;
                                            objSLCustList.TurnOver = 0.0M;
                                            objSLCustList.FCTurnOver = 0.0M;
                                        }
                                        else if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "INV")
                                        {
                                            // The mirror balance is gross times rate. For example,
                                            // gross 120 at rate 1.5 adds 180, and a credit note
                                            // subtracts the same amount.
                                            objSLCustList.CustBal = Math.Round(Convert.ToDecimal(dtrDrJournal["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objSLCustList.TurnOver = 0.0M;
                                            objSLCustList.FCTurnOver = 0.0M;
                                        }
                                        else if (dtrDrJournal["strSecDocType"].ToString().TrimEnd() == "CRN")
                                        {
                                            objSLCustList.CustBal = -Math.Round(Convert.ToDecimal(dtrDrJournal["curGrossAmt"]) * curExtRate, 2, MidpointRounding.AwayFromZero);
                                            objSLCustList.TurnOver = 0.0M;
                                            objSLCustList.FCTurnOver = 0.0M;
                                        }
                                        // The same objSLCustList is reused for the mirror update,
                                        // with its code, year and amounts overwritten first.
                                        int retUpdateForeignCustMaster = 0;
                                        if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            retUpdateForeignCustMaster = objSLCustList.UpdatePLCustomerTable(tran);
                                        }
                                        else if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            retUpdateForeignCustMaster = objSLCustList.UpdateCustomerTable(tran);
                                        }
                                       
                                        // A zero return is logged in the same way as the direct
                                        // customer update.
                                        if (retUpdateForeignCustMaster == 0)
                                        {
                                            string qrySaveSummaryLog = "INSERT INTO tblSummaryLog " + " VALUES('CustomerTable', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";

                                            objutils.ExecuteQuery(qrySaveSummaryLog);
                                        }
                                        
                                    }

                                }

                            } // first foreach

                        }//if

                    } // if(oldMstNo!=Convert.ToInt32(dtr["Entry Number"]) || oldMstNo==Convert.ToInt32(dtr["Entry Number"]) && dtr["InvType"].ToString().TrimEnd()=="B")

                }//2nd foreach

            }
            catch (Exception ex)
            {
                // Rethrows any failure so the caller can abandon tran.
                throw ex;
            }
        }//UpdateCustomerMaster method


        #endregion
        

    }//PostHoldInvoices

}// namespace
