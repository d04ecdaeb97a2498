/*
 * Posts nominal-ledger year-to-date debit and credit entries for each row of the batch invoice
 * grid, with every query and write running on the caller's SqlTransaction. For each row it finds
 * the customer's currency and compares it with the host currency from tblNlOptions. It then reads
 * the module's options row and the customer record. Up to three postings follow, all through one
 * reused NLAccountList: the net amount to the row's NL account, the VAT amount to the options' VAT
 * account, and the gross amount to a control account. Each amount's debit or credit side depends
 * on ModuleType (PL or SL), curDocType (INV or CRN) and the amount's sign. Each account code is
 * swapped for its mirror code when CheckMirrorAccount returns one, and foreign-currency amounts
 * are scaled by the currency's last rate.
 */
namespace ZalmeNia.Presentation_Layar
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Data;
    using System.Data.SqlClient;
    using ZalmeNia.DataAccess;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Columns;
    using System.Windows;
    using DevExpress.XtraGrid.Columns;
    using ZalmeNia.BussinessLogic;
    using DevExpress.XtraEditors.Repository;
    using Newtonsoft.Json;
    using System.Management;
    using System.Security;

    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        //To Save Account Summary
        private void saveAccountSummary(SqlTransaction tran)
        {
            // Any exception from a row's lookups or postings leaves the loop and reaches the catch
            // below, which passes it on to the caller. Postings already made for earlier rows stay
            // inside the same transaction, and the caller decides what happens to them.
            try
            {
                // Walks the grid view's row handles from 0 to RowCount - 1 and reads each cell by
                // column name. All other state is rebuilt for each row.
                for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                {
                    // Convert.ToString turns a null cell into "", so an empty Account cell counts
                    // as blank. The first row with a blank Account ends the whole loop through the
                    // else-break below. Rows after it are never posted, even if they hold
                    // accounts.
                    if (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != null && Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != "")
                    {
                        string strQuery = string.Empty;

                        AddJournalEntry myAddJournalEntry = new AddJournalEntry();
                        myAddJournalEntry.GetJournalInfoToBind(tran);

                        string strAccountCode = string.Empty;
                        string strQueryOptions = string.Empty;
                        string strHostCurrency = string.Empty;
                        DataSet myBaseCurrency = null;
                        bool boolIsFC = false;
                        string strCurCode = string.Empty;
                        string strYear = string.Empty;
                        DataSet dtsMirror = null;

                        // The whole options table is read again for every row, but only the first
                        // row's strHostCurCode is used. If that value is blank, strHostCurrency
                        // stays "", and the foreign-currency test below is then false for every
                        // customer.
                        strQuery = "select * from tblNlOptions";

                        myBaseCurrency = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery);

                        // The Rows.Count check guards the Rows[0] access. A missing options row
                        // leaves the host currency empty instead of throwing.
                        if (myBaseCurrency != null && myBaseCurrency.Tables[0].Rows.Count > 0 && myBaseCurrency.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            strHostCurrency = (myBaseCurrency.Tables[0].Rows[0]["strHostCurCode"].ToString());
                        }
                        string strMaster = string.Empty;
                        // Chooses which customer master holds the customer's currency code. PL and
                        // PO read the purchase-side master, while SL, IN and SO read
                        // tblCustomerMaster. Any other ModuleType leaves strMaster empty.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            strMaster = "tblPLCustomerMaster";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            strMaster = "tblCustomerMaster";
                        }

                        // Only the table name is concatenated, and it comes from one of the fixed
                        // literals above. The customer code itself goes in as a SQL parameter.
                        strQuery = "Select * from " + strMaster + " where strCustCode = @CustCode";

                        DataSet dtsCurCode = null;

                        dtsCurCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim()));

                        // When the customer is not found or has a blank strCurCode, strCurCode
                        // stays "", so the row is treated as host currency.
                        if (dtsCurCode != null && dtsCurCode.Tables[0].Rows.Count > 0 && dtsCurCode.Tables[0].Rows[0]["strCurCode"].ToString() != null && dtsCurCode.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                        {
                            strCurCode = (dtsCurCode.Tables[0].Rows[0]["strCurCode"].ToString());
                        }

                        // A row is foreign-currency only when both codes are present and differ.
                        // For example, host "GBP" and customer "EUR" gives true. Host "GBP" with
                        // customer "GBP", or with a blank customer code, gives false.
                        if (strHostCurrency.Trim() != "" && strCurCode.Trim() != "" && strHostCurrency != strCurCode.Trim())
                        {
                            boolIsFC = true;
                        }
                        else
                        {
                            boolIsFC = false;
                        }

                        // A rate of 1 is the neutral default. Amounts for host-currency customers
                        // are never multiplied, and a foreign-currency customer with no usable
                        // rate is also multiplied by 1.
                        decimal decCurUpRate = 1.0000M;

                        if (boolIsFC)
                        {
                            strQuery = "Select * from tblCurrencyMaster where strCurCode = @CurCode ";

                            dtsCurCode = null;

                            dtsCurCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CurCode", strCurCode));

                            // The rate is taken from curLastUprate only when the currency row
                            // exists and the value is non-blank and non-zero. Otherwise
                            // decCurUpRate keeps 1.0000.
                            if (dtsCurCode != null && dtsCurCode.Tables[0].Rows.Count > 0 && dtsCurCode.Tables[0].Rows[0]["curLastUprate"].ToString() != null && dtsCurCode.Tables[0].Rows[0]["curLastUprate"].ToString() != "" && Convert.ToDecimal(dtsCurCode.Tables[0].Rows[0]["curLastUprate"]) != 0)
                            {
                                decCurUpRate = Convert.ToDecimal(dtsCurCode.Tables[0].Rows[0]["curLastUprate"]);
                            }
                            if (decCurUpRate == 0)
                            {
                                decCurUpRate = 1.0000M;
                            }
                        }
                        // Picks the options table and the customer master query for the posting
                        // accounts. Only PL and SL assign these strings, and only PL and SL have
                        // debit and credit branches further down.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            strAccountCode = "select * from tblPloptions";
                            strQueryOptions = "select * from tblplcustomermaster where strcustcode=@CustCode";
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            strAccountCode = "select * from tblSloptions";
                            strQueryOptions = "select * from tblCustomermaster where strcustcode=@CustCode";
                        }

                        // dtsAccCode holds the customer record, which is where
                        // strCustControlAccCode is read for the control posting.
                        DataSet dtsAccCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQueryOptions, new SqlParameter("@CustCode", (grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).ToString()));

                        // dtsQueryOptions holds the module options row, which supplies
                        // strNLVATCode and the fallback strNLControlCode.
                        DataSet dtsQueryOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, strAccountCode);

                        // One NLAccountList is filled once with year, user, version and date and
                        // then reused for all three postings. Only NLAccCode, YTDDr and YTDCr are
                        // reassigned between the AddAccountSummary calls.
                        NLAccountList myNLAccountList = new NLAccountList();
                        // The year is the part after the first '/' in Period. For example,
                        // "04/2024" splits to ["04", "2024"], so YearNo becomes 2024. A Period
                        // with no '/' throws IndexOutOfRangeException, and a non-numeric year part
                        // throws FormatException.
                        string[] spiltYear = ((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Period"])).ToString()).Split('/');
                        myNLAccountList.YearNo = Convert.ToInt32(spiltYear[1]);
                        myNLAccountList.UserID = GlobalVeriables.UserID;
                        myNLAccountList.VerNo = GlobalVeriables.VersionNo;
                        // Only the date part of the current time is stored, so every posting made
                        // on the same day carries the same ModifiedOn.
                        myNLAccountList.ModifiedOn = System.DateTime.Now.Date;
                        // A blank NL A/C skips only the mirror lookup below. The net posting still
                        // runs with the blank code.
                        myNLAccountList.NLAccCode = (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["NL A/C"])).Trim());

                        strYear = string.Empty;
                        dtsMirror = null;

                        if (myNLAccountList.NLAccCode.Trim() != "")
                        {
                            dtsMirror = null;
                            dtsMirror = CheckMirrorAccount(tran, myNLAccountList.NLAccCode);

                            // The mirror code replaces the account only when CheckMirrorAccount
                            // returns a first row whose strMAccCode is non-blank. The value is
                            // assigned untrimmed. The same lookup-and-replace step is repeated for
                            // the VAT and control accounts.
                            if (dtsMirror != null && dtsMirror.Tables[0].Rows.Count > 0 && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                myNLAccountList.NLAccCode = dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                        // Net posting. For PL, an invoice with net of zero or more is a debit and
                        // a credit note is a credit. SL uses the opposite sides. A negative amount
                        // flips the side and is posted as its absolute value. If curDocType is
                        // neither INV nor CRN, no branch assigns YTDDr or YTDCr.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                // Convert.ToDecimal returns 0 for a null cell, so an empty net
                                // cell falls into the zero-or-more branch and posts 0.00.
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    // Rounds to two places with midpoint away from zero. For
                                    // example, 10.125 becomes 10.13 and 10.124 becomes 10.12.
                                    myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDCr = 0.00M;
                                }
                                else
                                {
                                    // Math.Abs runs before rounding. For example, a net of -4.005
                                    // becomes 4.005 and then rounds to a credit of 4.01.
                                    myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDDr = 0.00M;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDDr = 0.00M;
                                }
                                else
                                {
                                    myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDCr = 0.00M;
                                }
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            // The SL branches mirror the PL ones with debit and credit swapped.
                            // For example, a positive SL invoice net of 100.00 is posted as a
                            // credit of 100.00 and a debit of 0.00.
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDDr = 0.00M;
                                }
                                else
                                {
                                    myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDCr = 0.00M;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDCr = 0.00M;
                                }
                                else
                                {
                                    myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    myNLAccountList.YTDDr = 0.00M;
                                }
                            }
                        }
                        // Conversion happens after rounding and is not rounded again. For example,
                        // 100.00 at a rate of 1.2345 posts 123.450000. The same step follows the
                        // VAT and control postings.
                        if (boolIsFC)
                        {
                            myNLAccountList.YTDDr = myNLAccountList.YTDDr * decCurUpRate;
                            myNLAccountList.YTDCr = myNLAccountList.YTDCr * decCurUpRate;
                        }
                        // Writes the net entry through tran before the object is changed for VAT.
                        // Calling it later would post the VAT or control values instead.
                        myNLAccountList.AddAccountSummary(tran);

                        // The VAT block runs only when the options row has a non-blank
                        // strNLVATCode. The Rows.Count check guards the Rows[0] read. Without a
                        // VAT code, no VAT amount is computed or posted for the row.
                        if (dtsQueryOptions.Tables[0].Rows.Count > 0 && dtsQueryOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dtsQueryOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                        {
                            // The VAT account comes from the options row, not the grid, so every
                            // row's VAT goes to the same account, apart from any mirror swap
                            // below.
                            myNLAccountList.NLAccCode = dtsQueryOptions.Tables[0].Rows[0]["strNLVATCode"].ToString();

                            strYear = string.Empty;
                            dtsMirror = null;

                            if (myNLAccountList.NLAccCode.Trim() != "")
                            {
                                dtsMirror = null;
                                dtsMirror = CheckMirrorAccount(tran, myNLAccountList.NLAccCode);

                                if (dtsMirror != null && dtsMirror.Tables[0].Rows.Count > 0 && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    myNLAccountList.NLAccCode = dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                            // VAT follows the same sides as net for each module and document type.
                            // For example, a PL invoice with VAT of 20.00 is a debit of 20.00, and
                            // an SL invoice with VAT of -5.00 is a debit of 5.00.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    // The column is looked up through the vat field's value, so
                                    // the cell read depends on that field naming a grid column.
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                                        myNLAccountList.YTDCr = 0.00M;
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                        myNLAccountList.YTDCr = 0.00M;
                                    }
                                }
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                // For SL, positive invoice VAT is a credit and positive
                                // credit-note VAT is a debit. This matches the SL net posting
                                // above.
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                                        myNLAccountList.YTDDr = 0.00M;
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                        myNLAccountList.YTDDr = 0.00M;
                                    }
                                }
                            }
                            if (boolIsFC)
                            {
                                myNLAccountList.YTDDr = myNLAccountList.YTDDr * decCurUpRate;
                                myNLAccountList.YTDCr = myNLAccountList.YTDCr * decCurUpRate;
                            }

                            // The form-level vatTotal field decides whether VAT is posted, not
                            // this row's VAT cell. When vatTotal is 0.00, no row gets a VAT
                            // posting even though its amounts were computed. When vatTotal is
                            // non-zero, a row whose VAT cell is 0 still posts 0.00.
                            if (vatTotal != 0.00M)
                            {
                                myNLAccountList.AddAccountSummary(tran);
                            }
                        }
                        // Rows[0] is read without a count check, so a customer code with no record
                        // in the master throws here. The catch then ends the batch. A blank
                        // strCustControlAccCode falls back to the options' strNLControlCode;
                        // otherwise the customer's own control account is used.
                        if (dtsAccCode.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                        {
                            // Rows[0] of the options table is also read unchecked, so a module
                            // with an empty options table throws here.
                            myNLAccountList.NLAccCode = dtsQueryOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();

                            strYear = string.Empty;
                            dtsMirror = null;

                            if (myNLAccountList.NLAccCode.Trim() != "")
                            {
                                dtsMirror = null;
                                dtsMirror = CheckMirrorAccount(tran, myNLAccountList.NLAccCode);

                                if (dtsMirror != null && dtsMirror.Tables[0].Rows.Count > 0 && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    myNLAccountList.NLAccCode = dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                            // The control posting uses the gross column on the side opposite the
                            // net and VAT postings. For example, a PL invoice with net 100, VAT 20
                            // and gross 120 posts a debit of 100, a debit of 20 and a credit of
                            // 120. An SL invoice with the same amounts posts a credit of 100, a
                            // credit of 20 and a debit of 120.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    // A negative gross flips the side. For example, a PL invoice
                                    // with a gross of -50.00 becomes a debit of 50.00 on the
                                    // control account.
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                // For SL, a positive invoice gross is a debit and a positive
                                // credit-note gross is a credit, the reverse of the PL pattern
                                // above.
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            if (boolIsFC)
                            {
                                myNLAccountList.YTDDr = myNLAccountList.YTDDr * decCurUpRate;
                                myNLAccountList.YTDCr = myNLAccountList.YTDCr * decCurUpRate;
                            }
                            // Posts the gross entry to the fallback control account, completing
                            // the row in this branch.
                            myNLAccountList.AddAccountSummary(tran);
                        }
                        else
                        {
                            // Uses the customer's own control account, trimmed. Its mirror lookup
                            // and gross side rules are identical to the fallback branch above, so
                            // both branches must stay in step when the sign rules change.
                            myNLAccountList.NLAccCode = dtsAccCode.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();

                            strYear = string.Empty;
                            dtsMirror = null;

                            if (myNLAccountList.NLAccCode.Trim() != "")
                            {
                                dtsMirror = null;
                                dtsMirror = CheckMirrorAccount(tran, myNLAccountList.NLAccCode);

                                if (dtsMirror != null && dtsMirror.Tables[0].Rows.Count > 0 && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    myNLAccountList.NLAccCode = dtsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                            // Same sides as the fallback branch. For example, a PL credit note
                            // with a gross of 60.00 is a debit of 60.00, and an SL credit note
                            // with a gross of 60.00 is a credit of 60.00.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        myNLAccountList.YTDDr = 0.00M;
                                        myNLAccountList.YTDCr = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        myNLAccountList.YTDCr = 0.00M;
                                        myNLAccountList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            if (boolIsFC)
                            {
                                myNLAccountList.YTDDr = myNLAccountList.YTDDr * decCurUpRate;
                                myNLAccountList.YTDCr = myNLAccountList.YTDCr * decCurUpRate;
                            }
                            // Final posting for the row. After it, the loop moves on and builds a
                            // new NLAccountList for the next row.
                            myNLAccountList.AddAccountSummary(tran);
                        }
                    }
                    else
                        break;
                }
            }
            catch (Exception me)
            {
                // Rethrows the caught exception to the caller, so no row failure is swallowed and
                // no partial result is reported as success.
                throw me;
            }
        }
    }
}
