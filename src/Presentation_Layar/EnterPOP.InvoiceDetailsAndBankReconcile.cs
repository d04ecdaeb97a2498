/*
 * Saves a purchase-ledger document (cash purchase, invoice or purchase return) and its bank
 * journal entry. Every query and write runs on the SqlTransaction the caller passes in.
 * savePlInvoiceDetails fills a single TranHeaderNInvoiceDetails object from the form's controls,
 * reuses it for every grid line to write detail rows, and then writes the header. On an update it
 * also passes the list of kept line numbers to deleteInvEntries. For a cash purchase it writes a
 * second, payment header. saveBankReconcileIntegration posts one bank journal line and uses
 * CheckMirrorAccount to swap the bank account for its mirror code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes the detail rows and then the header, so the header fields set first are still on
        /// the shared object when each detail row is written. Line source, amounts and document
        /// types depend on IsPeriodicDoc, isUpdateDocument, isForeignCurrAcc, isConvMethod and
        /// GlobalVeriables.FormName. Any exception in the parsing or database calls leaves the work
        /// half done inside the caller's transaction.
        /// </summary>
        private void savePlInvoiceDetails(SqlTransaction tran)
        {
            try
            {
                // addJournalEntry is used only to get the next NL journal number and the
                // analysis-code scheme; posting goes through addPLTranAndInvDetails.
                AddJournalEntry addJournalEntry = new AddJournalEntry();
                // This single object is reused. Header fields persist across the detail loop, and
                // each line overwrites only its own line fields before AddPLInvoiceDetsils is
                // called.
                TranHeaderNInvoiceDetails addPLTranAndInvDetails = new TranHeaderNInvoiceDetails();
                // addPLProperty supplies the ledger settings, the next SL journal number and the
                // deletion of replaced lines.
                POPProperties addPLProperty = new POPProperties();

                // Get Invoice Journal Settings
                DataSet dsPLSettings = addPLProperty.getPLSettings();
                // The lines come either from the stored periodic-document table or from the grid.
                // Both must expose the same column names ("Product", "Quantity", "Discounted
                // Rate", "VAT", "Total Value" and so on).
                DataTable dtInvoiceDetails = new DataTable();
                // For a periodic document the form controls are loaded from the first stored row.
                // Later code reads only the controls, so a periodic save uses the stored values,
                // except for the date, which is today's.
                if (IsPeriodicDoc.Equals(true))
                {
                    dtInvoiceDetails = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    dateEditDate.Text = DateTime.Now.ToShortDateString();
                    txtPaymentDays.Text = dtPeriodicDocDetl.Rows[0]["Payment Days"].ToString();
                    txtPLDescription.Text = dtPeriodicDocDetl.Rows[0]["PL Description"].ToString();
                    datPytDue.Text = dtPeriodicDocDetl.Rows[0]["Payment Due Date"].ToString();
                    txtSetlDisc.Text = dtPeriodicDocDetl.Rows[0]["settlDisc"].ToString();
                    txtBankAcc.Text = dtPeriodicDocDetl.Rows[0]["BankAccount"].ToString();
                    txtPayDesc.Text = dtPeriodicDocDetl.Rows[0]["PaytDescription"].ToString();
                    txtFolioNum.Text = dtPeriodicDocDetl.Rows[0]["folioNo"].ToString();
                    txtCurrency.Text = dtPeriodicDocDetl.Rows[0]["Currency"].ToString();
                    txtDepartment.Text = dtPeriodicDocDetl.Rows[0]["Salesman"].ToString();
                }
                else
                {
                    // The grid's DataSource must be a DataView; ToTable gives a detached copy of
                    // the visible rows, in view order.
                    dtInvoiceDetails = ((DataView)grdvwPOP.DataSource).ToTable();
                }

                // Get Exchange Rate
                decimal curRate = 1.0000000000M;
                // The rate is rounded to 10 places. A blank box or a zero rate both fall back to
                // 1, so the later divisions by curRate cannot divide by zero. For example, "0.8"
                // becomes 0.8000000000.
                if (txtExchRate.Text.Trim() != "")
                {
                    curRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (curRate == decimal.Zero)
                {
                    curRate = 1.0000000000M;
                }

                // Get Contra Account Details
                string strContraSql = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
                SqlHelper.ExecuteDataset(tran, CommandType.Text, strContraSql, new SqlParameter("@CustCode", txtDeliveryAcc.Text));

                // Check Update Document... 
                DataSet dsInvoiceHeader = null;
                DataSet dsInvoiceDetails = null;
                // Both reconciliation flags start at 0 for a new document; an update copies them
                // from the stored rows below.
                addPLTranAndInvDetails.FlsVatReconciled = 0;
                addPLTranAndInvDetails.FlsBankReconciled = 0;
                if (isUpdateDocument)
                {
                    // On Update Select Serial... 
                    dsInvoiceHeader = addPLTranAndInvDetails.getInvHeader(tran, txtDocumentNo.Text);
                    // An update keeps the SL and NL journal numbers of the existing header found
                    // by document number. That header must exist, because row 0 is read without a
                    // count check.
                    dsInvoiceDetails = addPLTranAndInvDetails.getInvDetails(tran, Convert.ToInt64(dsInvoiceHeader.Tables[0].Rows[0]["curSlJrnlNo"]));
                    addPLTranAndInvDetails.SLJrnlNo = Convert.ToDecimal(dsInvoiceHeader.Tables[0].Rows[0]["curSlJrnlNo"]);
                    addPLTranAndInvDetails.NLJrnlNo = Convert.ToDecimal(dsInvoiceHeader.Tables[0].Rows[0]["curNlJrnlNo"]);

                    if (dsInvoiceDetails != null)
                        if (dsInvoiceDetails.Tables[0].Rows.Count > 0)
                        {
                            // DBNull.ToString() yields an empty string, so a null flag column
                            // leaves the flag at 0. The VAT flag is read from the first stored
                            // detail row, and the bank flag is read from the header.
                            if (dsInvoiceDetails.Tables[0].Rows[0]["fIsVatReconciled"].ToString() != null && dsInvoiceDetails.Tables[0].Rows[0]["fIsVatReconciled"].ToString() != "")
                                addPLTranAndInvDetails.FlsVatReconciled = Convert.ToInt32(dsInvoiceDetails.Tables[0].Rows[0]["fIsVatReconciled"]);
                        }
                    if (dsInvoiceHeader != null)
                        if (dsInvoiceHeader.Tables[0].Rows.Count > 0)
                        {
                            if (dsInvoiceHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != null && dsInvoiceHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != "")
                                addPLTranAndInvDetails.FlsBankReconciled = Convert.ToInt32(dsInvoiceHeader.Tables[0].Rows[0]["fIsBankReconciled"]);
                        }
                }
                else
                {
                    // On New Select Sl & Nl Jou... 
                    addPLTranAndInvDetails.SLJrnlNo = addPLProperty.maxPLInvoiceNumber(tran);
                    // A new document takes the next SL invoice number. An NL journal number is
                    // drawn only when the settings row says the ledger is linked with NL;
                    // otherwise it is 0.
                    addPLTranAndInvDetails.NLJrnlNo = Convert.ToBoolean(dsPLSettings.Tables[0].Rows[0]["fIsLinkedWithNL"]) ?
                       addJournalEntry.NlJrnlNoAutoIncreament(tran) : 0;
                }

                addPLTranAndInvDetails.ExtraRef = "";
                addPLTranAndInvDetails.CustCode = txtDeliveryAcc.Text;
                // dateEditDate and datPytDue must hold text that Convert.ToDateTime can parse, or
                // the save throws before anything is written.
                addPLTranAndInvDetails.TranDate = Convert.ToDateTime(dateEditDate.Text);
                string[] periodParts;
                // The period text is split at '/', with the period first and the year second. Text
                // without a '/' throws IndexOutOfRangeException.
                periodParts = dateEditPeriod.Text.Split('/');
                addPLTranAndInvDetails.Period = Convert.ToInt32(periodParts[0]);
                addPLTranAndInvDetails.YearNo = Convert.ToInt32(periodParts[1]);
                addPLTranAndInvDetails.VouchRef = txtDocumentNo.Text;
                addPLTranAndInvDetails.VouchDesc = txtPLDescription.Text;
                addPLTranAndInvDetails.InvDocRef = string.Empty;
                // The payment days box must contain an integer; a blank box throws
                // FormatException.
                addPLTranAndInvDetails.PaytDays = Convert.ToInt32(txtPaymentDays.Text);
                addPLTranAndInvDetails.DueDate = Convert.ToDateTime(datPytDue.Text);
                addPLTranAndInvDetails.BasicPaytAmount = decimal.Zero;

                // ConvMethod records how base amounts are derived from entered amounts below: "D"
                // means they are divided by the rate, and "M" means they are multiplied by it.
                if (isConvMethod == true)
                    addPLTranAndInvDetails.ConvMethod = "D";
                else
                    addPLTranAndInvDetails.ConvMethod = "M";

                // The form name picks the document kind. A cash purchase is fully allocated at
                // once (AllocAmount equals the total, UnAdjustAmount is 0) and carries the bank
                // account and folio. The settlement discount is grossTatalValue times the
                // percentage, so 250.00 at "2" gives 5.00.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    addPLTranAndInvDetails.SettleDiscAmount = Math.Round(grossTatalValue * (txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : decimal.Zero) / 100, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.TotalTranAmount = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.AllocAmount = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.UnAdjustAmount = decimal.Zero;
                    addPLTranAndInvDetails.PrimaryDocType = "I";
                    addPLTranAndInvDetails.SecondDocType = "CSN";
                    addPLTranAndInvDetails.NLBankAccCode = txtBankAcc.Text;
                    addPLTranAndInvDetails.FolioDesc = txtPayDesc.Text;
                    addPLTranAndInvDetails.FolioRef = txtFolioNum.Text;

                }
                else if (GlobalVeriables.FormName == " Invoice")
                {
                    // This branch matches the FormName " Invoice", written with a leading space.
                    // The whole total is left unadjusted and nothing is allocated, so the invoice
                    // stays open.
                    addPLTranAndInvDetails.SettleDiscAmount = Math.Round(grossTatalValue * (txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : decimal.Zero) / 100, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.TotalTranAmount = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.AllocAmount = decimal.Zero;
                    addPLTranAndInvDetails.UnAdjustAmount = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.PrimaryDocType = "I";
                    addPLTranAndInvDetails.SecondDocType = "INV";
                    addPLTranAndInvDetails.NLBankAccCode = string.Empty;
                    addPLTranAndInvDetails.FolioDesc = string.Empty;
                    addPLTranAndInvDetails.FolioRef = string.Empty;
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    // A purchase return negates the discount, total and unadjusted amount, so a
                    // gross of 100.00 is stored as -100.00 and marked "CRN". No branch sets these
                    // amounts for any other form name.
                    addPLTranAndInvDetails.SettleDiscAmount = -Math.Round(grossTatalValue * (txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : decimal.Zero) / 100, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.TotalTranAmount = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.AllocAmount = decimal.Zero;
                    addPLTranAndInvDetails.UnAdjustAmount = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.PrimaryDocType = "I";
                    addPLTranAndInvDetails.SecondDocType = "CRN";
                    addPLTranAndInvDetails.NLBankAccCode = string.Empty;
                    addPLTranAndInvDetails.FolioDesc = string.Empty;
                    addPLTranAndInvDetails.FolioRef = string.Empty;
                }
                // The remaining header fields are fixed values for a fresh posting. FlsPostedToNL
                // is 1, and the cleared date equals the transaction date.
                addPLTranAndInvDetails.PeriodCleared = 0;
                addPLTranAndInvDetails.YearNoCleared = 0;
                addPLTranAndInvDetails.DateCleared = addPLTranAndInvDetails.TranDate;
                addPLTranAndInvDetails.OutStandAtStartOfPrd = decimal.Zero;
                addPLTranAndInvDetails.AllocAmountPY = decimal.Zero;
                addPLTranAndInvDetails.SelectedForPayment = decimal.Zero;
                addPLTranAndInvDetails.AmountForPayment = decimal.Zero;
                addPLTranAndInvDetails.AmendedPayment = decimal.Zero;
                addPLTranAndInvDetails.AmendedDisc = decimal.Zero;
                addPLTranAndInvDetails.ChequeNo = string.Empty;
                addPLTranAndInvDetails.TranType = "NT";
                addPLTranAndInvDetails.FCSettleDiscAmount = decimal.Zero;
                addPLTranAndInvDetails.FCBasicPaytAmount = decimal.Zero;
                addPLTranAndInvDetails.FCTotalTranAmount = decimal.Zero;
                addPLTranAndInvDetails.FCAllocAmount = decimal.Zero;
                addPLTranAndInvDetails.FCUnAdjustAmount = decimal.Zero;
                addPLTranAndInvDetails.FCOutStandAtStartOfPrd = decimal.Zero;
                addPLTranAndInvDetails.CurrencyCode = txtCurrency.Text;
                // This stores the rate as typed, unrounded, with 1 when blank. A typed zero is
                // stored as zero even though curRate became 1.
                addPLTranAndInvDetails.ExchangeRate = txtExchRate.Text.Trim() != "" ? Convert.ToDecimal(txtExchRate.Text) : 1.0000000000M;
                addPLTranAndInvDetails.SpareField = decimal.Zero;
                addPLTranAndInvDetails.SpareText = string.Empty;
                addPLTranAndInvDetails.RecSource = 0;
                addPLTranAndInvDetails.UserID = GlobalVeriables.UserID;
                addPLTranAndInvDetails.VerNo = GlobalVeriables.VersionNo;
                addPLTranAndInvDetails.ModifiedOn = DateTime.Now.Date;
                addPLTranAndInvDetails.FlsDeleted = 0;
                addPLTranAndInvDetails.FlsDisputed = 0;
                addPLTranAndInvDetails.FlsExported = 0;
                addPLTranAndInvDetails.FlsForex = 0;
                addPLTranAndInvDetails.FlsHidden = 0;
                addPLTranAndInvDetails.FlsPostedToNL = 1;
                addPLTranAndInvDetails.FlsReversed = 0;
                addPLTranAndInvDetails.FlsSelected = 0;
                addPLTranAndInvDetails.FlsSpareField = 0;
                addPLTranAndInvDetails.Notes = string.Empty;
                addPLTranAndInvDetails.FlsPrintAd = 0;

                // On a foreign-currency account the FC fields keep the entered amounts, and the
                // base fields are converted with curRate. For example, a total of 100.00 at rate
                // 0.8 becomes 125.00 with ConvMethod "D", or 80.00 with "M".
                if (isForeignCurrAcc == true)
                {
                    addPLTranAndInvDetails.FlsForex = 1;
                    addPLTranAndInvDetails.FCSettleDiscAmount = addPLTranAndInvDetails.SettleDiscAmount;
                    addPLTranAndInvDetails.FCBasicPaytAmount = addPLTranAndInvDetails.BasicPaytAmount;
                    addPLTranAndInvDetails.FCTotalTranAmount = addPLTranAndInvDetails.TotalTranAmount;
                    addPLTranAndInvDetails.FCAllocAmount = addPLTranAndInvDetails.AllocAmount;
                    addPLTranAndInvDetails.FCUnAdjustAmount = addPLTranAndInvDetails.UnAdjustAmount;
                    addPLTranAndInvDetails.FCOutStandAtStartOfPrd = decimal.Zero;

                    if (isConvMethod == true)
                    {
                        addPLTranAndInvDetails.SettleDiscAmount = Math.Round(addPLTranAndInvDetails.SettleDiscAmount / curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.BasicPaytAmount = Math.Round(addPLTranAndInvDetails.BasicPaytAmount / curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.TotalTranAmount = Math.Round(addPLTranAndInvDetails.TotalTranAmount / curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.AllocAmount = Math.Round(addPLTranAndInvDetails.AllocAmount / curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.UnAdjustAmount = Math.Round(addPLTranAndInvDetails.UnAdjustAmount / curRate, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        addPLTranAndInvDetails.SettleDiscAmount = Math.Round(addPLTranAndInvDetails.SettleDiscAmount * curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.BasicPaytAmount = Math.Round(addPLTranAndInvDetails.BasicPaytAmount * curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.TotalTranAmount = Math.Round(addPLTranAndInvDetails.TotalTranAmount * curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.AllocAmount = Math.Round(addPLTranAndInvDetails.AllocAmount * curRate, 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.UnAdjustAmount = Math.Round(addPLTranAndInvDetails.UnAdjustAmount * curRate, 2, MidpointRounding.AwayFromZero);
                    }
                }
                if (txtExchRate.Text == "")
                {
                    addPLTranAndInvDetails.ExchangeRate = 1.0000000000M;
                }

                // The line numbers written are collected into the form "(1,2,3," and closed after
                // the loop for the update clean-up.
                string strSubSlJrnlNos = "(";
                int result = 0;
                // ind is the zero-based position of the row. It is used to read the grid's own
                // "Rate" cell for non-periodic lines.
                int ind = 0;
                foreach (DataRow dr in dtInvoiceDetails.Rows)
                {
                    result++;
                    ind = result - 1;

                    // For a periodic document, the document number control is set to postDocNo
                    // before each line. VouchRef on the header object keeps the value captured
                    // earlier.
                    if (IsPeriodicDoc.Equals(true))
                    {
                        this.txtDocumentNo.Text = postDocNo;
                    }

                    // The first line with a blank Product ends the loop, and any lines after it
                    // are not saved.
                    if (Convert.ToString(dr["Product"]).Trim() == null || Convert.ToString(dr["Product"]).Trim() == "")
                    {
                        break;
                    }

                    string strDorrevikMstSql = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    // The stock master row is required, because row 0 is read without a check. A
                    // product code not found in tblStockMst throws.
                    DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strDorrevikMstSql, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));

                    // drDetails holds the per-line account settings from dsSetLineDetails that
                    // match this line's curDocSrNo. Element 0 is read below, so a matching entry
                    // must exist.
                    DataRow[] drDetails = this.dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(dr["curDocSrNo"]).ToString());

                    if (isUpdateDocument.Equals(false))
                    {
                        addPLTranAndInvDetails.SubSLJrnlNo = result;
                    }
                    else
                    {
                        addPLTranAndInvDetails.SubSLJrnlNo = Convert.ToInt32(dr["curDocSrNo"]);
                    }

                    // Periodic lines never reach the quantity parsing, so lngQtyAsc and lngQtyDes
                    // stay 0 for them and their amount uses "Quantity" directly.
                    int lngQtyAsc = 0;
                    int lngQtyDes = 0;
                    int unitper = 1;

                    // lngPartsPerUnit is the divisor for the part quantity. A value of 0 would
                    // make the amount formulas below divide by zero.
                    unitper = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                    if (IsPeriodicDoc.Equals(false))
                    {
                        // Only the first character after the separator's position is skipped. For
                        // example, with a separator "/" and 12 parts per unit, "5/3" gives 5 whole
                        // units and 3 parts.
                        if (unitper > 1 && dr["Quantity"].ToString().Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                        {
                            // When lngPartsPerUnit is above 1, the quantity text is split at
                            // strUnitseperator; without it the quantity is whole units.
                            lngQtyAsc = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            lngQtyDes = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            // A quantity without the separator must be an integer string, or
                            // Convert.ToInt32 throws.
                            lngQtyAsc = Convert.ToInt32(dr["Quantity"]);
                            lngQtyDes = 0;
                        }
                    }
                    decimal tot = 0.00M;
                    // The discounted rate is the default unit price; it is also what the
                    // zero-price test before posting checks.
                    tot = Convert.ToDecimal(dr["Discounted Rate"]);

                    // For a special-price line, the undiscounted "Rate" replaces the discounted
                    // one only when the customer's stored special price equals that rate. The rate
                    // is read from the row for periodic documents and from the grid for others.
                    if (Convert.ToBoolean(dr["IsSpecialPrice"]) == true)
                    {
                        string strSpPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                        DataSet dsSpPrice = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSpPrice,
                            new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()),
                            new SqlParameter("@CustCode", txtDeliveryAcc.Text));

                        if (dsSpPrice.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToDecimal(dsSpPrice.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(IsPeriodicDoc.Equals(true) ? dr["Rate"] : this.grdvwPOP.GetRowCellValue(ind, "Rate")))
                            {
                                tot = Convert.ToDecimal(dr["Rate"]);
                            }
                        }
                    }

                    // For an invoice or a cash purchase the amounts stay positive. VAT and total
                    // are taken rounded from the line, and the basic amount is recomputed from the
                    // quantity and price.
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                        if (IsPeriodicDoc.Equals(true))
                        {
                            // For a periodic line the quantity must be a whole number. For
                            // example, a quantity of 24, a price of 10 and 12 parts per unit give
                            // 20.00.
                            addPLTranAndInvDetails.BasicInvAmount = Math.Round(Convert.ToDecimal(((decimal)Convert.ToInt32(dr["Quantity"])) * tot / (decimal)unitper),
                                  2, MidpointRounding.AwayFromZero);
                        }
                        else {
                            // By operator precedence, only the part quantity is divided by the
                            // parts per unit. For example, 5 units and 3 parts at 24 with 12 parts
                            // per unit give 120 + 6 = 126.00.
                            addPLTranAndInvDetails.BasicInvAmount = Math.Round(Convert.ToDecimal(((decimal)lngQtyAsc * tot) + ((decimal)lngQtyDes * tot) / (decimal)unitper),
                                                 2, MidpointRounding.AwayFromZero);
                        }
                        addPLTranAndInvDetails.VATAmount = Math.Round(Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.TotalInvAmount = Math.Round(Convert.ToDecimal(dr["Total Value"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        if (IsPeriodicDoc.Equals(true))
                        {
                            addPLTranAndInvDetails.BasicInvAmount = Math.Round(Convert.ToDecimal((decimal)Convert.ToInt32(dr["Quantity"]) * tot / (decimal)unitper),
                                                          2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // This is the return branch: the same formula as for invoices,
                            // negated, so 126.00 is stored as -126.00.
                            addPLTranAndInvDetails.BasicInvAmount = -Math.Round(Convert.ToDecimal(((decimal)lngQtyAsc * tot) + ((decimal)lngQtyDes * tot) / (decimal)unitper),
                                                        2, MidpointRounding.AwayFromZero);
                        }
                        // A return stores negated VAT and line totals so that they offset the
                        // original purchase.
                        addPLTranAndInvDetails.VATAmount = -Math.Round(Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                        addPLTranAndInvDetails.TotalInvAmount = -Math.Round(Convert.ToDecimal(dr["Total Value"]), 2, MidpointRounding.AwayFromZero);
                    }

                    addPLTranAndInvDetails.VATCode = dr["VAT Code"].ToString();
                    // strNLAccLookUp decides the product group code. "PG" and "LA" take the line's
                    // ProdGroup, "CC" takes the supplier classification, and any other value
                    // stores an empty code.
                    if (Convert.ToString(dsPLSettings.Tables[0].Rows[0]["strNLAccLookUp"]) == "PG")
                    {
                        addPLTranAndInvDetails.ProdGroupCode = drDetails[0]["ProdGroup"].ToString();
                    }
                    else if (Convert.ToString(dsPLSettings.Tables[0].Rows[0]["strNLAccLookUp"]) == "CC")
                    {
                        addPLTranAndInvDetails.ProdGroupCode = txtSupplierClasfn.Text;
                    }
                    else if (Convert.ToString(dsPLSettings.Tables[0].Rows[0]["strNLAccLookUp"]) == "LA")
                    {
                        addPLTranAndInvDetails.ProdGroupCode = drDetails[0]["ProdGroup"].ToString();
                    }
                    else
                    {
                        addPLTranAndInvDetails.ProdGroupCode = string.Empty;
                    }
                    // The journal scheme is read once per line and gives the lengths of the three
                    // analysis segments. For example, sizes 2, 3 and 4 split "AB123WXYZ" into
                    // "AB", "123" and "WXYZ". A shorter code throws ArgumentOutOfRangeException.
                    DataSet dsJournalScheme = addJournalEntry.GetJournalInfoToBind(tran);
                    addPLTranAndInvDetails.NLAnalCode = drDetails[0]["NLANalysis"].ToString();
                    if (addPLTranAndInvDetails.NLAnalCode != "" && addPLTranAndInvDetails.NLAnalCode != null)
                    {
                        addPLTranAndInvDetails.NLAnalCode1 = addPLTranAndInvDetails.NLAnalCode.Substring(0, Convert.ToInt32(dsJournalScheme.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                        addPLTranAndInvDetails.NLAnalCode2 = addPLTranAndInvDetails.NLAnalCode.Substring(Convert.ToInt32(dsJournalScheme.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalScheme.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                        addPLTranAndInvDetails.NLAnalCode3 = addPLTranAndInvDetails.NLAnalCode.Substring(Convert.ToInt32(dsJournalScheme.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalScheme.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalScheme.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                    }
                    else
                    {
                        addPLTranAndInvDetails.NLAnalCode = string.Empty;
                        addPLTranAndInvDetails.NLAnalCode1 = string.Empty;
                        addPLTranAndInvDetails.NLAnalCode2 = string.Empty;
                        addPLTranAndInvDetails.NLAnalCode3 = string.Empty;
                    }

                    // For the local analysis code, a value in the grid column named by lblAnalName
                    // wins when both analysis flags are on. Otherwise the line's AnalCode is used,
                    // and failing that the department box.
                    addPLTranAndInvDetails.NLAccCode = drDetails[0]["NLAccCode"].ToString();
                    if ((fIsAnalysisRequired == true) && (fIsAnalLabel == true) && (dr[lblAnalName.Text].ToString() != ""))
                    {
                        addPLTranAndInvDetails.LocalAnalCode = dr[lblAnalName.Text].ToString();
                    }
                    else if (drDetails[0]["AnalCode"].ToString() != "")
                    {
                        addPLTranAndInvDetails.LocalAnalCode = drDetails[0]["AnalCode"].ToString();
                    }
                    else
                    {
                        addPLTranAndInvDetails.LocalAnalCode = txtDepartment.Text;
                    }
                    addPLTranAndInvDetails.DorrevikDesc = Convert.ToString(dr["Description"]);
                    addPLTranAndInvDetails.FCBasicInvAmount = decimal.Zero;
                    addPLTranAndInvDetails.FCVATAmount = decimal.Zero;
                    addPLTranAndInvDetails.FCTotalInvAmount = decimal.Zero;
                    addPLTranAndInvDetails.isUpdateInv = isUpdateDocument;
                    // Line amounts on foreign accounts are converted like the header, but they are
                    // not re-rounded after the multiplication or division by curRate.
                    if (isForeignCurrAcc == true)
                    {
                        addPLTranAndInvDetails.FCBasicInvAmount = addPLTranAndInvDetails.BasicInvAmount;
                        addPLTranAndInvDetails.FCVATAmount = addPLTranAndInvDetails.VATAmount;
                        addPLTranAndInvDetails.FCTotalInvAmount = addPLTranAndInvDetails.TotalInvAmount;

                        if (isConvMethod == true)
                        {
                            addPLTranAndInvDetails.BasicInvAmount = addPLTranAndInvDetails.BasicInvAmount / curRate;
                            addPLTranAndInvDetails.VATAmount = addPLTranAndInvDetails.VATAmount / curRate;
                            addPLTranAndInvDetails.TotalInvAmount = addPLTranAndInvDetails.TotalInvAmount / curRate;
                        }
                        else
                        {
                            addPLTranAndInvDetails.BasicInvAmount = addPLTranAndInvDetails.BasicInvAmount * curRate;
                            addPLTranAndInvDetails.VATAmount = addPLTranAndInvDetails.VATAmount * curRate;
                            addPLTranAndInvDetails.TotalInvAmount = addPLTranAndInvDetails.TotalInvAmount * curRate;
                        }
                    }
                    // A line with a zero price is skipped when writing. Its number is still added
                    // to the list that is passed to deleteInvEntries.
                    if (tot != 0.00M)
                    {
                        addPLTranAndInvDetails.AddPLInvoiceDetsils(tran);
                    }
                    strSubSlJrnlNos += addPLTranAndInvDetails.SubSLJrnlNo.ToString() + ",";
                }

                // On an update the trailing comma is dropped and the list closed, so "(1,2,"
                // becomes "(1,2)". With no lines written, the text "(" becomes just ")".
                if (isUpdateDocument)
                {
                    strSubSlJrnlNos = strSubSlJrnlNos.Substring(0, strSubSlJrnlNos.Length - 1);
                    strSubSlJrnlNos = strSubSlJrnlNos + ")";
                    // The kept line numbers are sent to deleteInvEntries with the document's SL
                    // journal number. This runs before the header is saved again.
                    addPLProperty.deleteInvEntries(tran, strSubSlJrnlNos, Convert.ToInt32(addPLTranAndInvDetails.SLJrnlNo));
                }

                // The header is written after all details, using the header fields set before the
                // loop and the last line's fields still on the object.
                addPLTranAndInvDetails.AddPLTranHeader(tran);

                // A cash purchase also records its payment as a second header. It takes the next
                // SL journal number and, when linked with NL, the next NL number, reusing the
                // customer, date and period already set on the object.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal adj;
                    adj = 0;
                    if (txtPaymentDisc.Text != "")
                    {
                        adj = Convert.ToDecimal(txtPaymentDisc.Text);
                    }
                    // This adds one to the numbers already on the object rather than drawing new
                    // ones from the number generators.
                    addPLTranAndInvDetails.SLJrnlNo = addPLTranAndInvDetails.SLJrnlNo + 1;
                    addPLTranAndInvDetails.NLJrnlNo = Convert.ToBoolean(dsPLSettings.Tables[0].Rows[0]["fIsLinkedWithNL"]) ?
                       addPLTranAndInvDetails.NLJrnlNo + 1 : 0;
                    addPLTranAndInvDetails.VouchRef = string.Empty;
                    addPLTranAndInvDetails.VouchDesc = string.Empty;
                    addPLTranAndInvDetails.PaytDays = 0;
                    // The payment discount is the settlement percentage plus the payment discount
                    // box, negated. For example, a gross of 250.00 at 2% with a payment discount
                    // of 0 gives -5.00.
                    addPLTranAndInvDetails.SettleDiscAmount = -Math.Round((grossTatalValue * (txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : decimal.Zero)) / 100 + adj, 2, MidpointRounding.AwayFromZero);
                    // The net payment is the gross plus the (negative) discount, negated: 250.00 +
                    // -5.00 gives -245.00. TotalTranAmount and AllocAmount are both -250.00, which
                    // offsets the purchase header.
                    addPLTranAndInvDetails.BasicPaytAmount = -Math.Round((grossTatalValue + addPLTranAndInvDetails.SettleDiscAmount), 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.TotalTranAmount = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.AllocAmount = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    addPLTranAndInvDetails.PrimaryDocType = "P";
                    addPLTranAndInvDetails.SecondDocType = "PYC";
                    addPLTranAndInvDetails.UnAdjustAmount = decimal.Zero;

                    // The foreign-currency handling mirrors the invoice header: FC fields keep the
                    // entered amounts, and the base amounts are converted by curRate without
                    // rounding.
                    if (isForeignCurrAcc == true)
                    {
                        addPLTranAndInvDetails.FCSettleDiscAmount = addPLTranAndInvDetails.SettleDiscAmount;
                        addPLTranAndInvDetails.FCBasicPaytAmount = addPLTranAndInvDetails.BasicPaytAmount;
                        addPLTranAndInvDetails.FCTotalTranAmount = addPLTranAndInvDetails.TotalTranAmount;
                        addPLTranAndInvDetails.FCAllocAmount = addPLTranAndInvDetails.AllocAmount;
                        addPLTranAndInvDetails.FCUnAdjustAmount = addPLTranAndInvDetails.UnAdjustAmount;

                        if (isConvMethod == true)
                        {
                            addPLTranAndInvDetails.SettleDiscAmount = addPLTranAndInvDetails.SettleDiscAmount / curRate;
                            addPLTranAndInvDetails.BasicPaytAmount = addPLTranAndInvDetails.BasicPaytAmount / curRate;
                            addPLTranAndInvDetails.TotalTranAmount = addPLTranAndInvDetails.TotalTranAmount / curRate;
                            addPLTranAndInvDetails.AllocAmount = addPLTranAndInvDetails.AllocAmount / curRate;
                            addPLTranAndInvDetails.UnAdjustAmount = addPLTranAndInvDetails.UnAdjustAmount / curRate;
                        }
                        else
                        {
                            addPLTranAndInvDetails.SettleDiscAmount = addPLTranAndInvDetails.SettleDiscAmount * curRate;
                            addPLTranAndInvDetails.BasicPaytAmount = addPLTranAndInvDetails.BasicPaytAmount * curRate;
                            addPLTranAndInvDetails.TotalTranAmount = addPLTranAndInvDetails.TotalTranAmount * curRate;
                            addPLTranAndInvDetails.AllocAmount = addPLTranAndInvDetails.AllocAmount * curRate;
                            addPLTranAndInvDetails.UnAdjustAmount = addPLTranAndInvDetails.UnAdjustAmount * curRate;
                        }
                        addPLTranAndInvDetails.FlsForex = 1;
                    }
                    addPLTranAndInvDetails.AddPLTranHeader(tran);
                }

                
            }
            catch (Exception ex)
            {
                
                // Any failure is passed on to the caller, and nothing is undone here; the
                // transaction is left to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the mirror account code stored for an NL account in tblAccountMaster. The
        /// account passed in is returned when no row exists or the stored code is blank. For
        /// example, an account with mirror "X" yields "X", and one without a mirror yields itself.
        /// </summary>
        private String CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                // strSqlMAcc first holds the query text and is then reused to hold the account
                // code that is returned.
                string strSqlMAcc = "";
                DataSet dsMAcc = null;

                strSqlMAcc = "select strMAccCode from tblAccountMaster where strNLAccCode = @NLAccCode";
                dsMAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqlMAcc, new SqlParameter("@NLAccCode", Account));

                // Only the first matching row is consulted.
                if (dsMAcc != null && dsMAcc.Tables[0].Rows.Count > 0)
                {
                    if (dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        strSqlMAcc = dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    else
                        strSqlMAcc = Account;
                }
                else
                {
                    strSqlMAcc = Account;
                }
                return strSqlMAcc;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Posts a single bank journal line for the cash purchase, using the SL and NL journal
        /// numbers held in cashSrJrnlNo and cashNlJrnlNo. The amount is the gross value less the
        /// settlement discount, placed on the credit or debit side by its sign. BankReconAmount is
        /// recorded as the actual amount on that same side.
        /// </summary>
        public void saveBankReconcileIntegration(SqlTransaction tran)
        {
            try
            {
                // addAPProperty and TranHeaderNInvoiceDetails are created but not used further in
                // this method; only addJournalEntry is posted.
                POPProperties addAPProperty = new POPProperties();
                AddJournalEntry addJournalEntry = new AddJournalEntry();
                TranHeaderNInvoiceDetails TranHeaderNInvoiceDetails = new TranHeaderNInvoiceDetails();

                // Get Exchange Rate
                decimal rate = 1.00M;
                if (txtExchRate.Text.Trim() != "")
                {
                    // Here the rate is rounded to 6 places, whereas savePlInvoiceDetails rounds it
                    // to 10. A blank box or a zero rate falls back to 1.
                    rate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 6, MidpointRounding.AwayFromZero);
                }
                if (rate == decimal.Zero)
                {
                    rate = 1.0000000000M;
                }

                //SLJournal
                addJournalEntry.SLjrnlNo = cashSrJrnlNo;
                // The document is recorded as "I"/"CSN", the same pair the cash-purchase invoice
                // header uses in savePlInvoiceDetails.
                addJournalEntry.NlJrnlNo = cashNlJrnlNo;
                addJournalEntry.DocumentNo = txtDocumentNo.Text;
                addJournalEntry.TranDate = Convert.ToDateTime(dateEditDate.Text);

                string[] periodParts;
                // The period text must be period and year separated by '/', as in
                // savePlInvoiceDetails.
                periodParts = dateEditPeriod.Text.Split('/');
                addJournalEntry.TRanPeriod = Convert.ToInt32(periodParts[0]);
                addJournalEntry.TranYear = Convert.ToInt32(periodParts[1]);
                addJournalEntry.ModuleType = GlobalVeriables.ModuleType;
                addJournalEntry.PrimaryDocType = "I";
                addJournalEntry.SecondaryDocType = "CSN";
                addJournalEntry.TranType = "NT";
                addJournalEntry.FCDebit = decimal.Zero;
                addJournalEntry.FCCredit = decimal.Zero;
                addJournalEntry.curActualDr = 0.00M;
                addJournalEntry.curActualCr = 0.00M;

                string strContraSql = "";
                string strDefSql = "";
                DataSet dsCustDetail = new DataSet();
                DataSet dsDefaultDetail = new DataSet();

                strContraSql = "select * from tblPLcustomermaster where strcustcode=@CustCode";
                strDefSql = "select * from tblPLOptions";

                // The customer row is needed for the narration below, where row 0 is read without
                // a count check.
                dsCustDetail = SqlHelper.ExecuteDataset(tran, CommandType.Text, strContraSql, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                dsDefaultDetail = SqlHelper.ExecuteDataset(tran, CommandType.Text, strDefSql);

                // The bank account box is posted unless CheckMirrorAccount finds a non-blank
                // mirror code for it. A blank box skips the lookup and posts a blank account.
                addJournalEntry.NlAccCode = txtBankAcc.Text;
                string strMAccCode = string.Empty;

                if (addJournalEntry.NlAccCode.Trim() != "")
                {
                    strMAccCode = CheckMirrorAccount(tran, addJournalEntry.NlAccCode);
                    if (strMAccCode != null && strMAccCode.Trim() != "")
                    {
                        addJournalEntry.NlAccCode = strMAccCode;
                    }
                }
                // A blank settlement box means no discount; otherwise the box must parse as a
                // decimal.
                decimal setl;
                setl = 0;
                if (txtSetlDisc.Text != "")
                {
                    setl = Convert.ToDecimal(txtSetlDisc.Text);
                }

                // A non-negative gross is credited net of discount: 250.00 at 2% credits 245.00. A
                // negative gross is debited by its absolute value: -200.00 at 0% debits 200.00.
                if (grossTatalValue >= decimal.Zero)
                {
                    addJournalEntry.CurCredit = Math.Round(grossTatalValue - (grossTatalValue * setl / 100), 2, MidpointRounding.AwayFromZero);
                    addJournalEntry.CurDebit = decimal.Zero;
                    addJournalEntry.curActualCr = BankReconAmount;

                }
                else
                {
                    addJournalEntry.CurDebit = Math.Abs(Math.Round(grossTatalValue - (grossTatalValue * setl / 100), 2, MidpointRounding.AwayFromZero));
                    addJournalEntry.CurCredit = decimal.Zero;
                    addJournalEntry.curActualDr = BankReconAmount;
                }

                // On foreign accounts, FCDebit and FCCredit keep the entered figures and the base
                // side is converted by rate. The curActual amounts are not converted.
                if (isForeignCurrAcc == true)
                {
                    addJournalEntry.FCDebit = addJournalEntry.CurDebit;
                    addJournalEntry.FCCredit = addJournalEntry.CurCredit;

                    if (isConvMethod == true)
                    {
                        addJournalEntry.CurDebit = addJournalEntry.CurDebit / rate;
                        addJournalEntry.CurCredit = addJournalEntry.CurCredit / rate;
                    }
                    else
                    {
                        addJournalEntry.CurDebit = addJournalEntry.CurDebit * rate;
                        addJournalEntry.CurCredit = addJournalEntry.CurCredit * rate;
                    }
                }

                // The narration is the trimmed customer name.
                addJournalEntry.Narration = dsCustDetail.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                addJournalEntry.CurrencyCode = txtCurrency.Text;
                // The rate is stored only while the exchange-rate box is visible; otherwise the
                // entry records 0.
                if (txtExchRate.Visible == true)
                {
                    addJournalEntry.ExchangeRate = Math.Round(Convert.ToDecimal(rate), 6, MidpointRounding.AwayFromZero);
                }
                else
                {
                    addJournalEntry.ExchangeRate = 0;
                }
                if (isForeignCurrAcc == true)
                {
                    addJournalEntry.FIsForex = 1;
                }
                else
                {
                    addJournalEntry.FIsForex = 0;
                }
                addJournalEntry.UserId = GlobalVeriables.UserID;
                addJournalEntry.ModifiedOn = System.DateTime.Now;
                addJournalEntry.VerNo = GlobalVeriables.VersionNo;
                addJournalEntry.FIsPaymentEntry = 0;
                addJournalEntry.FIsCashInvoiceEntry = 1;
                addJournalEntry.FIsBankEntry = 0;
                // Nothing is posted when both sides are zero, for example when the gross is 0 or
                // the settlement discount is 100%.
                if (addJournalEntry.CurCredit + addJournalEntry.CurDebit > 0)
                {
                    addJournalEntry.AddBankIntegrationEntry(tran);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
