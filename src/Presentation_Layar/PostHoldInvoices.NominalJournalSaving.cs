/*
 * Posts the NL journal for one held invoice inside a SQL transaction that the caller supplies. It
 * reads the host currency from the NL options and compares it with the invoice currency to decide
 * whether amounts need converting. It then draws the next NL journal number and a PL or SL journal
 * number, and fills shared header fields from the first invoice row. Three passes over the invoice
 * rows follow: net amounts go to each line's own account, VAT goes to the options VAT account, and
 * gross amounts go to a control account. One AddJournalEntry object is reused and changed before
 * every AddNlEntries call, and AddJournalDescHeadEntry is written last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using POPProperties = ZalmeNia.BussinessLogic.POPProperties;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : XtraForm
    {
        /// <summary>
        /// Writes every NL line for the rows in dsStoredINV through tran, so all inserts commit or
        /// roll back with the caller's transaction. Header values such as dates, period, year,
        /// currency, rate, journal numbers and the customer code come from row 0 of Tables[0]. Each
        /// row supplies its own account, analysis code, document type and amounts. As side effects
        /// it sets the form fields isForeignAcc and NLJrnlNo.
        /// </summary>
        private void saveNLJournalDetails(SqlTransaction tran, DataSet dsStoredINV)
        {
            try
            {
                // With no invoice rows nothing is posted, and isForeignAcc and NLJrnlNo keep their
                // previous values.
                if (dsStoredINV.Tables[0].Rows.Count > 0)
                {
                    POPProperties p = new POPProperties();
                    // A single instance is reused for every line. Each AddNlEntries call writes
                    // whatever the fields hold at that moment, so values set for one line carry
                    // into the next unless they are overwritten.
                    AddJournalEntry objJournalEntry = new AddJournalEntry();
                    // In this method it is used only to draw the next PL or SL journal number.
                    TranHeaderNInvoiceDetails transactionDetails = new TranHeaderNInvoiceDetails();

                    DataSet ds;
                    string strSqry;
                    string strCurrency = string.Empty;
                    string strHostCurrency = string.Empty;
                    // Starts at 1 so that a missing or zero exchange rate leaves foreign amounts
                    // unchanged when they are multiplied.
                    decimal curExchangeRate = 1;

                    // The NL options row supplies the host currency code that the invoice currency
                    // is compared against.
                    strSqry = "Select * from tblNlOptions";

                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqry);

                    // If there is no options row or the host code is blank, strHostCurrency stays
                    // empty, and that forces isForeignAcc to false below.
                    if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        strHostCurrency = ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    }

                    // The invoice currency is taken from row 0 only. If it is blank, strCurrency
                    // stays empty and the invoice is treated as home currency.
                    if (dsStoredINV != null && dsStoredINV.Tables[0].Rows.Count > 0 && dsStoredINV.Tables[0].Rows[0]["strCurrency"].ToString().Trim() != "")
                    {
                        strCurrency = dsStoredINV.Tables[0].Rows[0]["strCurrency"].ToString().Trim();
                    }

                    // The invoice is foreign only when both codes are present and differ, using an
                    // ordinal comparison after trimming. For example, host GBP with invoice EUR
                    // gives true, while a blank code on either side or two equal codes gives
                    // false.
                    if (strHostCurrency.Trim() != "" && strCurrency.Trim() != "" && strHostCurrency.Trim() != strCurrency.Trim())
                    {
                        // isForeignAcc is a form-level field that all three posting passes in this
                        // method read.
                        isForeignAcc = true;
                    }
                    else
                    {
                        isForeignAcc = false;
                    }

                    //AutoIncrement Nl Jrnl No-----------------------------
                    objJournalEntry.NlJrnlNo = objJournalEntry.NlJrnlNoAutoIncreament(tran);
                    // Keeps the form's NLJrnlNo in step, as a string, with the NL journal number
                    // just drawn inside tran.
                    if (NLJrnlNo != objJournalEntry.NlJrnlNo.ToString())
                    {
                        NLJrnlNo = objJournalEntry.NlJrnlNo.ToString();
                    }
                    // newJournalNo stays 0 when the transaction type is neither PL nor SL. In that
                    // case transtype stays empty, and the description built below has no letter
                    // prefix.
                    long newJournalNo = 0;
                    string transtype = string.Empty;

                    newJournalNo = 0;
                    // Each branch draws the next number from its own PL or SL counter within tran
                    // and picks the P or S prefix used in the description and narration. TrimEnd
                    // removes the trailing padding of fixed-width columns before the comparison.
                    if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd(' ') == ("PL"))
                    {
                        transtype = "P";
                        // The drawn value is converted to Int32 and then widened into the long
                        // newJournalNo.
                        newJournalNo = Convert.ToInt32(transactionDetails.PLJrnlAutoIncrement(tran));
                    }
                    else if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd(' ') == ("SL"))
                    {
                        transtype = "S";
                        newJournalNo = Convert.ToInt32(transactionDetails.SLJrnlAutoIncrement(tran));
                    }

                    // A CSN uses one less than the number just drawn. For example, drawing 105 on
                    // PL gives SLjrnlNo 104 and a description of "P104 CSN" followed by the
                    // customer code. INV and CRN use the drawn number unchanged. Any other
                    // document type leaves the description, narration and SLjrnlNo unset here.
                    if (dsStoredINV.Tables[0].Rows[0]["strSecDocType"].ToString().TrimEnd(' ') == "CSN")
                    {
                        objJournalEntry.NlJrnlDesc = transtype + (newJournalNo - 1) + " CSN " + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ');
                        objJournalEntry.SLjrnlNo = newJournalNo - 1;
                        // The narration inserts the document reference between the type tag and
                        // the customer code. For example, "P104 CSN" becomes "P104 CSN REF1 C001"
                        // with reference REF1 and customer C001.
                        objJournalEntry.Narration = transtype + (newJournalNo - 1) + " CSN " + dsStoredINV.Tables[0].Rows[0]["strDocRef"].ToString().TrimEnd(' ') + " " + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ');

                    }
                    else if (dsStoredINV.Tables[0].Rows[0]["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                    {
                        objJournalEntry.NlJrnlDesc = transtype + (newJournalNo) + " INV " + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ');
                        objJournalEntry.SLjrnlNo = (newJournalNo);
                        objJournalEntry.Narration = transtype + (newJournalNo) + " INV " + dsStoredINV.Tables[0].Rows[0]["strDocRef"].ToString().TrimEnd(' ') + " " + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ');
                    }
                    else if (dsStoredINV.Tables[0].Rows[0]["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                    {
                        objJournalEntry.NlJrnlDesc = transtype + (newJournalNo) + " CRN " + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ');
                        objJournalEntry.SLjrnlNo = newJournalNo;
                        objJournalEntry.Narration = transtype + (newJournalNo) + "  CRN " + dsStoredINV.Tables[0].Rows[0]["strDocRef"].ToString().TrimEnd(' ') + " " + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ');
                    }

                    // The transaction date from row 0 applies to every line. The modified date and
                    // both clear dates below also take this invoice date rather than the current
                    // time.
                    objJournalEntry.TranDate = Convert.ToDateTime(dsStoredINV.Tables[0].Rows[0]["datTranDate"]);
                    // Gives the last day of the transaction month by taking the first of the
                    // month, adding one month and subtracting one day. For example, the 15th of
                    // April gives the 30th of April, and any February date in a leap year gives
                    // the 29th.
                    objJournalEntry.MEndDate = new DateTime(objJournalEntry.TranDate.Year, objJournalEntry.TranDate.Month, 1).AddMonths(1).AddDays(-1);
                    // Period and year are read from the invoice row, not derived from TranDate, so
                    // they can differ from the calendar month.
                    objJournalEntry.TRanPeriod = Convert.ToInt32(dsStoredINV.Tables[0].Rows[0]["sngPeriod"]);
                    objJournalEntry.TranYear = Convert.ToInt32(dsStoredINV.Tables[0].Rows[0]["intYearNo"]);
                    // TranFrom records the source ledger as PL or SL, while every line gets
                    // TranType "NT" and ModuleId 1.
                    objJournalEntry.TranFrom = dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd(' ');
                    objJournalEntry.TranType = "NT";
                    objJournalEntry.ModuleId = 1;

                    objJournalEntry.SpareField = 0;
                    objJournalEntry.SpareText = "";
                    objJournalEntry.RecSource = 0;
                    objJournalEntry.ConvMethod = "M";

                    objJournalEntry.UserId = GlobalVeriables.UserID;
                    objJournalEntry.ModifiedOn = Convert.ToDateTime(dsStoredINV.Tables[0].Rows[0]["datTranDate"]);
                    objJournalEntry.VerNo = GlobalVeriables.VersionNo;
                    objJournalEntry.FIsSpareField = 0;

                    // Amount, the VAT amount and the FC fields start at zero. Only the foreign
                    // branches below overwrite FCDebit, FCCredit, VatAmount and FCVatAmount, so
                    // for a home-currency invoice they stay zero on every line.
                    objJournalEntry.Amount = 0;
                    objJournalEntry.SLNarration = string.Empty;
                    objJournalEntry.ClearDate = Convert.ToDateTime(dsStoredINV.Tables[0].Rows[0]["datTranDate"]);
                    objJournalEntry.FCClearDate = Convert.ToDateTime(dsStoredINV.Tables[0].Rows[0]["datTranDate"]);

                    objJournalEntry.VatAmount = 0;
                    objJournalEntry.FCDebit = 0;
                    objJournalEntry.FCCredit = 0;
                    objJournalEntry.FCVatAmount = 0;

                    // The currency code is set once at header level from row 0 and shared by all
                    // lines.
                    objJournalEntry.CurrencyCode = dsStoredINV.Tables[0].Rows[0]["strCurrency"].ToString().TrimEnd(' ');

                    // An empty curExtRate, including a database null whose ToString is empty,
                    // falls back to a rate of 1.
                    if (dsStoredINV.Tables[0].Rows[0]["curExtRate"].ToString() != "")
                    {
                        objJournalEntry.ExchangeRate = Convert.ToDecimal(dsStoredINV.Tables[0].Rows[0]["curExtRate"]);
                    }
                    else
                    {
                        objJournalEntry.ExchangeRate = 1;
                    }

                    // A stored rate of 0 stays on the entry but is not used for conversion.
                    // curExchangeRate stays 1, so 100.00 is posted as 100.00.
                    if (objJournalEntry.ExchangeRate != 0)
                    {
                        curExchangeRate = objJournalEntry.ExchangeRate;
                    }

                    // Repeats the spare, user, date and version values set above, then clears
                    // every status flag before the first line is posted. FIsForex may be switched
                    // to 1 later for foreign invoices.
                    objJournalEntry.SpareField = 0;
                    objJournalEntry.SpareText = "";
                    objJournalEntry.UserId = GlobalVeriables.UserID;
                    objJournalEntry.ModifiedOn = Convert.ToDateTime(dsStoredINV.Tables[0].Rows[0]["datTranDate"]);
                    objJournalEntry.VerNo = GlobalVeriables.VersionNo;
                    objJournalEntry.FIsCleared = 0;
                    objJournalEntry.FIsDeleted = 0;
                    objJournalEntry.FIsExported = 0;
                    objJournalEntry.FIsFcCleared = 0;
                    objJournalEntry.FIsForex = 0;
                    objJournalEntry.FIsHeaderAccount = 0;
                    objJournalEntry.FIsReversed = 0;
                    objJournalEntry.FIsVatReconciled = 0;

                    // Holds the mirror-account lookup result. It is reset before each lookup in
                    // all three passes so that a stale result is not reused.
                    DataSet ds1 = null;

                    //making an nl entry for each invoice line.
                    foreach (DataRow dr in dsStoredINV.Tables[0].Rows)
                    {
                        // The account comes from the invoice row. A blank code skips the mirror
                        // lookup and is posted blank.
                        objJournalEntry.NlAccCode = dr["strNlAcc"].ToString().TrimEnd(' ');
                        if (objJournalEntry.NlAccCode.Trim() != "")
                        {
                            ds1 = null;
                            // When CheckMirrorAccount returns a row with a non-blank strMAccCode,
                            // that code replaces the account untrimmed. The VAT and control passes
                            // repeat the same substitution.
                            ds1 = CheckMirrorAccount(tran, objJournalEntry.NlAccCode);
                            if (ds1 != null && ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds1.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objJournalEntry.NlAccCode = ds1.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        // The raw analysis code is stored here and split into up to three segments
                        // further down.
                        objJournalEntry.AnalCode = dr["strNlAnal"].ToString().TrimEnd(' ');

                        // Net amount sides: a PL INV or CSN debits the line's account and a PL CRN
                        // credits it, while SL is the reverse. Amounts are rounded to 2 places
                        // with halves away from zero, so 10.005 becomes 10.01 and -10.005 becomes
                        // -10.01.
                        if (dr["strTranType"].ToString().TrimEnd(' ') == ("PL"))
                        {
                            if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                            {
                                objJournalEntry.CurCredit = 0;
                                objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                            {
                                objJournalEntry.CurDebit = 0;
                                objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                            }
                        }

                        if (dr["strTranType"].ToString().TrimEnd(' ') == ("SL"))
                        {
                            if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                            {
                                objJournalEntry.CurDebit = 0;
                                objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                            {
                                objJournalEntry.CurCredit = 0;
                                objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        // Folio carries the document reference on net lines only; the VAT and
                        // control passes blank it.
                        objJournalEntry.Folio = dr["strDocRef"].ToString().TrimEnd(' ');
                        objJournalEntry.VatCode = dr["strVatType"].ToString().TrimEnd(' ');

                        //get Analcodes.....................
                        DataSet dsBind = objJournalEntry.GetJournalInfoToBind(tran);

                        // Splits AnalCode by the configured widths. With widths 2, 3 and 4,
                        // "ABCDEFGHIJ" gives AB, CDE and FGHI, and the trailing J is dropped.
                        // "ABCDEF" gives AB, CDE and F, because the third segment takes the
                        // remainder. "ABCD" gives AB and CD with no third segment. "A", shorter
                        // than the first width, gives A alone.
                        if (!(objJournalEntry.AnalCode == "" || objJournalEntry.AnalCode == null))
                        {
                            if (objJournalEntry.AnalCode.Length >= Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {
                                objJournalEntry.Anal1Code = objJournalEntry.AnalCode.Substring(0, Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                // The second segment is cut at full width only when enough
                                // characters remain; otherwise it takes whatever follows the first
                                // segment and the third stays empty.
                                if ((objJournalEntry.AnalCode.Length >= (objJournalEntry.Anal1Code.Length + Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode2Size"]))))
                                {
                                    objJournalEntry.Anal2Code = objJournalEntry.AnalCode.Substring(Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                    // The third segment starts after the first two widths. It is
                                    // cut at full width when the code is long enough, and
                                    // otherwise takes the rest of the string.
                                    if ((objJournalEntry.AnalCode.Length >= (objJournalEntry.Anal1Code.Length + objJournalEntry.Anal2Code.Length + Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode3Size"]))))
                                    {
                                        objJournalEntry.Anal3Code = objJournalEntry.AnalCode.Substring(
                                          Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode1Size"]),
                                           Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    }
                                    else
                                    {
                                        objJournalEntry.Anal3Code = objJournalEntry.AnalCode.Substring(
                                          Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    }
                                }
                                else
                                {
                                    objJournalEntry.Anal2Code = objJournalEntry.AnalCode.Substring(Convert.ToInt32(dsBind.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    objJournalEntry.Anal3Code = string.Empty;
                                }

                            }
                            else
                            {
                                // A code shorter than the first width becomes the first segment
                                // whole, and the other two segments are emptied.
                                objJournalEntry.Anal1Code = objJournalEntry.AnalCode.Substring(0);
                                objJournalEntry.Anal2Code = string.Empty;
                                objJournalEntry.Anal3Code = string.Empty;
                            }
                        }


                        // For a foreign invoice, the rounded invoice-currency amounts move to
                        // FCDebit and FCCredit, and CurDebit and CurCredit become host amounts
                        // equal to amount times rate, rounded to 2 places. For example, at rate
                        // 1.2 a 100.00 debit gives FCDebit 100.00 and CurDebit 120.00. VAT is kept
                        // unrounded in FCVatAmount and converted into VatAmount.
                        if (isForeignAcc == true)
                        {
                            objJournalEntry.FIsForex = 1;
                            objJournalEntry.FCDebit = objJournalEntry.CurDebit;
                            objJournalEntry.FCCredit = objJournalEntry.CurCredit;

                            objJournalEntry.CurDebit = Math.Round(objJournalEntry.CurDebit * curExchangeRate, 2, MidpointRounding.AwayFromZero);
                            objJournalEntry.CurCredit = Math.Round(objJournalEntry.CurCredit * curExchangeRate, 2, MidpointRounding.AwayFromZero);

                            objJournalEntry.VatAmount = Convert.ToDecimal(dr["curVatAmt"]);
                            objJournalEntry.FCVatAmount = objJournalEntry.VatAmount;
                            objJournalEntry.VatAmount = Math.Round(objJournalEntry.VatAmount * curExchangeRate, 2, MidpointRounding.AwayFromZero);
                        }

                        // Each call writes one NL line from the current field values, so every
                        // field it reads must already be set for this row at this point.
                        objJournalEntry.AddNlEntries(tran);

                        // Clears the segments so that a following row with a blank AnalCode, which
                        // skips the split, is posted with no segments. The VAT and control passes
                        // also rely on these being empty.
                        objJournalEntry.AnalCode = string.Empty;
                        objJournalEntry.Anal1Code = string.Empty;
                        objJournalEntry.Anal2Code = string.Empty;
                        objJournalEntry.Anal3Code = string.Empty;
                    }


                    //making an NL entry with customer control account...............

                    string strSqry1 = string.Empty;
                    string strSqry2 = string.Empty;
                    // The customer code from row 0 selects the master record whose control account
                    // is used for the gross lines.
                    string custCode = dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd(' ');

                    // PL reads tblPloptions and tblplcustomermaster, and SL reads tblSloptions and
                    // tblCustomermaster. The customer lookup passes the code as the @CustCode
                    // parameter. Any other type leaves both query strings empty.
                    if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd(' ') == ("PL"))
                    {
                        strSqry2 = "select * from tblPloptions";
                        strSqry1 = "select * from tblplcustomermaster where strcustcode=@CustCode";
                    }
                    else if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd(' ') == ("SL"))
                    {
                        strSqry2 = "select * from tblSloptions";
                        strSqry1 = "select * from tblCustomermaster where strcustcode=@CustCode";
                    }


                    DataSet ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqry1, new SqlParameter("@CustCode", custCode));

                    // Row 0 of the ledger options supplies the default VAT account strNLVATCode
                    // and the default control account strNLControlCode.
                    DataSet ds3 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqry2);

                    // The VAT pass runs only when the options row exists and names a VAT account;
                    // otherwise no VAT lines are posted. It writes one VAT line per invoice row,
                    // on the same side as that row's net line: a PL INV or CSN debits, a PL CRN
                    // credits, and SL is the reverse.
                    if (ds3.Tables[0].Rows.Count > 0 && ds3.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && ds3.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                    {
                        foreach (DataRow dr in dsStoredINV.Tables[0].Rows)
                        {
                            // The same VAT account is read and mirror-resolved again for each row,
                            // so every VAT line posts to the same resulting code.
                            objJournalEntry.NlAccCode = ds3.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                            if (objJournalEntry.NlAccCode.Trim() != "")
                            {
                                ds1 = null;
                                ds1 = CheckMirrorAccount(tran, objJournalEntry.NlAccCode);
                                if (ds1 != null && ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds1.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objJournalEntry.NlAccCode = ds1.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                            if (dr["strTranType"].ToString().TrimEnd(' ') == ("PL"))
                            {
                                if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                {
                                    objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objJournalEntry.CurCredit = 0;
                                }
                                else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                {
                                    objJournalEntry.CurDebit = 0;
                                    objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else if (dr["strTranType"].ToString().TrimEnd(' ') == ("SL"))
                            {
                                if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                {
                                    objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objJournalEntry.CurDebit = 0;
                                }
                                else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                {
                                    objJournalEntry.CurCredit = 0;
                                    objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }

                            // AnalCode and Folio are blanked for VAT lines, and the segments are
                            // still empty from the end of the net pass. FIsForex is reset and then
                            // set again only for foreign invoices.
                            objJournalEntry.AnalCode = string.Empty;
                            objJournalEntry.Folio = string.Empty;

                            objJournalEntry.FIsForex = 0;
                            if (isForeignAcc == true)
                            {
                                objJournalEntry.FIsForex = 1;

                                objJournalEntry.FCDebit = objJournalEntry.CurDebit;

                                objJournalEntry.FCCredit = objJournalEntry.CurCredit;

                                objJournalEntry.CurDebit = Math.Round((objJournalEntry.CurDebit * curExchangeRate), 2, MidpointRounding.AwayFromZero);

                                objJournalEntry.CurCredit = Math.Round((objJournalEntry.CurCredit * curExchangeRate), 2, MidpointRounding.AwayFromZero);

                                // Unlike the net pass, VAT here is rounded to 2 places before
                                // conversion. For example, VAT 20.004 at rate 1.5 gives
                                // FCVatAmount 20.00 and VatAmount 30.00.
                                objJournalEntry.VatAmount = Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                objJournalEntry.FCVatAmount = objJournalEntry.VatAmount;
                                objJournalEntry.VatAmount = Math.Round(objJournalEntry.VatAmount * curExchangeRate, 2, MidpointRounding.AwayFromZero);
                            }
                            // Rows with zero VAT produce no VAT line, even though their amounts
                            // were computed above.
                            if (Convert.ToDecimal(dr["curVatAmt"]) != 0)
                            {
                                objJournalEntry.AddNlEntries(tran);
                            }
                        }
                    }


                    // Chooses the control account. If the customer record has a blank
                    // strCustControlAccCode, the options default strNLControlCode is used;
                    // otherwise the customer's own code is used. The customer lookup must return a
                    // row, because row 0 is read directly. Both branches post one gross line per
                    // row on the side opposite the net and VAT lines. For example, an SL INV with
                    // net 100.00 and VAT 20.00 credits 100.00 and 20.00 and debits gross 120.00.
                    if (ds2.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                    {
                        foreach (DataRow dr in dsStoredINV.Tables[0].Rows)
                        {
                            // A blank default control code is still posted, as a blank account;
                            // only the mirror lookup is skipped.
                            objJournalEntry.NlAccCode = ds3.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                            if (objJournalEntry.NlAccCode.Trim() != "")
                            {
                                ds1 = null;
                                ds1 = CheckMirrorAccount(tran, objJournalEntry.NlAccCode);
                                if (ds1 != null && ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds1.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objJournalEntry.NlAccCode = ds1.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                            // Gross sides: a PL INV or CSN credits the control account and a PL
                            // CRN debits it, while SL is the reverse. Amounts are rounded to 2
                            // places with halves away from zero.
                            if (dr["strTranType"].ToString().TrimEnd(' ') == ("PL"))
                            {
                                if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                {
                                    objJournalEntry.CurDebit = 0;
                                    objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                {
                                    objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objJournalEntry.CurCredit = 0;
                                }
                            }

                            else if (dr["strTranType"].ToString().TrimEnd(' ') == ("SL"))
                            {
                                if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                {
                                    objJournalEntry.CurCredit = 0;
                                    objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                {
                                    objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objJournalEntry.CurDebit = 0;
                                }
                            }

                            //Nl New Add (26-03-2014)........................................................
                            objJournalEntry.AnalCode = string.Empty;
                            objJournalEntry.Folio = string.Empty;
                            objJournalEntry.FIsForex = 0;
                            // Conversion matches the other passes: gross moves to the FC fields,
                            // and CurDebit and CurCredit become gross times rate, rounded. The
                            // row's VAT is also rounded, stored in FCVatAmount and converted into
                            // VatAmount.
                            if (isForeignAcc == true)
                            {
                                objJournalEntry.FIsForex = 1;

                                objJournalEntry.FCDebit = objJournalEntry.CurDebit;

                                objJournalEntry.FCCredit = objJournalEntry.CurCredit;

                                objJournalEntry.CurDebit = Math.Round((objJournalEntry.CurDebit * curExchangeRate), 2, MidpointRounding.AwayFromZero);

                                objJournalEntry.CurCredit = Math.Round((objJournalEntry.CurCredit * curExchangeRate), 2, MidpointRounding.AwayFromZero);
                                objJournalEntry.VatAmount = Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                objJournalEntry.FCVatAmount = objJournalEntry.VatAmount;
                                objJournalEntry.VatAmount = Math.Round(objJournalEntry.VatAmount * curExchangeRate, 2, MidpointRounding.AwayFromZero);
                            }
                            //------------------------End---------------------------
                            objJournalEntry.AddNlEntries(tran);

                        }
                    }
                    else
                    {
                        foreach (DataRow dr in dsStoredINV.Tables[0].Rows)
                        {
                            // The customer's own control account is read and mirror-resolved again
                            // for each row, so all gross lines share one code.
                            objJournalEntry.NlAccCode = ds2.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                            if (objJournalEntry.NlAccCode.Trim() != "")
                            {
                                ds1 = null;
                                ds1 = CheckMirrorAccount(tran, objJournalEntry.NlAccCode);
                                if (ds1 != null && ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0]["strMAccCode"].ToString() != null && ds1.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objJournalEntry.NlAccCode = ds1.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                            // The same gross sides as the default-account branch: a PL INV or CSN
                            // credits, a PL CRN debits, and SL is the reverse.
                            if (dr["strTranType"].ToString().TrimEnd(' ') == ("PL"))
                            {
                                if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                {
                                    objJournalEntry.CurDebit = 0;
                                    objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                {
                                    objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objJournalEntry.CurCredit = 0;
                                }
                            }
                            else if (dr["strTranType"].ToString().TrimEnd(' ') == ("SL"))
                            {
                                if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CSN" || dr["strSecDocType"].ToString().TrimEnd(' ') == "INV")
                                {
                                    objJournalEntry.CurCredit = 0;
                                    objJournalEntry.CurDebit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else if (dr["strSecDocType"].ToString().TrimEnd(' ') == "CRN")
                                {
                                    objJournalEntry.CurCredit = Math.Round(Convert.ToDecimal(dr["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objJournalEntry.CurDebit = 0;
                                }
                            }

                            //Nl New Add (26-03-2014)........................................................
                            objJournalEntry.AnalCode = string.Empty;
                            objJournalEntry.Folio = string.Empty;
                            objJournalEntry.FIsForex = 0;
                            // Host conversion is identical to the default-account branch; with
                            // rate 1.25, a gross of 120.00 is posted as CurDebit 150.00 with
                            // FCDebit 120.00.
                            if (isForeignAcc == true)
                            {
                                objJournalEntry.FIsForex = 1;

                                objJournalEntry.FCDebit = objJournalEntry.CurDebit;

                                objJournalEntry.FCCredit = objJournalEntry.CurCredit;

                                objJournalEntry.CurDebit = Math.Round((objJournalEntry.CurDebit * curExchangeRate), 2, MidpointRounding.AwayFromZero);
                                objJournalEntry.CurCredit = Math.Round((objJournalEntry.CurCredit * curExchangeRate), 2, MidpointRounding.AwayFromZero);

                                objJournalEntry.VatAmount = Math.Round(Convert.ToDecimal(dr["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                objJournalEntry.FCVatAmount = objJournalEntry.VatAmount;
                                objJournalEntry.VatAmount = Math.Round(objJournalEntry.VatAmount * curExchangeRate, 2, MidpointRounding.AwayFromZero);
                            }
                            //------------------------End---------------------------
                            objJournalEntry.AddNlEntries(tran);
                        }
                    }
                    // The journal description header is written once, after every line, using the
                    // header fields still held on objJournalEntry.
                    objJournalEntry.AddJournalDescHeadEntry(tran);

                }

            }
            catch (Exception ex)
            {
                // Any failure in a query or insert goes back to the caller, which owns tran and
                // decides whether to roll back.
                throw ex;
            }
        }
        
    }
}
