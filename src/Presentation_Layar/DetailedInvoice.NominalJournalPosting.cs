/*
 * Posts the nominal ledger journal for a purchase or sales invoice, cash invoice or credit note
 * through the caller's SQL transaction. It first picks journal numbers: on update they come from
 * the loaded headers, otherwise they are newly allocated. It then fills one AddJournalEntry object
 * with shared values and reuses that object for each entry in turn: one entry per grid line up to
 * the first blank NL account, an optional VAT entry, a control-account entry for grossTotal, and a
 * header entry. For cash invoices a second journal, numbered one higher, posts the payment as a
 * bank entry against the control account. The module, the form kind and the sign of each amount
 * decide the debit or credit side, and foreign-currency accounts are converted by the exchange
 * rate.
 */
using System;
using System.Linq;
using System.Management;
using System.Data;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using FastReport;
using FastReport.Data;


namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Writes every entry through tran and neither commits nor rolls back, so the caller owns
        /// tran. It reads form state set elsewhere: isUpdateINV with dsOldJrnlHeader and
        /// dsOldINVHeader, the grid, vatTotal, grossTotal, isForeignCurrAcc, isConvMethod and the
        /// bank-reconcile fields. It writes NLJrnlNo and, for cash invoices, cashSrJrnlNo and
        /// cashNlJrnlNo.
        /// </summary>
        private void saveNLJournalDetails(SqlTransaction tran)
        {
            try
            {
                POPProperties popProperty = new POPProperties();
                // b is the single entry object reused for every posted entry. Each AddNlEntries
                // call writes whatever b holds at that moment, so any field not reset before a
                // later call carries over from the previous entry.
                AddJournalEntry b = new AddJournalEntry();

                TranHeaderNInvoiceDetails a = new TranHeaderNInvoiceDetails();
                // Fallback rate used when the exchange-rate box is empty or its value comes out as
                // zero. Keeping the rate non-zero stops the isConvMethod branches below from
                // dividing by zero.
                decimal rate = Convert.ToDecimal(.00001);
                if (txtExchangeRate.Text.Trim() != "")
                {
                    // The rate is rounded to ten places with midpoints away from zero. Text that
                    // is not a number throws FormatException, which escapes to the caller.
                    rate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 10, MidpointRounding.AwayFromZero);

                }
                // Covers text such as "0", or a value so small it rounds to zero at ten places.
                // Such a rate would otherwise zero every multiplied amount or make every divided
                // one throw DivideByZeroException.
                if (rate == 0) { rate = Convert.ToDecimal(.00001); }

                //To Get Master file JournalNo
                if (isUpdateINV)
                {
                    // On update the existing nominal journal number is reused from the previously
                    // loaded header, so the rewritten entries keep their number instead of taking
                    // a new one.
                    b.NlJrnlNo = Convert.ToDecimal(dsOldJrnlHeader.Tables[0].Rows[0]["curNlJrnlNo"]);
                }
                else
                {
                    // New postings draw the next number from NlJrnlNoAutoIncreament, using the
                    // same transaction as the entries.
                    b.NlJrnlNo = b.NlJrnlNoAutoIncreament(tran);
                }
                // Copies the number actually used into the form field, so code outside this method
                // sees it.
                if (NLJrnlNo != b.NlJrnlNo.ToString())
                {
                    NLJrnlNo = b.NlJrnlNo.ToString();
                }
                //To Save Details using In Tbl Journalentries
                long SlJrnlAutoNo = 0;
                // One-letter module prefix at the start of each description and narration: P for
                // PL and S for SL. Any other ModuleType leaves the prefix empty and SlJrnlAutoNo
                // at 0.
                string journalmodulecode = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    journalmodulecode = "P";
                    if (isUpdateINV)
                    {
                        // On update the ledger journal number comes from the old invoice header's
                        // curSLJrnlNo column, for both modules.
                        SlJrnlAutoNo = Convert.ToInt32(dsOldINVHeader.Tables[0].Rows[0]["curSLJrnlNo"]);
                    }
                    else
                    {
                        // Purchase ledger numbers come from PLJrnlAutoIncrement and sales ledger
                        // numbers from SLJrnlAutoIncrement below. Both are narrowed to int and
                        // then held in a long.
                        SlJrnlAutoNo = Convert.ToInt32(a.PLJrnlAutoIncrement(tran));
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    journalmodulecode = "S";
                    if (isUpdateINV)
                    {
                        SlJrnlAutoNo = Convert.ToInt32(dsOldINVHeader.Tables[0].Rows[0]["curSLJrnlNo"]);
                    }
                    else
                    {
                        SlJrnlAutoNo = Convert.ToInt32(a.SLJrnlAutoIncrement(tran));
                    }
                }

                //Sales Invoice
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    // A cash invoice uses two ledger numbers: the invoice takes SlJrnlAutoNo - 1
                    // and the payment takes SlJrnlAutoNo. On update the stored number is raised by
                    // one so the invoice keeps it: stored 100 becomes 101, giving invoice 100 and
                    // payment 101. For a new posting an allocated 101 likewise gives invoice 100
                    // and payment 101.
                    if (isUpdateINV)
                    {
                        SlJrnlAutoNo = SlJrnlAutoNo + 1;
                    }
                    b.NlJrnlDesc = journalmodulecode + (SlJrnlAutoNo - 1).ToString() + " CSN " + txtAccount.Text;

                    b.SLjrnlNo = (SlJrnlAutoNo - 1);
                    // Kept on the form so the invoice journal's ledger and nominal numbers stay
                    // available after the payment journal changes b.
                    cashSrJrnlNo = b.SLjrnlNo;
                    cashNlJrnlNo = b.NlJrnlNo;
                    // The narration is prefix, number, CSN, reference and account. For module S,
                    // number 100, reference R1 and account C1 this gives "S100 CSN R1 C1".
                    b.Narration = journalmodulecode + (SlJrnlAutoNo - 1).ToString() + " CSN " + txtReference.Text + " " + txtAccount.Text;
                }
                //Detailed Invoice
                else if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    // Detailed invoices use the ledger number unchanged, with the INV tag.
                    b.NlJrnlDesc = journalmodulecode + SlJrnlAutoNo.ToString() + " INV " + txtAccount.Text;

                    b.SLjrnlNo = SlJrnlAutoNo;
                    b.Narration = journalmodulecode + SlJrnlAutoNo.ToString() + " INV " + txtReference.Text + " " + txtAccount.Text;

                }
                //Credit Note
                else if (GlobalVeriables.FormName == "CreditNote")
                {
                    // Credit notes use the CRN tag. A FormName other than CashInvoice,
                    // DetailInvoice or CreditNote sets no description, ledger number or narration,
                    // and none of the later side-selection branches match it either.
                    b.NlJrnlDesc = journalmodulecode + SlJrnlAutoNo.ToString() + " CRN " + txtAccount.Text;

                    b.SLjrnlNo = SlJrnlAutoNo;
                    b.Narration = journalmodulecode + SlJrnlAutoNo.ToString() + "  CRN " + txtReference.Text + " " + txtAccount.Text;
                }

                // The transaction date, clear date and FC clear date all come from the date editor
                // text; unparsable text throws.
                b.TranDate = Convert.ToDateTime(dateEditDate.Text);
                // Month end is the first of the transaction's month plus one month minus one day,
                // so any day in a 30-day month yields the 30th.
                b.MEndDate = new DateTime(b.TranDate.Year, b.TranDate.Month, 1).AddMonths(1).AddDays(-1);
                // txtPeriod must hold period and year as two integers split by "/", for example
                // "7/25" gives period 7 and year 25. Text without "/" makes arr[1] throw
                // IndexOutOfRangeException.
                string[] arr = txtPeriod.Text.Split('/');
                b.TRanPeriod = Convert.ToInt32(arr[0]);
                b.TranYear = Convert.ToInt32(arr[1]);
                // The values set from here down to the analysis reset are shared by every entry of
                // the journal. Later steps change the account, amounts, VAT, analysis, narration
                // and folio fields, and for the payment journal also the numbers and description.
                b.TranFrom = GlobalVeriables.ModuleType;
                b.TranType = "NT";
                b.ModuleId = 1;
                b.SpareField = 0;
                b.SpareText = string.Empty;
                b.RecSource = 0;
                b.ConvMethod = "M";
                // Amount and the VAT and foreign-currency amounts start at zero. For home-currency
                // accounts they stay zero on every entry, because only the isForeignCurrAcc
                // branches overwrite them.
                b.Amount = 0;
                b.ClearDate = Convert.ToDateTime(dateEditDate.Text);
                b.FCClearDate = Convert.ToDateTime(dateEditDate.Text);
                b.VatAmount = 0;
                b.FCDebit = 0;
                b.FCCredit = 0;
                b.FCVatAmount = 0;

                // The stored rate is the parsed rate, or the zero fallback, whenever the box has
                // any text, and 1 when the box is empty.
                b.CurrencyCode = txtCurrency.Text;
                if (txtExchangeRate.Text != "")
                {
                    b.ExchangeRate = rate;
                }
                else
                {
                    b.ExchangeRate = 1;
                }
                b.SpareField = 0;
                b.SpareText = string.Empty;
                b.UserId = GlobalVeriables.UserID;
                // Stores today's date with no time part.
                b.ModifiedOn = DateTime.Now.Date;
                b.VerNo = GlobalVeriables.VersionNo;
                b.FIsCleared = 0;
                b.FIsDeleted = 0;
                b.FIsExported = 0;
                b.FIsFcCleared = 0;
                // FIsForex marks entries of a foreign-currency account. The same flag decides
                // below whether amounts are converted.
                if (isForeignCurrAcc)
                {
                    b.FIsForex = 1;
                }
                else
                {
                    b.FIsForex = 0;
                }
                b.FIsHeaderAccount = 0;
                b.FIsReversed = 0;
                b.FIsVatReconciled = 0;
                string anal;
                DataSet ds = null;
                // Analysis fields start empty, so a grid line without an analysis code posts
                // blanks.
                b.AnalCode = string.Empty;
                b.Anal1Code = string.Empty;
                b.Anal2Code = string.Empty;
                b.Anal3Code = string.Empty;
                // Posts one entry per grid line, from the top. The first line with a blank NL A/C
                // ends the loop, so lines after a gap are not posted even if they are filled.
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    // Convert.ToString turns a null cell into an empty string, so the empty-string
                    // test is what detects a missing account.
                    if (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"])) != null &&
                        Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"])) != "")
                    {
                        b.NlAccCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"]));
                        // The trimmed check skips the mirror lookup for a whitespace-only code,
                        // which is then posted as it stands.
                        if (b.NlAccCode.Trim() != "")
                        {
                            ds = null;
                            // When CheckMirrorAccount returns a row whose strMAccCode is not
                            // blank, that code is posted in place of the line's account; otherwise
                            // the line's own code stays. The same substitution is applied to every
                            // account posted below.
                            ds = CheckMirrorAccount(tran, b.NlAccCode);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["strMAccCode"].ToString() != null &&
                                    ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    b.NlAccCode = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                        }

                        // This read calls ToString on the cell value directly, so a null Line
                        // Narration cell throws NullReferenceException, while the Convert.ToString
                        // reads around it yield empty strings.
                        b.SLNarration =
                            grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["Line Narration"]).
                                ToString();
                        b.AnalCode =
                            Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL Anal."]));
                        // The side depends on module and form. In PL, an invoice or cash invoice
                        // debits a non-negative net and credits the absolute value of a negative
                        // one, and a credit note does the reverse; SL mirrors PL. For example, an
                        // SL invoice with net 99.995 credits 100.00 after rounding to two places
                        // away from zero, while net -10 debits 10.00.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    b.CurCredit = 0;
                                    b.CurDebit = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    b.CurDebit = 0;
                                    b.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            // Credit notes swap the sides used by invoices, so a PL credit note
                            // line with net 50 credits 50.00.
                            if (GlobalVeriables.FormName == "CreditNote")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    b.CurDebit = 0;
                                    b.CurCredit = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    b.CurCredit = 0;
                                    b.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        // Sales ledger lines take the opposite side to purchase ledger lines for
                        // the same form and sign.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    b.CurDebit = 0;
                                    b.CurCredit = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    b.CurCredit = 0;
                                    b.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            if (GlobalVeriables.FormName == "CreditNote")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    b.CurCredit = 0;
                                    b.CurDebit = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    b.CurDebit = 0;
                                    b.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }

                        // For foreign-currency accounts the rounded document amounts become the FC
                        // fields, and the line's VAT, rounded and made positive, becomes
                        // FCVatAmount. The Cur fields are then divided by rate when isConvMethod
                        // is set, otherwise multiplied. With rate 1.25 and an FC debit of 100,
                        // division gives 80 and multiplication gives 125. Converted values are not
                        // rounded again, so 100 / 3 keeps many decimals.
                        if (isForeignCurrAcc)
                        {
                            b.FCDebit = b.CurDebit;
                            b.FCCredit = b.CurCredit;
                            b.VatAmount = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                            b.FCVatAmount = b.VatAmount;
                            if (isConvMethod)
                            {
                                b.CurDebit = b.CurDebit / rate;
                                b.CurCredit = b.CurCredit / rate;
                                b.VatAmount = b.VatAmount / rate;

                            }
                            else
                            {
                                b.CurDebit = b.CurDebit * rate;
                                b.CurCredit = b.CurCredit * rate;
                                b.VatAmount = b.VatAmount * rate;
                            }
                        }
                        // Grid lines take the invoice reference as folio. The VAT and control
                        // entries below set it to empty, and the payment's bank entry uses
                        // txtFolio.
                        b.Folio = txtReference.Text;
                        // VatCode is read per line and not reset afterwards. The VAT and control
                        // entries therefore carry the last posted line's VatCode and SLNarration.
                        b.VatCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["VAT"]));

                        // The analysis segment sizes are read through tran for each grid line.
                        // When an analysis code is present, the result must have a first row.
                        DataSet dsJournalAnalInfo = b.GetJournalInfoToBind(tran);
                        // Splits AnalCode into up to three segments of the configured sizes. With
                        // sizes 2, 3 and 3: "AB123XYZ" gives AB, 123, XYZ; "AB123X" gives AB, 123
                        // and the remainder X; "AB12" gives AB and 12 with no third part; "A" is
                        // shorter than the first size and goes whole into Anal1Code. Characters
                        // beyond the three sizes, as in "AB123XYZQ", are left out of the segments,
                        // while AnalCode itself is posted whole.
                        if (b.AnalCode != "" && b.AnalCode != null)
                        {
                            if (b.AnalCode.Length >= Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {
                                b.Anal1Code = b.AnalCode.Substring(0, Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));

                                // Anal1Code.Length equals the first size here, so this tests
                                // whether the code is long enough for a full second segment.
                                if (b.AnalCode.Length >= b.Anal1Code.Length + Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                {
                                    b.Anal2Code = b.AnalCode.Substring(Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]),
                                                    Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                                    if (b.AnalCode.Length >= b.Anal1Code.Length + b.Anal2Code.Length + Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                    {
                                        // The third segment starts after the first two sizes and
                                        // is capped at the third size.
                                        b.Anal3Code = b.AnalCode.Substring(Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + 
                                                            Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]),
                                                           Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    }
                                    else
                                    {
                                        // A code longer than the first two segments but shorter
                                        // than all three puts the remainder in Anal3Code.
                                        b.Anal3Code = b.AnalCode.Substring(Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                                            Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    }
                                }
                                else
                                {
                                    // A code too short for a full second segment puts everything
                                    // after the first segment in Anal2Code.
                                    b.Anal2Code = b.AnalCode.Substring(Convert.ToInt32(dsJournalAnalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    b.Anal3Code = string.Empty;
                                }
                            }
                            else
                            {
                                b.Anal1Code = b.AnalCode.Substring(0);
                                b.Anal2Code = string.Empty;
                                b.Anal3Code = string.Empty;
                            }
                        }
                        // Writes this line's entry, then clears the analysis fields so the next
                        // line and the later VAT and control entries never inherit this line's
                        // codes.
                        b.AddNlEntries(tran);
                        b.AnalCode = string.Empty;
                        b.Anal1Code = string.Empty;
                        b.Anal2Code = string.Empty;
                        b.Anal3Code = string.Empty;
                    }
                    else
                    {
                        break;
                    }
                }

                // ModuleType picks both the options table, read below for strNLVATCode and
                // strNLControlCode, and the customer master, queried by account code. With any
                // other ModuleType both strings stay empty.
                string sqlstr = string.Empty;
                string sqlstr1 = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    sqlstr1 = "select * from tblPloptions";
                    sqlstr = "select * from tblplcustomermaster where strcustcode=@CustCode";

                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    sqlstr1 = "select * from tblSloptions";
                    sqlstr = "select * from tblCustomermaster where strcustcode=@CustCode";
                }
                //to get customer control a/c
                DataSet dsspl = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr, new SqlParameter("@CustCode", txtAccount.Text));
                // Both queries run on tran. Later code indexes Rows[0] of the customer result and
                // of the options result without checking, so txtAccount must match an existing
                // customer and the options table must have a row.
                DataSet dssloption = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr1);
                //NL Enteries For Vat Amount
                if (dssloption.Tables[0].Rows.Count > 0)
                {
                    // A VAT entry is attempted only when the options row names a non-blank VAT
                    // account.
                    if (dssloption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dssloption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                    {
                        // The options VAT account is posted after trimming, unless a mirror
                        // account replaces it.
                        b.NlAccCode = dssloption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                        anal = string.Empty;
                        ds = null;
                        if (b.NlAccCode.Trim() != "")
                        {
                            ds = null;
                            ds = CheckMirrorAccount(tran, b.NlAccCode);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    b.NlAccCode = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                        }

                        // The VAT entry takes the same side as the grid lines for the module and
                        // form, using the form's vatTotal instead of a line amount.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                if (vatTotal >= 0)
                                {
                                    b.CurDebit = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                                    b.CurCredit = 0;
                                }
                                else
                                {
                                    b.CurDebit = 0;
                                    b.CurCredit = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            if (GlobalVeriables.FormName == "CreditNote")
                            {
                                if (vatTotal >= 0)
                                {
                                    b.CurDebit = 0;
                                    b.CurCredit = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    b.CurDebit = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                                    b.CurCredit = 0;
                                }
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                if (vatTotal >= 0)
                                {
                                    b.CurCredit = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                                    b.CurDebit = 0;
                                }
                                else
                                {
                                    b.CurCredit = 0;
                                    b.CurDebit = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            if (GlobalVeriables.FormName == "CreditNote")
                            {
                                if (vatTotal >= 0)
                                {
                                    b.CurCredit = 0;
                                    b.CurDebit = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    b.CurCredit = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                                    b.CurDebit = 0;
                                }
                            }

                        }

                        // The debit and credit are converted as for the grid lines. VatAmount is
                        // the absolute vatTotal, converted the same way.
                        if (isForeignCurrAcc)
                        {
                            b.FCDebit = b.CurDebit;
                            b.FCCredit = b.CurCredit;
                            if (isConvMethod)
                            {
                                b.CurDebit = b.CurDebit / rate;
                                b.CurCredit = b.CurCredit / rate;
                            }
                            else
                            {
                                b.CurDebit = b.CurDebit * rate;
                                b.CurCredit = b.CurCredit * rate;
                            }
                            b.VatAmount = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                            b.FCVatAmount = b.VatAmount;
                            if (isConvMethod)
                            {
                                b.VatAmount = b.VatAmount / rate;

                            }
                            else
                            {
                                b.VatAmount = b.VatAmount * rate;
                            }
                        }

                        // Analysis and folio are cleared for the VAT entry.
                        b.AnalCode = string.Empty;
                        b.Folio = string.Empty;
                        // A zero vatTotal posts no VAT entry, even when a VAT account is
                        // configured. The values set above stay on b until the control entry
                        // overwrites them.
                        if (vatTotal != Convert.ToDecimal(0.00))
                        {
                            b.AddNlEntries(tran);
                        }
                    }
                }

                // The control entry uses the customer's own strCustControlAccCode when it is set,
                // otherwise the options table's strNLControlCode. Apart from that choice of
                // account, the two branches run the same steps.
                if (dsspl.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    //NL Enteries For Bill Amount
                    b.NlAccCode = dssloption.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                    anal = string.Empty;
                    ds = null;
                    if (b.NlAccCode.Trim() != "")
                    {
                        ds = null;
                        ds = CheckMirrorAccount(tran, b.NlAccCode);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                b.NlAccCode = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                    }


                    // The control account takes the side opposite to the lines and VAT, using
                    // grossTotal. In SL, an invoice with grossTotal 120 debits the control account
                    // 120.00 and a credit note credits it; PL is the reverse.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurDebit = 0;
                                b.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                b.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                        }
                        if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                            else
                            {
                                b.CurDebit = 0;
                                b.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurCredit = 0;
                                b.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                b.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                        }
                        if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                            else
                            {
                                b.CurCredit = 0;
                                b.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // Foreign-currency conversion follows the grid lines, with VatAmount set from
                    // the absolute vatTotal.
                    if (isForeignCurrAcc)
                    {
                        b.FCDebit = b.CurDebit;
                        b.FCCredit = b.CurCredit;
                        if (isConvMethod)
                        {
                            b.CurDebit = b.CurDebit / rate;
                            b.CurCredit = b.CurCredit / rate;
                        }
                        else
                        {
                            b.CurDebit = b.CurDebit * rate;
                            b.CurCredit = b.CurCredit * rate;
                        }
                        b.VatAmount = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                        b.FCVatAmount = b.VatAmount;
                        if (isConvMethod)
                        {
                            b.VatAmount = b.VatAmount / rate;

                        }
                        else
                        {
                            b.VatAmount = b.VatAmount * rate;
                        }
                    }

                    b.AnalCode = string.Empty;
                    b.Folio = string.Empty;
                    // This is posted without a zero check, so a zero grossTotal still writes a
                    // control entry with both sides zero.
                    b.AddNlEntries(tran);
                }
                else if (dsspl.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                {
                    //NL Enteries For Bill Amount
                    b.NlAccCode = dsspl.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                    anal = string.Empty;
                    ds = null;
                    if (b.NlAccCode.Trim() != "")
                    {
                        ds = null;
                        ds = CheckMirrorAccount(tran, b.NlAccCode);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                b.NlAccCode = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                    }


                    // Same side selection as the other control branch, applied to the customer's
                    // own control account.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurDebit = 0;
                                b.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                b.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                        }
                        if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                            else
                            {
                                b.CurDebit = 0;
                                b.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurCredit = 0;
                                b.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                b.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                        }
                        if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                            else
                            {
                                b.CurCredit = 0;
                                b.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Converted exactly as in the branch above, including VatAmount from vatTotal.
                    if (isForeignCurrAcc)
                    {
                        b.FCDebit = b.CurDebit;
                        b.FCCredit = b.CurCredit;
                        if (isConvMethod)
                        {
                            b.CurDebit = b.CurDebit / rate;
                            b.CurCredit = b.CurCredit / rate;
                        }
                        else
                        {
                            b.CurDebit = b.CurDebit * rate;
                            b.CurCredit = b.CurCredit * rate;
                        }
                        b.VatAmount = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                        b.FCVatAmount = b.VatAmount;
                        if (isConvMethod)
                        {
                            b.VatAmount = b.VatAmount / rate;

                        }
                        else
                        {
                            b.VatAmount = b.VatAmount * rate;
                        }
                    }

                    b.AnalCode = string.Empty;
                    b.Folio = string.Empty;
                    b.AddNlEntries(tran);

                }
                // Header entry for the invoice journal. It is written after all the journal's
                // detail entries, while b still holds the journal number and description used for
                // them.
                b.AddJournalDescHeadEntry(tran);
                // Cash invoices then post a payment journal under the next nominal number and the
                // higher ledger number, moving grossTotal between the bank account in
                // txtBankAccount and the control account.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    // The payment journal number is the invoice journal number plus one, computed
                    // here rather than allocated, so invoice journal 500 gives payment journal
                    // 501.
                    b.NlJrnlNo = b.NlJrnlNo + 1;
                    b.NlJrnlDesc = journalmodulecode + SlJrnlAutoNo.ToString() + " PYC " + txtAccount.Text;
                    b.SLjrnlNo = SlJrnlAutoNo;
                    // VatCode and SLNarration left over from the last grid line are cleared, so
                    // the payment entries do not carry them.
                    b.VatCode = string.Empty;
                    b.SLNarration = string.Empty;
                    b.NlAccCode = txtBankAccount.Text;
                    anal = string.Empty;
                    ds = null;

                    if (b.NlAccCode.Trim() != "")
                    {
                        ds = null;
                        ds = CheckMirrorAccount(tran, b.NlAccCode);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                b.NlAccCode = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                    }

                    // In PL the bank is credited a non-negative grossTotal and debited the
                    // absolute value of a negative one; SL reverses this. FormName is not tested
                    // because only cash invoices reach this point.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (grossTotal >= 0)
                        {
                            b.CurDebit = 0;
                            b.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            b.CurCredit = 0;
                            b.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (grossTotal >= 0)
                        {
                            b.CurCredit = 0;
                            b.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            b.CurDebit = 0;
                            b.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // The bank entry is converted exactly as the invoice entries are, including
                    // VatAmount from vatTotal.
                    if (isForeignCurrAcc)
                    {
                        b.FCDebit = b.CurDebit;
                        b.FCCredit = b.CurCredit;
                        if (isConvMethod)
                        {
                            b.CurDebit = b.CurDebit / rate;
                            b.CurCredit = b.CurCredit / rate;
                        }
                        else
                        {
                            b.CurDebit = b.CurDebit * rate;
                            b.CurCredit = b.CurCredit * rate;
                        }
                        b.VatAmount = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                        b.FCVatAmount = b.VatAmount;
                        if (isConvMethod)
                        {
                            b.VatAmount = b.VatAmount / rate;

                        }
                        else
                        {
                            b.VatAmount = b.VatAmount * rate;
                        }
                    }


                    // The bank entry's narration is the customer name, unless the posting comes
                    // from bank reconciliation with a non-empty DescriptionFromBank, which is used
                    // instead.
                    if (!isFromBankReconcile)
                    {
                        b.Narration = dsspl.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                    }
                    else
                    {
                        if (DescriptionFromBank != "")
                        {
                            b.Narration = DescriptionFromBank;
                        }
                        else
                        {
                            b.Narration = dsspl.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                    }
                    // Only the bank entry takes its folio from txtFolio; the control entry below
                    // clears it.
                    b.Folio = txtFolio.Text;
                    b.AddNlEntries(tran);
                    // The payment's control entry takes the side opposite to the bank, which is
                    // also opposite to the invoice's control entry, and it chooses the customer or
                    // options control account in the same way. For SL with grossTotal 120, the
                    // invoice debits control 120, then the payment debits bank 120 and credits
                    // control 120.
                    if (dsspl.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                    {
                        //NL Enteries For Bill Amount
                        b.NlAccCode = dssloption.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                        anal = string.Empty;
                        ds = null;
                        if (b.NlAccCode.Trim() != "")
                        {
                            ds = null;
                            ds = CheckMirrorAccount(tran, b.NlAccCode);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    b.NlAccCode = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                        }


                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                            else
                            {
                                b.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                            else
                            {
                                b.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                        }

                        if (isForeignCurrAcc)
                        {
                            b.FCDebit = b.CurDebit;
                            b.FCCredit = b.CurCredit;
                            if (isConvMethod)
                            {
                                b.CurDebit = b.CurDebit / rate;
                                b.CurCredit = b.CurCredit / rate;
                            }
                            else
                            {
                                b.CurDebit = b.CurDebit * rate;
                                b.CurCredit = b.CurCredit * rate;
                            }
                            b.VatAmount = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                            b.FCVatAmount = b.VatAmount;
                            if (isConvMethod)
                            {
                                b.VatAmount = b.VatAmount / rate;

                            }
                            else
                            {
                                b.VatAmount = b.VatAmount * rate;
                            }
                        }


                        // The payment's control entry uses the payment journal description as its
                        // narration.
                        b.Narration = b.NlJrnlDesc;
                        b.Folio = string.Empty;
                        b.AddNlEntries(tran);


                    }
                    else if (dsspl.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                    {
                        //NL Enteries For Bill Amount
                        b.NlAccCode = dsspl.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                        anal = string.Empty;
                        ds = null;
                        if (b.NlAccCode.Trim() != "")
                        {
                            ds = null;
                            ds = CheckMirrorAccount(tran, b.NlAccCode);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    b.NlAccCode = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                        }

                        // Same sides as the other payment control branch, applied to the
                        // customer's own control account.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                            else
                            {
                                b.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (grossTotal >= 0)
                            {
                                b.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                                b.CurDebit = 0;
                            }
                            else
                            {
                                b.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                                b.CurCredit = 0;
                            }
                        }

                        if (isForeignCurrAcc)
                        {
                            b.FCDebit = b.CurDebit;
                            b.FCCredit = b.CurCredit;
                            if (isConvMethod)
                            {
                                b.CurDebit = b.CurDebit / rate;
                                b.CurCredit = b.CurCredit / rate;
                            }
                            else
                            {
                                b.CurDebit = b.CurDebit * rate;
                                b.CurCredit = b.CurCredit * rate;
                            }
                            b.VatAmount = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                            b.FCVatAmount = b.VatAmount;
                            if (isConvMethod)
                            {
                                b.VatAmount = b.VatAmount / rate;

                            }
                            else
                            {
                                b.VatAmount = b.VatAmount * rate;
                            }
                        }


                        // As in the other branch, the narration is the PYC description and the
                        // folio is blank.
                        b.Narration = b.NlJrnlDesc;
                        b.Folio = string.Empty;

                        b.AddNlEntries(tran);

                    }
                    // Header entry for the payment journal, carrying the incremented NlJrnlNo and
                    // the PYC description.
                    b.AddJournalDescHeadEntry(tran);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including conversion errors and missing rows, goes back to the
                // caller and stops further posting. Entries already passed to AddNlEntries with
                // tran are left to the caller's handling of that transaction.
                throw ex;
            }
        }
    }

}
