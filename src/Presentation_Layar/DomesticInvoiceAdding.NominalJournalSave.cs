/*
 * Posts the nominal-ledger journal for a sales document from this form, inside the SqlTransaction
 * the caller passes in. SaveJournalDescHead reads the document lines from either the periodic
 * detail table or the grid, and resolves the exchange rate, journal numbers and period. It then
 * fills one shared AddJournalEntry object field by field and calls AddNlEntries once per posting:
 * a VAT posting when configured, the customer control account, one sales posting per document
 * line, and then AddJournalDescHeadEntry. When an existing document is edited, the postings carry
 * differences from the old amounts, and any old lines or journal rows not re-posted are reversed.
 * A cash invoice then gets a second journal with bank, discount and customer-credit postings. The
 * single object carries every field it is not told to change from one posting to the next, so the
 * order of assignments matters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using FastReport;
using FastReport.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia;
using ZalmeNia.Presentation_Layar;
using System.Management;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        ///  Creating Journal Entry For DomesticInvoice
        /// </summary>
        private void SaveJournalDescHead(SqlTransaction trans)
        {
            // Everything below runs against the caller's transaction trans: every SqlHelper query
            // and every AddJournalEntry call receives it. The numbering calls, the lookups and the
            // postings therefore share one unit of work.
            try
            {
                // Two AddJournalEntry objects are made. JrnlEntry is only asked for sub-journal
                // numbers through NlSubJrnlNoIncreament. adjournal is the single record that every
                // posting below fills and hands to AddNlEntries, so a field that is not reassigned
                // keeps its value from the previous posting.
                AddJournalEntry JrnlEntry = new AddJournalEntry();
                StockProperties prodPropertes = new StockProperties();
                AddJournalEntry adjournal = new AddJournalEntry();
                // tranHdr supplies sales-ledger journal numbers through SLJrnlAutoIncrement: once
                // for the sales journal and, for a cash invoice, again for the payment journal.
                TranHeaderNInvoiceDetails tranHdr = new TranHeaderNInvoiceDetails();
                DataTable dtDocLineDetls = new DataTable();
                decimal exchRate;
                int SlJournalNo;
                //For Periodic Sales//
                if (IsPeriodicDoc)
                {
                    // Periodic documents take their lines from dtPeriodicDocDetl and copy header
                    // values from its first row into the form's text boxes, so that table must
                    // hold at least one row or Rows[0] throws. These assignments come first
                    // because everything below reads the exchange rate, date, account, period and
                    // document number back from the text boxes.
                    dtDocLineDetls = dtPeriodicDocDetl;
                    this.txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    // The posting date becomes today, written as a short date string. It is parsed
                    // back with Convert.ToDateTime further down, so both steps use the current
                    // culture's date format.
                    this.dateEditDate.Text = DateTime.Now.ToShortDateString();
                    this.txtInvoiceAcc.Text = dtPeriodicDocDetl.Rows[0]["Invoice Acc."].ToString();
                    this.dateEditPeriod.Text = dtPeriodicDocDetl.Rows[0]["Period"].ToString();
                    // postDocNo becomes the document number, which feeds the narrations and,
                    // without its first three characters, the folio of each line posting.
                    this.txtDocumentNo.Text = postDocNo;
                }
                else
                {
                    // For an ordinary document the grid's DataSource must be a DataView, or the
                    // cast throws InvalidCastException. ToTable copies its rows into a new
                    // DataTable, so the loop below works on a snapshot rather than on the grid's
                    // live rows.
                    dtDocLineDetls = ((DataView)this.grdViewDomesticInvoice.DataSource).ToTable();
                }
                // The exchange rate defaults to 1. A non-blank entry is rounded to ten decimals
                // away from zero, so text 1.23456789015 becomes 1.2345678902. Text that is not a
                // number makes Convert.ToDecimal throw FormatException.
                exchRate = 1.0000000000m;
                if (this.txtExchRate.Text.Trim() != "")
                {
                    exchRate = Math.Round(Convert.ToDecimal(this.txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                // A zero rate is replaced by 1, so the many divisions by exchRate below cannot
                // throw DivideByZeroException.
                if (exchRate == 0)
                {
                    exchRate = 1.0000000000m;
                }
                adjournal.GetJournalInfoToBind(trans);
                // Both document totals are rounded to two decimals away from zero, so 10.125
                // becomes 10.13. They are form fields, so the rounded values stay after this
                // method returns. They are the amounts the VAT, control, bank and discount
                // postings use.
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                // Fresh sales-ledger and nominal journal numbers are taken inside the transaction.
                // For an edit, both are overwritten just below with the numbers the document
                // already has.
                SlJournalNo = Convert.ToInt32(tranHdr.SLJrnlAutoIncrement(trans));
                adjournal.NlJrnlNo = adjournal.NlJrnlNoAutoIncreament(trans);
                DataTable OldNlAccEntryMirror = null;
                DataSet dallOldTransactionDetls = null;
                DataTable OldNLaccEntries = null;
                // Every existing tblNlTran row of journal curNlJrnlNo is loaded. On an edit, a
                // copy of this table becomes OldNlAccEntryMirror, the record of what the journal
                // already holds.
                String strOldTransactionDetails = "Select * from tblNlTran where curNlJrnlNo =" + curNlJrnlNo.ToString();
                dallOldTransactionDetls = SqlHelper.ExecuteDataset(trans, CommandType.Text, strOldTransactionDetails);
                if (isUpdateDocument)
                {
                    // On an edit two working copies are made. OldNLaccEntries holds the document's
                    // previous lines from dsFillDocDetails, and OldNlAccEntryMirror holds the
                    // journal's previous postings. Each posting below deletes its matching rows
                    // from these copies, and whatever is left at the end is reversed in the
                    // Filling Old Deleted Details region. Copy() keeps those deletions away from
                    // the source tables.
                    OldNLaccEntries = dsFillDocDetails.Tables[0].Copy();
                    OldNlAccEntryMirror = dallOldTransactionDetls.Tables[0].Copy();
                    // An edit keeps the document's existing NL and SL journal numbers, so the
                    // corrective postings land in the same journal as the original ones.
                    adjournal.NlJrnlNo = Convert.ToInt32(curNlJrnlNo);
                    SlJournalNo = Convert.ToInt32(curSLJrnlNo);
                }

                // For a cash invoice the sales journal uses SlJournalNo - 1. For a new document,
                // 501 from SLJrnlAutoIncrement gives description S500 CSN followed by the account,
                // and SLjrnlNo 500. On an edit, the + 1 first cancels the - 1, leaving
                // curSLJrnlNo. The numbers are kept in cashNlJrnlNo and cashSrJrnlNo. For any form
                // name other than the three handled here, the description and SL number are not
                // set.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    if (isUpdateDocument)
                    {
                        SlJournalNo = SlJournalNo + 1;
                    }
                    adjournal.NlJrnlDesc = "S" + (SlJournalNo - 1) + " CSN " + this.txtInvoiceAcc.Text;
                    adjournal.SLjrnlNo = SlJournalNo - 1;
                    cashNlJrnlNo = adjournal.NlJrnlNo;
                    cashSrJrnlNo = adjournal.SLjrnlNo;
                }
                else if (GlobalVeriables.FormName == "Invoice")
                {
                    // An invoice or credit note uses the SL number unchanged, e.g. S501 INV
                    // followed by the customer account code.
                    adjournal.NlJrnlDesc = "S" + SlJournalNo + " INV " + this.txtInvoiceAcc.Text;
                    adjournal.SLjrnlNo = SlJournalNo;
                }
                else if (GlobalVeriables.FormName == "Credit Note")
                {
                    adjournal.NlJrnlDesc = "S" + SlJournalNo + " CRN " + this.txtInvoiceAcc.Text;
                    adjournal.SLjrnlNo = SlJournalNo;
                }
                // MEndDate is the last day of the posting date's month. The date is moved to the
                // 1st, one month is added and one day taken off, so the 15th of a 30-day month
                // gives the 30th.
                adjournal.MEndDate = new DateTime(Convert.ToDateTime(this.dateEditDate.Text).Year, Convert.ToDateTime(this.dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                adjournal.TranDate = Convert.ToDateTime(this.dateEditDate.Text);
                // The period text must be period and year separated by a slash, e.g. 3/25 gives
                // TRanPeriod 3 and TranYear 25. Text without a slash makes datePrd[1] throw
                // IndexOutOfRangeException, and any third part is ignored.
                string[] datePrd = this.dateEditPeriod.Text.Split('/');
                adjournal.TRanPeriod = Convert.ToInt32(datePrd[0]);
                adjournal.TranYear = Convert.ToInt32(datePrd[1]);
                // Fixed header values are set here: TranType NT, module 1, and the spare and
                // record-source fields zeroed. TranFrom comes from the global module type.
                adjournal.TranFrom = GlobalVeriables.ModuleType;
                adjournal.TranType = "NT";
                adjournal.ModuleId = 1;
                adjournal.SpareField = 0;
                adjournal.SpareText = string.Empty;
                adjournal.RecSource = 0;
                // ConvMethod records the conversion mode: D when isConvMethod is set, otherwise M.
                // The same flag decides, in each posting below, whether amounts are first divided
                // or first multiplied by exchRate.
                if (isConvMethod)
                {
                    adjournal.ConvMethod = "D";
                }
                else
                {
                    adjournal.ConvMethod = "M";
                }
                // User and version come from global settings, and ModifiedOn is the posting date
                // taken from the form, not the current time.
                adjournal.UserId = GlobalVeriables.UserID;
                adjournal.ModifiedOn = Convert.ToDateTime(this.dateEditDate.Text);
                adjournal.VerNo = GlobalVeriables.VersionNo;
                adjournal.FIsSpareField = 0;
                // Analysis codes start empty, so the VAT and control-account postings carry none.
                // The empty AnalCode is also the value the mirror-row filters compare strAnalCode
                // against for those postings.
                adjournal.Anal1Code = string.Empty;
                adjournal.Anal2Code = string.Empty;
                adjournal.Anal3Code = string.Empty;
                adjournal.AnalCode = string.Empty;
                adjournal.Amount = 0;
                adjournal.VatCode = string.Empty;
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    // Substring(3) drops the first three characters of the document number, so
                    // ABC123 becomes 123. A number shorter than three characters throws
                    // ArgumentOutOfRangeException. The invoice narration below keeps the full
                    // number.
                    adjournal.Narration = "S" + (SlJournalNo - 1) + " CSN " + this.txtDocumentNo.Text.Substring(3) + " " + this.txtInvoiceAcc.Text;
                }
                else if (GlobalVeriables.FormName == "Invoice")
                {
                    adjournal.Narration = "S" + SlJournalNo + " " + this.txtDocumentNo.Text + " " + this.txtInvoiceAcc.Text;
                }
                else if (GlobalVeriables.FormName == "Credit Note")
                {
                    // The credit-note narration also drops the first three characters of the
                    // document number.
                    adjournal.Narration = "S" + SlJournalNo + "  CRN " + this.txtDocumentNo.Text.Substring(3) + " " + this.txtInvoiceAcc.Text;
                }
                // SLNarration stays empty for the header postings; each document line later sets
                // it to its own description.
                adjournal.SLNarration = string.Empty;
                adjournal.ClearDate = Convert.ToDateTime(this.dateEditDate.Text);
                adjournal.FCClearDate = Convert.ToDateTime(this.dateEditDate.Text);
                adjournal.VatAmount = 0;
                // Foreign-currency amounts start at zero. Only the non-conversion branch of each
                // posting fills them, so they are reset again before every group of postings.
                adjournal.FCDebit = 0;
                adjournal.FCCredit = 0;
                adjournal.FCVatAmount = 0;
                // The currency code and the rate computed above are recorded on every posting made
                // with this object.
                adjournal.CurrencyCode = this.txtCurrency.Text;
                adjournal.ExchangeRate = exchRate;
                adjournal.SpareField = 0;
                adjournal.SpareText = string.Empty;
                adjournal.UserId = GlobalVeriables.UserID;
                adjournal.ModifiedOn = Convert.ToDateTime(this.dateEditDate.Text);
                adjournal.VerNo = GlobalVeriables.VersionNo;
                adjournal.FIsCleared = 0;
                adjournal.FIsDeleted = 0;
                adjournal.FIsExported = 0;
                adjournal.FIsFcCleared = 0;
                adjournal.FIsForex = 0;
                adjournal.FIsHeaderAccount = 0;
                adjournal.FIsReversed = 0;
                adjournal.FIsVatReconciled = 0;
                // FIsForex follows isForeignCurrAcc here, and each foreign posting block below
                // also sets it to 1.
                if (isForeignCurrAcc)
                {
                    adjournal.FIsForex = 1;
                }
                else
                {
                    adjournal.FIsForex = 0;
                }
                // The customer row is loaded by the account code on the form. Later code reads
                // Rows[0] without a count check, so a code with no customer row throws
                // IndexOutOfRangeException when the control account is chosen.
                string strCustDetls = "select * from tblcustomermaster where strcustcode=@CustCode";
                DataSet dsCustDets = SqlHelper.ExecuteDataset(trans, CommandType.Text, strCustDetls, new SqlParameter("@CustCode", this.txtInvoiceAcc.Text));
                // Sales-ledger options are read once, and only their first row is used, for the
                // VAT, control and settlement-discount account codes.
                string strSLOptionVAlues = "select * from tblsloptions";
                DataSet dsSLOptions = SqlHelper.ExecuteDataset(trans, CommandType.Text, strSLOptionVAlues);
                DataSet dsMirrorAcc = null;
                adjournal.VatCode = string.Empty;
                adjournal.SLNarration = string.Empty;
                #region VatAccounts
                //VAT Accounts//
                if (dsSLOptions.Tables[0].Rows.Count > 0 && (dsSLOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsSLOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null))
                {
                    // The VAT posting is made only when the options row exists and has a non-blank
                    // strNLVATCode. Each posting first takes the next sub-journal number for this
                    // journal, before its account is known. On an edit that number may be replaced
                    // by an old row's number.
                    adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                    // CheckMirrorAccount may redirect the account: when it returns a row with a
                    // non-blank strMAccCode, that code is posted instead. The same substitution is
                    // applied to every account this method posts to. For the VAT, control and line
                    // postings it happens before the edit lookups, so those lookups use the
                    // substituted code.
                    adjournal.NlAccCode = dsSLOptions.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    if (adjournal.NlAccCode.Trim() != "")
                    {
                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }
                    // On an edit, if the old journal already has a row for this account with the
                    // same analysis code, its lngjrnlSlNo replaces the fresh sub-journal number.
                    // The new posting then carries the old row's number.
                    if (isUpdateDocument)
                    {
                        DataRow[] drc = null;
                        if (OldNlAccEntryMirror.Rows.Count > 0)
                        {
                            drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                            if (drc != null && drc.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                            }
                        }
                    }
                    // Invoices and cash invoices credit VAT with grossVat; a credit note, handled
                    // below, debits it instead.
                    if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                    {
                        adjournal.CurCredit = grossVat;
                        adjournal.CurDebit = 0;
                        // For a foreign-currency account, VatAmount takes the rounded grossVat and
                        // all three amounts are converted. With isConvMethod they are divided by
                        // the rate, otherwise multiplied. With grossVat 20 and rate 1.25 that
                        // gives 16 or 25.
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        // On an edit where the VAT account is still strOldVatAccount, only the
                        // change from oldVatAccAmt is posted. New 30 against old 20 posts 10, new
                        // 15 against old 20 posts -5, and equal amounts post 0.
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldVatAccount)
                            {
                                if (adjournal.CurCredit > oldVatAccAmt)
                                {
                                    adjournal.CurCredit = Math.Round(adjournal.CurCredit - oldVatAccAmt, 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurCredit = -Math.Round((oldVatAccAmt - adjournal.CurCredit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        // A credit note reverses the sides: VAT is debited with grossVat and the
                        // credit is zero. Conversion and the edit difference then work on the
                        // debit.
                        adjournal.CurCredit = 0;
                        adjournal.CurDebit = grossVat;
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        // The credit-note edit difference is taken on the debit against
                        // oldVatAccAmt, e.g. new 12 against old 18 posts -6.
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldVatAccount)
                            {
                                if (adjournal.CurDebit > oldVatAccAmt)
                                {
                                    adjournal.CurDebit = Math.Round(adjournal.CurDebit - oldVatAccAmt, 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurDebit = -Math.Round((oldVatAccAmt - adjournal.CurDebit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                    adjournal.Folio = string.Empty;
                    // The second conversion step finishes the amounts. Continuing 20 at rate 1.25:
                    // with isConvMethod, 16 is multiplied back to 20 and the foreign fields stay
                    // 0. Otherwise the base amount stays 25 and FCCredit becomes 25 / 1.25 = 20.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                        }
                        else
                        {
                            adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                            adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                            adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                        }
                    }
                    // VAT is posted only when grossVat is not zero. Take an edit where VAT has
                    // dropped to zero on the same account: the difference step has already turned
                    // the amount into -oldVatAccAmt, e.g. -20. That reversing posting is made
                    // whenever the old amount was not zero.
                    if (grossVat != 0.00m)
                    {
                        adjournal.AddNlEntries(trans);
                    }
                    else if (this.isUpdateDocument)
                    {
                        if (adjournal.NlAccCode == strOldVatAccount)
                        {
                            if (oldVatAccAmt != 0.00m)
                            {
                                adjournal.AddNlEntries(trans);
                            }
                        }
                    }
                    // Mirror rows matching this account and the empty analysis code are deleted
                    // whether or not anything was posted, so the final reversal loop does not
                    // reverse them. AcceptChanges turns the deletions into removals. Without it,
                    // the rows would stay in Rows in the Deleted state, and reading their fields
                    // later would throw DeletedRowInaccessibleException.
                    if (isUpdateDocument)
                    {
                        var rowNlDescEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                        foreach (var rowItem in rowNlDescEntries)
                        {
                            rowItem.Delete();
                        }
                        OldNlAccEntryMirror.AcceptChanges();
                    }
                }
                #endregion
                #region Invoice Account
                //Customer Account//
                adjournal.FCDebit = 0;
                // The foreign amounts are cleared before the control posting. With isConvMethod
                // they are never assigned, so without this reset the VAT posting's FCDebit,
                // FCCredit and FCVatAmount would be posted again.
                adjournal.FCCredit = 0;
                adjournal.FCVatAmount = 0;
                // The control account is the options' strNLControlCode when the customer has no
                // strCustControlAccCode, otherwise the customer's own code. Both branches then run
                // the same steps.
                if (dsCustDets.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                    adjournal.NlAccCode = dsSLOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    if (adjournal.NlAccCode.Trim() != "")
                    {
                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }
                    if (isUpdateDocument)
                    {
                        DataRow[] drc = null;
                        if (OldNlAccEntryMirror.Rows.Count > 0)
                        {
                            drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                            if (drc != null && drc.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                            }
                        }
                    }
                    // Invoices and cash invoices debit the control account with grossTatalValue,
                    // the rounded document total; credit notes credit it.
                    if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                    {
                        adjournal.CurCredit = 0;
                        adjournal.CurDebit = grossTatalValue;
                        // Conversion follows the VAT pattern, and VatAmount again takes the
                        // rounded grossVat.
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        // On an edit with the same control account, only the change from
                        // oldCrtAccAmt is posted. A total raised from 120 to 150 debits 30, and
                        // one cut from 120 to 100 debits -20.
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldCnrtAccount)
                            {
                                if (adjournal.CurDebit > oldCrtAccAmt)
                                {
                                    adjournal.CurDebit = Math.Round((adjournal.CurDebit - oldCrtAccAmt), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurDebit = -Math.Round((oldCrtAccAmt - adjournal.CurDebit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        adjournal.CurCredit = grossTatalValue;
                        adjournal.CurDebit = 0;
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        // The credit-note difference works on the credit, e.g. a total of 80
                        // against an old 100 credits -20.
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldCnrtAccount)
                            {
                                if (adjournal.CurCredit > oldCrtAccAmt)
                                {
                                    adjournal.CurCredit = Math.Round((adjournal.CurCredit - oldCrtAccAmt), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurCredit = -Math.Round((oldCrtAccAmt - adjournal.CurCredit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                    adjournal.Folio = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                        }
                        else
                        {
                            adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                            adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                            adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                        }
                    }
                    // Unlike the VAT posting, the control posting is made even when its amount is
                    // zero, which on an edit with an unchanged total posts 0.
                    adjournal.AddNlEntries(trans);
                    if (isUpdateDocument)
                    {
                        var rowNlDescEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                        foreach (var rowItem in rowNlDescEntries)
                        {
                            rowItem.Delete();
                        }
                        OldNlAccEntryMirror.AcceptChanges();
                    }
                }
                else
                {
                    // For a customer with its own control account, the same steps run with
                    // strCustControlAccCode as the starting account.
                    adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                    adjournal.NlAccCode = dsCustDets.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    if (adjournal.NlAccCode.Trim() != "")
                    {
                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }
                    if (isUpdateDocument)
                    {
                        DataRow[] drc = null;
                        if (OldNlAccEntryMirror.Rows.Count > 0)
                        {
                            drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                            if (drc != null && drc.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                            }
                        }
                    }
                    if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                    {
                        adjournal.CurCredit = 0;
                        adjournal.CurDebit = grossTatalValue;
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        // The edit difference is taken against oldCrtAccAmt as above. Equal
                        // totals, e.g. 120 and 120, fall to the else branch and post zero.
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldCnrtAccount)
                            {
                                if (adjournal.CurDebit > oldCrtAccAmt)
                                {
                                    adjournal.CurDebit = Math.Round((adjournal.CurDebit - oldCrtAccAmt), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurDebit = -Math.Round((oldCrtAccAmt - adjournal.CurDebit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        adjournal.CurCredit = grossTatalValue;
                        adjournal.CurDebit = 0;
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldCnrtAccount)
                            {
                                if (adjournal.CurCredit > oldCrtAccAmt)
                                {
                                    adjournal.CurCredit = Math.Round((adjournal.CurCredit - oldCrtAccAmt), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurCredit = -Math.Round((oldCrtAccAmt - adjournal.CurCredit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                    adjournal.Folio = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                        }
                        else
                        {
                            adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                            adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                            adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                        }
                    }
                    adjournal.AddNlEntries(trans);
                    if (isUpdateDocument)
                    {
                        var rowNlDescEntries = OldNlAccEntryMirror.Select(" strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                        foreach (var rowItem in rowNlDescEntries)
                        {
                            rowItem.Delete();
                        }
                        OldNlAccEntryMirror.AcceptChanges();
                    }
                }
                #endregion
                #region Credit Amount
                //Line Details NL Entries//
                adjournal.FCDebit = 0;
                // Foreign amounts are reset again before the per-line sales postings.
                adjournal.FCCredit = 0;
                adjournal.FCVatAmount = 0;
                int i = 0;
                // One sales posting is made per document line, in table order. The loop ends at
                // the first line whose Product is blank or null (Convert.ToString turns DBNull
                // into an empty string), so lines after such a row are not posted.
                foreach (DataRow item in dtDocLineDetls.Rows)
                {
                    i = i + 1;
                    if (Convert.ToString(item["Product"]).Trim() == null || Convert.ToString(item["Product"]).Trim() == "")
                    {
                        break;
                    }

                    // The product must exist in tblStockMst: Rows[0] is read without a check.
                    // lngPartsPerUnit must also convert to an integer, so a null value there
                    // throws InvalidCastException.
                    string getStockProduct = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    DataSet dallgetStockProduct = SqlHelper.ExecuteDataset(trans, CommandType.Text, getStockProduct, new SqlParameter("@DorrevikCode", item["Product"].ToString().Trim()));
                    DataSet dallVatProduct = null;
                    String strProductCode = item["Product"].ToString().Trim();
                    // Every line takes a new sub-journal number before its account is known.
                    adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                    // The sales account and analysis code come from dsSetLineDetails, matched on
                    // curSrDocNo = curDocSrNo. A line with no match makes drDorrevikAccs[0] throw
                    // IndexOutOfRangeException.
                    DataRow[] drDorrevikAccs = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(item["curDocSrNo"]));
                    // MultiplicationFactor is the product's parts per unit. The two quantity parts
                    // stay 0 for periodic documents, which read Quantity directly instead.
                    int ExchDocQty = 0, modMultiDocQty = 0;
                    int MultiplicationFactor = 1;
                    MultiplicationFactor = Convert.ToInt32(dallgetStockProduct.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    // Only ordinary documents split the quantity into whole units and parts;
                    // periodic quantities are taken as one integer below. Without the separator,
                    // or with one part per unit, Quantity must convert to an integer as a whole.
                    if (!IsPeriodicDoc)
                    {
                        if (MultiplicationFactor > 1 && item["Quantity"].ToString().IndexOf(dallgetStockProduct.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                        {
                            // A multi-part quantity is text of the form whole units, the stock
                            // item's strUnitseperator, then parts. Only the first occurrence of
                            // the separator counts, and it must be one character long, because
                            // parsing resumes at IndexOf + 1. Text without the separator is whole
                            // units, read below. Both parts must parse as integers.
                            ExchDocQty = Convert.ToInt32(item["Quantity"].ToString().Substring(0, item["Quantity"].ToString().IndexOf(dallgetStockProduct.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            modMultiDocQty = Convert.ToInt32(item["Quantity"].ToString().Substring(item["Quantity"].ToString().IndexOf(dallgetStockProduct.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            ExchDocQty = Convert.ToInt32(item["Quantity"]);
                            modMultiDocQty = 0;
                        }
                    }
                    // The line's VAT code and description become VatCode and SLNarration for this
                    // posting. They are not cleared at the end of the loop, so later postings keep
                    // them until the cash section resets them.
                    adjournal.VatCode = Convert.ToString(item["VAT Code"]);
                    adjournal.SLNarration = Convert.ToString(item["Description"]);
                    decimal curRate = 0.00m;
                    // The discounted unit rate drives the line amount; a null value throws
                    // InvalidCastException.
                    curRate = Convert.ToDecimal(item["Discounted Rate"]);
                    if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                    {
                        if (IsPeriodicDoc)
                        {
                            // Periodic lines divide the whole quantity by the parts per unit. A
                            // quantity of 24 at rate 5 with 12 parts per unit gives 24 × 5 / 12 =
                            // 10.00.
                            adjournal.CurCredit = Math.Round(Convert.ToDecimal(Convert.ToInt32(item["Quantity"]) * curRate / MultiplicationFactor), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Ordinary lines price whole units at the full rate and only the parts
                            // at rate / factor. Two units and 6 parts at rate 5, with 12 parts per
                            // unit, give 2 × 5 + 6 × 5 / 12 = 12.50, and a plain quantity of 3
                            // gives 15.00. The result is rounded to two decimals away from zero
                            // and credited.
                            adjournal.CurCredit = Math.Round(Convert.ToDecimal(ExchDocQty * curRate + modMultiDocQty * curRate / MultiplicationFactor), 2, MidpointRounding.AwayFromZero);
                        }
                        adjournal.CurDebit = 0;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        // Credit notes compute the same amount but debit the sales account and
                        // zero the credit.
                        if (IsPeriodicDoc)
                        {
                            adjournal.CurDebit = Math.Round(Convert.ToDecimal(Convert.ToInt32(item["Quantity"]) * curRate / MultiplicationFactor), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            adjournal.CurDebit = Math.Round(Convert.ToDecimal(ExchDocQty * curRate + modMultiDocQty * curRate / MultiplicationFactor), 2, MidpointRounding.AwayFromZero);
                        }
                        adjournal.CurCredit = 0;
                    }
                    // The folio is the document number without its first three characters.
                    adjournal.Folio = this.txtDocumentNo.Text.Substring(3);
                    // The sales account comes from the matched dsSetLineDetails row and then goes
                    // through the mirror-account substitution.
                    adjournal.NlAccCode = drDorrevikAccs[0]["NLAccCode"].ToString();
                    if (adjournal.NlAccCode.Trim() != "")
                    {
                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }
                    // The analysis code comes from the same row, and its three sub-codes are read
                    // from tblNlAnalysisMaster. When no master row is found they stay empty,
                    // because they are cleared at the end of each iteration.
                    adjournal.AnalCode = drDorrevikAccs[0]["NLAnalysis"].ToString();
                    String strAnalDetails = "select * from tblNlAnalysisMaster where strAnalCode=@AnalCode";
                    DataSet dsAnalDetails = SqlHelper.ExecuteDataset(trans, CommandType.Text, strAnalDetails, new SqlParameter("@AnalCode", drDorrevikAccs[0]["NLAnalysis"].ToString()));
                    if (dsAnalDetails.Tables[0].Rows.Count > 0)
                    {
                        adjournal.Anal1Code = dsAnalDetails.Tables[0].Rows[0]["strAnal1Code"].ToString();
                        adjournal.Anal2Code = dsAnalDetails.Tables[0].Rows[0]["strAnal2Code"].ToString();
                        adjournal.Anal3Code = dsAnalDetails.Tables[0].Rows[0]["strAnal3Code"].ToString();
                    }
                    // Foreign lines are converted like the header postings, and VatAmount here is
                    // set from grossVat.
                    if (isForeignCurrAcc)
                    {
                        adjournal.FIsForex = 1;
                        adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                        if (isConvMethod)
                        {
                            adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                        }
                        else
                        {
                            adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                        }
                    }
                    // dVatAmount stays 0 unless an edit finds the old line and an old VAT account
                    // is recorded. In that case it is taken off VatAmount before the second
                    // conversion step.
                    decimal dVatAmount = 0.00m;
                    if (isUpdateDocument)
                    {
                        int oldQty = 0;
                        decimal invAmount = 0.00M;
                        decimal discRate = 0.00M;
                        // On an edit, the journal's existing row for this account and analysis
                        // code is looked up. The difference logic below runs only if such a row
                        // exists and the old line is found too.
                        string oldAccTranDetails = "select * from tblNlTran where curNlJrnlNo =" + Math.Round(adjournal.NlJrnlNo, 2, MidpointRounding.AwayFromZero) + " and strNlAccCode = @NlAccCode and strAnalCode= @AnalCode";
                        dallVatProduct = SqlHelper.ExecuteDataset(trans, CommandType.Text, oldAccTranDetails, new SqlParameter("@NlAccCode", adjournal.NlAccCode), new SqlParameter("@AnalCode", adjournal.AnalCode));
                        DataRow[] row = null, rowMirrorEntries = null;
                        rowMirrorEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                        // The old line is matched on its serial number and product code. If the
                        // product on a serial has changed, nothing matches, and the new amount is
                        // posted in full. The old line is then reversed later, in the Filling Old
                        // Deleted Details region.
                        if (OldNLaccEntries.Rows.Count > 0)
                        {
                            row = OldNLaccEntries.Select("lngRecSlNo= '" + Convert.ToInt32(item["curDocSrNo"]) + "' AND strDorrevikCode='" + item["Product"].ToString().Trim() + "'");
                        }
                        if (row != null && row.Length != 0)
                        {
                            // When curInvoiceAmt is blank, the old quantity and discounted price
                            // give the old line amount. For example, 24 parts at 5 with 12 parts
                            // per unit gives 10.00, and a blank lngPartsPerUnit counts as 1.
                            oldQty = Convert.ToInt32(row[0]["curDocQty"]);
                            discRate = Convert.ToDecimal(row[0]["curDiscPrice"]);
                            string strPartes = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            DataSet dstempStockProduct = SqlHelper.ExecuteDataset(trans, CommandType.Text, strPartes, new SqlParameter("@DorrevikCode", Convert.ToString(row[0]["strDorrevikCode"])));
                            int NoOfParters = 1;
                            if (dstempStockProduct.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                            {
                                NoOfParters = Convert.ToInt32(dstempStockProduct.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            }
                            if (row[0]["curInvoiceAmt"].ToString().Trim() != "")
                            {
                                invAmount = Math.Round(Convert.ToDecimal(row[0]["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                invAmount = Math.Round(Convert.ToDecimal(discRate * oldQty / NoOfParters), 2, MidpointRounding.AwayFromZero);
                            }
                            // dVatAmount takes the rounded oldVatAccAmt whenever an old VAT
                            // account is recorded, for any matched line.
                            if (strOldVatAccount != "")
                            {
                                dVatAmount = Math.Round(oldVatAccAmt, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        if (dallVatProduct.Tables[0].Rows.Count > 0 && row != null && row.Length != 0)
                        {
                            decimal allCRATNAmt = 0.00m;
                            // For invoices, the old amount is multiplied by exchRate for foreign
                            // accounts and compared with the new credit. If the credit equals the
                            // stored curInvoiceAmt, 0 is posted; otherwise the difference is
                            // posted. New 12.50 against old 10.00 credits 2.50, and new 8.00
                            // credits -2.00.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                if (isForeignCurrAcc)
                                {
                                    allCRATNAmt = invAmount * exchRate;
                                }
                                else
                                {
                                    allCRATNAmt = invAmount;
                                }

                                if (adjournal.CurCredit != Convert.ToDecimal(row[0]["curInvoiceAmt"]))
                                {
                                    if (allCRATNAmt > adjournal.CurCredit)
                                    {
                                        adjournal.CurCredit = Math.Round(adjournal.CurCredit - allCRATNAmt, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        adjournal.CurCredit = Math.Round(adjournal.CurCredit - allCRATNAmt, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    adjournal.CurCredit = 0;
                                }
                                adjournal.CurDebit = 0;
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                if (isForeignCurrAcc)
                                {
                                    allCRATNAmt = invAmount * exchRate;
                                }
                                else
                                {
                                    allCRATNAmt = invAmount;
                                }

                                if (adjournal.CurDebit != Convert.ToDecimal(row[0]["curInvoiceAmt"]))
                                {
                                    if (allCRATNAmt > adjournal.CurDebit)
                                    {
                                        adjournal.CurDebit = Math.Round(adjournal.CurDebit - allCRATNAmt, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        adjournal.CurDebit = Math.Round(adjournal.CurDebit - allCRATNAmt, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    adjournal.CurDebit = 0;
                                }
                                adjournal.CurCredit = 0;
                            }
                            // An existing mirror row for this account and analysis code supplies
                            // the sub-journal number, as for the header postings.
                            if (rowMirrorEntries != null && rowMirrorEntries.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(rowMirrorEntries[0]["lngjrnlSlNo"]);
                            }
                        }
                    }
                    // This is the second conversion step for the line. On an edit, the old VAT
                    // figure is taken off VatAmount first. Then the amounts are multiplied back,
                    // or the foreign fields filled, as traced for the VAT posting.
                    if (isForeignCurrAcc)
                    {
                        if (isUpdateDocument)
                        {
                            adjournal.VatAmount = (adjournal.VatAmount - dVatAmount);
                        }
                        if (isConvMethod)
                        {
                            adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                        }
                        else
                        {
                            adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                            adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                            adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                        }
                    }
                    // The line posting is made even when its amount is zero.
                    adjournal.AddNlEntries(trans);
                    // On an edit, two sets of rows are deleted so neither is reversed later: the
                    // mirror rows for this account and analysis code, and the old document line
                    // for this serial, product, account and analysis code. The old-line filter
                    // uses strNLAccountCode and strNLAnalCode, the column names of the
                    // document-lines table.
                    if (isUpdateDocument)
                    {
                        var rowNlDescEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                        foreach (var rowItem in rowNlDescEntries)
                        {
                            rowItem.Delete();
                        }
                        OldNlAccEntryMirror.AcceptChanges();
                        var rowItemDesc = OldNLaccEntries.Select("lngRecSlNo= '" + Convert.ToInt32(item["curDocSrNo"]) + "' AND strDorrevikCode='" + item["Product"].ToString().Trim() + "' AND strNLAccountCode = '" + adjournal.NlAccCode + "' AND strNLAnalCode = '" + adjournal.AnalCode + "'").ToList();
                        foreach (var rowAccItem in rowItemDesc)
                        {
                            rowAccItem.Delete();
                        }
                        OldNLaccEntries.AcceptChanges();
                    }
                    // Analysis codes are cleared so the next line, and the postings after the
                    // loop, start without them.
                    adjournal.AnalCode = string.Empty;
                    adjournal.Anal1Code = string.Empty;
                    adjournal.Anal2Code = string.Empty;
                    adjournal.Anal3Code = string.Empty;
                }

                // The journal header is written once, after the VAT, control and line postings,
                // from adjournal's header fields as they now stand. On an edit, the reversals
                // below follow it in the same journal.
                adjournal.AddJournalDescHeadEntry(trans);
                #endregion
                #region Filling Old Deleted Details
                if (isUpdateDocument)
                {
                    // Every old document line left unmatched is reversed. Its tblNLtran row's
                    // lngJrnlSlNo is looked up by journal, account and analysis code, and the
                    // negative of its curInvoiceAmt is posted, e.g. 10.00 becomes a credit of
                    // -10.00 on an invoice. When the query finds no row, the null result converts
                    // to 0.
                    if (OldNLaccEntries.Rows.Count > 0)
                    {
                        foreach (DataRow OldItem in OldNLaccEntries.Rows)
                        {
                            adjournal.Folio = this.txtDocumentNo.Text.Substring(3);
                            adjournal.NlAccCode = OldItem["strNLAccountCode"].ToString();
                            adjournal.AnalCode = OldItem["strNLAnalCode"].ToString();
                            string selectOldRow = "select lngJrnlSlNo from tblNLtran where curNlJrnlNo = @NlJrnlNo and strNlAccCode = @NlAccCode and strAnalCode = @AnalCode";
                            int oldJournalSlNo = Convert.ToInt32(SqlHelper.ExecuteScalar(trans, CommandType.Text, selectOldRow, new SqlParameter("@NlJrnlNo", adjournal.NlJrnlNo), new SqlParameter("@NlAccCode", Convert.ToString(OldItem["strNLAccountCode"])), new SqlParameter("@AnalCode", Convert.ToString(OldItem["strNLAnalCode"]))));
                            adjournal.NlSubJrnlNo = oldJournalSlNo;
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                adjournal.CurCredit = -Math.Round(Convert.ToDecimal(OldItem["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                adjournal.CurDebit = 0;
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                adjournal.CurDebit = -Math.Round(Convert.ToDecimal(OldItem["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                adjournal.CurCredit = 0;
                            }
                            adjournal.AddNlEntries(trans);
                        }
                    }
                    // Every mirror row still left is reversed: these are old postings that no
                    // posting above claimed. The negatives of its curDr and curCr are posted under
                    // its own sub-journal number, account and analysis code. Rows with a non-blank
                    // strVATCode are skipped here.
                    if (OldNlAccEntryMirror.Rows.Count > 0)
                    {
                        foreach (DataRow OldItemMirror in OldNlAccEntryMirror.Rows)
                        {
                            adjournal.NlSubJrnlNo = Convert.ToInt32(OldItemMirror["lngjrnlSlNo"]);
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                adjournal.CurCredit = -Math.Round(Convert.ToDecimal(OldItemMirror["curCr"]), 2, MidpointRounding.AwayFromZero);
                                adjournal.CurDebit = -Math.Round(Convert.ToDecimal(OldItemMirror["curDr"]), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                adjournal.CurDebit = -Math.Round(Convert.ToDecimal(OldItemMirror["curDr"]), 2, MidpointRounding.AwayFromZero);
                                adjournal.CurCredit = -Math.Round(Convert.ToDecimal(OldItemMirror["curCr"]), 2, MidpointRounding.AwayFromZero);
                            }
                            adjournal.Folio = this.txtDocumentNo.Text.Substring(3);
                            adjournal.NlAccCode = OldItemMirror["strNlAccCode"].ToString();
                            adjournal.AnalCode = OldItemMirror["strAnalCode"].ToString();
                            if (OldItemMirror["strVATCode"].ToString().Trim() == "")
                            {
                                adjournal.AddNlEntries(trans);
                            }
                        }
                    }
                }
                #endregion
                #region Cash Entry
                // Foreign amounts are reset before the cash section.
                adjournal.FCDebit = 0;
                adjournal.FCCredit = 0;
                adjournal.FCVatAmount = 0;
                // A cash invoice also records its payment as a second journal. It holds a bank
                // debit, an optional discount debit and a credit to the customer control account,
                // followed by its own header entry.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    // The payment journal takes fresh SL and NL numbers. On an edit it takes the
                    // document's numbers plus one, e.g. NL journal 700 for the sale and 701 for
                    // the payment.
                    SlJournalNo = Convert.ToInt32(tranHdr.SLJrnlAutoIncrement(trans));
                    adjournal.NlJrnlNo = adjournal.NlJrnlNoAutoIncreament(trans);
                    if (isUpdateDocument)
                    {
                        SlJournalNo = Convert.ToInt32(curSLJrnlNo + 1);
                        adjournal.NlJrnlNo = Convert.ToInt32(curNlJrnlNo + 1);
                    }
                    adjournal.NlJrnlDesc = "S" + SlJournalNo + " PYC " + this.txtInvoiceAcc.Text;
                    adjournal.SLjrnlNo = SlJournalNo;
                    adjournal.VatCode = string.Empty;
                    adjournal.SLNarration = string.Empty;
                    // setDisPer is a percentage of the gross total and payDisPer an absolute
                    // amount. Blank boxes leave both at 0.
                    decimal setDisPer = 0.00m;
                    if (this.txtSetlDisc.Text != "")
                    {
                        setDisPer = Convert.ToDecimal(this.txtSetlDisc.Text);
                    }
                    decimal payDisPer = 0.0m;
                    if ((this.txtPaymentDisc.Text.Trim() != "") && (Convert.ToDecimal(this.txtPaymentDisc.Text) != 0))
                    {
                        payDisPer = Convert.ToDecimal(this.txtPaymentDisc.Text);
                    }
                    adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                    if (isUpdateDocument)
                    {
                        DataRow[] drc = null;
                        if (OldNlAccEntryMirror.Rows.Count > 0)
                        {
                            drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                        }
                        if (drc != null && drc.Length != 0)
                        {
                            adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                        }
                    }
                    // The bank account comes from txtNLBankAccount and goes through the mirror
                    // substitution.
                    adjournal.NlAccCode = this.txtNLBankAccount.Text;
                    if (adjournal.NlAccCode.Trim() != "")
                    {
                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }
                    adjournal.CurCredit = 0;
                    // The bank receives the total less both discounts. A total of 200 with 5
                    // percent settlement and 3 payment discount debits 200 - round(200 × 5 / 100 +
                    // 3) = 187.00.
                    adjournal.CurDebit = grossTatalValue - Math.Round(((grossTatalValue * setDisPer) / 100 + payDisPer), 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc)
                    {
                        adjournal.FIsForex = 1;
                        adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                        if (isConvMethod)
                        {
                            adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                        }
                        else
                        {
                            adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                        }
                    }
                    // On an edit with the same bank account, only the change from oldBankAmount is
                    // posted, e.g. 187 against 190 debits -3.
                    if (isUpdateDocument)
                    {
                        if (adjournal.NlAccCode == strOldBankAccount)
                        {
                            if (adjournal.CurDebit > oldBankAmount)
                            {
                                adjournal.CurDebit = Math.Round(adjournal.CurDebit - oldBankAmount, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                adjournal.CurDebit = -Math.Round((oldBankAmount - adjournal.CurDebit), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // The narration is the customer's name. The exception is an invoice from bank
                    // reconciliation with a non-empty DescriptionFromBank, which is used instead.
                    if (!isFromBankReconcile)
                    {
                        adjournal.Narration = dsCustDets.Tables[0].Rows[0]["strCustName"].ToString();
                    }
                    else if (DescriptionFromBank != "")
                    {
                        adjournal.Narration = DescriptionFromBank;
                    }
                    else
                    {
                        adjournal.Narration = dsCustDets.Tables[0].Rows[0]["strCustName"].ToString();
                    }
                    // The bank posting's folio is the folio number typed on the form.
                    adjournal.Folio = this.txtFolioNo.Text;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                            adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                            adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                        }
                        else
                        {
                            adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                            adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                            adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                        }
                    }
                    adjournal.AddNlEntries(trans);
                    if (isUpdateDocument)
                    {
                        var cashRowNlDescEntries = OldNlAccEntryMirror.Select(" strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                        foreach (var rowItem in cashRowNlDescEntries)
                        {
                            rowItem.Delete();
                        }
                        OldNlAccEntryMirror.AcceptChanges();
                    }
                    #region Settlement Discount Details
                    // Foreign amounts are reset after the bank posting so they do not carry into
                    // the discount posting.
                    adjournal.FCDebit = 0;
                    adjournal.FCCredit = 0;
                    adjournal.FCVatAmount = 0;
                    // At most one discount posting is made. When setDisPer is positive, that
                    // posting carries both discounts; payDisPer alone is posted only when there is
                    // no settlement percentage.
                    if (setDisPer > 0)
                    {
                        adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                        if (isUpdateDocument)
                        {
                            DataRow[] drc = null;
                            if (OldNlAccEntryMirror.Rows.Count > 0)
                            {
                                drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                            }
                            if (drc != null && drc.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                            }
                        }
                        // The discount account is the customer's strCustDiscAccCode when set,
                        // otherwise the options' strNLSetlDiscCode.
                        if (dsCustDets.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim() != "")
                        {
                            adjournal.NlAccCode = dsCustDets.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim();
                        }
                        else
                        {
                            adjournal.NlAccCode = dsSLOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                        }
                        if (adjournal.NlAccCode.Trim() != "")
                        {
                            dsMirrorAcc = null;
                            dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                            if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                            {
                                if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }
                        adjournal.CurCredit = 0;
                        // Continuing the example, round(200 × 5 / 100 + 3) = 13.00 is debited.
                        // Bank 187 and discount 13 together then match the 200 credited to the
                        // customer below.
                        adjournal.CurDebit = Math.Round(((grossTatalValue * setDisPer) / 100 + payDisPer), 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldSettDiscAcc)
                            {
                                if (adjournal.CurDebit > oldSettAmount)
                                {
                                    adjournal.CurDebit = Math.Round((adjournal.CurDebit - oldSettAmount), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurDebit = -Math.Round((oldSettAmount - adjournal.CurDebit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        // The discount narration repeats the payment journal description, and the
                        // folio is empty.
                        adjournal.Narration = adjournal.NlJrnlDesc;
                        adjournal.Folio = string.Empty;
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                            else
                            {
                                adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                                adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                                adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                            }
                        }
                        adjournal.AddNlEntries(trans);
                        if (isUpdateDocument)
                        {
                            var rowNlDescEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                            foreach (var rowItem in rowNlDescEntries)
                            {
                                rowItem.Delete();
                            }
                            OldNlAccEntryMirror.AcceptChanges();
                        }
                    }
                    else if (payDisPer > 0)
                    {
                        adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                        if (isUpdateDocument)
                        {
                            DataRow[] drc = null;
                            if (OldNlAccEntryMirror.Rows.Count > 0)
                            {
                                drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                            }
                            if (drc != null && drc.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                            }
                        }
                        if (dsCustDets.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim() != "")
                        {
                            adjournal.NlAccCode = dsCustDets.Tables[0].Rows[0]["strCustDiscAccCode"].ToString().Trim();
                        }
                        else
                        {
                            adjournal.NlAccCode = dsSLOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                        }
                        if (adjournal.NlAccCode.Trim() != "")
                        {
                            dsMirrorAcc = null;
                            dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                            if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                            {
                                if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }
                        // Only the payment discount is debited here; CurCredit is still 0 from the
                        // bank posting.
                        if (payDisPer > 0)
                        {
                            adjournal.CurDebit = Math.Round(payDisPer, 2, MidpointRounding.AwayFromZero);
                        }
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldSettDiscAcc)
                            {
                                if (adjournal.CurDebit > oldSettAmount)
                                {
                                    adjournal.CurDebit = Math.Round((adjournal.CurDebit - oldSettAmount), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurDebit = -Math.Round((oldSettAmount - adjournal.CurDebit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        adjournal.Narration = adjournal.NlJrnlDesc;
                        adjournal.Folio = string.Empty;
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                            else
                            {
                                adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                                adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                                adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                            }
                        }
                        adjournal.AddNlEntries(trans);
                        if (isUpdateDocument)
                        {
                            var rowNlDescEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                            foreach (var rowItem in rowNlDescEntries)
                            {
                                rowItem.Delete();
                            }
                            OldNlAccEntryMirror.AcceptChanges();
                        }
                    }
                    #endregion
                    #region Customer Credit
                    // The payment journal closes with a credit of grossTatalValue to a control
                    // account chosen by the same rule as on the sales side.
                    adjournal.FCDebit = 0;
                    adjournal.FCCredit = 0;
                    adjournal.FCVatAmount = 0;
                    if (dsCustDets.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                    {
                        adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                        if (isUpdateDocument)
                        {
                            DataRow[] drc = null;
                            if (OldNlAccEntryMirror.Rows.Count > 0)
                            {
                                drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                            }
                            if (drc != null && drc.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                            }
                        }
                        adjournal.NlAccCode = dsSLOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        if (adjournal.NlAccCode.Trim() != "")
                        {
                            dsMirrorAcc = null;
                            dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                            if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                            {
                                if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }
                        adjournal.CurCredit = grossTatalValue;
                        adjournal.CurDebit = 0;
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        // On an edit, the control credit is reduced to its change from
                        // oldCrtAccAmt, the same old figure the sales-side control posting
                        // compared against.
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldCnrtAccount)
                            {
                                if (adjournal.CurCredit > oldCrtAccAmt)
                                {
                                    adjournal.CurCredit = Math.Round((adjournal.CurCredit - oldCrtAccAmt), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurCredit = -Math.Round((oldCrtAccAmt - adjournal.CurCredit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        // The narration repeats the PYC journal description, and the folio is
                        // empty.
                        adjournal.Narration = adjournal.NlJrnlDesc;
                        adjournal.Folio = string.Empty;
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                            else
                            {
                                adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                                adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                                adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                            }
                        }
                        adjournal.AddNlEntries(trans);
                        if (isUpdateDocument)
                        {
                            var rowNlDescEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                            foreach (var rowItem in rowNlDescEntries)
                            {
                                rowItem.Delete();
                            }
                            OldNlAccEntryMirror.AcceptChanges();
                        }
                    }
                    else
                    {
                        // Same credit, for a customer with its own control account.
                        adjournal.NlSubJrnlNo = JrnlEntry.NlSubJrnlNoIncreament(adjournal.NlJrnlNo, trans);
                        if (isUpdateDocument)
                        {
                            DataRow[] drc = null;
                            if (OldNlAccEntryMirror.Rows.Count > 0)
                            {
                                drc = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'");
                            }
                            if (drc != null && drc.Length != 0)
                            {
                                adjournal.NlSubJrnlNo = Convert.ToInt32(drc[0]["lngjrnlSlNo"]);
                            }
                        }
                        adjournal.NlAccCode = dsCustDets.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        if (adjournal.NlAccCode.Trim() != "")
                        {
                            dsMirrorAcc = null;
                            dsMirrorAcc = CheckMirrorAccount(trans, adjournal.NlAccCode);
                            if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0)
                            {
                                if (dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    adjournal.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }
                        adjournal.CurCredit = grossTatalValue;
                        adjournal.CurDebit = 0;
                        if (isForeignCurrAcc)
                        {
                            adjournal.FIsForex = 1;
                            adjournal.VatAmount = Math.Round(Convert.ToDecimal(grossVat), 2, MidpointRounding.AwayFromZero);
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit / exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit / exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount / exchRate);
                            }
                            else
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                        }
                        if (isUpdateDocument)
                        {
                            if (adjournal.NlAccCode == strOldCnrtAccount)
                            {
                                if (adjournal.CurCredit > oldCrtAccAmt)
                                {
                                    adjournal.CurCredit = Math.Round((adjournal.CurCredit - oldCrtAccAmt), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    adjournal.CurCredit = -Math.Round((oldCrtAccAmt - adjournal.CurCredit), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        adjournal.Narration = adjournal.NlJrnlDesc;
                        adjournal.Folio = string.Empty;
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                adjournal.CurDebit = (adjournal.CurDebit * exchRate);
                                adjournal.CurCredit = (adjournal.CurCredit * exchRate);
                                adjournal.VatAmount = (adjournal.VatAmount * exchRate);
                            }
                            else
                            {
                                adjournal.FCDebit = (adjournal.CurDebit / exchRate);
                                adjournal.FCCredit = (adjournal.CurCredit / exchRate);
                                adjournal.FCVatAmount = (adjournal.VatAmount / exchRate);
                            }
                        }
                        adjournal.AddNlEntries(trans);
                        if (isUpdateDocument)
                        {
                            var rowNlDescEntries = OldNlAccEntryMirror.Select("strNLAccCode = '" + adjournal.NlAccCode + "' AND strAnalCode = '" + adjournal.AnalCode + "'").ToList();
                            foreach (var rowItem in rowNlDescEntries)
                            {
                                rowItem.Delete();
                            }
                            OldNlAccEntryMirror.AcceptChanges();
                        }
                    }
                    // The payment journal's header entry is written after its postings, with the
                    // PYC description set above.
                    adjournal.AddJournalDescHeadEntry(trans);
                    #endregion
                }
                #endregion

            }
            catch (Exception)
            {
                // The catch rethrows with throw;, keeping the original stack trace, so every
                // failure reaches the caller that passed in trans.
                throw;
            }
        }
    }
}
