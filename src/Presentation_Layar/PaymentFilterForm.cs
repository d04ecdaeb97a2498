/*
 * Builds two outputs of a purchase ledger payment run from one filter form. One is a grid of the
 * items selected for payment. The other is a BACS transfer file, followed by optional remittance
 * advices and the posting of each supplier's payment. ReportFilterType is read on load to choose
 * which controls show, and again on OK to choose the path, so the caller sets it before showing
 * the form. Both paths keep only the rows that pass isInRange, which reads the from and to
 * supplier boxes. The BACS path writes the file first, offers the advices while the items are
 * still selected, and then posts one transaction per supplier through postBacsPayments and
 * postNLLine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the purchase ledger payment run outputs. ReportFilterType "SelectedPaytList"
    /// lists the items selected for payment in rptAmendPaytList; "BACSTranfer" writes the BACS
    /// transfer file of the suppliers paid by BACS, prints their remittance advices and posts
    /// their payments.
    /// </summary>
    public partial class PaymentFilterForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Compared against the exact string "BACSTranfer" in both Load and OK; any other value,
        /// including the empty default, gives the selected payment list.
        /// </summary>
        public string ReportFilterType = "";
        /// <summary>
        /// One instance serves the list queries of both paths and the per-supplier item query
        /// inside each posting transaction.
        /// </summary>
        RemittanceAdviceProperies objRemit = new RemittanceAdviceProperies();

        public PaymentFilterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the method choices, defaults the payment date, and shows the method or the date
        /// controls depending on the path.
        /// </summary>
        private void PaymentFilterForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared before filling so the three choices never repeat; index 0 ("All")
                // applies no method filter, 1 keeps cheque suppliers and 2 keeps BACS suppliers in
                // showSelectedPaymentList.
                cmbPaytMethod.Properties.Items.Clear();
                cmbPaytMethod.Properties.Items.AddRange(new object[] { "All", "Cheque", "BACS" });
                cmbPaytMethod.SelectedIndex = 0;
                // The payment date is written into every BACS line and becomes the transaction
                // date, period and year of everything postBacsPayments posts.
                dtPaymentDate.DateTime = DateTime.Today;
                bool isBacs = ReportFilterType == "BACSTranfer";
                // The BACS transfer covers the BACS suppliers only, so the method is fixed.
                lblPaytMethod.Visible = cmbPaytMethod.Visible = !isBacs;
                lblPaymentDate.Visible = dtPaymentDate.Visible = isBacs;
            }
            catch (Exception)
            {
                // Load errors are only reported; the form still opens with whatever had been set
                // before the failure.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// One handler serves both supplier search buttons and fills the box beside the button that
        /// was pressed.
        /// </summary>
        private void btnSearchSupp_Click(object sender, EventArgs e)
        {
            try
            {
                // The static flag is set only while the modal search is open and cleared straight
                // after, because it is shared with every other use of SearchProduct.
                SearchProduct.IsSupplierCode = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                SearchProduct.IsSupplierCode = false;
                // The chosen code comes back through the global searchItem; a null or empty value
                // leaves both boxes unchanged.
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    // Any sender other than btnSearchFromSupp fills the to box.
                    if (sender == btnSearchFromSupp)
                        txtFromSupp.Text = GlobalVeriables.searchItem;
                    else
                        txtToSupp.Text = GlobalVeriables.searchItem;
                }
                // Cleared so a later search cannot pick up this code again.
                GlobalVeriables.searchItem = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// True when the code lies inside the typed range, both ends inclusive, compared ordinally
        /// and ignoring case; a blank bound leaves that side open, so two blank boxes accept every
        /// code. Example: from "B100" to "C200" accepts "b150" and "C200" and rejects "A999" and
        /// "C201". Because the comparison goes character by character, "S9" sorts after "S10".
        /// </summary>
        private bool isInRange(string strCode)
        {
            string strFrom = txtFromSupp.Text.Trim();
            string strTo = txtToSupp.Text.Trim();
            if (strFrom != "" && string.Compare(strCode, strFrom, StringComparison.OrdinalIgnoreCase) < 0)
                return false;
            if (strTo != "" && string.Compare(strCode, strTo, StringComparison.OrdinalIgnoreCase) > 0)
                return false;
            return true;
        }

        /// <summary>
        /// Rejects a reversed supplier range, then runs the path chosen by ReportFilterType under a
        /// wait cursor.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A reversed range would match nothing, so it is refused before any query; the
                // return inside try still passes through finally, which resets the cursor.
                if (txtFromSupp.Text.Trim() != "" && txtToSupp.Text.Trim() != "" &&
                    string.Compare(txtFromSupp.Text.Trim(), txtToSupp.Text.Trim(), StringComparison.OrdinalIgnoreCase) > 0)
                {
                    XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName);
                    txtToSupp.Focus();
                    return;
                }
                if (ReportFilterType == "BACSTranfer")
                    writeBacsTransfer();
                else
                    showSelectedPaymentList();
            }
            catch (Exception)
            {
                // One generic message covers both paths. In the BACS path, suppliers whose
                // transaction had already committed stay posted when a later step throws.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every exit, including the early return for an invalid range.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The selected items in the columns rptAmendPaytList groups and totals.
        /// </summary>
        private void showSelectedPaymentList()
        {
            // The supplier range and payment method filters are applied here, row by row, to the
            // rows the query returns.
            DataSet ds = objRemit.getSelectedPaymentList("");
            // These column names and types are what rptAmendPaytList receives; the date columns
            // stay DBNull when the source date is null.
            DataTable dtList = new DataTable();
            dtList.Columns.Add("Account", typeof(string));
            dtList.Columns.Add("Name", typeof(string));
            dtList.Columns.Add("Payment Method", typeof(string));
            dtList.Columns.Add("Invoice Date", typeof(DateTime));
            dtList.Columns.Add("Type", typeof(string));
            dtList.Columns.Add("Reference", typeof(string));
            dtList.Columns.Add("Due Date", typeof(DateTime));
            dtList.Columns.Add("Description", typeof(string));
            dtList.Columns.Add("Currency", typeof(string));
            dtList.Columns.Add("Amount Due", typeof(decimal));
            dtList.Columns.Add("Settlement Discount", typeof(decimal));
            dtList.Columns.Add("Payment Amount", typeof(decimal));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strCode = dr["strCustCode"].ToString().Trim();
                if (!isInRange(strCode))
                    continue;
                // A null or empty fIsPayByBacs counts as cheque; only the value 1 counts as BACS.
                bool isByBacs = dr["fIsPayByBacs"].ToString() != "" && Convert.ToInt32(dr["fIsPayByBacs"]) == 1;
                // Index 1 (Cheque) skips BACS rows and index 2 (BACS) skips cheque rows; index 0
                // keeps both.
                if ((cmbPaytMethod.SelectedIndex == 1 && isByBacs) || (cmbPaytMethod.SelectedIndex == 2 && !isByBacs))
                    continue;
                // Invoices (primary type "I") take their reference and description from the
                // voucher fields; every other document type takes them from the folio fields.
                bool isInvoice = dr["strPrimaryDocType"].ToString().Trim() == "I";
                DataRow row = dtList.NewRow();
                row["Account"] = strCode;
                row["Name"] = dr["strCustName"].ToString().Trim();
                row["Payment Method"] = isByBacs ? "BACS" : "Cheque";
                if (dr["datTranDate"] != DBNull.Value) row["Invoice Date"] = Convert.ToDateTime(dr["datTranDate"]);
                row["Type"] = dr["strSecondDocType"].ToString().Trim();
                row["Reference"] = isInvoice ? dr["strVouchRef"].ToString().Trim() : dr["strFolioRef"].ToString().Trim();
                if (dr["datDueDate"] != DBNull.Value) row["Due Date"] = Convert.ToDateTime(dr["datDueDate"]);
                row["Description"] = isInvoice ? dr["strVouchDesc"].ToString().Trim() : dr["strFolioDesc"].ToString().Trim();
                row["Currency"] = dr["strCurrencyCode"].ToString().Trim();
                // Null amounts become 0 so the report's totals still add up.
                row["Amount Due"] = dr["curUnAdjustAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["curUnAdjustAmount"]);
                row["Settlement Discount"] = dr["Discount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Discount"]);
                row["Payment Amount"] = dr["curSelectedForPayment"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["curSelectedForPayment"]);
                dtList.Rows.Add(row);
            }
            // When nothing survives the filters, no report is opened and the form stays as it was.
            if (dtList.Rows.Count == 0)
            {
                XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                return;
            }
            // The report is shown modally, and this form stays open afterwards for another run.
            rptAmendPaytList frmList = new rptAmendPaytList(dtList);
            frmList.ShowDialog();
        }

        /// <summary>
        /// One line per BACS supplier paid in the host currency: sort code, account number,
        /// payee, amount and the supplier's payment reference, comma separated, in the folder
        /// and file named in the purchase ledger options.
        /// </summary>
        private void writeBacsTransfer()
        {
            // Settings come from the first row of getPLSettings. A missing row, a blank folder or
            // a blank name falls back to the application start folder and "BACS.txt".
            DataSet ds = objRemit.getBacsPaytList("");
            DataTable dtSettings = new POPProperties().getPLSettings().Tables[0];
            string strFolder = "";
            string strFile = "";
            if (dtSettings.Rows.Count > 0)
            {
                strFolder = dtSettings.Rows[0]["strBacsFileLocation"].ToString().Trim();
                strFile = dtSettings.Rows[0]["strBacsFileName"].ToString().Trim();
            }
            if (strFolder == "")
                strFolder = Application.StartupPath;
            if (strFile == "")
                strFile = "BACS.txt";

            // sbFile collects the lines, and paidSuppliers keeps each code in row order for
            // postBacsPayments. count and total feed the closing message.
            StringBuilder sbFile = new StringBuilder();
            List<string> paidSuppliers = new List<string>();
            int count = 0;
            decimal total = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strCode = dr["strCustCode"].ToString().Trim();
                if (!isInRange(strCode))
                    continue;
                // A null amount counts as 0, and a zero amount produces neither a file line nor a
                // posting.
                decimal amount = dr["Amount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Amount"]);
                if (amount == 0)
                    continue;
                // A blank payee name falls back to the supplier name, and a blank autopay
                // reference falls back to the supplier code.
                string strPayee = dr["strPayeeName"].ToString().Trim() != "" ? dr["strPayeeName"].ToString().Trim() : dr["strCustName"].ToString().Trim();
                string strRef = dr["strAutopayRef"].ToString().Trim() != "" ? dr["strAutopayRef"].ToString().Trim() : strCode;
                // Fields are sort code, account, payee, amount, reference and payment date. The
                // text fields pass through csv. The amount is unsigned with two invariant
                // decimals, so 1234.5 and -1234.5 both give 1234.50, and the date uses the
                // yyyy-MM-dd pattern whatever the machine's culture.
                sbFile.AppendLine(csv(dr["strSortCode"].ToString().Trim()) + "," + csv(dr["strCustBankAcc"].ToString().Trim()) + "," + csv(strPayee) + "," +
                    Math.Abs(amount).ToString("0.00", CultureInfo.InvariantCulture) + "," + csv(strRef) + "," + dtPaymentDate.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                paidSuppliers.Add(strCode);
                count++;
                // Absolute values are summed so the total matches the amounts written to the file.
                total += Math.Abs(amount);
            }
            if (count == 0)
            {
                XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                return;
            }
            // The folder is created when it is missing, and WriteAllText replaces any existing
            // file of the same name.
            if (!Directory.Exists(strFolder))
                Directory.CreateDirectory(strFolder);
            string strPath = Path.Combine(strFolder, strFile);
            File.WriteAllText(strPath, sbFile.ToString());

            // The advices list the items still selected for payment, so they are printed before
            // the payments are posted.
            if (XtraMessageBox.Show("Print the remittance advice notes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The option form is modal, so posting waits until it has been closed.
                RemittanceAdviceOptionForm frmRemit = new RemittanceAdviceOptionForm();
                frmRemit.ReportName = "BACSRemittance";
                frmRemit.ShowDialog();
            }
            // Posting runs whether or not the advices were printed. posted can be lower than count
            // when a supplier's items, re-read inside its transaction, no longer add up to a
            // positive amount.
            int posted = postBacsPayments(paidSuppliers);
            XtraMessageBox.Show("BACS transfer file written: " + strPath + "\n" + count + " payment(s), total " + total.ToString("n2") + ", " + posted + " posted.", GlobalVeriables.CompanyName);
            // The form closes only after a completed BACS run; the early return for an empty run
            // leaves it open.
            this.Close();
        }

        /// <summary>
        /// Posts the payment of each supplier of the BACS file as the supplier payment screen
        /// posts a payment allocated to its items: a PYT entry of the amount paid, the bank,
        /// discount and control lines in the nominal ledger with their period and year summaries
        /// (when the ledger is linked to it), the supplier balance and control summary, and the
        /// allocation of each item selected for payment. One transaction per supplier.
        /// </summary>
        private int postBacsPayments(List<string> suppliers)
        {
            // Sets the shared module type to "PL" before the ledger calls that follow.
            GlobalVeriables.ModuleType = "PL";
            DataTable dtOptions = new PLProperties().get_PLoption().Tables[0];
            DataRow drOption = dtOptions.Rows.Count > 0 ? dtOptions.Rows[0] : null;
            // A missing option row or a blank fIsLinkedWithNL counts as not linked, so no nominal
            // lines are posted.
            bool isLinkedWithNL = drOption != null && drOption["fIsLinkedWithNL"].ToString() != "" && Convert.ToBoolean(drOption["fIsLinkedWithNL"]);
            // The time is dropped so each period range is matched by day, with both ends
            // inclusive.
            DateTime datPayment = dtPaymentDate.DateTime.Date;
            int period = 0, year = 0;
            // The period is the one the payment date falls in, else the ledger's current period.
            foreach (DataRow dr in new AddJournalEntry().getPeriodMappingDetl().Tables[0].Rows)
            {
                // The first period whose range holds the date wins; a payment dated on a period's
                // datTo still falls in that period.
                if (datPayment >= Convert.ToDateTime(dr["datFrom"]).Date && datPayment <= Convert.ToDateTime(dr["datTo"]).Date)
                {
                    period = Convert.ToInt32(dr["intPeriod"]);
                    year = Convert.ToInt32(dr["intYearNo"]);
                    break;
                }
            }
            // With no matching period and no option row, period and year stay 0 and are posted as
            // 0.
            if (period == 0 && drOption != null)
            {
                period = Convert.ToInt32(drOption["sngCrntPeriod"]);
                year = Convert.ToInt32(drOption["sngNLYearNo"]);
            }

            int posted = 0;
            // Each supplier gets its own connection and transaction, so a failure on one leaves
            // the earlier suppliers committed.
            foreach (string strCode in suppliers)
            {
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction();
                    // Items are read inside the transaction and filtered to this supplier below.
                    // The amounts posted come from this query, not from the rows written to the
                    // file.
                    DataTable dtItems = objRemit.getRemitINVList(tran, "", true).Tables[0];
                    // Read inside the transaction; its curCustBal is the base of the balance
                    // update further down.
                    DataRow drSupp = SqlHelper.ExecuteDataset(tran, CommandType.Text, "select * from tblPLCustomerMaster where strCustCode = @CustCode", new SqlParameter("@CustCode", strCode)).Tables[0].Rows[0];
                    decimal paid = 0, discount = 0;
                    List<DataRow> items = new List<DataRow>();
                    foreach (DataRow dr in dtItems.Rows)
                    {
                        // Codes are matched trimmed and exactly, case included.
                        if (dr["strCustCode"].ToString().Trim() != strCode)
                            continue;
                        items.Add(dr);
                        paid += dr["Amount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Amount"]);
                        discount += dr["Discount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Discount"]);
                    }
                    // A supplier with nothing positive to pay is rolled back and not counted in
                    // posted.
                    if (paid <= 0)
                    {
                        tran.Rollback();
                        continue;
                    }

                    // The supplier's bank account, else the ledger's, as the payment screen
                    // fills it; without one the payment stays out of the nominal ledger.
                    NLAccountList objNLList = new NLAccountList();
                    // A supplier bank code that isValidBankAcc returns blank for is dropped, and
                    // the ledger's bank code is then tried.
                    string strBank = drSupp["strCustBankAccCode"].ToString().Trim();
                    if (strBank != "" && objNLList.isValidBankAcc(strBank).Trim() == "")
                        strBank = "";
                    if (strBank == "" && isLinkedWithNL && drOption["strNLBankCode"].ToString().Trim() != "" && objNLList.isValidBankAcc(drOption["strNLBankCode"].ToString().Trim()).Trim() != "")
                        strBank = drOption["strNLBankCode"].ToString().Trim();
                    // Example: a linked ledger with a blank supplier bank and a valid option bank
                    // gives toNL true on the option bank; an unlinked ledger gives false whatever
                    // the bank.
                    bool toNL = strBank != "" && isLinkedWithNL;

                    TranHeaderNInvoiceDetails TH = new TranHeaderNInvoiceDetails();
                    // The PL journal number is drawn inside the transaction. The NL journal number
                    // is drawn only when nominal lines will be posted, and is 0 otherwise.
                    TH.SLJrnlNo = new POPProperties().maxPLInvoiceNumber(tran);
                    TH.NLJrnlNo = toNL ? new AddJournalEntry().NlJrnlNoAutoIncreament(tran) : 0.00M;
                    TH.CustCode = strCode;
                    TH.TranDate = datPayment;
                    TH.Period = period;
                    TH.YearNo = year;
                    TH.VouchRef = "";
                    TH.VouchDesc = "";
                    TH.InvDocRef = "";
                    TH.PaytDays = 0;
                    TH.DueDate = datPayment;
                    // Payment amounts are stored negative. Paying 950 with 50 discount gives
                    // SettleDiscAmount -50, BasicPaytAmount -950, TotalTranAmount -1000 and
                    // AllocAmount -950, with nothing left unadjusted.
                    TH.SettleDiscAmount = -discount;
                    TH.BasicPaytAmount = -paid;
                    TH.TotalTranAmount = -(paid + discount);
                    TH.AllocAmount = -paid;
                    TH.UnAdjustAmount = 0.00M;
                    TH.PeriodCleared = 0;
                    TH.YearNoCleared = 0;
                    TH.DateCleared = datPayment;
                    TH.OutStandAtStartOfPrd = 0.00M;
                    TH.AllocAmountPY = 0.00M;
                    TH.SelectedForPayment = 0.00M;
                    TH.AmountForPayment = 0.00M;
                    TH.AmendedPayment = 0.00M;
                    TH.AmendedDisc = 0.00M;
                    TH.ExpEntryNo = "";
                    TH.DestCountry = "";
                    TH.PrimaryDocType = "P";
                    TH.SecondDocType = "PYT";
                    TH.ChequeNo = "";
                    TH.TranType = "NT";
                    TH.NLBankAccCode = strBank;
                    TH.FolioRef = "BACS";
                    TH.FolioDesc = "BACS transfer";
                    TH.FCSettleDiscAmount = 0.00M;
                    TH.FCBasicPaytAmount = 0.00M;
                    TH.FCTotalTranAmount = 0.00M;
                    TH.FCAllocAmount = 0.00M;
                    TH.FCUnAdjustAmount = 0.00M;
                    TH.FCOutStandAtStartOfPrd = 0.00M;
                    // The supplier's currency code is stored, while every foreign currency amount
                    // stays 0 and the rate stays 1.
                    TH.CurrencyCode = drSupp["strCurCode"].ToString().Trim();
                    TH.FlsForex = 0;
                    TH.ExchangeRate = 1.00M;
                    TH.ConvMethod = "M";
                    TH.SpareField = 0.00M;
                    TH.SpareText = "";
                    TH.RecSource = 0;
                    TH.UserID = GlobalVeriables.UserID;
                    TH.ModifiedOn = datPayment;
                    TH.VerNo = GlobalVeriables.VersionNo;
                    TH.FlsBankReconciled = 0;
                    TH.FlsDeleted = 0;
                    TH.FlsDisputed = 0;
                    TH.FlsExported = 0;
                    TH.FlsHidden = 0;
                    TH.FlsPostedToNL = toNL ? 1 : 0;
                    TH.FlsPrintAd = 0;
                    TH.FlsReversed = 0;
                    TH.FlsSelected = 0;
                    TH.FlsSpareField = 0;
                    TH.Notes = "";
                    TH.ExtraRef = "";
                    // The header is written before the journal and the allocations, which refer to
                    // its SLJrnlNo.
                    TH.AddPaymentTranHeader(tran);

                    if (toNL)
                    {
                        // The supplier's own control and discount accounts win when set; otherwise
                        // the ledger defaults from the option row are used.
                        string strControl = drSupp["strCustControlAccCode"].ToString().Trim() != "" ? drSupp["strCustControlAccCode"].ToString().Trim() : drOption["strNLControlCode"].ToString().Trim();
                        string strDiscAcc = drSupp["strCustDiscAccCode"].ToString().Trim() != "" ? drSupp["strCustDiscAccCode"].ToString().Trim() : drOption["strNLSetlDiscCode"].ToString().Trim();
                        AddJournalEntry JEntry = new AddJournalEntry();
                        JEntry.NlJrnlNo = TH.NLJrnlNo;
                        JEntry.SLjrnlNo = TH.SLJrnlNo;
                        // Example: PL journal 1234 for supplier S001 gives "P1234 PYT S001", which
                        // also serves as the narration of the discount and control lines.
                        JEntry.NlJrnlDesc = "P" + Convert.ToInt64(TH.SLJrnlNo).ToString() + " PYT " + strCode;
                        JEntry.TranDate = datPayment;
                        // Last day of the payment month, reached as the first of the month plus
                        // one month less one day.
                        JEntry.MEndDate = new DateTime(datPayment.Year, datPayment.Month, 1).AddMonths(1).AddDays(-1);
                        JEntry.TRanPeriod = period;
                        JEntry.TranYear = year;
                        JEntry.TranFrom = "PL";
                        JEntry.TranType = "NT";
                        JEntry.SLNarration = "";
                        JEntry.ModuleId = 1;
                        JEntry.SpareField = 0.00M;
                        JEntry.SpareText = string.Empty;
                        JEntry.RecSource = 0;
                        JEntry.ConvMethod = "M";
                        JEntry.UserId = GlobalVeriables.UserID;
                        JEntry.ModifiedOn = DateTime.Now;
                        JEntry.VerNo = GlobalVeriables.VersionNo;
                        JEntry.FIsSpareField = 0;
                        JEntry.Amount = 0.00M;
                        JEntry.VatAmount = 0.00M;
                        JEntry.FCDebit = 0.00M;
                        JEntry.FCCredit = 0.00M;
                        JEntry.FCVatAmount = 0.00M;
                        JEntry.FIsCleared = 0;
                        JEntry.FIsDeleted = 0;
                        JEntry.FIsExported = 0;
                        JEntry.FIsFcCleared = 0;
                        JEntry.FIsForex = 0;
                        JEntry.FIsReversed = 0;
                        JEntry.FIsVatReconciled = 0;
                        JEntry.FIsHeaderAccount = 0;
                        JEntry.CurrencyCode = TH.CurrencyCode;
                        JEntry.ExchangeRate = 0.00M;
                        JEntry.AnalCode = string.Empty;
                        JEntry.Anal1Code = string.Empty;
                        JEntry.Anal2Code = string.Empty;
                        JEntry.Anal3Code = string.Empty;
                        JEntry.VatCode = string.Empty;
                        // Bank credited with the amount paid, discount account credited with the
                        // discount taken, control account debited with both.
                        postNLLine(tran, JEntry, strBank, drSupp["strCustName"].ToString().Trim(), "BACS", 0, paid);
                        // Example: paid 950 with 50 discount credits the bank 950 and the discount
                        // account 50, and debits control 1000. The discount line needs both a
                        // discount and an account; the control line needs a resolved account.
                        if (discount > 0 && strDiscAcc != "")
                            postNLLine(tran, JEntry, strDiscAcc, JEntry.NlJrnlDesc, "", 0, discount);
                        if (strControl != "")
                            postNLLine(tran, JEntry, strControl, JEntry.NlJrnlDesc, "", paid + discount, 0);
                        // The journal header is added after its lines, reusing the number, date
                        // and period already set on JEntry.
                        JEntry.AddJournalDescHeadEntry(tran);
                    }

                    // The balance falls by payment plus discount: 1500 less 950 and 50 leaves 500.
                    decimal balance = drSupp["curCustBal"] == DBNull.Value ? 0 : Convert.ToDecimal(drSupp["curCustBal"]);
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "update tblPLCustomerMaster set curCustBal = @Balance where strCustCode = @CustCode",
                        new SqlParameter("@Balance", balance - (paid + discount)), new SqlParameter("@CustCode", strCode));
                    // One parameter array serves both the update and, when needed, the insert.
                    SqlParameter[] ctrlParams = {
                        new SqlParameter("@Period", period), new SqlParameter("@Year", year), new SqlParameter("@Paid", paid), new SqlParameter("@Discount", discount),
                        new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""), new SqlParameter("@ModifiedOn", DateTime.Now.Date), new SqlParameter("@VerNo", GlobalVeriables.VersionNo ?? "") };
                    // The update lowers the period's running payment and discount totals. Zero
                    // rows affected means no summary row exists yet for that period and year.
                    if (Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "update tblPLControlAccSummary set curPaytSummAmount = ISNULL(curPaytSummAmount, 0) - @Paid, curSetlDiscSummAmount = ISNULL(curSetlDiscSummAmount, 0) - @Discount where sngPeriod = @Period and intYearNo = @Year", ctrlParams)) == 0)
                    {
                        // The two amounts are negated in place, so the new row starts where the
                        // update would have taken a row from 0: paid 950 is stored as -950.
                        foreach (SqlParameter prm in ctrlParams)
                            prm.Value = prm.ParameterName == "@Paid" || prm.ParameterName == "@Discount" ? (object)(-(decimal)prm.Value) : prm.Value;
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "insert into tblPLControlAccSummary (strSLModuleCode, sngPeriod, intYearNo, curInvSummAmount, curPaytSummAmount, curVatSummAmount, curSetlDiscSummAmount, strUserID, datModifiedOn, strVerNo) " +
                            "values ('', @Period, @Year, 0, @Paid, 0, @Discount, @UserID, @ModifiedOn, @VerNo)", ctrlParams);
                    }

                    // Each item paid is allocated to the payment; what the run paid leaves
                    // nothing selected for payment on it.
                    SalesInvoiceEntry objSI = new SalesInvoiceEntry();
                    // Each item is allocated its payment plus its discount. An item with 300
                    // unadjusted, paid 285 with 15 discount, gets AllocAmount 300 and
                    // UnAdjustAmount 0, and it is no longer selected for payment.
                    foreach (DataRow dr in items)
                    {
                        decimal itemPaid = dr["Amount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Amount"]);
                        decimal itemDisc = dr["Discount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Discount"]);
                        decimal invJrnlNo = Convert.ToDecimal(dr["curSLJrnlNo"]);
                        DataRow drInv = objSI.getTranDetails(invJrnlNo, tran).Tables[0].Rows[0];
                        TranHeaderNInvoiceDetails alloc = new TranHeaderNInvoiceDetails();
                        alloc.SLJrnlNo = invJrnlNo;
                        alloc.AllocAmount = itemPaid + itemDisc;
                        alloc.UnAdjustAmount = Convert.ToDecimal(drInv["curUnAdjustAmount"]) - (itemPaid + itemDisc);
                        alloc.SelectedForPayment = 0.00M;
                        alloc.FCAllocAmount = 0.00M;
                        alloc.FCUnAdjustAmount = 0.00M;
                        alloc.CustCode = strCode;
                        // The supplier code and the invoice journal number padded to ten digits,
                        // for example S001/0000001234.
                        alloc.PaymentRef = strCode + "/" + Convert.ToInt32(invJrnlNo).ToString().PadLeft(10, '0');
                        alloc.Period = period;
                        alloc.YearNo = year;
                        alloc.datINVDate = Convert.ToDateTime(drInv["datTranDate"]);
                        alloc.datPaytDate = datPayment;
                        alloc.INVjrnlNo = invJrnlNo;
                        alloc.PaytJrnlNo = TH.SLJrnlNo;
                        alloc.CurAmount = itemPaid + itemDisc;
                        alloc.FcAmount = 0.00M;
                        alloc.UserID = GlobalVeriables.UserID;
                        alloc.ModifiedOn = DateTime.Today;
                        alloc.VerNo = GlobalVeriables.VersionNo;
                        alloc.flsLocked = 0;
                        alloc.UpdateTranHeadAddINVPayt(tran);
                    }
                    // Commits only after the header, journal, balance, summary and every
                    // allocation have succeeded. An exception before this point leaves the
                    // transaction uncommitted when the connection is disposed.
                    tran.Commit();
                    posted++;
                }
            }
            return posted;
        }

        /// <summary>
        /// One nominal line of the payment with its period and year summaries, on the mirror
        /// account when the account has one.
        /// </summary>
        private void postNLLine(SqlTransaction tran, AddJournalEntry JEntry, string strAccCode, string strNarration, string strFolio, decimal debit, decimal credit)
        {
            // A non-blank mirror code from the account master replaces the account for the entry
            // and both summaries; an account with no master row keeps its own code.
            DataTable dtMirror = SqlHelper.ExecuteDataset(tran, CommandType.Text, "select strMAccCode from tblAccountMaster where strNLAccCode = @AccCode", new SqlParameter("@AccCode", strAccCode)).Tables[0];
            if (dtMirror.Rows.Count > 0 && dtMirror.Rows[0]["strMAccCode"].ToString().Trim() != "")
                strAccCode = dtMirror.Rows[0]["strMAccCode"].ToString();
            // Only the account, narration, folio and amounts change per line. The rest of JEntry
            // stays as the caller set it, so all lines of one journal share its number, date and
            // period.
            JEntry.NlAccCode = strAccCode;
            JEntry.Narration = strNarration;
            JEntry.Folio = strFolio;
            JEntry.CurDebit = debit;
            JEntry.CurCredit = credit;
            JEntry.AddBankNlEntries(tran);

            // The period summary and the year-to-date summary below each receive the same debit
            // and credit as the line.
            DatePeriodProperties objDatePeriod = new DatePeriodProperties();
            objDatePeriod.TRanPeriod = JEntry.TRanPeriod;
            objDatePeriod.TranYear = JEntry.TranYear;
            objDatePeriod.AnalCode = string.Empty;
            objDatePeriod.Anal1Code = string.Empty;
            objDatePeriod.Anal2Code = string.Empty;
            objDatePeriod.Anal3Code = string.Empty;
            objDatePeriod.UserId = GlobalVeriables.UserID;
            objDatePeriod.VerNo = GlobalVeriables.VersionNo;
            objDatePeriod.ModifiedOn = DateTime.Now.Date;
            objDatePeriod.GroupCode = string.Empty;
            objDatePeriod.NetAmount = 0.00M;
            objDatePeriod.CrBudget = 0.00M;
            objDatePeriod.DrBudget = 0.00M;
            objDatePeriod.MonthEndDate = JEntry.MEndDate;
            objDatePeriod.NlAccCode = strAccCode;
            objDatePeriod.CurDebit = debit;
            objDatePeriod.CurCredit = credit;
            objDatePeriod.SavePeriodDateSummary(tran);

            NLAccountList objAccountSummary = new NLAccountList();
            objAccountSummary.YearNo = JEntry.TranYear;
            objAccountSummary.UserID = GlobalVeriables.UserID;
            objAccountSummary.VerNo = GlobalVeriables.VersionNo;
            objAccountSummary.ModifiedOn = DateTime.Now.Date;
            objAccountSummary.NLAccCode = strAccCode;
            objAccountSummary.YTDDr = debit;
            objAccountSummary.YTDCr = credit;
            objAccountSummary.AddAccountSummary(tran);
        }

        /// <summary>
        /// Quotes a field only when it holds a comma or a double quote, and doubles any inner
        /// quotes: a,b becomes "a,b" and say "x" becomes "say ""x""".
        /// </summary>
        private static string csv(string value)
        {
            return (value.Contains(",") || value.Contains("\"")) ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        /// <summary>
        /// Closes the form without writing a file or posting anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
