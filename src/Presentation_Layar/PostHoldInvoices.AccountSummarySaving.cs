/*
 * Posts nominal-ledger account summary lines for held purchase or sales invoices inside a database
 * transaction that the caller supplies. saveAccountSummary walks the selected invoice rows and
 * loads the matching unposted lines from tblTempStoreInv. For each fetched line it writes up to
 * three postings through one reused NLAccountList object: the net amount to the line's own nominal
 * account, the VAT amount to the ledger's VAT account, and the gross amount to a control account.
 * Each account code may first be replaced by a mirror code returned by CheckMirrorAccount. Amounts
 * are converted at the batch's exchange rate and rounded to two places, and every query and
 * posting is passed the same SqlTransaction.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : XtraForm
    {
        #region Declaration
        /// <summary>
        /// Recomputed for each fetched invoice line. It is true only when the host currency from
        /// tblNlOptions and the currency on the first fetched line are both non-blank and differ; a
        /// blank code on either side counts as not foreign.
        /// </summary>
        bool isForeignAcc;
        #endregion
        //Function to Save Account Summary
        private void saveAccountSummary(SqlTransaction tran, DataTable dtStoredINV)
        {
            // Reads run in a fixed order: the host currency once, then for each selected entry its
            // invoice lines, customer record and ledger options, followed by three posting passes
            // over those same lines. tran must already be open, and it is never committed or
            // rolled back here.
            try
            {
                DataSet dset = null;
                string FormSql = string.Empty;
                string strCur = string.Empty;
                string sqlSub = string.Empty;
                string HCur = string.Empty;
                // Multiplier from document currency to posted amounts. A value of 1 leaves amounts
                // unchanged, and it is also the fallback when the stored rate is zero.
                decimal ExtRate = 1;

                // Only the first options row is consulted. If the table is empty or its host
                // currency code is blank, HCur stays empty and no line is treated as foreign.
                FormSql = "Select * from tblNlOptions";
                dset = SqlHelper.ExecuteDataset(tran, CommandType.Text, FormSql);
                if (dset != null && dset.Tables[0].Rows.Count > 0)
                    if (dset.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        HCur = dset.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();

                // Entry number of the last processed row. It starts at 0, so the first row is
                // processed unless its entry number is 0 and its type is not "B".
                int EntryNo = 0;
                foreach (DataRow drINV in dtStoredINV.Rows)
                {
                    // A "D" row fetches its whole batch, so later rows with the same entry number
                    // are skipped and the batch is not posted twice. A "B" row fetches only its
                    // own SrNo and is always processed. Example: rows 5D, 5D, 6B (SrNo 1), 6B
                    // (SrNo 2) give one query for batch 5 and two for batch 6. Only the previous
                    // row is compared, so rows of one entry must be adjacent in dtStoredINV.
                    if (EntryNo != Convert.ToInt32(drINV["Entry Number"])
                        || (EntryNo == Convert.ToInt32(drINV["Entry Number"]) && drINV["InvType"].ToString().TrimEnd(' ') == "B"))
                    {
                        string sqlinv = string.Empty;
                        EntryNo = Convert.ToInt32(drINV["Entry Number"]);
                        // FisPosted<>1 leaves out lines already posted. Both values are converted
                        // to int before concatenation, so only numbers enter the SQL text.
                        if (drINV["InvType"].ToString().TrimEnd(' ') == "B")
                            sqlinv = "select * from tblTempStoreInv where FisPosted<>1 and curBatchNo=" + Convert.ToInt32(drINV["Entry Number"]) + " and intSrNo=" + Convert.ToInt32(drINV["SrNo"]);
                        else if (drINV["InvType"].ToString().TrimEnd(' ') == "D")
                            sqlinv = "select * from tblTempStoreInv where  FisPosted<>1 and curBatchNo=" + Convert.ToInt32(drINV["Entry Number"]);

                        DataSet Dst = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlinv);
                        // An entry with no unposted lines writes nothing.
                        if (Dst.Tables[0].Rows.Count > 0)
                        {

                            AddJournalEntry objAccJournals = new AddJournalEntry();
                            objAccJournals.GetJournalInfoToBind(tran);
                            string Cs = string.Empty;
                            string sqlc = string.Empty;
                            // The ledger, PL or SL, is taken from the first fetched line. It
                            // chooses both the options table and the customer master used for the
                            // control account.
                            if (Dst.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd(' ') == "PL")
                            {
                                sqlc = "select * from tblPloptions";
                                Cs = "select * from tblplcustomermaster where strcustcode=@CustCode";
                            }
                            else if (Dst.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd(' ') == "SL")
                            {
                                sqlc = "select * from tblSloptions";
                                Cs = "select * from tblCustomermaster where strcustcode=@CustCode";
                            }
                            // The customer code also comes from the first fetched line and is
                            // passed as a parameter. The control pass reads Rows[0] of this result
                            // without a count check, so the customer must exist in the chosen
                            // master table.
                            DataSet ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, Cs, new SqlParameter("@CustCode", Dst.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ')));
                            DataSet ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlc);
                            // One object carries the year, user, version and date for every
                            // posting of this entry, with the year taken from the first line. Only
                            // NLAccCode, YTDDr and YTDCr are set before each AddAccountSummary
                            // call.
                            NLAccountList ObjNLAccountSummary = new NLAccountList();
                            ObjNLAccountSummary.YearNo = Convert.ToInt32(Dst.Tables[0].Rows[0]["intYearNo"]);
                            ObjNLAccountSummary.UserID = GlobalVeriables.UserID;
                            ObjNLAccountSummary.VerNo = GlobalVeriables.VersionNo;
                            // Only the date part is stored; the time of day is dropped.
                            ObjNLAccountSummary.ModifiedOn = System.DateTime.Now.Date;
                            string taxcode = string.Empty;
                            DataSet mirdt = null;
                            // First pass: each fetched line posts its curNetAmt to the line's own
                            // nominal account.
                            foreach (DataRow Dr in Dst.Tables[0].Rows)
                            {
                                strCur = string.Empty;
                                // Currency and rate are read from the first fetched line, not from
                                // Dr. As a result, every line of the entry is converted at the
                                // same rate.
                                if (Dst != null && Dst.Tables[0].Rows.Count > 0)
                                    if (Dst.Tables[0].Rows[0]["strCurrency"].ToString().Trim() != "")
                                        strCur = Dst.Tables[0].Rows[0]["strCurrency"].ToString().Trim();
                                if (HCur.Trim() != "" && strCur.Trim() != "" && HCur.Trim() != strCur.Trim())
                                    isForeignAcc = true;
                                else
                                    isForeignAcc = false;
                                // A stored rate of 0 falls back to 1 instead of zeroing every
                                // amount.
                                if (Convert.ToDecimal(Dst.Tables[0].Rows[0]["curExtRate"]) != 0)
                                    ExtRate = Convert.ToDecimal(Dst.Tables[0].Rows[0]["curExtRate"]);
                                else
                                    ExtRate = 1;
                                ObjNLAccountSummary.NLAccCode = Dr["strNLAcc"].ToString().TrimEnd(' ');
                                taxcode = string.Empty;
                                mirdt = null;
                                // A blank account code skips the mirror lookup and is posted as
                                // blank.
                                if (ObjNLAccountSummary.NLAccCode.Trim() != "")
                                {
                                    mirdt = null;
                                    // If CheckMirrorAccount returns a row with a non-blank
                                    // strMAccCode, that code replaces the original one, untrimmed.
                                    // Otherwise the original code stays. The VAT and control
                                    // passes apply the same substitution.
                                    mirdt = CheckMirrorAccount(tran, ObjNLAccountSummary.NLAccCode);
                                    if (mirdt != null && mirdt.Tables[0].Rows.Count > 0)
                                        if (mirdt.Tables[0].Rows[0]["strMAccCode"].ToString() != null && mirdt.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                            ObjNLAccountSummary.NLAccCode = mirdt.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                                // In the purchase ledger, INV and CSN lines debit the line account
                                // and CRN credits it. The sales ledger below uses the opposite
                                // sides.
                                if (Dr["strTranType"].ToString().TrimEnd(' ') == "PL")
                                {
                                    if (Dr["strSecDocType"].ToString().TrimEnd(' ') == "INV" || Dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN")
                                    {
                                        // Example: curNetAmt 120.50 at ExtRate 0.85 gives 102.425.
                                        // AwayFromZero rounds this to 102.43, where banker's
                                        // rounding would give 102.42.
                                        ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(Dr["curNetAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        ObjNLAccountSummary.YTDCr = 0;
                                    }
                                    else if (Dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                    {
                                        ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(Dr["curNetAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        ObjNLAccountSummary.YTDDr = 0;
                                    }
                                }
                                else if (Dr["strTranType"].ToString().TrimEnd(' ') == "SL")
                                {
                                    if (Dr["strSecDocType"].ToString().TrimEnd(' ') == "INV" || Dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN")
                                    {
                                        ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(Dr["curNetAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        ObjNLAccountSummary.YTDDr = 0;
                                    }
                                    else
                                        if (Dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                    {
                                        ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(Dr["curNetAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        ObjNLAccountSummary.YTDCr = 0;
                                    }
                                }
                                // Called for every line whatever its amount, so lines with a zero
                                // net amount are also written.
                                ObjNLAccountSummary.AddAccountSummary(tran);
                            }

                            // The second pass runs only when the ledger options name a VAT
                            // account. It posts each line's curVatAmt to that single account, on
                            // the same side as that line's net amount.
                            if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && ds2.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                            {
                                foreach (DataRow VDr in Dst.Tables[0].Rows)
                                {
                                    // The VAT code and its mirror lookup are reread for each line
                                    // even though the code does not change between lines.
                                    ObjNLAccountSummary.NLAccCode = ds2.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                                    taxcode = string.Empty;
                                    mirdt = null;
                                    if (ObjNLAccountSummary.NLAccCode.Trim() != "")
                                    {
                                        mirdt = null;
                                        mirdt = CheckMirrorAccount(tran, ObjNLAccountSummary.NLAccCode);
                                        if (mirdt != null && mirdt.Tables[0].Rows.Count > 0)
                                            if (mirdt.Tables[0].Rows[0]["strMAccCode"].ToString() != null && mirdt.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                                ObjNLAccountSummary.NLAccCode = mirdt.Tables[0].Rows[0]["strMAccCode"].ToString();
                                    }
                                    if (VDr["strTranType"].ToString().TrimEnd(' ') == "PL")
                                    {
                                        if (VDr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || VDr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                        {
                                            ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(VDr["curVatAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                            ObjNLAccountSummary.YTDCr = 0;
                                        }
                                        else if (VDr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                        {
                                            ObjNLAccountSummary.YTDDr = 0;
                                            ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(VDr["curVatAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else if (VDr["strTranType"].ToString().TrimEnd(' ') == "SL")
                                    {
                                        if (VDr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || VDr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                        {
                                            ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(VDr["curVatAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                            ObjNLAccountSummary.YTDDr = 0;
                                        }
                                        else if (VDr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                        {
                                            ObjNLAccountSummary.YTDCr = 0;
                                            ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(VDr["curVatAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }

                                    // A line with zero VAT posts nothing, unlike the net and
                                    // control passes.
                                    if (Convert.ToDecimal(VDr["curVatAmt"]) != 0.00m)
                                    {
                                        ObjNLAccountSummary.AddAccountSummary(tran);
                                    }
                                }
                            }

                            // The third pass posts each line's curGrossAmt to a control account.
                            // It uses the customer's own control code when one is set, and
                            // otherwise the ledger's default strNLControlCode.
                            if (ds1.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                            {
                                foreach (DataRow drWithZeroCusAccCode in Dst.Tables[0].Rows)
                                {
                                    // ds2 must hold a row here, because Rows[0] is read without a
                                    // count check.
                                    ObjNLAccountSummary.NLAccCode = ds2.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                                    taxcode = string.Empty;
                                    mirdt = null;
                                    if (ObjNLAccountSummary.NLAccCode.Trim() != "")
                                    {
                                        mirdt = null;
                                        mirdt = CheckMirrorAccount(tran, ObjNLAccountSummary.NLAccCode);
                                        if (mirdt != null && mirdt.Tables[0].Rows.Count > 0)
                                            if (mirdt.Tables[0].Rows[0]["strMAccCode"].ToString() != null && mirdt.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                                ObjNLAccountSummary.NLAccCode = mirdt.Tables[0].Rows[0]["strMAccCode"].ToString();
                                    }

                                    if (drWithZeroCusAccCode["strTranType"].ToString().TrimEnd(' ') == "PL")
                                    {
                                        if (drWithZeroCusAccCode["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                        {
                                            // For purchases, an invoice credits the control
                                            // account and a credit note debits it. A CSN writes
                                            // the same gross figure as both debit and credit.
                                            ObjNLAccountSummary.YTDDr = 0; ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (drWithZeroCusAccCode["strSecDocType"].ToString().TrimEnd(' ') == "CSN")
                                        {
                                            ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                            ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (drWithZeroCusAccCode["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                        {
                                            ObjNLAccountSummary.YTDCr = 0;
                                            ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else if (drWithZeroCusAccCode["strTranType"].ToString().TrimEnd(' ') == "SL")
                                    {
                                        if (drWithZeroCusAccCode["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                        {
                                            // For sales, the sides reverse: an invoice debits the
                                            // control account, a credit note credits it, and a CSN
                                            // again writes equal debit and credit.
                                            ObjNLAccountSummary.YTDCr = 0; ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (drWithZeroCusAccCode["strSecDocType"].ToString().TrimEnd(' ') == "CSN")
                                        {
                                            ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                            ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (drWithZeroCusAccCode["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                        {
                                            ObjNLAccountSummary.YTDDr = 0; ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(drWithZeroCusAccCode["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    ObjNLAccountSummary.AddAccountSummary(tran);
                                }
                            }
                            else
                            {
                                foreach (DataRow nlAcc in Dst.Tables[0].Rows)
                                {
                                    // The customer's own control code is used, with the same
                                    // mirror substitution and the same side rules as the default
                                    // branch; only the source of the account code differs.
                                    ObjNLAccountSummary.NLAccCode = ds1.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                                    taxcode = string.Empty;
                                    mirdt = null;
                                    if (ObjNLAccountSummary.NLAccCode.Trim() != "")
                                    {
                                        mirdt = null;
                                        mirdt = CheckMirrorAccount(tran, ObjNLAccountSummary.NLAccCode);
                                        if (mirdt != null && mirdt.Tables[0].Rows.Count > 0)
                                            if (mirdt.Tables[0].Rows[0]["strMAccCode"].ToString() != null && mirdt.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                                ObjNLAccountSummary.NLAccCode = mirdt.Tables[0].Rows[0]["strMAccCode"].ToString();
                                    }
                                    if (nlAcc["strTranType"].ToString().TrimEnd(' ') == "PL")
                                    {
                                        if (nlAcc["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                        {
                                            ObjNLAccountSummary.YTDDr = 0; ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (nlAcc["strSecDocType"].ToString().TrimEnd(' ') == "CSN")
                                        {
                                            // Example: curGrossAmt 200 at ExtRate 1.25 puts 250.00
                                            // on both YTDDr and YTDCr.
                                            ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                            ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (nlAcc["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                        {
                                            ObjNLAccountSummary.YTDCr = 0; ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else if (nlAcc["strTranType"].ToString().TrimEnd(' ') == "SL")
                                    {
                                        if (nlAcc["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                        {
                                            ObjNLAccountSummary.YTDCr = 0; ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (nlAcc["strSecDocType"].ToString().TrimEnd(' ') == "CSN")
                                        {
                                            ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                            ObjNLAccountSummary.YTDDr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else if (nlAcc["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                        {
                                            ObjNLAccountSummary.YTDDr = 0; ObjNLAccountSummary.YTDCr = Math.Round(Convert.ToDecimal(nlAcc["curGrossAmt"]) * ExtRate, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    // One control posting is written per line, including lines
                                    // with a zero gross amount.
                                    ObjNLAccountSummary.AddAccountSummary(tran);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a query or posting is passed on to the caller, and tran is left
                // for the caller to end.
                throw ex;
            }
        }
    }
}
