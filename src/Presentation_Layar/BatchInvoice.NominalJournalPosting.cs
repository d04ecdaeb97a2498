/*
 * Posts one batch-invoice grid row to the nominal ledger inside a SQL transaction supplied by the
 * caller. For a row with an account, saveNLJournalDetails reserves a nominal journal number and
 * checks whether the account's currency differs from the host currency. It then fills one
 * AddJournalEntry object and reuses it for up to three lines: the net amount to the row's nominal
 * account, the VAT amount to the ledger's VAT account, and the gross amount to a control account.
 * Each target account code first goes through CheckMirrorAccount, which may swap it for a mapped
 * code, and a description header under the same journal number is written last. Every database
 * call shown is passed tran, so committing or rolling back is left to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using ClosedXML.Excel;
using System.Data;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects dr to carry the columns Account, Reference, Date, Period, NL A/C, NL Anal. and
        /// VAT, plus the columns keyed by the form's net, vat and gross fields.
        /// GlobalVeriables.ModuleType and curDocType choose the debit and credit sides. Amounts are
        /// assigned only for module PL or SL with document type INV or CRN; other combinations
        /// leave CurDebit and CurCredit unassigned by this method.
        /// </summary>
        private void saveNLJournalDetails(SqlTransaction tran, DataRow dr)
        {
            try
            {
                // Rows with a blank account are skipped entirely: no journal number is reserved
                // and nothing is written.
                if (Convert.ToString(dr["Account"]).Trim() != null && Convert.ToString(dr["Account"]).Trim() != "")
                {
                    POPProperties popProrpties = new POPProperties();
                    AddJournalEntry nlEntry = new AddJournalEntry();
                    TranHeaderNInvoiceDetails NlTranHeader = new TranHeaderNInvoiceDetails();

                    // The nominal journal number is reserved first and stays on nlEntry, so every
                    // line added below and the header written at the end share it.
                    nlEntry.NlJrnlNo = nlEntry.NlJrnlNoAutoIncreament(tran);
                    // Ledger-side journal number; it stays 0, with an empty prefix, when the
                    // module is neither PL nor SL.
                    Int64 jrnlNo = 0;
                    string psNsi = string.Empty;

                    //Check for currency exchange rate

                    string hostCurcode = string.Empty;
                    DataSet dsCheck = null;
                    bool isforex = false;
                    string sCurrCode = string.Empty;
                    decimal exchRate = 0;
                    string spQuery = string.Empty;
                    string tableName = string.Empty;

                    // Host currency comes from the first row of tblNlOptions. If that row is
                    // missing or its code is blank, hostCurcode stays empty and the posting is
                    // never treated as foreign.
                    spQuery = "select * from tblNlOptions";
                    dsCheck = SqlHelper.ExecuteDataset(tran, CommandType.Text, spQuery);
                    if (dsCheck != null && dsCheck.Tables[0].Rows.Count > 0 && dsCheck.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        hostCurcode = dsCheck.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    }

                    // Picks the account master by module: PL and PO read tblPLCustomerMaster,
                    // while SL, IN and SO read tblCustomerMaster.
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        tableName = "tblPLCustomerMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                    {
                        tableName = "tblCustomerMaster";
                    }

                    spQuery = string.Empty;
                    spQuery = "Select * from " + tableName + " where strCustCode = @CustCode";
                    DataSet drResult = null;
                    // Only the account's currency code is taken from this lookup; an account that
                    // is not found leaves sCurrCode empty.
                    drResult = SqlHelper.ExecuteDataset(tran, CommandType.Text, spQuery, new SqlParameter("@CustCode", Convert.ToString(dr["Account"]).Trim()));
                    if (drResult != null && drResult.Tables[0].Rows.Count > 0 && drResult.Tables[0].Rows[0]["strCurCode"].ToString() != null && drResult.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                    {
                        sCurrCode = drResult.Tables[0].Rows[0]["strCurCode"].ToString();
                    }

                    // The posting counts as foreign only when both codes are non-blank and differ,
                    // for example a host code of GBP with an account in EUR.
                    if (hostCurcode.Trim() != "" && sCurrCode.Trim() != "" && hostCurcode != sCurrCode.Trim())
                    {
                        isforex = true;
                    }
                    else
                    {
                        isforex = false;
                    }

                    // The rate defaults to 1 and is replaced only by a non-zero curLastUprate from
                    // tblCurrencyMaster, so a missing or zero rate leaves amounts unconverted.
                    exchRate = 1.0000M;

                    if (isforex == true)
                    {
                        spQuery = string.Empty;
                        spQuery = "Select * from tblCurrencyMaster where strCurCode = @CurCode ";
                        drResult = null;
                        drResult = SqlHelper.ExecuteDataset(tran, CommandType.Text, spQuery, new SqlParameter("@CurCode", sCurrCode));
                        if (drResult != null && drResult.Tables[0].Rows.Count > 0 && drResult.Tables[0].Rows[0]["curLastUprate"].ToString() != null && drResult.Tables[0].Rows[0]["curLastUprate"].ToString() != "" && Convert.ToDecimal(drResult.Tables[0].Rows[0]["curLastUprate"]) != 0)
                        {
                            exchRate = Convert.ToDecimal(drResult.Tables[0].Rows[0]["curLastUprate"]);
                        }

                        // Keeps exchRate from ever being 0 before it multiplies the line amounts.
                        if (exchRate == 0)
                        {
                            exchRate = 1.0000M;
                        }
                    }

                    // The P or S prefix and the ledger journal number both feed the description
                    // and the narration.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        psNsi = "P";
                        jrnlNo = Convert.ToInt32(NlTranHeader.PLJrnlAutoIncrement(tran));
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        psNsi = "S";
                        jrnlNo = Convert.ToInt32(NlTranHeader.SLJrnlAutoIncrement(tran));
                    }

                    // Example: module PL, journal 15, document INV and account A100 give the
                    // description P15 INV A100. The narration inserts the row's Reference before
                    // the account.
                    nlEntry.NlJrnlDesc = psNsi + jrnlNo.ToString() + " " + GlobalVeriables.curDocType + " " + dr["Account"].ToString().Trim();
                    nlEntry.SLjrnlNo = jrnlNo;
                    nlEntry.Narration = psNsi + jrnlNo.ToString() + " " + GlobalVeriables.curDocType + " " + dr["Reference"].ToString() + " " + dr["Account"].ToString().Trim();
                    nlEntry.TranDate = Convert.ToDateTime(dr["Date"]);
                    // Month-end of the transaction date: take the first of the month, add one
                    // month, then subtract one day. A date on the 10th of a 30-day month gives the
                    // 30th.
                    nlEntry.MEndDate = new DateTime(nlEntry.TranDate.Year, nlEntry.TranDate.Month, 1).AddMonths(1).AddDays(-1);
                    // Period text must be period/year. For example, 3/24 gives TRanPeriod 3 and
                    // TranYear 24; a value without a slash, or with non-numeric parts, throws
                    // here.
                    string[] tranperiod = dr["Period"].ToString().Split('/');
                    nlEntry.TRanPeriod = Convert.ToInt32(tranperiod[0]);
                    nlEntry.TranYear = Convert.ToInt32(tranperiod[1]);
                    nlEntry.TranFrom = GlobalVeriables.ModuleType;
                    nlEntry.TranType = "NT";
                    nlEntry.ModuleId = 1;
                    nlEntry.SpareField = 0;
                    nlEntry.SpareText = string.Empty;
                    nlEntry.RecSource = 0;
                    nlEntry.ConvMethod = "M";
                    // Amount, VAT and foreign-currency fields start at zero. The forex steps
                    // further down overwrite the FC fields for each line.
                    nlEntry.Amount = 0;
                    nlEntry.ClearDate = nlEntry.TranDate;
                    nlEntry.FCClearDate = nlEntry.TranDate;
                    nlEntry.VatAmount = 0;
                    nlEntry.FCDebit = 0;
                    nlEntry.FCCredit = 0;
                    nlEntry.FCVatAmount = 0;

                    string spquery1 = string.Empty;
                    // The account's currency is stored on every line as CurrencyCode, whether or
                    // not the posting is foreign.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        spquery1 = "select strCurCode from tblcustomerMaster where strCustCode=@CustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        spquery1 = "select strCurCode from tblPLcustomerMaster where strCustCode=@CustCode";
                    }
                    // ExecuteScalar's result is converted with ToString, so the account must exist
                    // in the module's master table when this runs.
                    string code = SqlHelper.ExecuteScalar(tran, CommandType.Text, spquery1, new SqlParameter("@CustCode", dr["Account"].ToString().Trim())).ToString();
                    nlEntry.CurrencyCode = code;
                    // The rate starts at 1 and is overwritten with exchRate by each forex block
                    // below.
                    nlEntry.ExchangeRate = 1;
                    nlEntry.SpareField = 0;
                    nlEntry.SpareText = string.Empty;
                    nlEntry.UserId = GlobalVeriables.UserID;
                    // ModifiedOn takes the transaction date from the row, not the current clock
                    // time.
                    nlEntry.ModifiedOn = nlEntry.TranDate;
                    nlEntry.VerNo = GlobalVeriables.VersionNo;
                    nlEntry.FIsCleared = 0;
                    nlEntry.FIsDeleted = 0;
                    nlEntry.FIsExported = 0;
                    nlEntry.FIsFcCleared = 0;
                    nlEntry.FIsForex = 0;
                    nlEntry.FIsHeaderAccount = 0;
                    nlEntry.FIsReversed = 0;
                    nlEntry.FIsVatReconciled = 0;
                    nlEntry.AnalCode = string.Empty;
                    nlEntry.Anal1Code = string.Empty;
                    nlEntry.Anal2Code = string.Empty;
                    nlEntry.Anal3Code = string.Empty;
                    //------added for mirror account
                    nlEntry.NlAccCode = Convert.ToString(dr[("NL A/C")]);
                    string AccCode = string.Empty;
                    DataSet dstemp = null;
                    if (nlEntry.NlAccCode.Trim() != "")
                    {
                        dstemp = null;
                        dstemp = CheckMirrorAccount(tran, nlEntry.NlAccCode);
                        if (dstemp != null && dstemp.Tables[0].Rows.Count > 0 && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            nlEntry.NlAccCode = dstemp.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }
                    nlEntry.SLNarration = string.Empty;
                    // Raw analysis code from the row; it is cut into up to three parts below,
                    // using segment sizes from the journal setup.
                    nlEntry.AnalCode = Convert.ToString(dr[("NL Anal.")]);

                    // Net line sides for PL: an invoice with a positive net debits the account and
                    // a credit note credits it. A negative net swaps the side and posts the
                    // absolute value. Amounts are rounded to 2 places away from zero, so 10.005
                    // becomes 10.01 and an invoice net of -3.456 becomes a credit of 3.46.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.curDocType == "INV")
                        {
                            if (Convert.ToDecimal(dr[net]) >= 0)
                            {
                                nlEntry.CurCredit = 0;
                                nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[net]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                nlEntry.CurDebit = 0;
                                nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[net])), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.curDocType == "CRN")
                        {
                            if (Convert.ToDecimal(dr[net]) >= 0)
                            {
                                nlEntry.CurDebit = 0;
                                nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[net]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                nlEntry.CurCredit = 0;
                                nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[net])), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // SL uses the opposite sides to PL: an invoice with a positive net credits the
                    // nominal account, and a credit note debits it.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (GlobalVeriables.curDocType == "INV")
                        {
                            if (Convert.ToDecimal(dr[net]) >= 0)
                            {
                                nlEntry.CurDebit = 0;
                                nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[net]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                nlEntry.CurCredit = 0;
                                nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[net])), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.curDocType == "CRN")
                        {
                            if (Convert.ToDecimal(dr[net]) >= 0)
                            {
                                nlEntry.CurCredit = 0;
                                nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[net]), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                nlEntry.CurDebit = 0;
                                nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[net])), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Folio carries the row reference only on the net line; it is cleared before
                    // the VAT and control lines.
                    nlEntry.Folio = dr["Reference"].ToString();
                    nlEntry.VatCode = Convert.ToString(dr[("VAT")]);
                    // Whenever an analysis code is present, GetJournalInfoToBind must return at
                    // least one row, because the segment sizes are read from its first row.
                    DataSet ds = nlEntry.GetJournalInfoToBind(tran);
                    if (nlEntry.AnalCode != "" && nlEntry.AnalCode != null)
                    {
                        // Example with segment sizes 2, 3 and 2. AB12345Z gives Anal1 AB, Anal2
                        // 123 and Anal3 45, and the trailing Z is dropped. AB1234 gives Anal3 as
                        // the remainder, 4. AB12 gives Anal2 12 and an empty Anal3. A single A,
                        // shorter than the first size, becomes Anal1 and leaves the other two
                        // empty.
                        if (nlEntry.AnalCode.Length >= Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                        {
                            nlEntry.Anal1Code = nlEntry.AnalCode.Substring(0, Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            if (nlEntry.AnalCode.Length >= (nlEntry.Anal1Code.Length + (Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]))))
                            {
                                nlEntry.Anal2Code = nlEntry.AnalCode.Substring(((Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]))), (Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"])));
                                if (nlEntry.AnalCode.Length >= (nlEntry.Anal1Code.Length + nlEntry.Anal2Code.Length + (Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"]))))
                                {
                                    nlEntry.Anal3Code = nlEntry.AnalCode.Substring(((Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"])) + (Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]))), (Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"])));
                                }
                                else
                                {
                                    nlEntry.Anal3Code = nlEntry.AnalCode.Substring(((Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]))) + (Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                }
                            }
                            else
                            {
                                nlEntry.Anal2Code = nlEntry.AnalCode.Substring((Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                nlEntry.Anal3Code = string.Empty;
                            }
                        }
                        else
                        {
                            nlEntry.Anal1Code = nlEntry.AnalCode.Substring(0);
                            nlEntry.Anal2Code = string.Empty;
                            nlEntry.Anal3Code = string.Empty;
                        }
                    }

                    // Forex conversion: the rounded document amounts become the foreign-currency
                    // figures, and the base figures are those times exchRate. For example, a net
                    // debit of 100.00 at rate 1.25 stores FCDebit 100.00 and CurDebit 125.00. The
                    // base results are not rounded again.
                    if (isforex == true)
                    {
                        nlEntry.FIsForex = 1;
                        nlEntry.ExchangeRate = exchRate;
                        nlEntry.FCDebit = nlEntry.CurDebit;
                        nlEntry.FCCredit = nlEntry.CurCredit;
                        nlEntry.FCVatAmount = nlEntry.VatAmount;

                        nlEntry.CurDebit = nlEntry.FCDebit * exchRate;
                        nlEntry.CurCredit = nlEntry.FCCredit * exchRate;
                        nlEntry.VatAmount = nlEntry.FCVatAmount * exchRate;
                    }

                    // A zero net produces no net line, but the VAT and control lines below are
                    // still built.
                    if (Convert.ToDecimal(dr[net]) != 0)
                    {
                        nlEntry.AddNlEntries(tran);
                    }

                    // Analysis codes are cleared so that the VAT and control lines, which reuse
                    // nlEntry, carry no analysis.
                    nlEntry.AnalCode = string.Empty;
                    nlEntry.Anal1Code = string.Empty;
                    nlEntry.Anal2Code = string.Empty;
                    nlEntry.Anal3Code = string.Empty;


                    // The ledger options supply the VAT account and the default control account;
                    // the account master supplies the account's own control account.
                    string spquery = string.Empty;
                    string spquery2 = string.Empty;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        spquery2 = "select * from tblPloptions";
                        spquery = "select * from tblplcustomermaster where strcustcode=@CustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        spquery2 = "select * from tblSloptions";
                        spquery = "select * from tblCustomermaster where strcustcode=@CustCode";
                    }

                    // dr1 is read at row 0 further down without a count check, so the account must
                    // exist. dr2's row count is checked only for the VAT line.
                    DataSet dr1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, spquery, new SqlParameter("@CustCode", dr["Account"].ToString().Trim()));
                    DataSet dr2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, spquery2);

                    // A VAT line is built only when the ledger options name a VAT account.
                    if (dr2.Tables[0].Rows.Count > 0 && dr2.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dr2.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                    {
                        // Mirror mapping is applied to the VAT account in the same way as to the
                        // net account.
                        nlEntry.NlAccCode = dr2.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                        
                        //------added for mirror account
                        AccCode = string.Empty;
                        dstemp = null;
                        if (nlEntry.NlAccCode.Trim() != "")
                        {
                            dstemp = null;
                            dstemp = CheckMirrorAccount(tran, nlEntry.NlAccCode);
                            if (dstemp != null && dstemp.Tables[0].Rows.Count > 0 && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                nlEntry.NlAccCode = dstemp.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                        // VAT sides follow the net sides for each module and document type. A PL
                        // invoice debits, an SL invoice credits, credit notes reverse these, and a
                        // negative VAT amount swaps the side and posts the absolute value.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(dr[vat]) >= 0)
                                {
                                    nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[vat]), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurCredit = 0;
                                }
                                else
                                {
                                    nlEntry.CurDebit = 0;
                                    nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[vat])), 2, MidpointRounding.AwayFromZero);

                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(dr[vat]) >= 0)
                                {
                                    nlEntry.CurDebit = 0;
                                    nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[vat]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[vat])), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurCredit = 0;
                                }
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(dr[vat]) >= 0)
                                {
                                    nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[vat]), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurDebit = 0;
                                }
                                else
                                {
                                    nlEntry.CurCredit = 0;
                                    nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[vat])), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(dr[vat]) >= 0)
                                {
                                    nlEntry.CurCredit = 0;
                                    nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[vat]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[vat])), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurDebit = 0;
                                }
                            }
                        }
                        // Analysis and folio are blanked for this line. Narration, description,
                        // dates and currency are still those set before the net line.
                        nlEntry.AnalCode = string.Empty;
                        nlEntry.Folio = string.Empty;

                        // CurDebit and CurCredit were just reset from the row's VAT amount, so the
                        // rate is applied to fresh values and does not compound on the net line's
                        // converted figures.
                        if (isforex == true)
                        {
                            nlEntry.FIsForex = 1;
                            nlEntry.ExchangeRate = exchRate;
                            nlEntry.FCDebit = nlEntry.CurDebit;
                            nlEntry.FCCredit = nlEntry.CurCredit;
                            nlEntry.FCVatAmount = nlEntry.VatAmount;

                            nlEntry.CurDebit = nlEntry.FCDebit * exchRate;
                            nlEntry.CurCredit = nlEntry.FCCredit * exchRate;
                            nlEntry.VatAmount = nlEntry.FCVatAmount * exchRate;
                        }
                        // Whether the VAT line is posted depends on the form-level vatTotal, not
                        // on this row's VAT amount.
                        if (vatTotal != .00M)
                        {
                            nlEntry.AddNlEntries(tran);
                        }
                    }

                    // Control account: the account's own strCustControlAccCode when set, otherwise
                    // the ledger default strNLControlCode. Both branches post the gross amount in
                    // the same way and differ only in where the account code comes from.
                    if (dr1.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                    {
                        nlEntry.NlAccCode = dr2.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                        //------added for mirror account
                        AccCode = string.Empty;
                        dstemp = null;
                        if (nlEntry.NlAccCode.Trim() != "")
                        {
                            dstemp = null;
                            dstemp = CheckMirrorAccount(tran, nlEntry.NlAccCode);
                            if (dstemp != null && dstemp.Tables[0].Rows.Count > 0 && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                nlEntry.NlAccCode = dstemp.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                        // Gross sides are the opposite of the net sides. A PL invoice credits the
                        // control account with the gross and an SL invoice debits it; credit notes
                        // reverse these, and a negative gross swaps the side and posts the
                        // absolute value.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurDebit = 0;
                                    nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurCredit = 0;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurCredit = 0;
                                }
                                else
                                {
                                    nlEntry.CurDebit = 0;
                                    nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                }

                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurCredit = 0;
                                    nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurDebit = 0;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurDebit = 0;
                                }
                                else
                                {
                                    nlEntry.CurCredit = 0;
                                    nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        nlEntry.AnalCode = string.Empty;
                        nlEntry.Folio = string.Empty;

                        // Same forex step as for the net and VAT lines, applied to the gross
                        // amounts just set.
                        if (isforex == true)
                        {
                            nlEntry.FIsForex = 1;
                            nlEntry.ExchangeRate = exchRate;
                            nlEntry.FCDebit = nlEntry.CurDebit;
                            nlEntry.FCCredit = nlEntry.CurCredit;
                            nlEntry.FCVatAmount = nlEntry.VatAmount;

                            nlEntry.CurDebit = nlEntry.FCDebit * exchRate;
                            nlEntry.CurCredit = nlEntry.FCCredit * exchRate;
                            nlEntry.VatAmount = nlEntry.FCVatAmount * exchRate;
                        }

                        // Unlike the net and VAT lines, the control line is posted even when the
                        // gross is zero.
                        nlEntry.AddNlEntries(tran);
                    }
                    else
                    {
                        // The account's own control code, with mirror mapping applied below before
                        // the gross amount is set.
                        nlEntry.NlAccCode = dr1.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                        //------added for mirror account
                        AccCode = string.Empty;
                        dstemp = null;
                        if (nlEntry.NlAccCode.Trim() != "")
                        {
                            dstemp = null;
                            dstemp = CheckMirrorAccount(tran, nlEntry.NlAccCode);
                            if (dstemp != null && dstemp.Tables[0].Rows.Count > 0 && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dstemp.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                nlEntry.NlAccCode = dstemp.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurDebit = 0;
                                    nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurCredit = 0;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurCredit = 0;
                                }
                                else
                                {
                                    nlEntry.CurDebit = 0;
                                    nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                }

                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurCredit = 0;
                                    nlEntry.CurDebit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    nlEntry.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurDebit = 0;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(dr[gross]) >= 0)
                                {
                                    nlEntry.CurCredit = Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                                    nlEntry.CurDebit = 0;
                                }
                                else
                                {
                                    nlEntry.CurCredit = 0;
                                    nlEntry.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(dr[gross])), 2, MidpointRounding.AwayFromZero);
                                }

                            }
                        }
                        nlEntry.AnalCode = string.Empty;
                        nlEntry.Folio = string.Empty;
                        // CurDebit and CurCredit were just set from the gross, so this conversion,
                        // like the others, multiplies each line's own amounts once.
                        if (isforex == true)
                        {
                            nlEntry.FIsForex = 1;
                            nlEntry.ExchangeRate = exchRate;
                            nlEntry.FCDebit = nlEntry.CurDebit;
                            nlEntry.FCCredit = nlEntry.CurCredit;
                            nlEntry.FCVatAmount = nlEntry.VatAmount;

                            nlEntry.CurDebit = nlEntry.FCDebit * exchRate;
                            nlEntry.CurCredit = nlEntry.FCCredit * exchRate;
                            nlEntry.VatAmount = nlEntry.FCVatAmount * exchRate;
                        }
                        // Posted with no amount check, as in the default-control branch.
                        nlEntry.AddNlEntries(tran);
                    }
                    // The description header is written once, last, under the journal number
                    // reserved at the start, after every line for that number has been added.
                    nlEntry.AddJournalDescHeadEntry(tran);

                }
            }
            catch (Exception ex)
            {
                // Failures are passed on to the caller, which holds tran and decides what happens
                // to any lines already written.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the tblAccountMaster rows for an account code, selecting only strMAccCode.
        /// Callers use the first row's strMAccCode, when non-blank, as the code to post to instead,
        /// and keep the original code when no row matches.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strSp1 = "";
                strSp1 = "select strMAccCode from tblAccountMaster where strNLAccCode = @AccCode";
                // The lookup runs on the caller's transaction, so it sees rows written earlier
                // within that same transaction.
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, strSp1, new SqlParameter("@AccCode", Account));
            }
            catch (Exception)
            {

                // Any query error is passed unchanged to the caller.
                throw;
            }
        }
    }
}
