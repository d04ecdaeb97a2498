/*
 * Lists one ledger account's outstanding items in an editable grid, lets the user set how much of
 * each to allocate, and on save pairs credit items with debit items and writes a link row per
 * pair. The caller sets the static selectedAccount and formName before the form loads. Load then
 * calls loadItems, which builds dtItems and sets the currency flags that saveAllocations later
 * reads. The Allocate column is the only editable one, and every total, the auto-allocation and
 * the save read it. btnSave validates the amounts, runs saveAllocations inside one transaction,
 * then reloads the list or closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Allocation adjustments of one sales or purchase ledger account, used when payment
    /// tracking is off: the outstanding items are listed, the user enters how much of each
    /// debit item (positive outstanding, such as invoices) and credit item (negative
    /// outstanding, such as payments and credit notes) to allocate, and Save matches them,
    /// writing the invoice/payment links and the allocated and outstanding amounts.
    /// </summary>
    public partial class PaymentAllocationAdjustment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before ShowDialog, like the other payment forms.
        /// </summary>
        public static string selectedAccount = string.Empty;
        /// <summary>
        /// Static, so both values outlive the form instance and stay at the last caller's setting
        /// until changed; an empty or whitespace formName gives the default title.
        /// </summary>
        public static string formName = string.Empty;

        /// <summary>
        /// Its update_TranHeaderForINV and update_TranHeaderForPayment calls are made for every
        /// pair inside the save transaction.
        /// </summary>
        PLProperties PL = new PLProperties();
        /// <summary>
        /// One row per outstanding item; Allocate always carries the same sign as Outstanding,
        /// positive for debits and negative for credits.
        /// </summary>
        DataTable dtItems;
        /// <summary>
        /// Zero means no starting entry; loadItems resets it to zero when that entry is not in the
        /// outstanding list.
        /// </summary>
        decimal startEntryNo;
        /// <summary>
        /// Only shown in the message when the starting entry has nothing outstanding.
        /// </summary>
        decimal startAmount;
        /// <summary>
        /// When set, the form closes after a successful save instead of reloading.
        /// </summary>
        bool isFromDocument;
        /// <summary>
        /// Both flags are set by loadItems and read by saveAllocations to convert the link amount
        /// to the host currency.
        /// </summary>
        bool isForeignCurrAcc;
        bool isConvMethod;

        /// <summary>
        /// Used when no starting entry is given: startEntryNo stays 0, so every Allocate starts at
        /// zero.
        /// </summary>
        public PaymentAllocationAdjustment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opened from a credit note or a negative invoice just saved: that entry starts with its
        /// whole outstanding amount to allocate.
        /// </summary>
        public PaymentAllocationAdjustment(decimal entryNo, decimal grossAmount, bool isFromInvoice)
        {
            InitializeComponent();
            startEntryNo = entryNo;
            startAmount = grossAmount;
            isFromDocument = isFromInvoice;
        }

        private bool isPL
        {
            // Module types PL and PO use the purchase-ledger tables; any other module uses the
            // sales tables.
            get { return GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO"; }
        }

        private void PaymentAllocationAdjustment_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Text = formName != null && formName.Trim() != "" ? formName : "Allocation Adjustments";
                txtAccount.Text = (selectedAccount ?? "").Trim();
                // Any failure in loadItems is reported only by the generic message below, and the
                // form stays open.
                loadItems();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void loadItems()
        {
            string strMaster = isPL ? "tblPLCustomerMaster" : "tblCustomerMaster";
            string strHdr = isPL ? "tblPLTranHeader" : "tblTranHeader";
            DataTable dtCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select strCustName, strCurCode from " + strMaster + " where strCustCode=@CustCode", new SqlParameter("@CustCode", txtAccount.Text)).Tables[0];
            // With no matching account, both action buttons are disabled and the grid keeps
            // whatever it showed before.
            if (dtCust.Rows.Count == 0)
            {
                XtraMessageBox.Show("Account not found.", GlobalVeriables.CompanyName);
                btnSave.Enabled = btnAuto.Enabled = false;
                return;
            }
            lblAccountName.Text = dtCust.Rows[0]["strCustName"].ToString().Trim();
            string strCurCode = dtCust.Rows[0]["strCurCode"].ToString().Trim();
            txtCurrency.Text = strCurCode;

            // A foreign-currency account is adjusted in its own currency; the ledger methods
            // convert to the host currency with each item's exchange rate.
            string strHostCur = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, "select strHostCurCode from tblNlOptions"));
            // A blank account or host code counts as host currency, so amounts are then read from
            // the host-currency columns.
            isForeignCurrAcc = strCurCode != "" && strHostCur.Trim() != "" && strCurCode != strHostCur.Trim();
            DataTable dtCur = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select strConvMethod from tblCurrencyMaster where strCurCode=@CurCode", new SqlParameter("@CurCode", strCurCode)).Tables[0];
            // A code of D makes saveAllocations divide by the exchange rate instead of
            // multiplying; a missing currency row counts as multiply.
            isConvMethod = dtCur.Rows.Count > 0 && dtCur.Rows[0]["strConvMethod"].ToString().Trim() == "D";

            string strAmt = isForeignCurrAcc ? "curFCTotalTranAmount" : "curTotalTranAmount";
            string strOut = isForeignCurrAcc ? "curFCUnAdjustAmount" : "curUnAdjustAmount";
            // The where clause also drops rows whose outstanding amount is null, so Outstanding
            // below never needs a null check; rows come oldest first, which the auto-allocation
            // depends on.
            string strSql = "select curSLJrnlNo, datTranDate, sngPeriod, intYearNo, strSecondDocType, strPrimaryDocType, strVouchRef, strVouchDesc, strFolioRef, strFolioDesc, " +
                strAmt + " as Amount, " + strOut + " as Outstanding from " + strHdr +
                " where strCustCode=@CustCode and " + strOut + " <> 0 and fIsDeleted = 0 and fIsHidden = 0 order by datTranDate, curSLJrnlNo";
            DataTable dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@CustCode", txtAccount.Text)).Tables[0];

            dtItems = new DataTable();
            dtItems.Columns.Add("Entry No.", typeof(decimal));
            dtItems.Columns.Add("Date", typeof(DateTime));
            dtItems.Columns.Add("Period", typeof(string));
            dtItems.Columns.Add("Type", typeof(string));
            dtItems.Columns.Add("Reference", typeof(string));
            dtItems.Columns.Add("Description", typeof(string));
            dtItems.Columns.Add("Amount", typeof(decimal));
            dtItems.Columns.Add("Outstanding", typeof(decimal));
            dtItems.Columns.Add("Allocate", typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                bool isInvoice = dr["strPrimaryDocType"].ToString().Trim() == "I";
                DataRow row = dtItems.NewRow();
                row["Entry No."] = Convert.ToDecimal(dr["curSLJrnlNo"]);
                if (dr["datTranDate"] != DBNull.Value) row["Date"] = Convert.ToDateTime(dr["datTranDate"]);
                // Period and year number are joined with a slash, so period 3 of year number 5
                // shows as 3/5.
                row["Period"] = dr["sngPeriod"].ToString().Trim() + "/" + dr["intYearNo"].ToString().Trim();
                row["Type"] = dr["strSecondDocType"].ToString().Trim();
                row["Reference"] = isInvoice ? dr["strVouchRef"].ToString().Trim() : dr["strFolioRef"].ToString().Trim();
                row["Description"] = isInvoice ? dr["strVouchDesc"].ToString().Trim() : dr["strFolioDesc"].ToString().Trim();
                row["Amount"] = dr["Amount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Amount"]);
                row["Outstanding"] = Convert.ToDecimal(dr["Outstanding"]);
                row["Allocate"] = 0m;
                // The document just saved starts with its whole outstanding amount.
                if (startEntryNo != 0 && Convert.ToDecimal(dr["curSLJrnlNo"]) == startEntryNo)
                    row["Allocate"] = Convert.ToDecimal(dr["Outstanding"]);
                dtItems.Rows.Add(row);
            }
            dtItems.AcceptChanges();
            // Invariant culture keeps a dot as the decimal separator in the filter expression
            // whatever the user's regional settings are.
            if (startEntryNo != 0 && dtItems.Select("[Entry No.]=" + startEntryNo.ToString(System.Globalization.CultureInfo.InvariantCulture)).Length == 0)
            {
                XtraMessageBox.Show("Entry " + Convert.ToInt64(startEntryNo) + " (" + startAmount.ToString("n2") + ") has nothing outstanding to allocate.", GlobalVeriables.CompanyName);
                startEntryNo = 0;
            }
            grdItems.DataSource = dtItems;
            // The designer defines no columns, so they are generated from dtItems on every load
            // and reload.
            grdVwItems.PopulateColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdVwItems.Columns)
            {
                // Only Allocate can be edited; the user types debit allocations as positive and
                // credit allocations as negative amounts.
                col.OptionsColumn.AllowEdit = col.FieldName == "Allocate";
                if (col.FieldName == "Amount" || col.FieldName == "Outstanding" || col.FieldName == "Allocate")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n2";
                }
            }
            grdVwItems.BestFitColumns();
            showTotals();
            btnSave.Enabled = btnAuto.Enabled = dtItems.Rows.Count > 0;
        }

        private void showTotals()
        {
            // Credits are summed with their negative sign, so the difference is debit plus credit:
            // debits of 100 with credit allocations of -60 show credits as 60 and a difference of
            // 40.
            decimal debit = 0, credit = 0;
            foreach (DataRow dr in dtItems.Rows)
            {
                decimal alloc = dr["Allocate"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Allocate"]);
                if (Convert.ToDecimal(dr["Outstanding"]) > 0)
                    debit += alloc;
                else
                    credit += alloc;
            }
            lblTotals.Text = "Debits allocated : " + debit.ToString("n2") + "     Credits allocated : " + (-credit).ToString("n2") +
                "     Difference : " + (debit + credit).ToString("n2");
        }

        private void grdVwItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                showTotals();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while calculating totals.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Matches the credits already entered, or all credits when none is, against the debits
        /// oldest first.
        /// </summary>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the value still being typed in a cell, so the loops read the user's
                // latest entry.
                grdVwItems.CloseEditor();
                decimal credit = 0;
                foreach (DataRow dr in dtItems.Rows)
                {
                    if (Convert.ToDecimal(dr["Outstanding"]) < 0)
                        credit += -Convert.ToDecimal(dr["Allocate"]);
                }
                // With no credit allocations entered, every credit item is allocated in full.
                if (credit == 0)
                {
                    foreach (DataRow dr in dtItems.Rows)
                    {
                        if (Convert.ToDecimal(dr["Outstanding"]) < 0)
                        {
                            dr["Allocate"] = dr["Outstanding"];
                            credit += -Convert.ToDecimal(dr["Outstanding"]);
                        }
                    }
                }
                // Debit allocations are cleared and then filled oldest first until they reach the
                // credit total.
                decimal debit = 0;
                foreach (DataRow dr in dtItems.Rows)
                {
                    if (Convert.ToDecimal(dr["Outstanding"]) > 0)
                        dr["Allocate"] = 0m;
                }
                foreach (DataRow dr in dtItems.Rows)
                {
                    decimal outstanding = Convert.ToDecimal(dr["Outstanding"]);
                    if (outstanding <= 0 || debit >= credit)
                        continue;
                    decimal alloc = Math.Min(outstanding, credit - debit);
                    dr["Allocate"] = alloc;
                    debit += alloc;
                }
                // Credits beyond the debits available are cut back, newest first.
                decimal excess = credit - debit;
                for (int i = dtItems.Rows.Count - 1; i >= 0 && excess > 0; i--)
                {
                    DataRow dr = dtItems.Rows[i];
                    decimal alloc = -Convert.ToDecimal(dr["Allocate"]);
                    if (Convert.ToDecimal(dr["Outstanding"]) >= 0 || alloc <= 0)
                        continue;
                    decimal cut = Math.Min(alloc, excess);
                    dr["Allocate"] = -(alloc - cut);
                    excess -= cut;
                }
                showTotals();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while allocating.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                grdVwItems.CloseEditor();
                // Each amount keeps the sign of its item's outstanding amount and stays within it.
                decimal debit = 0, credit = 0;
                foreach (DataRow dr in dtItems.Rows)
                {
                    decimal outstanding = Convert.ToDecimal(dr["Outstanding"]);
                    // Rounding to two places here matches what saveAllocations writes, so the
                    // equality checks below cover the amounts actually saved.
                    decimal alloc = dr["Allocate"] == DBNull.Value ? 0 : Math.Round(Convert.ToDecimal(dr["Allocate"]), 2, MidpointRounding.AwayFromZero);
                    // With outstanding -40, both -50 (too large) and 10 (wrong sign) are rejected;
                    // zero is always accepted.
                    if (alloc != 0 && (Math.Sign(alloc) != Math.Sign(outstanding) || Math.Abs(alloc) > Math.Abs(outstanding)))
                    {
                        XtraMessageBox.Show("Allocation of entry " + Convert.ToInt64(dr["Entry No."]) + " must be between 0 and its outstanding amount.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (outstanding > 0) debit += alloc; else credit += -alloc;
                }
                if (debit == 0)
                {
                    XtraMessageBox.Show("Nothing to allocate.", GlobalVeriables.CompanyName);
                    return;
                }
                // Since each credit adds its amount negated, equal totals mean the credits fully
                // match the debits and saveAllocations consumes every allocated amount.
                if (debit != credit)
                {
                    XtraMessageBox.Show("Debits and credits allocated must be equal.", GlobalVeriables.CompanyName);
                    return;
                }

                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    // Every header update and link insert in saveAllocations uses this
                    // transaction, so they commit together or not at all.
                    SqlTransaction tran = conn.BeginTransaction();
                    try
                    {
                        saveAllocations(tran);
                        tran.Commit();
                    }
                    catch
                    {
                        tran.Rollback();
                        // Rethrown so the outer catch shows the save error; nothing is committed.
                        throw;
                    }
                }
                XtraMessageBox.Show("Allocation saved.", GlobalVeriables.CompanyName);
                if (isFromDocument)
                {
                    this.Close();
                    return;
                }
                // Reloading reads the new outstanding amounts and resets every Allocate to zero,
                // apart from the starting entry.
                loadItems();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving allocation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pairs the credit amounts with the debit amounts in list order; each pair becomes one
        /// link row, raises the allocated amount of both items and lowers what is outstanding.
        /// </summary>
        private void saveAllocations(SqlTransaction tran)
        {
            string strHdr = isPL ? "tblPLTranHeader" : "tblTranHeader";
            string strLink = isPL ? "tblPLInvPaytLink" : "tblInvPaytLink";
            string acc = txtAccount.Text;
            System.Collections.Generic.List<DataRow> debits = new System.Collections.Generic.List<DataRow>();
            System.Collections.Generic.List<DataRow> credits = new System.Collections.Generic.List<DataRow>();
            // Remaining amount per row, keyed by the row itself; debits and credits are both held
            // as positive values.
            System.Collections.Generic.Dictionary<DataRow, decimal> left = new System.Collections.Generic.Dictionary<DataRow, decimal>();
            foreach (DataRow dr in dtItems.Rows)
            {
                decimal alloc = dr["Allocate"] == DBNull.Value ? 0 : Math.Abs(Math.Round(Convert.ToDecimal(dr["Allocate"]), 2, MidpointRounding.AwayFromZero));
                if (alloc == 0)
                    continue;
                left[dr] = alloc;
                if (Convert.ToDecimal(dr["Outstanding"]) > 0) debits.Add(dr); else credits.Add(dr);
            }
            // Index of the debit being consumed; it only moves forward, so each debit is used
            // oldest first across all credits.
            int d = 0;
            foreach (DataRow drCredit in credits)
            {
                while (left[drCredit] > 0 && d < debits.Count)
                {
                    DataRow drDebit = debits[d];
                    // Example: credits 60 and 40 against debits 70 and 30 give links of 60 (debit
                    // 1), 10 (debit 1, now used up) and 30 (debit 2).
                    decimal amount = Math.Min(left[drCredit], left[drDebit]);
                    long invNo = Convert.ToInt64(drDebit["Entry No."]);
                    long payNo = Convert.ToInt64(drCredit["Entry No."]);

                    // The invoice side always takes the debit row and the payment side the credit
                    // row, each called once per pair with the same amount.
                    PL.update_TranHeaderForINV(amount, -amount, acc, invNo, tran, isForeignCurrAcc, isConvMethod);
                    PL.update_TranHeaderForPayment(amount, -amount, acc, payNo, tran, isForeignCurrAcc, isConvMethod);

                    // The link holds the host amount; for a foreign account it is converted at
                    // the invoice's rate, as the header update does.
                    decimal hostAmount = amount;
                    if (isForeignCurrAcc)
                    {
                        object rate = SqlHelper.ExecuteScalar(tran, CommandType.Text, "select curExchangeRate from " + strHdr + " where curSLJrnlNo=@JrnlNo", new SqlParameter("@JrnlNo", invNo));
                        // A missing or zero rate is treated as 1; any other rate is first rounded
                        // to two places.
                        decimal exch = rate == null || rate == DBNull.Value || Convert.ToDecimal(rate) == 0 ? 1 : Math.Round(Convert.ToDecimal(rate), 2, MidpointRounding.AwayFromZero);
                        // Example: an amount of 100 at rate 1.25 gives 80.00 when dividing and
                        // 125.00 when multiplying.
                        hostAmount = Math.Round(isConvMethod ? amount / exch : amount * exch, 2, MidpointRounding.AwayFromZero);
                    }
                    // Supplies the payment reference, period and year for the link; if the row is
                    // not found, these become an empty reference and zeros.
                    DataTable dtPay = SqlHelper.ExecuteDataset(tran, CommandType.Text,
                        "select strFolioRef, sngPeriod, intYearNo, datTranDate from " + strHdr + " where curSLJrnlNo=@JrnlNo", new SqlParameter("@JrnlNo", payNo)).Tables[0];
                    string strLinkSql = "insert into " + strLink + " (strCustCode, strPaymentRef, intPayPeriodNo, intPayYearNo, datInvoiceDate, datPaymentDate, curInvJrnlNo, curPaytJrnlNo, curAmount, curFCAmount, strUserID, datModifiedOn, strVerNo, fisLocked)" +
                        " values (@CustCode, @PaytRef, @PayPeriod, @PayYear, @InvDate, @PayDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, 0)";
                    // The foreign amount column is filled only for foreign-currency accounts and
                    // is zero otherwise.
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strLinkSql,
                        new SqlParameter("@CustCode", acc),
                        new SqlParameter("@PaytRef", dtPay.Rows.Count > 0 ? dtPay.Rows[0]["strFolioRef"].ToString().Trim() : ""),
                        new SqlParameter("@PayPeriod", dtPay.Rows.Count > 0 && dtPay.Rows[0]["sngPeriod"] != DBNull.Value ? Convert.ToInt32(dtPay.Rows[0]["sngPeriod"]) : 0),
                        new SqlParameter("@PayYear", dtPay.Rows.Count > 0 && dtPay.Rows[0]["intYearNo"] != DBNull.Value ? Convert.ToInt32(dtPay.Rows[0]["intYearNo"]) : 0),
                        new SqlParameter("@InvDate", drDebit["Date"] == DBNull.Value ? (object)DBNull.Value : Convert.ToDateTime(drDebit["Date"])),
                        new SqlParameter("@PayDate", drCredit["Date"] == DBNull.Value ? (object)DBNull.Value : Convert.ToDateTime(drCredit["Date"])),
                        new SqlParameter("@InvJrnlNo", (decimal)invNo),
                        new SqlParameter("@PayJrnlNo", (decimal)payNo),
                        new SqlParameter("@Amount", hostAmount),
                        new SqlParameter("@FCAmount", isForeignCurrAcc ? amount : 0m),
                        new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""),
                        new SqlParameter("@ModifiedOn", DateTime.Now),
                        new SqlParameter("@VerNo", GlobalVeriables.VersionNo ?? ""));

                    left[drCredit] -= amount;
                    left[drDebit] -= amount;
                    // The debit index advances only once a debit is used up, so a partly used
                    // debit is carried on to the next credit.
                    if (left[drDebit] == 0)
                        d++;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Also runs on Escape, because the designer sets this button as the form's
            // CancelButton.
            this.Close();
            this.Dispose();
        }
    }
}
