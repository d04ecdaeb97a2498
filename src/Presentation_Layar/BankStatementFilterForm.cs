/*
 * Collects the options for a bank statement, checks them, builds the statement table and shows it
 * through a FastReport layout. The user picks an account and either a date range or a month/year
 * period range; the Date and Period boxes switch each other and swap which range editors are
 * visible. On OK, btnOK_Click fetches rows from dorrevikBank and puts a brought-forward row first.
 * In summary mode it merges rows per date, folio and cleared flag. It then works out running
 * balances, reshapes the columns and passes the table to reportPreparation. btnOK_Click must set
 * OpeningBalance, BankCode and BankDesc before reportPreparation reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankStatementFilterForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Account name taken from the strNLAccName column in btnOK_Click. Used only for the
        /// report's txtAccountName field.
        /// </summary>
        public string BankDesc = string.Empty;
        /// <summary>
        /// Set from strNLAccCode and then replaced by the result of
        /// dorrevikBank.CheckMirrorAccount. It only fills the report's txtAccountCode field; the
        /// statement and opening-balance queries are given selectedBankCode.
        /// </summary>
        public string BankCode = string.Empty;
        /// <summary>
        /// Static, so every instance of this form shares one value and a later instance starts with
        /// the last account chosen. It is written by the search button and by a successful lookup
        /// on leaving txtBankAcc. Load and the statement queries read it.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        /// <summary>
        /// Written by btnOK_Click from BankStatment_OpeningBalance before reportPreparation is
        /// called. reportPreparation rounds it and uses it as the start of the end-balance sum, so
        /// it must be set first.
        /// </summary>
        public decimal OpeningBalance = 0.00M;
        /// <summary>
        /// A single instance that serves every account, date-range, period-range and statement
        /// lookup on this form.
        /// </summary>
        StockProperties dorrevikBank = new StockProperties();
        /// <summary>
        /// One report object kept for the life of the form. Each OK run loads a layout file into it
        /// again before filling it.
        /// </summary>
        Report report = new Report();
        public BankStatementFilterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the account from the shared selectedBankCode, switches to date mode and chooses
        /// the starting dates.
        /// </summary>
        private void BankStatementFilterForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A non-blank shared code from an earlier choice is put back into the account box.
                // Load does not look it up again here.
                if (selectedBankCode != "")
                {
                    txtBankAcc.Text = selectedBankCode;
                }
                // Checking Date raises chkDate_CheckedChanged, which shows the date editors and
                // fills any blank one from dorrevikBank's min and max dates. The branches below
                // then set both date texts again.
                chkDate.Checked = true;

                DataTable dtNLOptionsData = null;
                SLCustListProperties objBLLOptionData = new SLCustListProperties();
                // Only the first table of the options data set is read, and below only its first
                // row.
                dtNLOptionsData = objBLLOptionData.getNLOptionsData().Tables[0];

                if (dtNLOptionsData != null && dtNLOptionsData.Rows.Count > 0)
                {

                    // The as-at date from the options row is used only when
                    // DefaultDateinLoginScreen is "A" and the options row has a non-blank
                    // datAsAtDate. Otherwise both dates are today. With no options row at all, the
                    // earliest and latest dates from dorrevikBank are used.
                    if (ZalmeNia.DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && ZalmeNia.DataAccess.GlobalVeriables.DefaultDateinLoginScreen != "" && ZalmeNia.DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" &&  dtNLOptionsData.Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        // The same as-at value fills both editors, so the initial range is that
                        // single day, in the current culture's short date format.
                        datDateForm.Text = Convert.ToDateTime(dtNLOptionsData.Rows[0]["datAsAtDate"]).ToShortDateString();
                        datDateTo.Text = Convert.ToDateTime(dtNLOptionsData.Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                    else
                    {
                        datDateForm.Text = DateTime.Today.ToShortDateString();
                        datDateTo.Text = DateTime.Today.ToShortDateString();
                    }
                 
                }
                else
                {
                    // This branch runs only when the options table has no rows. The range then
                    // covers dorrevikBank's earliest to latest date.
                    datDateForm.Text = dorrevikBank.get_minDate().ToShortDateString();
                    datDateTo.Text = dorrevikBank.get_maxDate().ToShortDateString();
                }
            }
            catch (Exception)
            {
                // Any failure while loading shows one general message. The form still opens with
                // whatever values were set before the failure.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #region -----------Validation section goes here----------

        #region----------Bank Account Search----------

        /// <summary>
        /// Opens the account search in bank-account mode and copies the chosen code into the box
        /// and into the shared selectedBankCode.
        /// </summary>
        private void btnBankAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the search dialog opens and cleared after it closes. The
                // chosen code comes back in GlobalVeriables.dorrevikAttachmentCode.
                SearchProduct.IsNLBankAccount = true;
                SearchProduct objClientList = new SearchProduct();
                // ShowDialog blocks until the search window closes, so the global read below holds
                // whatever that window left in it.
                objClientList.ShowDialog();

                // A null or empty code means nothing was picked, and the current account text is
                // kept.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtBankAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    selectedBankCode = txtBankAcc.Text;
                }
                // Both globals and the static flag are reset after every search, so the next read
                // of them starts from empty and false.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLBankAccount = false;
               
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region------------Enabling and Disabling Control Method--------------
        private void EnableDisableControl(bool flg)
        {
            object obj = null;
            foreach (object k in panelControl1.Controls)
            {
                obj = k;
                checkControl(obj, flg);
            }

            foreach (object k in groupControlRange.Controls)
            {
                obj = k;
                checkControl(obj, flg);
            }
            foreach (object k in groupCtrlSelectBy.Controls)
            {
                obj = k;
                checkControl(obj, flg);
            }

         
        }

        private void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                if (ctrl is CheckEdit)
                {
                    Control tmpChk = ((CheckEdit)ctrl);
                    tmpChk.Enabled = blnFlag;
                    tmpChk.ForeColor = System.Drawing.Color.Black;
                }
                else if (ctrl is TextEdit)
                {
                    Control tmpTxt = ((TextEdit)ctrl);
                    tmpTxt.Enabled = blnFlag;
                    tmpTxt.BackColor = System.Drawing.Color.White;
                    tmpTxt.ForeColor = System.Drawing.Color.Black;

                }
                else if (ctrl is Button)
                {
                    Control tmpbtn = ((SimpleButton)ctrl);
                    tmpbtn.Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    Control tmpCombo = (ComboBoxEdit)ctrl;
                    tmpCombo.Enabled = blnFlag;
                    tmpCombo.BackColor = System.Drawing.Color.White;
                    tmpCombo.ForeColor = System.Drawing.Color.Black;
                }
                else if (ctrl is SpinEdit)
                {
                    Control tmpNumb = (SpinEdit)ctrl;
                    tmpNumb.Enabled = blnFlag;
                    tmpNumb.BackColor = System.Drawing.Color.White;
                    tmpNumb.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region ----------Clear Control Method-----------

        private void ClearFields()
        {
            object obj = null;
            if (obj is CheckEdit)
            {
                ((CheckEdit)obj).Checked = false;
            }
            else if (obj is TextEdit)
            {
                ((TextEdit)obj).Text = "";
            }
            else if (obj is ComboBoxEdit)
            {
                ((ComboBoxEdit)obj).Text = "";
            }
            else if (obj is DevExpress.XtraEditors.SpinEdit)
            {
                ((SpinEdit)obj).Value = 1;
            }
            else
            {
                txtBankAcc.Text = "";
            }
        }

        #endregion

        /// <summary>
        /// F7 in the account box runs the same search as the button next to it.
        /// </summary>
        private void txtBankAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnBankAccSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Checks a typed account code when the box loses focus. A known code is stored and focus
        /// moves on; an unknown code is cleared and the search opens.
        /// </summary>
        private void txtBankAcc_Leave(object sender, EventArgs e)
        {
            try
            { 
                // A blank box skips the lookup entirely, and selectedBankCode keeps its earlier
                // value.
                if (txtBankAcc.Text != "")
                {
                    DataSet dsBankAccDetail = new DataSet();
                    dsBankAccDetail = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);
                    // The null test comes before Tables[0] is read, so a null result is reported
                    // as an invalid code and does not throw.
                    if (dsBankAccDetail != null && dsBankAccDetail.Tables[0].Rows.Count > 0)
                    {
                        // selectedBankCode changes only after a successful lookup. That stored
                        // value, not the box text, is what the statement queries receive later.
                        selectedBankCode = txtBankAcc.Text;
                        chkPeriod.Focus();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid bank account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        // The box is emptied before the search opens, so if the user closes the
                        // search without picking, the invalid code is not left in place.
                        txtBankAcc.Text = "";
                        btnBankAccSearch_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank account", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks the chosen range, fetches and shapes the statement rows, and hands them to
        /// reportPreparation. Every failure, including one thrown in reportPreparation, ends in the
        /// catch below, and the finally resets the cursor.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on through the data work and the report preparation. The
                // finally block puts it back in every case.
                Cursor.Current = Cursors.WaitCursor;
                string Date = string.Empty;
                int MonthFrom = 0;
                int YearFrom = 0;
                int MonthTo = 0;
                int YearTo = 0;
                string DateTo = string.Empty;
                string SelectText = string.Empty;
                bool IsDetail = false;
                DataSet dsBankStat = null;
                DataTable dtBankStat = null;
                DataTable dtDis = null;
                //Date validation
                if (chkDate.Checked && datDateForm.DateTime > datDateTo.DateTime)
                {
                    // Only date mode is checked here. For example, a from date of the 15th and a
                    // to date of the 10th of the same month stop at this message, with focus on
                    // the to-date editor.
                    DevExpress.XtraEditors.XtraMessageBox.Show("From date is greater than to date.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    datDateTo.Focus();
                    datDateTo.SelectAll();
                    return;
                }

                //Period Range Validation
                if (chkPeriod.Checked && txtPeriodFrom.Text != "" && txtPeriodTo.Text != "")
                {
                    if (txtPeriodFrom.Text != "")
                    {
                        // A period text such as "04/2021" is split on '/' into month 4 and year
                        // 2021. The leave handlers bring typed periods into this MM/YYYY form.
                        string[] fromPeriod = txtPeriodFrom.Text.Split('/');
                        MonthFrom = Convert.ToInt32(fromPeriod[0]);
                        YearFrom = Convert.ToInt32(fromPeriod[1]);
                    }
                    else if (txtPeriodFrom.Text == "")
                    {
                        string[] fromPeriod = dorrevikBank.get_MinTranPeriod().Split('/');
                        MonthFrom = Convert.ToInt32(fromPeriod[0]);
                        YearFrom = Convert.ToInt32(fromPeriod[1]);
                    }

                    if (txtPeriodTo.Text != "")
                    {
                        string[] toPeriod = txtPeriodTo.Text.Split('/');
                        MonthTo = Convert.ToInt32(toPeriod[0]);
                        YearTo = Convert.ToInt32(toPeriod[1]);
                    }
                    else if (txtPeriodTo.Text == "")
                    {
                        string[] toPeriod = dorrevikBank.get_MaxTranPeriod().Split('/');
                        MonthTo = Convert.ToInt32(toPeriod[0]);
                        YearTo = Convert.ToInt32(toPeriod[1]);
                    }

                    // The year is compared first. For example, 11/2020 to 02/2020 fails on the
                    // month test, and 01/2021 to 12/2020 fails on the year test. A later year with
                    // a smaller month, such as 11/2020 to 02/2021, passes.
                    if (YearFrom == YearTo && MonthFrom > MonthTo)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("From period range is greater than to period range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }
                    else if (YearFrom > YearTo)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("From Year range is greater than to year range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }
                }
                // With a blank account nothing is fetched. The else branch at the end asks for an
                // account instead.
                if (txtBankAcc.Text != "")
                {
                    // The combo box cannot be typed in, so the filter is All, Cleared or
                    // UnCleared. The same text goes to both the statement query and the
                    // opening-balance query.
                    SelectText = cboSelectFilter.Text;
                    DataSet dsBankAccDetail = new DataSet();
                    dsBankAccDetail = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);

                    if (dsBankAccDetail != null && dsBankAccDetail.Tables[0].Rows.Count > 0)
                    {
                        // If the lookup returns several rows, the code and name from the last row
                        // are the ones kept.
                        foreach (DataRow dr in dsBankAccDetail.Tables[0].Rows)
                        {
                            BankCode = Convert.ToString(dr["strNLAccCode"]);
                            BankCode = dorrevikBank.CheckMirrorAccount(BankCode);
                            BankDesc = Convert.ToString(dr["strNLAccName"]);
                        }

                        // Period mode parses the period texts again. A blank side falls back to
                        // dorrevikBank's lowest or highest transaction period.
                        if (chkPeriod.Checked)
                        {
                            if (txtPeriodFrom.Text != "")
                            {
                                string[] fromPeriod = txtPeriodFrom.Text.Split('/');
                                MonthFrom = Convert.ToInt32(fromPeriod[0]);
                                YearFrom = Convert.ToInt32(fromPeriod[1]);
                            }
                            else if(txtPeriodFrom.Text=="")
                            {
                                string[] fromPeriod = dorrevikBank.get_MinTranPeriod().Split('/');
                                MonthFrom = Convert.ToInt32(fromPeriod[0]);
                                YearFrom = Convert.ToInt32(fromPeriod[1]);
                            }

                            if (txtPeriodTo.Text != "")
                            {
                                string[] toPeriod = txtPeriodTo.Text.Split('/');
                                MonthTo = Convert.ToInt32(toPeriod[0]);
                                YearTo = Convert.ToInt32(toPeriod[1]);
                            }
                            else if (txtPeriodTo.Text == "")
                            {
                                string[] toPeriod = dorrevikBank.get_MaxTranPeriod().Split('/');
                                MonthTo = Convert.ToInt32(toPeriod[0]);
                                YearTo = Convert.ToInt32(toPeriod[1]);
                            }

                            if (chkDetailedReport.Checked)
                            {
                                IsDetail = true;
                            }
                            else if (!chkDetailedReport.Checked)
                            {
                                IsDetail = false;
                            }

                            // In period mode both date arguments are null and the month/year pairs
                            // carry the range. Date mode below does the reverse, passing zeros for
                            // every month and year.
                            Date = null;
                            DateTo = null;
                            dsBankStat = dorrevikBank.get_AllBankStatement(selectedBankCode, SelectText, Date, DateTo, MonthFrom, YearFrom, MonthTo, YearTo, IsDetail);
                            dsBankStat.AcceptChanges();
                            // The opening balance is asked for only with the start of the range:
                            // the from month and year here, or the from date in date mode.
                            OpeningBalance = dorrevikBank.BankStatment_OpeningBalance(selectedBankCode, Date, MonthFrom, YearFrom, SelectText);
                            // Clone copies only the column layout. The brought-forward row is
                            // added first, so it is row 0. The running-balance loop starts from
                            // it, and it is deleted later.
                            dtBankStat = dsBankStat.Tables[0].Clone();
                            DataRow dr1 = dtBankStat.NewRow();
                            dr1["Description"] = "Balance brought forword";
                            // The opening balance goes into the Balance column as trimmed text. It
                            // is the seed value that every computed balance below is built on.
                            dr1["Balance"] = OpeningBalance.ToString().Trim();
                            dtBankStat.Rows.Add(dr1);
                            dtBankStat.AcceptChanges();
                            // ImportRow copies each fetched row with its values into the new
                            // table, after the brought-forward row.
                            foreach (DataRow dr in dsBankStat.Tables[0].Rows)
                            {
                                dtBankStat.ImportRow(dr);
                            }
                            dtBankStat.AcceptChanges();
                            // dtDis is a second copy of the same rows. All later shaping works on
                            // dtDis, and dtBankStat stays as built.
                            dtDis = dtBankStat.Clone();
                            foreach (DataRow dr in dtBankStat.Rows)
                            {
                                dtDis.ImportRow(dr);
                            }
                            dtDis.AcceptChanges();
                        }
                        else if (chkDate.Checked)
                        {
                            // A typed from date is passed exactly as the editor shows it. Only the
                            // fallback from dorrevikBank's minimum date is formatted as
                            // MM/dd/yyyy.
                            if (datDateForm.Text != "")
                            {
                                Date = datDateForm.Text;
                            }
                            else if (datDateForm.Text == "")
                            {
                                Date = dorrevikBank.get_minDate().ToString("MM/dd/yyyy");
                            }

                            if (datDateTo.Text != "")
                            {
                                DateTo = datDateTo.Text;
                            }
                            else if (datDateTo.Text == "")
                            {
                                DateTo = dorrevikBank.get_maxDate().ToString("MM/dd/yyyy");
                            }

                            if (chkDetailedReport.Checked)
                            {
                                IsDetail = true;
                            }
                            else if (!chkDetailedReport.Checked)
                            {
                                IsDetail = false;
                            }

                            // Date mode passes zero for every month and year, while Date and
                            // DateTo carry the range into the queries.
                            MonthFrom = 0;
                            YearFrom = 0;
                            MonthTo = 0;
                            YearTo = 0;
                            dsBankStat = dorrevikBank.get_AllBankStatement(selectedBankCode, SelectText, Date, DateTo, MonthFrom, YearFrom, MonthTo, YearTo, IsDetail);
                            dsBankStat.AcceptChanges();
                            OpeningBalance = dorrevikBank.BankStatment_OpeningBalance(selectedBankCode, Date, MonthFrom, YearFrom, SelectText);
                            dtBankStat = dsBankStat.Tables[0].Clone();
                            DataRow dr1 = dtBankStat.NewRow();
                            dr1["Description"] = "Balance brought forword";
                            dr1["Balance"] = OpeningBalance.ToString().Trim();
                            dtBankStat.Rows.Add(dr1);
                            dtBankStat.AcceptChanges();
                            foreach (DataRow dr in dsBankStat.Tables[0].Rows)
                            {
                                dtBankStat.ImportRow(dr);
                            }
                            dtBankStat.AcceptChanges();
                            dtDis = dtBankStat.Clone();
                            foreach (DataRow dr in dtBankStat.Rows)
                            {
                                dtDis.ImportRow(dr);
                            }
                            dtDis.AcceptChanges();
                        }
                        // Summary mode. Rows that share a date, folio and cleared flag are merged,
                        // with payments and receipts kept apart.
                        if (!chkDetailedReport.Checked)
                        {

                            foreach (DataRow dis1 in dtDis.Rows)
                            {
                                // FolioNo is upper-cased before grouping, so "ab12" and "AB12" on
                                // the same date fall into one group.
                                string folioVal = dis1["FolioNo"].ToString();
                                dis1["FolioNo"] = folioVal.ToUpper();
                                // A blank cleared flag is grouped and filtered as 0.
                                if (dis1["IsCleared"].ToString().Trim() == "")
                                {
                                    dis1["IsCleared"] = 0;
                                }
                            }
                            dtDis.AcceptChanges();
                            // dt1 has the same columns as dtDis and receives the merged rows in
                            // the order of the distinct list.
                            DataTable dt1 = new DataTable();
                            dt1 = dtDis.Clone();
                            DataTable dtDistinct = new DataTable();
                            // The distinct list keeps the order in which each combination first
                            // appears. The brought-forward row was first in dtDis, so its
                            // blank-date combination comes first here.
                            dtDistinct = dtDis.DefaultView.ToTable(true, "Date", "FolioNo","IsCleared");
                            decimal sumofpay = 0;
                            decimal sumofrcpt = 0;
                            // The two sums are reset for each combination, so totals never carry
                            // over from one group to the next.
                            foreach (DataRow dr in dtDistinct.Rows)
                            {
                                sumofpay = 0;
                                sumofrcpt = 0;
                                // Only rows with a date are grouped. A blank date sends the loop
                                // to the brought-forward path below.
                                if (dr["Date"].ToString() != "")
                                {
                                    if(dr["IsCleared"].ToString().Trim() == "")
                                    {
                                        dr["IsCleared"] = 0;
                                    }
                                    // Apostrophes in the folio are doubled so the filter text
                                    // still parses. Only rows with Payments above zero are picked,
                                    // so in summary mode a row with neither a payment nor a
                                    // receipt above zero is not carried into dt1.
                                    DataRow[] rwPayment = dtDis.Select("Date='" + dr["Date"].ToString() + "'and FolioNo = '" + dr["FolioNo"].ToString().Replace("'","''") + "' and IsCleared = " + dr["IsCleared"].ToString() + " and Payments > 0");
                                    if (rwPayment.Length != 0)
                                    {
                                        // Several matching payments become one row. For example,
                                        // 100 and 50 on the same date, folio and flag give a row
                                        // "2 Entries" with Payments 150 and Receipts 0.
                                        if (rwPayment.Length > 1)
                                        {
                                            for (int j = 0; j < rwPayment.Length; j++)
                                            {
                                                sumofpay = sumofpay + Convert.ToDecimal(rwPayment[j]["Payments"]);
                                            }
                                            DataRow drlist = dt1.NewRow();
                                            drlist["Date"] = rwPayment[0]["Date"].ToString();
                                            // The merged row's Balance is left unset, so the
                                            // running-balance loop below fills it from the row
                                            // before.
                                            drlist["Description"] = rwPayment.Length.ToString() + " Entries";
                                            drlist["FolioNo"] = rwPayment[0]["FolioNo"].ToString();
                                            drlist["IsCleared"] = rwPayment[0]["IsCleared"].ToString();
                                            drlist["Payments"] = sumofpay;
                                            drlist["Receipts"] = 0.00M;
                                            dt1.Rows.Add(drlist);
                                        }
                                        else
                                        {
                                            // A single matching payment is copied unchanged,
                                            // together with any balance it already has.
                                            dt1.ImportRow(rwPayment[0]);
                                        }
                                    }
                                    // Receipts are grouped the same way into a separate row. One
                                    // combination can therefore add up to two rows to dt1: its
                                    // payments first, then its receipts.
                                    DataRow[] rwReceipt = dtDis.Select("Date='" + dr["Date"].ToString() + "'and FolioNo = '" + dr["FolioNo"].ToString().Replace("'", "''") + "' and IsCleared = " + dr["IsCleared"].ToString() + " and Receipts > 0");
                                    if (rwReceipt.Length != 0)
                                    {
                                        if (rwReceipt.Length > 1)
                                        {
                                            for (int k = 0; k < rwReceipt.Length; k++)
                                            {
                                                sumofrcpt = sumofrcpt + Convert.ToDecimal(rwReceipt[k]["Receipts"]);
                                            }
                                            DataRow drlist = dt1.NewRow();
                                            drlist["Date"] = rwReceipt[0]["Date"].ToString();
                                            drlist["Description"] = rwReceipt.Length.ToString() + " Entries";
                                            drlist["FolioNo"] = rwReceipt[0]["FolioNo"].ToString();
                                            drlist["IsCleared"] = rwReceipt[0]["IsCleared"].ToString();
                                            drlist["Payments"] = 0.00M;
                                            drlist["Receipts"] = sumofrcpt;
                                            dt1.Rows.Add(drlist);
                                        }
                                        else
                                        {
                                            dt1.ImportRow(rwReceipt[0]);
                                        }
                                    }
                                }
                                else
                                {
                                    // Rows without a date are matched by the brought-forward
                                    // description, and the first match is copied into dt1.
                                    string Desc = "Balance brought forword";
                                    DataRow[] dr2 = dtDis.Select("Description = '" + Desc + "'");
                                    if (dr2.Length != 0)
                                    {
                                        dt1.ImportRow(dr2[0]);
                                    }
                                }
                            }
                            dt1.AcceptChanges();
                            // The merged table replaces dtDis, so every later step sees the
                            // summary rows.
                            dtDis = null;
                            dtDis = dt1.Copy();
                            dtDis.AcceptChanges();
                        }
                        // Each row after the first with a blank Balance gets the previous balance
                        // minus its payments plus its receipts. For example, an opening balance of
                        // 1000, then Payments 200, then Receipts 50, gives 800 and then 850.
                        if (dtDis != null && dtDis.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtDis.Rows.Count; i++)
                            {
                                if (i > 0 && dtDis.Rows[i]["Balance"].ToString().Trim() == "")
                                {
                                    dtDis.Rows[i]["Balance"] = (Convert.ToDecimal(dtDis.Rows[i - 1]["Balance"]) - Convert.ToDecimal(dtDis.Rows[i]["Payments"]) + Convert.ToDecimal(dtDis.Rows[i]["Receipts"])).ToString().Trim() ;
                                }
                            }
                        }
                        dtDis.AcceptChanges();
                        // Three text columns are added for display, at ordinals 8, 9 and 10, and
                        // filled in the loop below.
                        dtDis.Columns.Add("Clear?", typeof(string));
                        dtDis.Columns["Clear?"].SetOrdinal(8);
                        dtDis.Columns.Add("Date Clrd", typeof(string));
                        dtDis.Columns["Date Clrd"].SetOrdinal(9);
                        dtDis.Columns.Add("Total", typeof(string));
                        dtDis.Columns["Total"].SetOrdinal(10);
                        // The brought-forward row is removed only after every balance has been
                        // worked out from it. Its amount still reaches the report through
                        // OpeningBalance.
                        dtDis.Rows[0].Delete();
                        dtDis.AcceptChanges();
                        if (dtDis != null && dtDis.Rows.Count > 0)
                        {
                            foreach (DataRow dr3 in dtDis.Rows)
                            {
                                // IsCleared 1 shows as "Yes" and 0 as "No". Any other value leaves
                                // the column empty.
                                if (dr3["IsCleared"].ToString().Trim() == "1")
                                {
                                    dr3["Clear?"] = "Yes";
                                }
                                else if (dr3["IsCleared"].ToString().Trim() == "0")
                                {
                                    dr3["Clear?"] = "No";
                                }
                                else
                                {
                                    dr3["Clear?"] = "";
                                }

                                if (dr3["Date"].ToString().Trim() != "")
                                {
                                    // The transaction date is rewritten in dd/MMM/yyyy form. The
                                    // cleared date is copied into "Date Clrd" in dd/MM/yyyy form.
                                    dr3["Date"] = Convert.ToDateTime(dr3["Date"]).ToString("dd/MMM/yyyy");
                                }

                                if (dr3["DateClrd"].ToString().Trim() != "")
                                {
                                    dr3["Date Clrd"] = Convert.ToDateTime(dr3["DateClrd"]).ToString("dd/MM/yyyy");
                                }
                                else
                                {
                                    dr3["Date Clrd"] = "";
                                }

                                if (dr3["Balance"].ToString().Trim() != "")
                                {
                                    // Non-blank balances are rounded to two decimal places and
                                    // stored back as text.
                                    dr3["Balance"] = Math.Round(Convert.ToDecimal(dr3["Balance"]), 2).ToString().Trim();
                                }

                                // Total is receipts minus payments, rounded to two places. For
                                // example, Receipts 0 and Payments 150 give -150.
                                dr3["Total"] = Math.Round(Convert.ToDecimal(dr3["Receipts"].ToString().Trim()) - Convert.ToDecimal(dr3["Payments"].ToString().Trim()), 2).ToString().Trim();
                            }
                        }
                        dtDis.AcceptChanges();
                        // The source columns go once their values have been copied into "Clear?"
                        // and "Date Clrd".
                        dtDis.Columns.Remove("IsCleared");
                        dtDis.Columns.Remove("DateClrd");
                        dtDis.AcceptChanges();
                        // The final order starts Date, Description, FolioNo, Clear?, Date Clrd,
                        // Payments, Receipts. Total is then placed at 7 after Balance, which moves
                        // Balance one place to its right.
                        dtDis.Columns["Date"].SetOrdinal(0);
                        dtDis.Columns["Description"].SetOrdinal(1);
                        dtDis.Columns["FolioNo"].SetOrdinal(2);
                        dtDis.Columns["Clear?"].SetOrdinal(3);
                        dtDis.Columns["Date Clrd"].SetOrdinal(4);
                        dtDis.Columns["Payments"].SetOrdinal(5);
                        dtDis.Columns["Receipts"].SetOrdinal(6);
                        dtDis.Columns["Balance"].SetOrdinal(7);
                        dtDis.Columns["Total"].SetOrdinal(7);
                        dtDis.AcceptChanges();
                        dsBankStat.AcceptChanges();
                        dtDis.AcceptChanges();
                    }

                    // dtDis stays null when the account lookup returned nothing. In that case, or
                    // when no rows are left, the user sees "No information found" instead of a
                    // report.
                    if (dtDis != null && dtDis.Rows.Count > 0)
                    {
                        reportPreparation(dtDis);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information found", GlobalVeriables.CompanyName);
                        return;
                    }

                }
                else
                {
                    // A blank account stops the run here, with focus put back on the account box.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Select the bank account", GlobalVeriables.CompanyName);
                    txtBankAcc.Focus();
                    txtBankAcc.SelectAll();
                    return;
                }
                this.Cursor = Cursors.Default;
                txtBankAcc.Focus();
            }
            catch (Exception)
            {
                // The exception details are dropped, and one message covers query, shaping and
                // report failures alike.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank account statement", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the chosen FastReport layout with the prepared table, the header values and the
        /// totals, then shows it. It reads OpeningBalance, BankCode and BankDesc, which btnOK_Click
        /// sets beforehand.
        /// </summary>
        private void reportPreparation(DataTable dtBankStat)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objOption = new NLAccListProperties();
                // Company name and last journal number come from the first row of the options
                // data. When there is no row, both stay empty.
                DataSet dsOption = objOption.getNLOptionData();
                string LastJournalNo = string.Empty;
                String CompanyName = string.Empty;
                if (dsOption != null && dsOption.Tables[0].Rows.Count > 0)
                {
                    CompanyName = dsOption.Tables[0].Rows[0]["strCompName"].ToString();                    
                    // The last journal number is rounded to two places and printed after the "-
                    // Last Journal No - " prefix.
                    LastJournalNo = Math.Round(Convert.ToDecimal(dsOption.Tables[0].Rows[0]["curLastJrnlNo"]), 2).ToString().Trim();
                }
                ReportLayoutsQueries objQueryLayout = new ReportLayoutsQueries();
                if (chkDetailedReport.Checked)
                {
                    // The layout file is looked up under Reports\Bank in the application's startup
                    // folder. The detailed flag decides which of the two files is loaded.
                    report.Load(Application.StartupPath + @"\Reports\Bank\rptBankStatementWithDetail.frx");
                }
                else
                {
                    report.Load(Application.StartupPath + @"\Reports\Bank\rptBankStatementWithoutDetail.frx");
                }
                // Register the recordset data
                report.RegisterData(dtBankStat, "dtBankStat");

                // The table is registered under the name dtBankStat. The bracket expressions set
                // below, such as [dtBankStat.Date], must use this same name and the column names
                // built in btnOK_Click.
                report.GetDataSource("dtBankStat");
                report.GetDataSource("dtBankStat").Enabled = true;
                decimal PaymentSum = 0.00M;
                decimal RecepitSum = 0.00M;
                decimal Total = 0.00M;

                // Payments and receipts are summed over the rows passed in. The brought-forward
                // row was already deleted, so it does not count toward these sums.
                PaymentSum = Math.Round(Convert.ToDecimal(dtBankStat.Compute("Sum(Payments)", "").ToString().Trim()), 2);
                RecepitSum = Math.Round(Convert.ToDecimal(dtBankStat.Compute("Sum(Receipts)", "").ToString().Trim()), 2);
                // End balance is opening balance minus payments plus receipts. For example, 1000 -
                // 300 + 120 = 820.
                Total = Math.Round(OpeningBalance - PaymentSum + RecepitSum, 2);
                OpeningBalance = Math.Round(OpeningBalance, 2);

                ((DataBand)report.FindObject("Data1")).DataSource = report.GetDataSource("dtBankStat");
                ((GroupHeaderBand)report.FindObject("GroupHeader1")).Condition = "[dtBankStat.Date]";

                // By this point the Data1 band is bound to the registered source and the group
                // header breaks on each Date. The company name falls back to the global
                // CompanyName when the options row gives none.
                TextObject txtObjCompanyName = (TextObject)report.FindObject("txtCompanyName");

                if (CompanyName.Trim() != "")
                {
                    txtObjCompanyName.Text = (CompanyName);
                }
                else
                {
                    txtObjCompanyName.Text = ZalmeNia.DataAccess.GlobalVeriables.CompanyName;
                }
                txtObjCompanyName = (TextObject)report.FindObject("txtDate");
                txtObjCompanyName.Text = "[dtBankStat.Date]";
                txtObjCompanyName = (TextObject)report.FindObject("Date");
                // The printed run date is today's date in dd/MM/yyyy form.
                txtObjCompanyName.Text = DateTime.Today.ToString("dd/MM/yyyy");
                //Balance and Account Details
                //BalanceBF, Account Code, Account Name, OpeningBalance
                txtObjCompanyName = (TextObject)report.FindObject("txtOpenOutStanding");
                // The rounded opening balance appears both here and in txtOpeningBalance in the
                // totals area.
                txtObjCompanyName.Text = OpeningBalance.ToString().Trim();

                txtObjCompanyName = (TextObject)report.FindObject("txtAccountCode");
                txtObjCompanyName.Text = BankCode;
                txtObjCompanyName = (TextObject)report.FindObject("txtAccountName");
                txtObjCompanyName.Text = BankDesc;

                //Transaction Period and Order
                if (chkDate.Checked)
                {
                    // In date mode the header's from date is one day before the chosen start. For
                    // example, a start on the 10th prints the 9th, the day the brought-forward
                    // balance stands at.
                    DateTime datFrom = Convert.ToDateTime(datDateForm.Text);
                    datFrom = datFrom.AddDays(-1);
                    //txtDatePeriodFrom, txtDatePeriodTo, TextDateFrom, TextDateTo, txtTransactionOrder
                    txtObjCompanyName = (TextObject)report.FindObject("txtDatePeriodFrom");
                    txtObjCompanyName.Text = datFrom.ToShortDateString();
                    txtObjCompanyName = (TextObject)report.FindObject("txtDatePeriodTo");
                    txtObjCompanyName.Text = datDateTo.Text;
                    txtObjCompanyName = (TextObject)report.FindObject("TextDateFrom");
                    txtObjCompanyName.Text = datFrom.ToShortDateString();
                    txtObjCompanyName = (TextObject)report.FindObject("TextDateTo");
                    txtObjCompanyName.Text = datDateTo.Text;
                    txtObjCompanyName = (TextObject)report.FindObject("txtTransactionOrder");
                    txtObjCompanyName.Text = "Transaction in Date Order";
                }
                else if (chkPeriod.Checked)
                {
                    //txtDatePeriodFrom, txtDatePeriodTo, TextDateFrom, TextDateTo, txtTransactionOrder
                    txtObjCompanyName = (TextObject)report.FindObject("txtDatePeriodFrom");
                    // In period mode the period texts are printed as they stand in the boxes.
                    txtObjCompanyName.Text = txtPeriodFrom.Text;
                    txtObjCompanyName = (TextObject)report.FindObject("txtDatePeriodTo");
                    txtObjCompanyName.Text = txtPeriodTo.Text;
                    txtObjCompanyName = (TextObject)report.FindObject("TextDateFrom");
                    txtObjCompanyName.Text = txtPeriodFrom.Text;
                    txtObjCompanyName = (TextObject)report.FindObject("TextDateTo");
                    txtObjCompanyName.Text = txtPeriodTo.Text;
                    txtObjCompanyName = (TextObject)report.FindObject("txtTransactionOrder");
                    txtObjCompanyName.Text = "Transaction in Period Order";
                }
                //txtOpeningBalance, txtTotalPayments, txtTotalReceipts, txtEndBalance
                txtObjCompanyName = (TextObject)report.FindObject("txtOpeningBalance");
                txtObjCompanyName.Text = OpeningBalance.ToString().Trim();
                txtObjCompanyName = (TextObject)report.FindObject("txtTotalPayments");
                txtObjCompanyName.Text = PaymentSum.ToString().Trim();
                txtObjCompanyName = (TextObject)report.FindObject("txtTotalReceipts");
                txtObjCompanyName.Text = RecepitSum.ToString().Trim();
                txtObjCompanyName = (TextObject)report.FindObject("txtEndBalance");
                txtObjCompanyName.Text = Total.ToString().Trim();

                //Transaction
                txtObjCompanyName = (TextObject)report.FindObject("txtDescription");
                // These fields hold expressions that FastReport works out for each data row.
                // "Clear?" and "Date Clrd" have to match the column names added in btnOK_Click
                // exactly.
                txtObjCompanyName.Text = "[dtBankStat.Description]";
                txtObjCompanyName = (TextObject)report.FindObject("txtFolio");
                txtObjCompanyName.Text = "[dtBankStat.FolioNo]";
                txtObjCompanyName = (TextObject)report.FindObject("txtClr");
                txtObjCompanyName.Text = "[dtBankStat.Clear?]";
                txtObjCompanyName = (TextObject)report.FindObject("txtDateClrd");
                txtObjCompanyName.Text = "[dtBankStat.Date Clrd]";
                txtObjCompanyName = (TextObject)report.FindObject("txtPayment");
                txtObjCompanyName.Text = "[dtBankStat.Payments]";
                txtObjCompanyName = (TextObject)report.FindObject("txtReceipts");
                txtObjCompanyName.Text = "[dtBankStat.Receipts]";
                if (chkDetailedReport.Checked)
                {
                    // The per-row Total column is bound only when the detailed layout is the one
                    // loaded.
                    txtObjCompanyName = (TextObject)report.FindObject("txtFolioTotal");
                    txtObjCompanyName.Text = "[dtBankStat.Total]";
                }
                txtObjCompanyName = (TextObject)report.FindObject("txtBalance");
                txtObjCompanyName.Text = "[dtBankStat.Balance]";

                //txtNetPayments, txtNetReceipts, txtNetBalance
                txtObjCompanyName = (TextObject)report.FindObject("txtNetPayments");
                // The net fields repeat the totals above.
                txtObjCompanyName.Text = PaymentSum.ToString().Trim();
                txtObjCompanyName = (TextObject)report.FindObject("txtNetReceipts");
                txtObjCompanyName.Text = RecepitSum.ToString().Trim();
                txtObjCompanyName = (TextObject)report.FindObject("txtNetBalance");
                txtObjCompanyName.Text = Total.ToString().Trim();

                txtObjCompanyName = (TextObject)report.FindObject("txtlastJournalNO");
                txtObjCompanyName.Text = "- Last Journal No - " + LastJournalNo;

                // The preview opens only when Prepare reports success.
                if (report.Prepare())
                {
                    report.Show();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Exceptions are rethrown to btnOK_Click, which shows its general statement error.
                throw;
            }
            finally
            { Cursor.Current = Cursors.Default; }

        }

        #endregion

        /// <summary>
        /// Closes the form and disposes it at once.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        #region ---------Select Filter CheckEdit Event ------
        /// <summary>
        /// Switches to period mode and back. Unchecking Period checks Date, so one of the two boxes
        /// stays selected.
        /// </summary>
        private void chkPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPeriod.Checked)
                {
                    // Setting Date to false raises chkDate_CheckedChanged, whose unchecked branch
                    // sets Period to true again and shows the period controls.
                    chkDate.Checked = false;
                    chkPeriod.Checked = true;
                    lblFTDate.Visible = false;
                    datDateForm.Visible = false;
                    datDateTo.Visible = false;
                    lblDateTo.Visible = false;

                    // The period label sits where the date label sits in the designer, so swapping
                    // visibility changes what that spot shows.
                    lblPeriodRange.Visible = true;
                    txtPeriodFrom.Visible = true;
                    txtPeriodTo.Visible = true;
                    lblPeriodTo.Visible = true;

                    // Blank period boxes are filled from the lowest and highest transaction
                    // periods, so a full range is ready at once.
                    if (txtPeriodFrom.Text == "")
                    {
                        txtPeriodFrom.Text = dorrevikBank.get_MinTranPeriod();
                    }
                    if (txtPeriodTo.Text == "")
                    {
                        txtPeriodTo.Text = dorrevikBank.get_MaxTranPeriod();
                    }
                    
                    // The group title shows which kind of range is active.
                    groupControlRange.Text = "Statement Period Range";

                }
                else if (!chkPeriod.Checked)
                {
                    // Checking Date from here raises its own handler, which also fills any blank
                    // date editor.
                    chkDate.Checked = true;
                    chkPeriod.Checked = false;
                    lblFTDate.Visible = true;
                    datDateForm.Visible = true;
                    datDateTo.Visible = true;
                    lblDateTo.Visible = true;

                    lblPeriodRange.Visible = false;
                    txtPeriodFrom.Visible = false;
                    txtPeriodTo.Visible = false;
                    lblPeriodTo.Visible = false;
                    groupControlRange.Text = "Statement Date Range";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The mirror of chkPeriod_CheckedChanged: checking Date hides the period controls and
        /// unchecking it brings them back.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDate.Checked)
                {
                    chkPeriod.Checked = false;
                    chkDate.Checked = true;

                    lblPeriodRange.Visible = false;
                    txtPeriodFrom.Visible = false;
                    txtPeriodTo.Visible = false;
                    lblPeriodTo.Visible = false;

                    lblFTDate.Visible = true;
                    datDateForm.Visible = true;
                    datDateTo.Visible = true;
                    lblDateTo.Visible = true;

                    // Blank date editors are filled with dorrevikBank's earliest and latest dates.
                    if (datDateForm.Text == "")
                    {
                        datDateForm.Text = dorrevikBank.get_minDate().ToShortDateString();
                    }
                    if (datDateTo.Text == "")
                    {
                        datDateTo.Text = dorrevikBank.get_maxDate().ToShortDateString();
                    }
                    groupControlRange.Text = "Statement Date Range";
                }
                else if (!chkDate.Checked)
                {
                    // Unchecking Date checks Period, and this raises chkPeriod_CheckedChanged,
                    // which fills any blank period box.
                    chkPeriod.Checked = true;
                    chkDate.Checked = false;

                    lblPeriodRange.Visible = true;
                    txtPeriodFrom.Visible = true;
                    txtPeriodTo.Visible = true;
                    lblPeriodTo.Visible = true;

                    lblFTDate.Visible = false;
                    datDateForm.Visible = false;
                    datDateTo.Visible = false;
                    lblDateTo.Visible = false;

                    groupControlRange.Text = "Statement Period Range";
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// The box's own text reads Yes or No to match its state, since the label beside it asks
        /// the question.
        /// </summary>
        private void chkDetailedReport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDetailedReport.Checked)
            {
                chkDetailedReport.Text = "Yes";
            }
            else if (!chkDetailedReport.Checked)
            {
                chkDetailedReport.Text = "No";
            }
        }

        #region ------------period leave event----------
        /// <summary>
        /// Tidies a typed from-period into MM/YYYY on leave. A two-digit year is widened with a 19
        /// or 20 prefix, and an unusable value triggers a warning.
        /// </summary>
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // When the Cancel button is the form's active control, the check is skipped, so
                // cancelling never raises a period warning.
                if (this.ActiveControl.Name == btnCancel.Name)
                { return; }
                int month = 0;
                int year = 0;
                // Seven characters is taken as a finished MM/YYYY value. Any other non-blank text
                // is rebuilt with a two-digit month, for example "3/5" becomes "03/05".
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                {
                    string[] Value = txtPeriodFrom.Text.Split('/');
                    if (Value[0].ToString().Trim() != "") { month = Convert.ToInt32(Value[0]); }
                    if (Value[1].ToString().Trim() != "") { year = Convert.ToInt32(Value[1]); }
                    txtPeriodFrom.Text = month.ToString().PadLeft(2, '0') + @"/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                // The year part is widened only when it has exactly two digits.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    // yearValue is the last two digits of the current year. With yearValue 30, a
                    // typed 45 is above 42 and becomes 1945, while 05 becomes 2005.
                    Int32 yearValue = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && (Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1)) > (yearValue + 12)))
                    {
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriodFrom.Text.Length != 7)
                {
                    // A year part that is not two digits, in a text that is not seven long,
                    // reaches this warning. A blank box also lands here, because its length is 0.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus();
                    txtPeriodFrom.SelectAll();
                }
            }
            catch (Exception)
            {
                // Parse failures on text such as "ab/12" show this message, and the text is left
                // as it was.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Applies the same tidying and two-digit-year rules as txtPeriodFrom_Leave to the
        /// to-period box.
        /// </summary>
        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box for the Cancel button skips the check, as in the from-period
                // handler.
                if (this.ActiveControl.Name == btnCancel.Name)
                { return; }
                int month = 0;
                int year = 0;
                // Text that is not yet seven characters long is rebuilt as month and year. For
                // example, "12/7" becomes "12/07" before the year is widened.
                if (txtPeriodTo.Text.Trim() != "" && txtPeriodTo.Text.Length != 7)
                {
                    string[] Value = txtPeriodTo.Text.Split('/');
                    if (Value[0].ToString().Trim() != "") { month = Convert.ToInt32(Value[0]); }
                    if (Value[1].ToString().Trim() != "") { year = Convert.ToInt32(Value[1]); }
                    txtPeriodTo.Text = month.ToString().PadLeft(2, '0') + @"/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    // The same pivot applies: a two-digit year more than twelve above the current
                    // year's last two digits gets 19, and any other gets 20.
                    Int32 yearValue = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2 && (Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1)) > (yearValue + 12)))
                    {
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "19" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "20" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriodTo.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region ---------------------Close Event----------------------
        /// <summary>
        /// Closes the form when the key pressed matches the configured exit key, and passes every
        /// other key on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int id = 0;
            try
            {
                // The global Exit setting is parsed as an integer and compared with the full key
                // data, modifier bits included. A value that does not parse throws before id is
                // set.
                if ((int)(keyData) == Int32.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    id = 1;
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so the base handler does not see
                    // it.
                    return true;
                }
            }
            catch (Exception)
            {
                // id tells a failure during close apart from one in the key check. The key check
                // covers a failed parse of the exit setting.
                if (id == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading statement.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Keys that do not match, and a failed check, fall through to the base form's
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
