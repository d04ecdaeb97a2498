/*
 * Turns one row of a batch entry grid into a saved sales or purchase ledger invoice or credit
 * note, with every query and insert run on the transaction passed in by the caller. It reads the
 * host currency and the account's own currency to decide whether the entry is foreign-currency,
 * and fetches an exchange rate when it is. It then takes the next ledger and NL journal numbers,
 * fills a TranHeaderNInvoiceDetails object from the row and customer data, and writes the invoice
 * details before the transaction header. The module type, document type, analysis flag and NL link
 * setting are read from shared state, so they must be set before each call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Save New Invoice Details
        /// <summary>
        /// Builds and inserts one invoice from dr inside tran. The row must supply Account, Date,
        /// Period, Reference, Details and VAT, plus the columns named by gross, net and vat, and
        /// the analysis and NL columns the current settings need.
        /// </summary>
        private void saveInvoiceDetails(SqlTransaction tran, DataRow dr)
        {
            try
            {
                // A blank or DBNull account makes the method do nothing for this row, because
                // Convert.ToString returns an empty string for DBNull.
                if (Convert.ToString(dr["Account"]).Trim() != null && Convert.ToString(dr["Account"]).Trim() != "")
                {
                    AddJournalEntry obj = new AddJournalEntry();
                    TranHeaderNInvoiceDetails MTHInvHeader = new TranHeaderNInvoiceDetails();
                    POPProperties objPOPProperties = new POPProperties();
                    SalesInvoiceEntry objSalesInvoiceEntry = new SalesInvoiceEntry();
                    string strsql = string.Empty;
                    string nlcurcode = string.Empty;
                    DataSet ds = null;
                    Boolean isForex = false;
                    string fore_curCode = string.Empty;
                    string query = string.Empty;
                    decimal curLastuprate = 1.0000m;
                    // The host currency is the strHostCurCode of the first options row; if it is
                    // missing or blank, nlcurcode stays empty and the entry can never be treated
                    // as foreign-currency.
                    query = "select * from tblNlOptions";
                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, query);
                    if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        nlcurcode = ds.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    }
                    string tblName = string.Empty;
                    // Chooses which master table holds the account: tblPLCustomerMaster for PL and
                    // PO, tblCustomerMaster for SL, IN and SO. This lookup only feeds the account
                    // currency used for the forex test.
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        tblName = "tblPLCustomerMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                    {
                        tblName = "tblCustomerMaster";
                    }
                    query = "Select * from " + tblName + " where strCustCode = @CustCode";
                    DataSet ds1 = null;
                    ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, query, new SqlParameter("@CustCode", Convert.ToString(dr["Account"]).Trim()));
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0]["strCurCode"].ToString() != null && ds1.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                    {
                        fore_curCode = ds1.Tables[0].Rows[0]["strCurCode"].ToString();
                    }
                    // Forex applies only when both currencies are known and differ, e.g. host
                    // "GBP" and account "EUR"; if either is blank the amounts are kept in host
                    // currency.
                    if (nlcurcode.Trim() != "" && fore_curCode.Trim() != "" && nlcurcode != fore_curCode.Trim())
                    {
                        isForex = true;
                    }
                    else
                    {
                        isForex = false;
                    }
                    // curLastuprate stays at its default of 1 unless the currency row holds a
                    // non-empty, non-zero curLastUprate, so a missing or zero rate never zeroes
                    // the amounts later.
                    if (isForex)
                    {
                        query = "Select * from tblCurrencyMaster where strCurCode = @CurCode ";
                        ds1 = null;
                        ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, query, new SqlParameter("@CurCode", fore_curCode));
                        if (ds1 != null && ds1.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows[0]["curLastUprate"].ToString() != null && ds1.Tables[0].Rows[0]["curLastUprate"].ToString() != "" && Convert.ToDecimal(ds1.Tables[0].Rows[0]["curLastUprate"]) != 0.0000m)
                        {
                            curLastuprate = Convert.ToDecimal(ds1.Tables[0].Rows[0]["curLastUprate"]);
                        }
                        if (curLastuprate == 0)
                        {
                            curLastuprate = 1.0000m;
                        }
                    }
                    // Takes the next invoice number for the ledger within tran and picks the
                    // matching master query; ExpEntryNo below reuses that number as text.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        MTHInvHeader.SLJrnlNo = objPOPProperties.maxPLInvoiceNumber(tran);
                        strsql = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        MTHInvHeader.SLJrnlNo = objSalesInvoiceEntry.maxSLInvoiceNumber(tran);
                        strsql = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                    }
                    DataSet ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql, new SqlParameter("@CustCode", dr["Account"].ToString().Trim()));
                    // An NL journal number is allocated only when the ledger is linked to NL;
                    // otherwise NLJrnlNo is 0.
                    MTHInvHeader.NLJrnlNo = isLinkedToNL ? obj.NlJrnlNoAutoIncreament(tran) : 0;
                    MTHInvHeader.ExpEntryNo = MTHInvHeader.SLJrnlNo.ToString();
                    MTHInvHeader.CustCode = dr["Account"].ToString().Trim();
                    MTHInvHeader.TranDate = Convert.ToDateTime(dr["Date"]);
                    // Period is expected as "period/year" text; for example "5/12" gives Period 5
                    // and YearNo 12. Text without a slash makes strPeriods[1] throw.
                    string[] strPeriods = dr["Period"].ToString().Split('/');
                    MTHInvHeader.Period = Convert.ToInt32(strPeriods[0]);
                    MTHInvHeader.YearNo = Convert.ToInt32(strPeriods[1]);
                    MTHInvHeader.VouchRef = dr["Reference"].ToString();
                    MTHInvHeader.VouchDesc = dr["Details"].ToString(); ;
                    MTHInvHeader.InvDocRef = String.Empty;
                    // Payment terms come from PayDays when it has a value and fall back to
                    // intCrDays otherwise; with PayDays 30 the due date is 30 days after TranDate.
                    // Rows[0] assumes the account exists in the master table.
                    if (ds2.Tables[0].Rows[0]["PayDays"].ToString() != "" && ds2.Tables[0].Rows[0]["PayDays"].ToString() != null)
                    {
                        MTHInvHeader.PaytDays = Convert.ToInt32(ds2.Tables[0].Rows[0]["PayDays"]);
                    }
                    else
                    {
                        MTHInvHeader.PaytDays = Convert.ToInt32(ds2.Tables[0].Rows[0]["intCrDays"]);
                    }
                    MTHInvHeader.DueDate = MTHInvHeader.TranDate.AddDays(MTHInvHeader.PaytDays);
                    MTHInvHeader.DestCountry = String.Empty;
                    MTHInvHeader.BasicPaytAmount = 0; ;
                    MTHInvHeader.SettleDiscAmount = 0;
                    // Only "INV" and "CRN" set the transaction amounts; any other document type
                    // leaves TotalTranAmount, UnAdjustAmount and AllocAmount at the object's
                    // defaults.
                    MTHInvHeader.PrimaryDocType = "I";
                    MTHInvHeader.SecondDocType = GlobalVeriables.curDocType;
                    if (GlobalVeriables.curDocType == "INV")
                    {
                        MTHInvHeader.TotalTranAmount = Convert.ToDecimal(dr[gross]);
                        MTHInvHeader.UnAdjustAmount = MTHInvHeader.TotalTranAmount;
                        MTHInvHeader.AllocAmount = 0; ;
                    }
                    else if (GlobalVeriables.curDocType == "CRN")
                    {
                        // A credit note's gross is rounded to two places away from zero and then
                        // negated, so 100.005 becomes -100.01. The invoice branch stores gross
                        // unrounded. In both cases the whole amount starts unallocated.
                        MTHInvHeader.TotalTranAmount = -Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero);
                        MTHInvHeader.UnAdjustAmount = MTHInvHeader.TotalTranAmount;
                        MTHInvHeader.AllocAmount = 0; ;
                    }
                    MTHInvHeader.NLBankAccCode = String.Empty;
                    MTHInvHeader.FolioDesc = String.Empty;
                    MTHInvHeader.FolioRef = String.Empty;
                    MTHInvHeader.ConvMethod = "M"; ;
                    MTHInvHeader.PeriodCleared = 0;
                    MTHInvHeader.YearNoCleared = 0;
                    MTHInvHeader.DateCleared = MTHInvHeader.TranDate;
                    MTHInvHeader.OutStandAtStartOfPrd = 0;
                    MTHInvHeader.AllocAmountPY = 0; ;
                    MTHInvHeader.SelectedForPayment = 0;
                    MTHInvHeader.AmountForPayment = 0;
                    MTHInvHeader.AmendedPayment = 0;
                    MTHInvHeader.AmendedDisc = 0;
                    MTHInvHeader.ChequeNo = String.Empty;
                    MTHInvHeader.TranType = "NT";
                    MTHInvHeader.FCSettleDiscAmount = 0;
                    MTHInvHeader.FCBasicPaytAmount = 0; ;
                    MTHInvHeader.FCTotalTranAmount = 0;
                    MTHInvHeader.FCAllocAmount = 0; ;
                    MTHInvHeader.FCUnAdjustAmount = 0; ;
                    MTHInvHeader.FCOutStandAtStartOfPrd = 0;
                    string strSql = string.Empty;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        strSql = "select strCurCode from tblcustomerMaster where strCustCode=@CustCode";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        strSql = "select strCurCode from tblPLcustomerMaster where strCustCode=@CustCode";
                    }
                    // The stored currency code is the account's strCurCode read again, untrimmed.
                    // ExchangeRate starts at 1 and is replaced only in the forex block below.
                    string currencycode = SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql, new SqlParameter("@CustCode", MTHInvHeader.CustCode)).ToString();
                    MTHInvHeader.CurrencyCode = currencycode;
                    MTHInvHeader.ExchangeRate = 1.0000m;
                    MTHInvHeader.SpareField = 0;
                    MTHInvHeader.SpareText = String.Empty;
                    MTHInvHeader.RecSource = 0;
                    MTHInvHeader.UserID = GlobalVeriables.UserID;
                    MTHInvHeader.VerNo = GlobalVeriables.VersionNo;
                    MTHInvHeader.ModifiedOn = System.DateTime.Now.Date;
                    MTHInvHeader.FlsBankReconciled = 0;
                    MTHInvHeader.FlsDeleted = 0;
                    MTHInvHeader.FlsDisputed = 0;
                    MTHInvHeader.FlsExported = 0;
                    MTHInvHeader.FlsForex = 0;
                    MTHInvHeader.FlsHidden = 0;
                    MTHInvHeader.FlsPostedToNL = 1;
                    MTHInvHeader.FlsReversed = 0;
                    MTHInvHeader.FlsSelected = 0;
                    MTHInvHeader.FlsSpareField = 0;
                    MTHInvHeader.Notes = String.Empty;
                    MTHInvHeader.FlsPrintAd = 0;
                    MTHInvHeader.SubSLJrnlNo = 1;
                    // Credit notes store net, VAT and gross as negatives without rounding, unlike
                    // TotalTranAmount above, so an unrounded gross can differ from TotalTranAmount
                    // by part of a penny.
                    if (GlobalVeriables.curDocType == "INV")
                    {
                        MTHInvHeader.BasicInvAmount = Convert.ToDecimal(dr[net]);
                        MTHInvHeader.VATAmount = Convert.ToDecimal(dr[vat]);
                        MTHInvHeader.TotalInvAmount = Convert.ToDecimal(dr[gross]);
                    }
                    else if (GlobalVeriables.curDocType == "CRN")
                    {
                        MTHInvHeader.BasicInvAmount = -Convert.ToDecimal(dr[net]);
                        MTHInvHeader.VATAmount = -Convert.ToDecimal(dr[vat]);
                        MTHInvHeader.TotalInvAmount = -Convert.ToDecimal(dr[gross]);
                    }
                    MTHInvHeader.VATCode = Convert.ToString(dr["VAT"]);
                    // Flag "P" records only the product group, "S" only the local analysis code
                    // from the column named by AnalName, and any other value records both.
                    if (analysisFlag == "P")
                    {
                        MTHInvHeader.ProdGroupCode = Convert.ToString(dr["Prod. Group"]);
                    }
                    else if (analysisFlag == "S")
                    {
                        MTHInvHeader.LocalAnalCode = Convert.ToString(dr[AnalName]);
                    }
                    else
                    {
                        MTHInvHeader.ProdGroupCode = Convert.ToString(dr["Prod. Group"]);
                        MTHInvHeader.LocalAnalCode = Convert.ToString(dr[AnalName]);
                    }
                    // NL account and analysis codes come from the row only when the ledger is
                    // linked to NL; otherwise they are blank, which also clears the three analysis
                    // sub-codes below.
                    if (isLinkedToNL)
                    {
                        MTHInvHeader.NLAnalCode = Convert.ToString(dr["NL Anal."]);
                        MTHInvHeader.NLAccCode = Convert.ToString(dr["NL A/C"]);
                    }
                    else
                    {
                        MTHInvHeader.NLAnalCode = String.Empty;
                        MTHInvHeader.NLAccCode = String.Empty;
                    }
                    // An NL analysis code is expanded into its three sub-codes from
                    // tblNlAnalysisMaster. If no matching row exists, the sub-codes keep whatever
                    // values the new object started with.
                    if (MTHInvHeader.NLAnalCode != "")
                    {
                        string strNew = string.Empty;
                        strNew = "select * from tblNlAnalysisMaster where strAnalCode=@AnalCode";
                        DataSet dsNew = SqlHelper.ExecuteDataset(tran, CommandType.Text, strNew, new SqlParameter("@AnalCode", MTHInvHeader.NLAnalCode));
                        if (dsNew.Tables[0].Rows.Count > 0)
                        {
                            MTHInvHeader.NLAnalCode1 = dsNew.Tables[0].Rows[0]["strAnal1Code"].ToString();
                            MTHInvHeader.NLAnalCode2 = dsNew.Tables[0].Rows[0]["strAnal2Code"].ToString();
                            MTHInvHeader.NLAnalCode3 = dsNew.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                    }
                    else
                    {
                        MTHInvHeader.NLAnalCode = String.Empty;
                        MTHInvHeader.NLAnalCode1 = String.Empty;
                        MTHInvHeader.NLAnalCode2 = String.Empty;
                        MTHInvHeader.NLAnalCode3 = String.Empty;
                    }
                    MTHInvHeader.DorrevikDesc = String.Empty;
                    MTHInvHeader.FCBasicInvAmount = 0;
                    MTHInvHeader.FCVATAmount = 0;
                    MTHInvHeader.FCTotalInvAmount = 0;
                    MTHInvHeader.FlsVatReconciled = 0;
                    // For foreign-currency entries the row amounts are treated as foreign values.
                    // Each amount is copied to its FC field and its base field is recomputed as FC
                    // times the rate. For example, gross 100 at a rate of 1.25 gives
                    // FCTotalTranAmount 100 and TotalTranAmount 125, and a credit note of -100.01
                    // gives -125.0125. Because FCTotalTranAmount is copied before the base fields
                    // change, this order must be kept.
                    if (isForex)
                    {
                        MTHInvHeader.FCSettleDiscAmount = MTHInvHeader.SettleDiscAmount;
                        MTHInvHeader.FCBasicPaytAmount = MTHInvHeader.BasicPaytAmount;
                        MTHInvHeader.FCTotalTranAmount = MTHInvHeader.TotalTranAmount;
                        MTHInvHeader.FCAllocAmount = MTHInvHeader.AllocAmount;
                        MTHInvHeader.FCUnAdjustAmount = MTHInvHeader.UnAdjustAmount;
                        MTHInvHeader.FCOutStandAtStartOfPrd = MTHInvHeader.OutStandAtStartOfPrd;
                        MTHInvHeader.SettleDiscAmount = MTHInvHeader.FCSettleDiscAmount * curLastuprate;
                        MTHInvHeader.BasicPaytAmount = MTHInvHeader.FCBasicPaytAmount * curLastuprate;
                        MTHInvHeader.TotalTranAmount = MTHInvHeader.FCTotalTranAmount * curLastuprate;
                        MTHInvHeader.AllocAmount = MTHInvHeader.FCAllocAmount * curLastuprate;
                        MTHInvHeader.UnAdjustAmount = MTHInvHeader.FCUnAdjustAmount * curLastuprate;
                        MTHInvHeader.OutStandAtStartOfPrd = MTHInvHeader.FCOutStandAtStartOfPrd * curLastuprate;
                        MTHInvHeader.FCBasicInvAmount = MTHInvHeader.BasicInvAmount;
                        MTHInvHeader.FCVATAmount = MTHInvHeader.VATAmount;
                        MTHInvHeader.FCTotalInvAmount = MTHInvHeader.TotalInvAmount;
                        MTHInvHeader.BasicInvAmount = MTHInvHeader.FCBasicInvAmount * curLastuprate;
                        MTHInvHeader.VATAmount = MTHInvHeader.FCVATAmount * curLastuprate;
                        MTHInvHeader.TotalInvAmount = MTHInvHeader.FCTotalInvAmount * curLastuprate;
                        MTHInvHeader.FlsForex = 1;
                        MTHInvHeader.ExchangeRate = curLastuprate;
                    }
                    // Writes happen only for the SL and PL modules, with the invoice detail row
                    // written before the transaction header. Both inserts use tran, so nothing
                    // becomes permanent until the caller commits.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        MTHInvHeader.AddInvoiceDetsils(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        MTHInvHeader.AddPLInvoiceDetsils(tran);
                    }
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        MTHInvHeader.AddTranHeader(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        MTHInvHeader.AddPLTranHeader(tran);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown to the caller. Earlier inserts and number allocations
                // made on tran stay pending until the caller commits or rolls back.
                throw e;
            }
        }
        #endregion
    }
}
