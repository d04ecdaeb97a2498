/*
 * Posts the bank side of a payment journal, stores a currency's last rate, allocates the paid rows
 * of the payment grid against each other, and writes remittance rows for reprinting, all on one
 * SqlTransaction passed in by the caller. Each method reads the form's controls (account, amount,
 * rate, period, currency) and shared form fields such as SLJrnlNo, isConvMethod, isForeignCurrAcc
 * and reprintremittpytNo. GlobalVeriables.ModuleType picks between sales-ledger ("SL") and
 * purchase-ledger ("PL") tables and decides which side is debit and which is credit.
 * SaveAllocation sets reprintremittpytNo and SaveReprintRemittance reads it, so the allocation has
 * to run first for the reprint to use that number. Each method rethrows any exception unchanged
 * and neither commits nor rolls back the transaction itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    #region PaymentsMadeRecevieFrom

    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        #region Private Functions

       

        /// <summary>
        /// Builds one AddJournalEntry for the bank account side of the payment and posts it through
        /// AddBankIntegrationEntry on the given transaction. The home amount is txtPaytAmt
        /// converted by the form rate, the foreign amount is txtPaytAmt itself, and the actual
        /// amount comes from PayAmtFromBank. Whether each amount lands on the debit or the credit
        /// side depends on the ledger and on the sign of the payment. Nothing is posted when both
        /// home sides come out as zero.
        /// </summary>
        public void saveBankReconcileIntegration(SqlTransaction tran)
        {
            try
            {
                POPProperties POP = new POPProperties();
                AddJournalEntry addJrnlEntryObj = new AddJournalEntry();
                TranHeaderNInvoiceDetails THNID = new TranHeaderNInvoiceDetails();
                // A default rate of 1 lets amounts pass through unconverted when no rate is typed.
                decimal Exrate = 1.00M;

                if (txtExchRate.Text.Trim() != "")
                {
                    // The rate is rounded to nine places, half away from zero, which is the same
                    // rounding SaveExchangeRate uses when it stores the rate.
                    Exrate = Math.Round(Convert.ToDecimal(txtExchRate.Text),9,MidpointRounding.AwayFromZero);
                }

                // A zero rate is replaced by 1, which also keeps the divisions below from throwing
                // DivideByZeroException.
                if (Exrate == 0)
                {

                    Exrate = 1.0000M;
                }
                // Journal numbers come from form fields set elsewhere; DocumentNo is left empty.
                addJrnlEntryObj.SLjrnlNo = SLJrnlNo;
                addJrnlEntryObj.NlJrnlNo = NLJrnlNo;
                addJrnlEntryObj.DocumentNo = "";
                addJrnlEntryObj.TranDate = Convert.ToDateTime(datDate.Text);
                
                // txtPeriod holds "period/year": the first part becomes TRanPeriod and the second
                // TranYear. Text without a slash makes AccPeriod[1] throw
                // IndexOutOfRangeException, and a non-numeric part makes Convert.ToInt32 throw
                // FormatException.
                string[] AccPeriod = txtPeriod.Text.Split('/');

                addJrnlEntryObj.TRanPeriod = Convert.ToInt32(AccPeriod[0]);
                addJrnlEntryObj.TranYear = Convert.ToInt32(AccPeriod[1]);
                addJrnlEntryObj.ModuleType = GlobalVeriables.ModuleType;
                addJrnlEntryObj.PrimaryDocType = "P";
                addJrnlEntryObj.SecondaryDocType = "PYT";
                addJrnlEntryObj.TranType = "NT";
                // The foreign and actual amounts start at zero. Only the branch below that applies
                // fills some of them, and the rest stay at zero.
                addJrnlEntryObj.FCDebit = 0;
                addJrnlEntryObj.FCCredit = 0;
                addJrnlEntryObj.curActualDr = 0.00M;
                addJrnlEntryObj.curActualCr = 0.00M;
                string strQry = string.Empty;
                string strQry1 = string.Empty;

                // The customer lookup table depends on the ledger: tblcustomermaster for SL and
                // tblPLCustomerMaster for PL.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strQry = "select * from tblcustomermaster where strcustcode=@CustCode";
                    strQry1 = "select * from tblSLOptions";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strQry = "select * from tblPLCustomerMaster where strcustcode=@CustCode";
                    strQry1 = "select * from tblPLOptions";

                }
                DataSet dsCust = new DataSet();
                DataSet dsCheque = new DataSet();
                dsCust = SqlHelper.ExecuteDataset(tran,CommandType.Text, strQry, new SqlParameter("@CustCode", txtAccount.Text));
                dsCheque = SqlHelper.ExecuteDataset(tran,CommandType.Text, strQry1);
                // Narration is the trimmed strCustName of the first matching row. If no row
                // matches, Rows[0] throws and the whole save fails.
                addJrnlEntryObj.Narration = dsCust.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                /// Bank NominalCode
                addJrnlEntryObj.NlAccCode = txtBankAcc.Text;


                // The nominal code starts as the bank account typed on the form. When
                // CheckMirrorAccount returns a row with a non-blank strMAccCode, that mirror code
                // replaces it. A blank bank account skips the lookup.
                DataSet dsMirrorAccountCode = null;
                if (txtBankAcc.Text.Trim() != "")
                {

                    dsMirrorAccountCode = null;
                    dsMirrorAccountCode = CheckMirrorAccount(tran, txtBankAcc.Text);

                    if (dsMirrorAccountCode != null && dsMirrorAccountCode.Tables[0].Rows.Count > 0)
                    {
                        if (dsMirrorAccountCode.Tables[0].Rows[0]["strMAccCode"].ToString() != null
                            && dsMirrorAccountCode.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {

                            addJrnlEntryObj.NlAccCode = dsMirrorAccountCode.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }
                }
                // Conversion example: a payment of 100 at rate 1.25 gives 80.00 when isConvMethod
                // is true (divide) and 125.00 otherwise (multiply), each rounded to 2 places away
                // from zero.
                if (GlobalVeriables.ModuleType == "PL")
                {

                    // In the PL ledger, a zero or positive amount goes to the credit side. A
                    // negative amount goes to the debit side as its absolute value.
                    if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                    // for payment Credit Should be Credit and debit should be 0
                    {
                        if (isConvMethod == true)
                        {
                            addJrnlEntryObj.CurCredit = Math.Round(( Convert.ToDecimal(txtPaytAmt.Text)/Exrate), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            addJrnlEntryObj.CurCredit = Math.Round((Convert.ToDecimal(txtPaytAmt.Text) * Exrate), 2, MidpointRounding.AwayFromZero);
                        }
                        addJrnlEntryObj.CurDebit = 0.00M;

                        // For a foreign-currency account, the untranslated amount also goes to
                        // FCCredit. In both cases curActualCr takes PayAmtFromBank rounded to 2
                        // places.
                        if (isForeignCurrAcc == true)
                        {
                            addJrnlEntryObj.FCDebit = 0.00M;
                            addJrnlEntryObj.FCCredit = Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero);
                            addJrnlEntryObj.curActualCr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            addJrnlEntryObj.curActualCr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);

                        }
                    }
                    else
                    {
                        // Negative PL amount: the debit holds the absolute converted value, so
                        // -100 at rate 1.25 multiplied gives 125.00.
                        addJrnlEntryObj.CurCredit = 0.00M;
                        if (isConvMethod == true)
                        {

                            addJrnlEntryObj.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text)/Exrate, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            addJrnlEntryObj.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) *Exrate, 2, MidpointRounding.AwayFromZero));
                        }
                        // The foreign debit and curActualDr follow the same rule as the credit
                        // branch above, with the sides swapped.
                        if (isForeignCurrAcc == true)
                        {
                            addJrnlEntryObj.FCDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero));
                            addJrnlEntryObj.FCCredit = 0.00M;
                            addJrnlEntryObj.curActualDr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            addJrnlEntryObj.curActualDr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);

                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    // The SL ledger is the mirror image of PL: a zero or positive amount lands on
                    // the debit side and a negative one on the credit side, each made positive
                    // with Math.Abs.
                    if (Convert.ToDecimal(txtPaytAmt.Text) >= 0)
                    // for payment Debit Should be Debit and credit should be 0
                    {
                        addJrnlEntryObj.CurCredit = 0.00M;
                        if (isConvMethod == true)
                        {

                            addJrnlEntryObj.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) / Exrate, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            addJrnlEntryObj.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) * Exrate, 2, MidpointRounding.AwayFromZero));
                        }
                        // For a foreign-currency account, the untranslated amount goes to FCDebit.
                        // curActualDr always takes PayAmtFromBank.
                        if (isForeignCurrAcc == true)
                        {
                            addJrnlEntryObj.FCCredit = 0.00M;
                            addJrnlEntryObj.FCDebit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero));
                            addJrnlEntryObj.curActualDr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            addJrnlEntryObj.curActualDr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);

                        }

                    }
                    else
                    {
                        // Negative SL amount: the credit holds the absolute converted value, and
                        // the foreign and actual amounts move to the credit side as well.
                        if (isConvMethod == true)
                        {

                            addJrnlEntryObj.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) / Exrate, 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            addJrnlEntryObj.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text) * Exrate, 2, MidpointRounding.AwayFromZero));
                        }
                        addJrnlEntryObj.CurDebit = 0.00M;
                        if (isForeignCurrAcc == true)
                        {
                            addJrnlEntryObj.FCCredit = Math.Abs(Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero));
                            addJrnlEntryObj.FCDebit = 0.00M;
                            addJrnlEntryObj.curActualCr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            addJrnlEntryObj.curActualCr = Math.Round(Convert.ToDecimal(PayAmtFromBank), 2, MidpointRounding.AwayFromZero);

                        }
                    }
                }

                addJrnlEntryObj.CurrencyCode = txtCurrency.Text;
                // When the rate box is hidden, ExchangeRate is stored as 0, while the amounts
                // above were still converted with Exrate.
                if (txtExchRate.Visible == true)
                {
                    // This stores the same rate that the amounts above used.
                    addJrnlEntryObj.ExchangeRate = Exrate;
                }
                else
                {
                    addJrnlEntryObj.ExchangeRate = 0.00M;
                }
                // FIsForex stores isForeignCurrAcc as 1 or 0.
                if (isForeignCurrAcc == true)
                {
                    addJrnlEntryObj.FIsForex = 1;
                }
                else
                {
                    addJrnlEntryObj.FIsForex = 0;
                }
                // Audit fields are the current user, the local time now and the version number.
                // The flags mark the entry as a payment entry, not a cash invoice or bank entry,
                // and DescriptionFromBank is carried as the bank narration.
                addJrnlEntryObj.UserId = GlobalVeriables.UserID;
                addJrnlEntryObj.ModifiedOn = DateTime.Now;
                addJrnlEntryObj.VerNo = GlobalVeriables.VersionNo;
                addJrnlEntryObj.FIsPaymentEntry = 1;
                addJrnlEntryObj.FIsCashInvoiceEntry = 0;
                addJrnlEntryObj.FIsBankEntry = 0;
                addJrnlEntryObj.strBankNarration = DescriptionFromBank;
                // The entry is posted only when home debit plus credit is above zero. For example,
                // a payment of 0, or of 0.004 at rate 1, rounds to 0.00 and nothing is written.
                if((addJrnlEntryObj.CurCredit+addJrnlEntryObj.CurDebit)>0)
                addJrnlEntryObj.AddBankIntegrationEntry(tran);

            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack for the caller.
                throw;
            }

        }

        /// <summary>
        /// Writes one ReprintRemit row for each row of dtRemittance; all of these rows share a new
        /// EntryId and the same PaytJrnlNo. Each inserted row combines fields from the remittance
        /// row, the stored transaction header with the same curSLJrnlNo, and the account's master
        /// record. dtRemittance must carry curSLJrnlNo, datTranDate, strCustCode, strCustName,
        /// strCurCode, strAddress1 to strAddress4, strSecondDocType, strVouchDesc, strVouchRef,
        /// Amount and Discount. A null or empty table inserts nothing, though the lookups before
        /// the loop still run.
        /// </summary>
        public void SaveReprintRemittance(SqlTransaction tran, DataTable dtRemittance)
        {
            try
            {

                // MAX over an empty table returns one row holding NULL, and the checks below turn
                // that into EntryId 1.
                string strQry1 = "select max(EntryID) as MAXEntryID from ReprintRemit";

                DataSet dsReprint = null;
                dsReprint = SqlHelper.ExecuteDataset(tran,CommandType.Text, strQry1);
                int MaxEntryId = 0;
                decimal maxjul = 0;
                POPProperties POP = new POPProperties();
                // By default the payment journal number is one less than what the ledger's
                // max-number method returns. For any module type other than SL or PL it stays 0.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    maxjul = (POP.maxSLInvoiceNumber(tran) - 1);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    maxjul = (POP.maxPLInvoiceNumber(tran) - 1);
                }

                // reprintremittpytNo, set by SaveAllocation, replaces that default when it is
                // positive and matches a curSLJrnlNo in dtRemittance. The filter compares against
                // a quoted value, which the DataTable expression converts to the column's type.
                if (reprintremittpytNo > 0 && dtRemittance.Select("curSLJrnlNo = '" + reprintremittpytNo + "'").Length > 0)
                {
                    maxjul = reprintremittpytNo;
                }
                if (dsReprint != null && dsReprint.Tables[0].Rows.Count > 0)
                {
                    if (dsReprint.Tables[0].Rows[0]["MAXEntryID"] != null &&
                        dsReprint.Tables[0].Rows[0]["MAXEntryID"].ToString() != "")
                    {
                        // Example: a current maximum of 41 gives EntryId 42 for every row of this
                        // batch.
                        MaxEntryId = Convert.ToInt32(dsReprint.Tables[0].Rows[0]["MAXEntryID"]) + 1;
                    }
                }

                // Covers the NULL maximum from an empty table, and also a stored maximum of -1.
                if (MaxEntryId == 0)
                {

                    MaxEntryId = 1;

                }


                string strQry2 = "";
                string strQry5 = "";
                // The SL, IN and SO modules read the sales customer and header tables. Every other
                // module type, PL included, reads the purchase tables.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    strQry2 = "select * from tblCustomerMaster where strCustCode = @CustCode";
                    strQry5 = "tblTranHeader";
                }
                else
                {
                    strQry2 = "select * from tblPLCustomerMaster where strCustCode = @CustCode";
                    strQry5 = "tblPLTranHeader";

                }
                DataSet dsCustomer = new DataSet();

                // The account row is fetched once. Its Rows[0] supplies payee, bank account and
                // sort code for every insert, so an unknown account code makes the first insert
                // throw.
                dsCustomer = SqlHelper.ExecuteDataset(tran,CommandType.Text, strQry2, new SqlParameter("@CustCode", txtAccount.Text));
                if (dtRemittance != null && dtRemittance.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtRemittance.Rows)
                    {
                        // The table name is concatenated from one of two fixed names, while the
                        // journal number stays a parameter.
                        string strQurry = "Select * from " + strQry5 + " where curSLJrnlNo = @JrnlNo";
                        DataSet dsAllgtn = new DataSet();
                        dsAllgtn = SqlHelper.ExecuteDataset(tran,CommandType.Text, strQurry, new SqlParameter("@JrnlNo", dr["curSLJrnlNo"]));
                        string strPrimarydocType = "";
                        string strFolioDesc = "";
                        string strFolioRef = "";
                        // These defaults (empty strings and zeros) are what gets inserted when no
                        // header row is found or a column is empty.
                        decimal decSelectedForPayment = 0.00M;
                        int fIsPayByBacs = 0;
                        decimal decurUnAdjustAmount = 0.00M;
                        int fIsSelected = 0;
                        int fIsMirrorAcc = 0;
                        decimal decCurTotalTranAmount = 0.00M;
                        int fIsforEx = 0;
                        decimal curFCTotalTranAmount = 0.00M;
                        decimal curexchangRate = 0.00M;
                        string strConvMethod = "";
                        int intPaymentPriority = 0;
                        // Each value is copied only when its text is non-empty, so a DBNull column
                        // (whose ToString is "") keeps its default. The customer flags
                        // fIsPayByBacs, fIsMirrorAcc and intPaymentPriority are also read inside
                        // this block, so they stay 0 whenever the header lookup returns no row.
                        if (dsAllgtn != null && dsAllgtn.Tables[0].Rows.Count > 0)
                        {
                            if (dsAllgtn.Tables[0].Rows[0]["strPrimaryDocType"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["strPrimaryDocType"].ToString() != "")
                            {
                                strPrimarydocType = dsAllgtn.Tables[0].Rows[0]["strPrimaryDocType"].ToString();
                            }

                            if (dsAllgtn.Tables[0].Rows[0]["strFolioDesc"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["strFolioDesc"].ToString() != "")
                            {
                                strFolioDesc = dsAllgtn.Tables[0].Rows[0]["strFolioDesc"].ToString();
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["strFolioRef"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["strFolioRef"].ToString() != "")
                            {
                                strFolioRef = dsAllgtn.Tables[0].Rows[0]["strFolioRef"].ToString();
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["curSelectedForPayment"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["curSelectedForPayment"].ToString() != "")
                            {
                                decSelectedForPayment = Convert.ToDecimal(dsAllgtn.Tables[0].Rows[0]["curSelectedForPayment"].ToString());
                            }
                            if (dsCustomer.Tables[0].Rows[0]["fIsPayByBacs"].ToString() != null && dsCustomer.Tables[0].Rows[0]["fIsPayByBacs"].ToString() != "")
                            {
                                fIsPayByBacs = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["fIsPayByBacs"].ToString());
                            }
                            if (dsCustomer.Tables[0].Rows[0]["fIsMirrorAcc"].ToString() != null && dsCustomer.Tables[0].Rows[0]["fIsMirrorAcc"].ToString() != "")
                            {
                                fIsMirrorAcc = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["fIsMirrorAcc"].ToString());
                            }
                            if (dsCustomer.Tables[0].Rows[0]["intPaymentPriority"].ToString() != null && dsCustomer.Tables[0].Rows[0]["intPaymentPriority"].ToString() != "")
                            {
                                intPaymentPriority = Convert.ToInt32(dsCustomer.Tables[0].Rows[0]["intPaymentPriority"].ToString());
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["curUnAdjustAmount"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["curUnAdjustAmount"].ToString() != "")
                            {
                                decurUnAdjustAmount = Convert.ToDecimal(dsAllgtn.Tables[0].Rows[0]["curUnAdjustAmount"].ToString());
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["curTotalTranAmount"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["curTotalTranAmount"].ToString() != "")
                            {
                                decCurTotalTranAmount = Convert.ToDecimal(dsAllgtn.Tables[0].Rows[0]["curTotalTranAmount"].ToString());
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != "")
                            {
                                curFCTotalTranAmount = Convert.ToDecimal(dsAllgtn.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString());
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["curExchangeRate"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["curExchangeRate"].ToString() != "")
                            {
                                // The header rate is rounded to nine places, the same as the form
                                // rate.
                                curexchangRate = Math.Round(Convert.ToDecimal(dsAllgtn.Tables[0].Rows[0]["curExchangeRate"].ToString()), 9, MidpointRounding.AwayFromZero);
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["strConvMethod"].ToString() != "")
                            {
                                strConvMethod = Convert.ToString(dsAllgtn.Tables[0].Rows[0]["strConvMethod"].ToString());
                            }

                            if (dsAllgtn.Tables[0].Rows[0]["fIsSelected"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["fIsSelected"].ToString() != "")
                            {
                                fIsSelected = Convert.ToInt32(dsAllgtn.Tables[0].Rows[0]["fIsSelected"].ToString());
                            }
                            if (dsAllgtn.Tables[0].Rows[0]["fIsForex"].ToString() != null && dsAllgtn.Tables[0].Rows[0]["fIsForex"].ToString() != "")
                            {
                                fIsforEx = Convert.ToInt32(dsAllgtn.Tables[0].Rows[0]["fIsForex"].ToString());
                            }
                        }
                        // The date defaults to today and is sent as a "yyyy/MM/dd" string. A
                        // non-empty datTranDate in the remittance row replaces it.
                        string strDate = DateTime.Today.ToString("yyyy/MM/dd");

                        if (dr["datTranDate"].ToString() != null && dr["datTranDate"].ToString() != "")
                        {
                            strDate = Convert.ToDateTime(dr["datTranDate"].ToString()).ToString("yyyy/MM/dd");
                        }
                        string strQry3 = "Insert into ReprintRemit(EntryId,curSLJrnlNo,PaymentAmount,strCustCode,strCustName,strCurCode,strAddress1,strAddress2,strAddress3,strAddress4,strPayeeName,strCustBankAcc,strSortCode,datTrandate,  strPrimaryDocType,strSecondDocType,strVouchDesc,strVouchRef,strFolioDesc,strFolioRef,Amount,curSelectedForPayment,Discount,fIsPayByBacs,curUnAdjustAmount,fIsSelected,fIsMirrorAcc,intPaymentPriority,  curTotalTranAmount,fisForex,curFCTotalTranAmount,CurExchangeRate,StrConvMethod,PaytJrnlNo) VALUES (@EntryId,@JrnlNo,@PaymentAmount,@CustCode,@CustName,@CurCode,@Address1,@Address2,@Address3,@Address4,@PayeeName,@CustBankAcc,@SortCode,@TranDate,@PrimaryDocType,@SecondDocType,@VouchDesc,@VouchRef,@FolioDesc,@FolioRef,@Amount,@SelectedForPayment,@Discount,@IsPayByBacs,@UnAdjustAmount,@IsSelected,@IsMirrorAcc,@PaymentPriority,@TotalTranAmount,@IsForex,@FCTotalTranAmount,@ExchangeRate,@ConvMethod,@PaytJrnlNo)";

                        // PaymentAmount is the whole txtPaytAmt value on every row, while Amount
                        // and Discount are the row's own values. PaytJrnlNo ties all rows of the
                        // batch to maxjul.
                        SqlParameter[] insertParams = new SqlParameter[]
                        {
                            new SqlParameter("@EntryId", MaxEntryId),
                            new SqlParameter("@JrnlNo", dr["curSLJrnlNo"]),
                            new SqlParameter("@PaymentAmount", Convert.ToDecimal(txtPaytAmt.Text)),
                            new SqlParameter("@CustCode", dr["strCustCode"].ToString()),
                            new SqlParameter("@CustName", dr["strCustName"].ToString()),
                            new SqlParameter("@CurCode", dr["strCurCode"].ToString()),
                            new SqlParameter("@Address1", dr["strAddress1"].ToString()),
                            new SqlParameter("@Address2", dr["strAddress2"].ToString()),
                            new SqlParameter("@Address3", dr["strAddress3"].ToString()),
                            new SqlParameter("@Address4", dr["strAddress4"].ToString()),
                            new SqlParameter("@PayeeName", dsCustomer.Tables[0].Rows[0]["strPayeeName"].ToString()),
                            new SqlParameter("@CustBankAcc", dsCustomer.Tables[0].Rows[0]["strCustBankAcc"].ToString()),
                            new SqlParameter("@SortCode", dsCustomer.Tables[0].Rows[0]["strSortCode"].ToString()),
                            new SqlParameter("@TranDate", strDate),
                            new SqlParameter("@PrimaryDocType", strPrimarydocType),
                            new SqlParameter("@SecondDocType", dr["strSecondDocType"].ToString()),
                            new SqlParameter("@VouchDesc", dr["strVouchDesc"].ToString()),
                            new SqlParameter("@VouchRef", dr["strVouchRef"].ToString()),
                            new SqlParameter("@FolioDesc", strFolioDesc),
                            new SqlParameter("@FolioRef", strFolioRef),
                            new SqlParameter("@Amount", dr["Amount"]),
                            new SqlParameter("@SelectedForPayment", decSelectedForPayment),
                            new SqlParameter("@Discount", dr["Discount"]),
                            new SqlParameter("@IsPayByBacs", fIsPayByBacs),
                            new SqlParameter("@UnAdjustAmount", decurUnAdjustAmount),
                            new SqlParameter("@IsSelected", fIsSelected),
                            new SqlParameter("@IsMirrorAcc", fIsMirrorAcc),
                            new SqlParameter("@PaymentPriority", intPaymentPriority),
                            new SqlParameter("@TotalTranAmount", decCurTotalTranAmount),
                            new SqlParameter("@IsForex", fIsforEx),
                            new SqlParameter("@FCTotalTranAmount", curFCTotalTranAmount),
                            new SqlParameter("@ExchangeRate", curexchangRate),
                            new SqlParameter("@ConvMethod", strConvMethod),
                            new SqlParameter("@PaytJrnlNo", maxjul)
                        };

                        // The statement runs for its insert; the scalar result is converted and
                        // discarded.
                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry3, insertParams));
                    }
                }


            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack for the caller.
                throw;
            }
        }




        /// <summary>
        /// Stores the typed rate, rounded to nine places, as curLastUprate of the currency code in
        /// txtCurrency. With an empty rate box nothing is written, and the 1.000000 default never
        /// reaches the database. A zero rate is stored as typed, unlike
        /// saveBankReconcileIntegration, which swaps 0 for 1. A currency code with no row updates
        /// nothing and raises no error.
        /// </summary>
        public void SaveExchangeRate(SqlTransaction tran)
        {
            try
            {

                string strQry4 = string.Empty;
                decimal decCurrUpDate = 1.000000M;

                if (txtExchRate.Text.Trim() != "")
                {
                    decCurrUpDate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 9, MidpointRounding.AwayFromZero);

                    strQry4 = " update tblCurrencyMaster set curLastUprate = @LastUpRate where strCurCode = @CurCode";
                    
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(tran,CommandType.Text, strQry4, new SqlParameter("@LastUpRate", decCurrUpDate), new SqlParameter("@CurCode", txtCurrency.Text)));


                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack for the caller.
                throw;
            }
        }

        /// <summary>
        /// Splits the paid rows of the payment grid into rows with a positive Amount and the rest,
        /// then links them to each other. When both groups have rows, each positive row is matched
        /// in table order against the remaining balances of the other group through
        /// updateINVPaytlinkTranHeader. Any balance still left on a positive row is posted through
        /// updatePLTranAddINVPayt against the form's SLJrnlNo. Otherwise each paid grid row is
        /// posted on its own through updatePLTranAddINVPayt. At the end, reprintremittpytNo is set
        /// for SaveReprintRemittance to read.
        /// </summary>
        public void SaveAllocation(SqlTransaction tran)
        {
            try
            {
                // A blank account shows a message and moves focus to the account box, but the
                // method does not return, so the allocation below still runs.
                if (txtAccount.Text.Trim().Trim() == "")
                {
                    XtraMessageBox.Show("Account can not be blank.", GlobalVeriables.CompanyName);
                    txtAccount.Focus();
                    txtAccount.Select();
                }

                // The grid's DataSource is cast to a DataView. Its table's pending changes are
                // accepted, and the work below uses a copy, so changes to the split tables do not
                // reach the grid's rows.
                DataView view = (DataView)(grdvwPayment.DataSource);
                DataTable dtPaymentTT = null;
                view.Table.AcceptChanges();
                if (view != null)
                {
                    dtPaymentTT = view.Table.Copy();
                }
                if (dtPaymentTT != null && dtPaymentTT.Rows.Count > 0)
                {
                    DataTable dtPaymentGrater = new DataTable();
                    DataTable dtPaymentSmaller = new DataTable();
                    dtPaymentGrater = dtPaymentTT.Clone();
                    dtPaymentSmaller = dtPaymentTT.Clone();
                    // Rows are scanned in table order, and scanning stops at the first row with a
                    // blank Date, so later rows are ignored. A row is kept only when Payment or
                    // Discount is above zero. It goes to dtPaymentGrater if Amount is above zero
                    // and to dtPaymentSmaller if Amount is zero or below.
                    foreach (DataRow dr in dtPaymentTT.Rows)
                    {
                        if (dr["Date"].ToString().Trim() != "")
                        {
                            if (dr[Payment].ToString().Trim() != "" || dr[Discount].ToString().Trim() != "")
                            {
                                if (Convert.ToDecimal(dr[Payment]) > 0.00M || Convert.ToDecimal(dr[Discount]) > 0.00M)
                                {
                                    if (Convert.ToDecimal(dr[Amount]) > 0.00M)
                                    {
                                        dtPaymentGrater.ImportRow(dr);
                                    }
                                    else
                                    {
                                        dtPaymentSmaller.ImportRow(dr);
                                    }
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }

                    dtPaymentGrater.AcceptChanges();
                    dtPaymentSmaller.AcceptChanges();
                 
                    if (dtPaymentGrater != null && dtPaymentGrater.Rows.Count>0)
                    {
                        // curInvAmount is Payment + Discount rounded to 2 places; for example,
                        // payment 95 and discount 5 give 100.00.
                        dtPaymentGrater.Columns.Add("curInvAmount", typeof(decimal));
                        dtPaymentGrater.AcceptChanges();
                        foreach (DataRow dr in dtPaymentGrater.Rows)
                        {
                            dr["curInvAmount"] = Math.Round((Convert.ToDecimal(dr[Payment]) + Convert.ToDecimal(dr[Discount])),2,MidpointRounding.AwayFromZero);
                        }
                        dtPaymentGrater.AcceptChanges();
                    }

                    if (dtPaymentSmaller != null && dtPaymentSmaller.Rows.Count > 0)
                    {
                        // The other group gets the same sum in curPaytAmount, which the matching
                        // loop below draws down.
                        dtPaymentSmaller.Columns.Add("curPaytAmount", typeof(decimal));
                        dtPaymentSmaller.AcceptChanges();
                        foreach (DataRow dr in dtPaymentSmaller.Rows)
                        {
                            dr["curPaytAmount"] =Math.Round((Convert.ToDecimal(dr[Payment]) + Convert.ToDecimal(dr[Discount])),2,MidpointRounding.AwayFromZero);
                        }
                        dtPaymentSmaller.AcceptChanges();
                    }

                    if (dtPaymentGrater != null && dtPaymentGrater.Rows.Count > 0)
                    {
                        // Once folded into the new column, the Payment and Discount columns are
                        // dropped from the split tables only.
                        dtPaymentGrater.Columns.Remove(Payment);
                        dtPaymentGrater.Columns.Remove(Discount);
                        dtPaymentGrater.AcceptChanges();

                    }

                    if (dtPaymentSmaller != null && dtPaymentSmaller.Rows.Count > 0)
                    {
                        dtPaymentSmaller.Columns.Remove(Payment);
                        dtPaymentSmaller.Columns.Remove(Discount);
                        dtPaymentSmaller.AcceptChanges();
                    }

                    // curSecjrnlNo outlives the branches below and decides reprintremittpytNo at
                    // the end.
                    decimal curInvAmt = 0.00M;
                    decimal curPaytAmt = 0.00M;
                    decimal curJrnlNo = 0.00M;
                    decimal curSecjrnlNo = 0.00M;
                    decimal curCurrenttotalAmt = 0.00M;
                    DateTime dtToday = DateTime.Today.Date; ;
                    curInvAmt = 0.00M;
                    curPaytAmt = 0.00M;
                    // Matching runs only when both groups have rows; otherwise every paid grid row
                    // is posted directly.
                    if (dtPaymentGrater.Rows.Count > 0 && dtPaymentSmaller.Rows.Count > 0)
                    {
                        foreach (DataRow drGreater in dtPaymentGrater.Rows)
                        {

                            //Billl
                            curJrnlNo = Math.Round(Convert.ToDecimal(drGreater["curSlJrnlNo"]), 2, MidpointRounding.AwayFromZero);
                            curInvAmt = Math.Round(Convert.ToDecimal(drGreater["curInvAmount"]), 2, MidpointRounding.AwayFromZero);
                            // Each positive row starts with its full curInvAmount and walks the
                            // other group from the top. Used-up balances are written back into
                            // curPaytAmount, so the next positive row sees only what is left.
                            foreach (DataRow drSmaller in dtPaymentSmaller.Rows)
                            {

                                ///payment

                                curPaytAmt = Math.Round(Convert.ToDecimal(drSmaller["curPaytAmount"]), 2, MidpointRounding.AwayFromZero);
                                // The linked amount is whichever of the two balances is smaller in
                                // absolute value, so a row of the other group that is already used
                                // up links 0.
                                if (Math.Abs(curInvAmt) > Math.Abs(curPaytAmt))
                                {
                                    curCurrenttotalAmt= curPaytAmt;
                                }
                                else
                                {

                                    curCurrenttotalAmt =curInvAmt;
                                }

                                //// Adjustment
                                curSecjrnlNo = Math.Round(Convert.ToDecimal(drSmaller["curSlJrnlNo"]), 2, MidpointRounding.AwayFromZero);
                                updateINVPaytlinkTranHeader(tran, curJrnlNo, curSecjrnlNo, curCurrenttotalAmt, dtToday);
                            

                                // Trace: a balance of 100 against rows of 30 and 80. The first
                                // pass links 30, the balance drops to 70, and that row is set to
                                // 0.00. The second pass links 70, sets that row to 10 and the
                                // balance to 0, and the loop breaks. The next positive row then
                                // meets 0 and then 10.
                                if (curPaytAmt > curInvAmt)
                                {
                                    // The remainder is written as a string, and the DataRow
                                    // converts it to the column's decimal type.
                                    drSmaller["curPaytAmount"] = (curPaytAmt - curInvAmt).ToString().Trim();
                                    curInvAmt = 0.00M;
                                }
                                else
                                {
                                    curInvAmt = curInvAmt - curPaytAmt;
                                    drSmaller["curPaytAmount"] = "0.00";

                                }
                                if (curInvAmt == 0.00M)
                                {
                                    break;
                                }
                            }

                            // A balance still above zero after every row of the other group is
                            // posted by itself against the form's SLJrnlNo. It uses the header's
                            // foreign totals when isForeignCurrAcc is true and its home totals
                            // otherwise.
                            if (curInvAmt > 0)
                            {

                                DataSet dsTraHeader = null;
                                string strQry = string.Empty;
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    strQry = "select * from tblTranHeader where curSLJrnlNo = @JrnlNo";
                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    strQry = "select * from tblPLTranHeader where curSLJrnlNo = @JrnlNo";
                                }
                                dsTraHeader = SqlHelper.ExecuteDataset(tran,CommandType.Text, strQry, new SqlParameter("@JrnlNo", curJrnlNo));

                                if (dsTraHeader != null && dsTraHeader.Tables[0].Rows.Count > 0)
                                {
                                    // updateUnadjust is a shared form field: this branch sets it
                                    // to true and the per-row branch below sets it to false before
                                    // calling updatePLTranAddINVPayt.
                                    updateUnadjust = true;
                                    decimal maxPltjul = 0.00M;
                                    POPProperties POP = new POPProperties();

                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        // maxPltjul is one less than the ledger's max-number
                                        // result and is used only in the check below.
                                        maxPltjul = (POP.maxSLInvoiceNumber(tran) - 1);
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        maxPltjul = (POP.maxPLInvoiceNumber(tran) - 1);
                                    }

                                    // If the form's journal number is below one less than the
                                    // current maximum, the whole allocation stops with an
                                    // exception. Later invoices and the reprint number below are
                                    // then left unprocessed.
                                    if (SLJrnlNo < maxPltjul)
                                    {
                                        XtraMessageBox.Show("Error occurred while saving details.", GlobalVeriables.CompanyName);
                                        throw new InvalidOperationException("Error occurred while saving details.");
                                    }

                                    if (isForeignCurrAcc == true)
                                    {
                                        // The call passes a discount of 0 and passes the remaining
                                        // balance both as the payment amount and as the last
                                        // argument.
                                        updatePLTranAddINVPayt(tran, curJrnlNo, 0M,
                                           Convert.ToDecimal(dsTraHeader.Tables[0].Rows[0]["curFCTotalTranAmount"]),
                                           Convert.ToDecimal(dsTraHeader.Tables[0].Rows[0]["curFCUnAdjustAmount"]),
                                           curInvAmt, Convert.ToDateTime(dsTraHeader.Tables[0].Rows[0]["datTranDate"]), SLJrnlNo, curInvAmt);

                                    }
                                    else
                                    {
                                        updatePLTranAddINVPayt(tran, curJrnlNo, 0M,
                                            Convert.ToDecimal(dsTraHeader.Tables[0].Rows[0]["curTotalTranAmount"]),
                                            Convert.ToDecimal(dsTraHeader.Tables[0].Rows[0]["curUnAdjustAmount"]),
                                            curInvAmt, Convert.ToDateTime(dsTraHeader.Tables[0].Rows[0]["datTranDate"]), SLJrnlNo, curInvAmt);

                                    }
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        // Per-row posting reads rows from grdvwPayment by row index, not from the
                        // copied table. It stops at the first null row or the first row with a
                        // blank Date.
                        for (int i = 0; i < grdvwPayment.RowCount; i++)
                        {
                            DataRow dr = grdvwPayment.GetDataRow(i);
                            if (dr == null || dr["Date"].ToString().Trim() == "")
                            {
                                break;
                            }

                            if (dr[Payment].ToString().Trim() != "" || dr[Discount].ToString().Trim() != "")
                            {
                                if (Convert.ToDecimal(dr[Payment]) > 0.00M || Convert.ToDecimal(dr[Discount]) > 0.00M)
                                {
                                    // This local SLJrnlNo hides the form's SLJrnlNo field inside
                                    // this block and holds the row's curSlJrnlNo. The second
                                    // journal number is one less than the ledger's max-number
                                    // result and is read again for each row.
                                    decimal SLJrnlNo = new decimal();
                                    curSecjrnlNo = new decimal();

                                    SLJrnlNo = Convert.ToDecimal(dr["curSlJrnlNo"]);
                                    POPProperties POP = new POPProperties();

                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        curSecjrnlNo = (POP.maxSLInvoiceNumber(tran) - 1);
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        curSecjrnlNo = (POP.maxPLInvoiceNumber(tran) - 1);
                                    }
                                    updateUnadjust = false;


                                    // The last argument is the unrounded Payment + Discount; for
                                    // example, 95 + 5 gives 100.
                                    updatePLTranAddINVPayt(tran, SLJrnlNo,
                                    Convert.ToDecimal(dr[Discount]),
                                    Convert.ToDecimal(dr[Amount]),
                                    Convert.ToDecimal(dr[Outstand]),
                                    Convert.ToDecimal(dr[Payment]), Convert.ToDateTime(dr["Date"]), curSecjrnlNo,
                                    Convert.ToDecimal(dr[Payment]) + Convert.ToDecimal(dr[Discount]));

                                }
                            }

                        }
                    }

                    // curSecjrnlNo now holds one of three values: the last row of the other group
                    // visited in the matching loop, the last per-row max-number value, or 0 if
                    // neither loop set it. If that number is a PYT row in dtPaymentSmaller it
                    // becomes reprintremittpytNo. Otherwise the first PYT row is used, and when
                    // there is no PYT row the field keeps its previous value.
                    if (dtPaymentSmaller != null && dtPaymentSmaller.Rows.Count > 0)
                    {
                        if (dtPaymentSmaller.Select("curSLJrnlNo = '" + curSecjrnlNo.ToString() + "' AND Type = 'PYT'").Length > 0)
                        {
                            reprintremittpytNo = curSecjrnlNo;
                        }
                        else
                        {
                            DataRow[] dr1 = dtPaymentSmaller.Select("Type = 'PYT'");
                            {
                                if (dr1.Length > 0)
                                {
                                    reprintremittpytNo = Convert.ToDecimal(dr1[0]["curSLJrnlNo"].ToString());
                                }
                            }

                        }
                    }
                    else
                    {
                        // When there are no rows with a non-positive Amount, curSecjrnlNo is taken
                        // as it stands.
                        reprintremittpytNo = curSecjrnlNo;
                    }
                }


            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack for the caller.
                throw;
            }
        }


        #endregion
    }
    #endregion
}
