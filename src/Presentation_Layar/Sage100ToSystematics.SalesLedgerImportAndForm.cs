/*
 * Presents a small fixed dialog for choosing the target ledger and data type of a Sage 100 import.
 * It also writes the rows of a prepared DataTable as sales or purchase ledger entries inside a
 * transaction that the caller supplies. On load the ledger list is filled first, then the data
 * type list, and only then are Nominal Ledger and Transaction selected, because both drop-downs
 * accept only listed items. SalesLedgerImport walks the rows in order and maps each row's document
 * types to a form name held in GlobalVeriables. It fills one reused entry object and writes
 * invoice details and a header, or a payment header, through it. ModuleType and FormName stay set
 * to the last row's values afterwards, and the caller decides from the returned flag what to do
 * with the transaction.
 */
namespace ZalmeNia.Presentation_Layar
{
    using DevExpress.XtraEditors;
    using System;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using ZalmeNia.Presentation_Layar;
    using System.Windows.Forms;
    using System.IO;
    using System.Data.SqlClient;
    using System.Data;
    using ClosedXML.Excel;
    using System.ComponentModel;
    using System.Drawing;
    using Newtonsoft.Json;


    public partial class Sage100ToSystematics : XtraForm
    {
        /// <summary>
        /// Being static, one value is shared by every instance of this form.
        /// </summary>
        public static string TranForm = string.Empty;

        /// <summary>
        /// Posts each row of dtData as an entry in the sales or purchase ledger inside tran.
        /// Returns true when every row was written and false on the first failure.
        /// </summary>
        internal bool SalesLedgerImport(SqlTransaction tran, DataTable dtData, string ModuleType)
        {
            try
            {
                POPProperties POP = new POPProperties();
                AddJournalEntry add = new AddJournalEntry();
                // add1 holds every field of one ledger entry, and its Add methods write those
                // fields through tran, so all entries from this call join the caller's
                // transaction.
                TranHeaderNInvoiceDetails add1 = new TranHeaderNInvoiceDetails();
                SLCustListProperties lst = new SLCustListProperties();
                SalesInvoiceEntry sale = new SalesInvoiceEntry();
                NLAccountList nlAccountList = new NLAccountList();
                // The copy leaves the caller's table and its row states as they are.
                DataTable dtImport = dtData.Copy();
                // These totals are declared once and reset at the top of each row, so no amount in
                // them carries from one row to the next, unlike the fields of add1.
                decimal TotInvAmt = 0;
                decimal TotDisc = 0;
                decimal TotVAT = 0;
                decimal BasicInvAmt = 0;
                decimal TotTranAmt = 0;
                decimal TotSettDisc = 0;
                decimal BasPaymAmt = 0;
                decimal OutStndAmt = 0;
                decimal AllocAmt = 0;
                add.NlJrnlNo = 0;
                // The branches below and the currency lookup read this global rather than the
                // parameter. Apart from payment headers, rows are written only when it is "SL" or
                // "PL".
                GlobalVeriables.ModuleType = ModuleType;
                dtImport.AcceptChanges();
                    // An empty table writes nothing and returns true.
                    if (dtImport != null && dtImport.Rows.Count > 0)
                    {
                        if (dtImport != null && dtImport.Rows.Count > 0)
                        {
                            decimal TotAmt = 0;
                            // Starts at zero on each call, so the first row with a blank or zero
                            // serial gets 1 even if it is the tenth row of the table.
                            int subJrnalNo = 0;
                            // Rows are handled in table order, and each gives one ledger entry, or
                            // two for a cash invoice.
                            foreach (DataRow dr in dtImport.Rows)
                            {

                                // add1 is one object reused for every row. Any field not assigned
                                // on a row keeps the value from the previous row. This applies to
                                // CurrencyCode, FolioDesc, FolioRef and the invoice amounts below.
                                add1.NLJrnlNo = 0;
                                // INV Number must convert to a decimal, and it becomes the entry's
                                // journal number and, below, its export entry number.
                                add1.SLJrnlNo = Convert.ToDecimal(dr["INV Number"]);
                                // Convert.ToInt64 of a decimal rounds to the nearest whole number,
                                // with halves to even, so an INV Number of 1234.00 gives "1234".
                                add1.ExpEntryNo = Convert.ToInt64(add1.SLJrnlNo).ToString().Trim();
                                TotInvAmt = 0;
                                TotDisc = 0;
                                TotVAT = 0;
                                BasicInvAmt = 0;
                                TotTranAmt = 0;
                                TotSettDisc = 0;
                                BasPaymAmt = 0;
                                OutStndAmt = 0;
                                AllocAmt = 0;
                                // Amounts are rounded to two places with halves away from zero, so
                                // 10.005 becomes 10.01 and -10.005 becomes -10.01.
                                TotInvAmt = Math.Round(Convert.ToDecimal(dr["Total Invoice Amount"]), 2, MidpointRounding.AwayFromZero);
                                // TotDisc and TotSettDisc both read Settlement Discount Amount.
                                // TotDisc feeds the negated discount of a cash invoice's payment
                                // entry, and TotSettDisc feeds the discount of payments and
                                // refunds.
                                TotDisc = Math.Round(Convert.ToDecimal(dr["Settlement Discount Amount"]), 2, MidpointRounding.AwayFromZero);
                                TotVAT = Math.Round(Convert.ToDecimal(dr["VAT Amount"]), 2, MidpointRounding.AwayFromZero);
                                BasicInvAmt = Math.Round(Convert.ToDecimal(dr["Basic Invoice Amount"]), 2, MidpointRounding.AwayFromZero);
                                TotTranAmt = Math.Round(Convert.ToDecimal(dr["Total Transaction Amount"]), 2, MidpointRounding.AwayFromZero);
                                TotSettDisc = Math.Round(Convert.ToDecimal(dr["Settlement Discount Amount"]), 2, MidpointRounding.AwayFromZero);
                                // BasPaymAmt is used again in a cash invoice's payment entry,
                                // where a zero value is written as plain zero rather than negated.
                                BasPaymAmt = Math.Round(Convert.ToDecimal(dr["Basic Payment Amount"]), 2, MidpointRounding.AwayFromZero);
                                OutStndAmt = Math.Round(Convert.ToDecimal(dr["Outstanding Amount"]), 2, MidpointRounding.AwayFromZero);
                                AllocAmt = Math.Round(Convert.ToDecimal(dr["Allocated Amount"]), 2, MidpointRounding.AwayFromZero);
                                TotAmt = Math.Round(Convert.ToDecimal(dr["Basic Payment Amount"]), 2, MidpointRounding.AwayFromZero);
                                // Account Code is the entry's customer code for both ledgers,
                                // while the currency lookup below keys on a different column.
                                add1.CustCode = dr["Account Code"].ToString().Trim();
                                // When the cell holds text, Convert.ToDateTime parses it with the
                                // machine's current culture, so a day-first text date and a
                                // month-first text date are read differently depending on the
                                // settings.
                                add1.TranDate = Convert.ToDateTime(dr["Transaction Date"]);
                                // When the cell is numeric, a fraction is rounded to the nearest
                                // whole number with halves to even, so 3.5 gives 4. Text with a
                                // fraction, such as "3.5", fails and ends the import with false.
                                add1.Period = Convert.ToInt32(dr["PeriodNo"]);
                                // Year goes through a decimal and the "0.#" format so that 2021.00
                                // becomes "2021" and parses. A value with a fraction, such as
                                // 2021.5, formats as "2021.5", fails to parse and ends the import
                                // with false.
                                add1.YearNo = Convert.ToInt32(Convert.ToDecimal(dr["Year"]).ToString("0.#"));
                                // A null cell gives an empty string here, since DBNull converts to
                                // empty text.
                                add1.VouchRef = dr["Invoice Reference"].ToString().Trim();
                                add1.VouchDesc = dr["Invoice Description"].ToString().Trim();
                                // These are not read from the file: every entry gets an empty
                                // document reference, zero payment days and, below, an empty
                                // destination country.
                                add1.InvDocRef = string.Empty;
                                add1.PaytDays = 0;
                                // A blank or "0" due date falls back to the transaction date.
                                if ((dr["Due Date"].ToString().Trim() != "") && (dr["Due Date"].ToString().Trim() != "0"))
                                {
                                    // Once the due date is neither blank nor "0", it is parsed
                                    // like the transaction date and must be a valid date.
                                    add1.DueDate = Convert.ToDateTime(dr["Due Date"]);
                                }
                                else
                                {
                                    add1.DueDate = add1.TranDate;
                                }
                                add1.DestCountry = string.Empty;
                                // For payment rows this value is set again below from the rounded
                                // amount.
                                if (dr["Type of Secondary Document"].ToString() == "PYT")
                                {
                                    if (dr["Basic Payment Amount"].ToString().Trim() != "")
                                    {
                                        add1.BasicPaytAmount = Convert.ToDecimal(dr["Basic Payment Amount"]);
                                    }
                                }
                                else
                                {
                                    // Non-payment rows clear the payment amount here, and a cash
                                    // invoice sets it again for its second entry.
                                    add1.BasicPaytAmount = 0;
                                }
                                if (dr["Settlement Discount Amount"].ToString().Trim() != "")
                                {
                                    // The unrounded file value is used here, so 2.505 stays 2.505
                                    // on an invoice row. Payment and refund rows replace it with
                                    // the rounded TotSettDisc, and a cash invoice's second entry
                                    // replaces it with the negated TotDisc.
                                    add1.SettleDiscAmount = Convert.ToDecimal(dr["Settlement Discount Amount"]);
                                }
                                else
                                {
                                    add1.SettleDiscAmount = 0;
                                }
                                // When the file gives no primary type, payment rows default to "P"
                                // and every other row to "I".
                                if (dr["Type of Primary Document"].ToString().Trim() != "")
                                {
                                    // A primary type given in the file is used as it is, even when
                                    // it disagrees with the secondary type.
                                    add1.PrimaryDocType = dr["Type of Primary Document"].ToString().Trim();
                                }
                                else if (dr["Type of Secondary Document"].ToString() == "PYT")
                                {
                                    add1.PrimaryDocType = "P";
                                }
                                else
                                {
                                    add1.PrimaryDocType = "I";
                                }
                                if (dr["Type of Secondary Document"].ToString().Trim() != "")
                                {
                                    add1.SecondDocType = dr["Type of Secondary Document"].ToString().Trim();
                                }
                                else
                                {
                                    add1.SecondDocType = dr["Type of Secondary Document"].ToString().Trim();
                                }

                                // An invoice row with no secondary type is an invoice. Any other
                                // type than INV, CSN, CRN, PYT, PAP or PAN leaves FormName as the
                                // previous row, or earlier code, set it.
                                if (add1.SecondDocType == "INV" || (add1.SecondDocType == "" && add1.PrimaryDocType == "I"))
                                {
                                    GlobalVeriables.FormName = "DetailInvoice";
                                }

                                else if (add1.SecondDocType == "CSN")
                                {
                                    GlobalVeriables.FormName = "CashInvoice";
                                }

                                else if (add1.SecondDocType == "CRN")
                                {
                                    GlobalVeriables.FormName = "CreditNote";
                                }

                                else if (add1.SecondDocType == "PYT")
                                {
                                    GlobalVeriables.FormName = "Payments";
                                }
                                else if (add1.SecondDocType == "PAP" || add1.SecondDocType == "PAN")
                                {
                                    // PAP and PAN both map to Refunds, and which one it was
                                    // survives in SecondDocType.
                                    GlobalVeriables.FormName = "Refunds";
                                }

                                // This test stands apart from the if and else-if chain that
                                // follows, but since FormName holds a single value, at most one of
                                // the blocks runs for a row.
                                if (GlobalVeriables.FormName == "DetailInvoice")
                                {
                                    // Sets the secondary type to INV, which matters when it was
                                    // blank and the row was recognised as an invoice from its
                                    // primary type "I".
                                    add1.SecondDocType = "INV";
                                    // The invoice total becomes the transaction total, while the
                                    // outstanding and allocated amounts come from the file,
                                    // rounded to two places.
                                    add1.TotalTranAmount = Math.Round(TotInvAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.UnAdjustAmount = OutStndAmt;
                                    add1.AllocAmount = AllocAmt;
                                    add1.NLBankAccCode = "";
                                    add1.FolioDesc = string.Empty;
                                    add1.FolioRef = string.Empty;
                                }

                                if (GlobalVeriables.FormName == "CashInvoice")
                                {
                                    add1.SecondDocType = "CSN";
                                    add1.TotalTranAmount = Math.Round(TotInvAmt, 2, MidpointRounding.AwayFromZero);
                                    // A cash invoice is treated as settled in full, with nothing
                                    // outstanding and the whole total allocated.
                                    add1.UnAdjustAmount = 0;
                                    add1.AllocAmount = add1.TotalTranAmount;
                                    add1.NLBankAccCode = "";
                                    add1.FolioDesc = string.Empty;
                                    add1.FolioRef = string.Empty;

                                }
                                else if (GlobalVeriables.FormName == "CreditNote")
                                {
                                    add1.SecondDocType = "CRN";
                                    // Credit notes take the same amounts as invoices, with any
                                    // sign the file gives them kept as it is.
                                    add1.TotalTranAmount = Math.Round(TotInvAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.UnAdjustAmount = OutStndAmt;
                                    add1.AllocAmount = AllocAmt;
                                    add1.NLBankAccCode = "";
                                    add1.FolioDesc = string.Empty;
                                    add1.FolioRef = string.Empty;

                                }
                                else if (GlobalVeriables.FormName == "Payments")
                                {
                                    // Payments keep the secondary type from the file, which is PYT
                                    // since that is how this form name was chosen.
                                    add1.SecondDocType = dr["Type of Secondary Document"].ToString().Trim();

                                    // Payment and refund amounts come from their own columns. The
                                    // transaction total here is Total Transaction Amount, not the
                                    // Total Invoice Amount used for invoices and credit notes.
                                    add1.BasicPaytAmount = Math.Round(BasPaymAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.SettleDiscAmount = Math.Round(TotSettDisc, 2, MidpointRounding.AwayFromZero);
                                    add1.TotalTranAmount = Math.Round(TotTranAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.UnAdjustAmount = Math.Round(OutStndAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.AllocAmount = Math.Round(AllocAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.NLBankAccCode = "";
                                    // Payment description and Payment reference are optional
                                    // columns; when absent, the previous values remain.
                                    if (dr.Table.Columns.Contains("Payment description"))
                                    {
                                        add1.FolioDesc = dr["Payment description"].ToString().Trim();
                                    }
                                    if (dr.Table.Columns.Contains("Payment reference"))
                                    {
                                        add1.FolioRef = dr["Payment reference"].ToString().Trim();
                                    }
                                }
                                else if (GlobalVeriables.FormName == "Refunds")
                                {
                                    // Refunds keep PAP or PAN as given in the file.
                                    add1.SecondDocType = dr["Type of Secondary Document"].ToString().Trim();
                                    add1.BasicPaytAmount = Math.Round(BasPaymAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.SettleDiscAmount = Math.Round(TotSettDisc, 2, MidpointRounding.AwayFromZero);
                                    add1.TotalTranAmount = Math.Round(TotTranAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.UnAdjustAmount = Math.Round(OutStndAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.AllocAmount = Math.Round(AllocAmt, 2, MidpointRounding.AwayFromZero);
                                    add1.NLBankAccCode = "";
                                    if (dr.Table.Columns.Contains("Payment description"))
                                    {
                                        add1.FolioDesc = dr["Payment description"].ToString().Trim();
                                    }
                                    if (dr.Table.Columns.Contains("Payment reference"))
                                    {
                                        add1.FolioRef = dr["Payment reference"].ToString().Trim();
                                    }
                                }
                                // From here to the currency check, every row gets the same values:
                                // no clearing period, no amounts chosen for payment, no
                                // foreign-currency amounts, and a cleared date equal to the
                                // transaction date.
                                add1.ConvMethod = "M";
                                add1.PeriodCleared = 0;
                                add1.YearNoCleared = 0;
                                add1.DateCleared = add1.TranDate;
                                add1.OutStandAtStartOfPrd = 0;
                                add1.AllocAmountPY = 0;
                                add1.SelectedForPayment = 0;
                                add1.AmountForPayment = 0;
                                add1.AmendedPayment = 0;
                                add1.AmendedDisc = 0;
                                add1.ChequeNo = string.Empty;
                                // Every entry is written with transaction type "NT".
                                add1.TranType = "NT";
                                add1.FCSettleDiscAmount = 0;
                                add1.FCBasicPaytAmount = 0;
                                add1.FCTotalTranAmount = 0;
                                add1.FCAllocAmount = 0;
                                add1.FCUnAdjustAmount = 0;
                                add1.FCOutStandAtStartOfPrd = 0;

                                // When the column exists but a row's value is blank, CurrencyCode
                                // is not set and keeps the previous row's value. When the column
                                // is absent, the currency is read inside tran from the customer or
                                // supplier master. The lookup is keyed on the Customer Code or
                                // Supplier Code column, not on Account Code.
                                if (dr.Table.Columns.Contains("Currency Code"))
                                {
                                    if (dr["Currency Code"].ToString().Trim() != "")
                                    {
                                        add1.CurrencyCode = dr["Currency Code"].ToString().Trim();
                                    }
                                }
                                else
                                {
                                    string currtext = string.Empty;
                                    string currCustCode = string.Empty;
                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        currtext = "select strCurCode from tblcustomerMaster where strCustCode=@CustCode";
                                        currCustCode = dr["Customer Code"].ToString().Trim();
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        currtext = "select strCurCode from tblPLcustomerMaster where strCustCode=@CustCode";
                                        currCustCode = dr["Supplier Code"].ToString().Trim();
                                    }
                                    // The customer or supplier code is passed as a parameter
                                    // rather than joined into the SQL text. The query runs inside
                                    // tran, so it also sees rows written earlier in the same
                                    // transaction.
                                    string curr = SqlHelper.ExecuteScalar(tran, CommandType.Text, currtext, new SqlParameter("@CustCode", currCustCode)).ToString().Trim();
                                    add1.CurrencyCode = curr;
                                }

                                // The exchange rate is 1 when the column is absent or blank.
                                // Otherwise it is rounded to two places, so 1.23456 is stored as
                                // 1.23.
                                if (dr.Table.Columns.Contains("Exchange Rate"))
                                {
                                    if (dr["Exchange Rate"].ToString().Trim() == "")
                                    {
                                        add1.ExchangeRate = Convert.ToDecimal(1.00);
                                    }
                                    else
                                    {
                                        // The text is parsed with the current culture, so its
                                        // decimal separator must match the machine's settings.
                                        add1.ExchangeRate = Math.Round(Convert.ToDecimal(dr["Exchange Rate"].ToString().Trim()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    add1.ExchangeRate = Convert.ToDecimal(1.00);
                                }

                                add1.SpareField = 0;
                                add1.SpareText = string.Empty;
                                add1.RecSource = 0;
                                // UserID and VerNo come from GlobalVeriables, so they are the same
                                // for every row of the call.
                                add1.UserID = GlobalVeriables.UserID;
                                add1.VerNo = GlobalVeriables.VersionNo;
                                // Only the date part of the local clock is kept, with the time at
                                // midnight.
                                add1.ModifiedOn = DateTime.Now.Date;
                                add1.FlsBankReconciled = 0;
                                add1.FlsDeleted = 0;
                                add1.FlsDisputed = 0;
                                add1.FlsExported = 0;
                                add1.FlsForex = 0;
                                add1.FlsHidden = 0;
                                // Each entry is flagged as posted to the nominal ledger, while the
                                // other flags start at zero.
                                add1.FlsPostedToNL = 1;
                                add1.FlsReversed = 0;
                                add1.FlsSelected = 0;
                                add1.FlsSpareField = 0;
                                add1.Notes = string.Empty;
                                add1.FlsPrintAd = 0;
                                add1.ExtraRef = "";

                                // A blank or zero serial number takes the next value of a counter
                                // shared by the whole call, while other serials are used as given.
                                // For serials blank, 7, 0 the rows get 1, 7 and 2.
                                if ((dr["Serial number"].ToString().Trim() != ""))
                                {
                                    // A serial number with a fraction is rounded to two places, so
                                    // 3.456 is stored as 3.46. A serial given in the file does not
                                    // advance the counter.
                                    add1.SubSLJrnlNo = Math.Round(Convert.ToDecimal(dr["Serial number"]), 2, MidpointRounding.AwayFromZero);
                                    if (add1.SubSLJrnlNo == 0)
                                    {
                                        add1.SubSLJrnlNo = subJrnalNo = subJrnalNo + 1;
                                    }
                                   
                                }
                                else
                                {
                                    add1.SubSLJrnlNo = subJrnalNo = subJrnalNo + 1;
                                }

                                // Payments and refunds do not set these three amounts, so they
                                // carry over from the last invoice or credit note row.
                                if (((GlobalVeriables.FormName == "DetailInvoice") || (GlobalVeriables.FormName == "CashInvoice")))
                                {
                                    // These are the unrounded file values, so a Total Invoice
                                    // Amount of 10.005 is stored here as 10.005 while
                                    // TotalTranAmount holds 10.01.
                                    add1.BasicInvAmount = Convert.ToDecimal(dr["Basic Invoice Amount"]);
                                    add1.VATAmount = Convert.ToDecimal(dr["VAT Amount"]);
                                    add1.TotalInvAmount = Convert.ToDecimal(dr["Total Invoice Amount"]);
                                }
                                else if (GlobalVeriables.FormName == "CreditNote")
                                {
                                    add1.BasicInvAmount = Convert.ToDecimal(dr["Basic Invoice Amount"]);
                                    add1.VATAmount = Convert.ToDecimal(dr["VAT Amount"]);
                                    add1.TotalInvAmount = Convert.ToDecimal(dr["Total Invoice Amount"]);
                                }

                                // Convert.ToString turns a null cell into an empty string, so a
                                // missing VAT code is written as "".
                                add1.VATCode = Convert.ToString(dr["VAT Code"]);
                                add1.ProdGroupCode = "";
                                add1.LocalAnalCode = "";
                                add1.NLAnalCode = Convert.ToString(dr["NL Analysis"]);
                                // The nominal account is copied as text, without trimming.
                                add1.NLAccCode = Convert.ToString(dr["NL Account"]);
                                add1.NLAnalCode = string.Empty;
                                add1.NLAnalCode1 = string.Empty;
                                add1.NLAnalCode2 = string.Empty;
                                add1.NLAnalCode3 = string.Empty;

                                add1.DorrevikDesc = "";
                                add1.FCBasicInvAmount = 0;
                                add1.FCVATAmount = 0;
                                add1.FCTotalInvAmount = 0;

                                add1.FlsVatReconciled = 0;
                                
                                // Rows other than payments write invoice details and then a
                                // header, using the PL methods when ModuleType is "PL". Payment
                                // rows write only a payment header, whatever the ledger.
                                if (dr["Type of Secondary Document"].ToString() != "PYT")
                                {
                                    
                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        // Invoice details are written before the header for both
                                        // ledgers. Both calls use tran, so they stand or fall with
                                        // the caller's commit or rollback.
                                        add1.AddInvoiceDetsils(tran);
                                        
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        
                                        add1.AddPLInvoiceDetsils(tran);
                                    }
                                }

                                if (dr["Type of Secondary Document"].ToString() == "PYT")
                                {
                                    
                                    add1.AddPaymentTranHeader(tran);
                                }
                                else
                                {
                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        add1.AddTranHeader(tran);
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        add1.AddPLTranHeader(tran);
                                    }
                                }
                                // A cash invoice is written twice. After the invoice header, add1
                                // is changed in place into a payment entry with SLJrnlNo and
                                // NLJrnlNo one higher and the amounts negated. For INV Number 500
                                // and Total Invoice Amount 120.00, the second entry has journal
                                // 501, TotalTranAmount -120.00 and AllocAmount -120.00. This block
                                // must stay after the first header call, since it overwrites the
                                // fields that call used.
                                if (GlobalVeriables.FormName == "CashInvoice")
                                {
                                    add1.SLJrnlNo = add1.SLJrnlNo + 1;
                                    add1.NLJrnlNo = add1.NLJrnlNo + 1;
                                    add1.VouchRef = string.Empty;
                                    add1.VouchDesc = string.Empty;
                                    add1.PaytDays = 0;
                                    add1.PrimaryDocType = "P";
                                    add1.SecondDocType = "PYC";
                                    // Negating the discount makes the payment entry offset the
                                    // invoice, so a settlement discount of 2.50 becomes -2.50.
                                    add1.SettleDiscAmount = -Math.Round(TotDisc, 2, MidpointRounding.AwayFromZero);
                                    if (BasPaymAmt != 0)
                                    {
                                        add1.BasicPaytAmount = -Math.Round(BasPaymAmt, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        add1.BasicPaytAmount = Convert.ToDecimal(0.00);
                                    }

                                    add1.TotalTranAmount = -TotInvAmt;
                                    add1.AllocAmount = -TotInvAmt;
                                    // The export entry number follows the new journal number, so
                                    // INV Number 500 gives "501" for the payment entry.
                                    add1.ExpEntryNo = Math.Round(add1.SLJrnlNo, 2, MidpointRounding.AwayFromZero).ToString().Trim();

                                    // The payment entry is written with the same ledger's header
                                    // method as the invoice, not with AddPaymentTranHeader.
                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        add1.AddTranHeader(tran);
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        add1.AddPLTranHeader(tran);
                                    }

                                }

                            }


                        }
                    }
                
                // Reached once every row is written, or at once for an empty table.
                return true;
            }
            catch (Exception)
            {
                // Any failure on any row, such as a number or date column that will not convert,
                // ends the loop and returns false. Rows already written stay in tran either way,
                // because this method never commits or rolls it back.
                return false;
            }


        }
        private void Sage100ToSystematics_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Replaces the title set in InitializeComponent.
                this.Text = "Sage 100 To Systematics Import";
                LoadLedgers();
                LoadDataModules();
                // Setting Text on a DropDownList combo selects the matching item, so both lists
                // must be filled before these lines.
                cmbLedgerName.Text = "Nominal Ledger";
                cmbDataType.Text = "Transaction";

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clearing first lets this run again without duplicating the four ledgers, and they are
        /// shown in the order they are added.
        /// </summary>
        public void LoadLedgers()
        {
            cmbLedgerName.Items.Clear();
            cmbLedgerName.Items.Add("Nominal Ledger");
            cmbLedgerName.Items.Add("Sales Ledger");
            cmbLedgerName.Items.Add("Purchase Ledger");
            cmbLedgerName.Items.Add("Stock Control");



        }

        /// <summary>
        /// Load calls this before any ledger is selected, so the final branch fills the list then.
        /// Every ledger except Stock Control offers Transaction and Accounts.
        /// </summary>
        public void LoadDataModules()
        {
            // SelectedItem is typed as object, so == compares references. The test matches because
            // the items are the same string literals added in LoadLedgers, which the runtime
            // interns, so those items need to stay literals.
            if (cmbLedgerName.SelectedItem == "Sales Ledger" || cmbLedgerName.SelectedItem == "Purchase Ledger")
            {
                cmbDataType.Items.Clear();
                cmbDataType.Items.Add("Transaction");
                cmbDataType.Items.Add("Accounts");
            }
            else if (cmbLedgerName.SelectedItem == "Stock Control")
            {
                // Stock Control offers only Product as its data type.
                cmbDataType.Items.Clear();
                cmbDataType.Items.Add("Product");
            }
            else
            {
                cmbDataType.Items.Clear();
                cmbDataType.Items.Add("Transaction");
                cmbDataType.Items.Add("Accounts");
            }

        }


        /// <summary>
        /// The designer sets this button and the path box to invisible. When run, this handler
        /// fills the box with the path the user chose.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                // The first filter is the one selected when the dialog opens, so Stock Control
                // lists CSV files first and the other ledgers list text files first.
                if (cmbLedgerName.Text == "Stock Control")
                {
                    openFileDialog1.Filter = "CSV Files(*.csv)|*.csv|Text files (*.txt)|*.txt";
                }
                else
                {
                    openFileDialog1.Filter = "Text files (*.txt)|*.txt|CSV Files(*.csv)|*.csv";
                }

                // Only the chosen path is stored; the file is not read here.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string SelectedFileName = openFileDialog1.FileName.ToString().Trim();
                    txtBoxCSVPath.Text = SelectedFileName;
                }
            }
            catch (Exception)
            {
                // Any failure in the dialog is reported as one message titled with the company
                // name, and the path box is left as it was.
                XtraMessageBox.Show("An error occurred while browsing.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The finally block restores the cursor whether the dialog succeeded, was
                // cancelled or failed.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises the form's closing events before Dispose releases the form and its
                // controls.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components that are not controls. It is disposed
            // only on an explicit dispose, not from a finalizer, and the base class then disposes
            // the controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }





        /// <summary>
        /// Builds a fixed, centred dialog with no minimise or maximise box. It holds ledger and
        /// data type drop-downs in an Import To group, a hidden file path box with its hidden label
        /// and browse button, and Import and Cancel buttons below. Both drop-downs use DropDownList
        /// style, so only listed items can be selected, and the Load, Browse, Import and Cancel
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sage100ToSystematics));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.cmbLedgerName = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBoxCSVPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(371, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(279, 191);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(86, 23);
            this.btnImport.TabIndex = 8;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.txtBoxCSVPath);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(11, 11);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(451, 171);
            this.panel2.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(360, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Browse file";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbDataType);
            this.groupBox1.Controls.Add(this.cmbLedgerName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(8, 68);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(416, 94);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Import To";
            // 
            // cmbDataType
            // 
            this.cmbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataType.FormattingEnabled = true;
            this.cmbDataType.Location = new System.Drawing.Point(100, 62);
            this.cmbDataType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.Size = new System.Drawing.Size(246, 21);
            this.cmbDataType.TabIndex = 5;
            // 
            // cmbLedgerName
            // 
            this.cmbLedgerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLedgerName.FormattingEnabled = true;
            this.cmbLedgerName.Location = new System.Drawing.Point(100, 30);
            this.cmbLedgerName.Margin = new System.Windows.Forms.Padding(2);
            this.cmbLedgerName.Name = "cmbLedgerName";
            this.cmbLedgerName.Size = new System.Drawing.Size(246, 21);
            this.cmbLedgerName.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 62);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data Type";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 30);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Ledger";
            // 
            // txtBoxCSVPath
            // 
            this.txtBoxCSVPath.Location = new System.Drawing.Point(109, 20);
            this.txtBoxCSVPath.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCSVPath.Multiline = true;
            this.txtBoxCSVPath.Name = "txtBoxCSVPath";
            this.txtBoxCSVPath.Size = new System.Drawing.Size(246, 23);
            this.txtBoxCSVPath.TabIndex = 1;
            this.txtBoxCSVPath.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 22);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Import File Name ";
            this.label4.Visible = false;
            // 
            // Sage100ToSystematics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 215);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sage100ToSystematics";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sage 100 To ZalmeNia";
            this.Load += new System.EventHandler(this.Sage100ToSystematics_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
