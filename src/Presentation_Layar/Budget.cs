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
    /// Maintenance of nominal budgets: a budget code names one account (optionally one analysis
    /// code) for one year, with a debit or credit budget for each period of the year. The
    /// custom-layout reports read tblBudgetHeader and tblBudgetDetail for their budget columns.
    /// </summary>
    public partial class Budget : DevExpress.XtraEditors.XtraForm
    {
        AddJournalEntry objJournal = new AddJournalEntry();
        NLAccountList objNLAccList = new NLAccountList();
        /// <summary>
        /// All budget headers in code order; navigation moves through it.
        /// </summary>
        private DataTable dtBudgets = new DataTable();
        private DataTable dtPeriods;
        private int currentIndex = -1;
        private int intNoOfPeriods = 12;
        private int intCrntYear = DateTime.Now.Year;
        private bool IsOnAdding;
        private bool IsEdit;

        public Budget()
        {
            InitializeComponent();
        }

        private void Budget_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet dsSettings = objJournal.getNLSettings();
                if (dsSettings != null && dsSettings.Tables[0].Rows.Count > 0)
                {
                    if (dsSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString() != "")
                        intNoOfPeriods = Convert.ToInt32(dsSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                    if (dsSettings.Tables[0].Rows[0]["intCrntYear"].ToString() != "")
                        intCrntYear = Convert.ToInt32(dsSettings.Tables[0].Rows[0]["intCrntYear"]);
                }
                loadBudgetList();
                EnableDisable(false);
                showBudget(dtBudgets.Rows.Count > 0 ? 0 : -1);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading budgets.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void loadBudgetList()
        {
            dtBudgets = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select strBudgetCode, strBudgetDesc, intYearNo, strNlAccCode, strAnalCode from tblBudgetHeader order by strBudgetCode").Tables[0];
        }

        /// <summary>
        /// Shows the budget at a position of the list (-1 shows an empty form) with one line per
        /// period; periods without a stored amount show zero.
        /// </summary>
        private void showBudget(int index)
        {
            currentIndex = index;
            string code = "";
            int year = intCrntYear;
            if (index >= 0 && index < dtBudgets.Rows.Count)
            {
                DataRow dr = dtBudgets.Rows[index];
                code = dr["strBudgetCode"].ToString();
                txtCode.Text = code;
                txtDescription.Text = dr["strBudgetDesc"].ToString();
                year = dr["intYearNo"].ToString() != "" ? Convert.ToInt32(dr["intYearNo"]) : intCrntYear;
                txtYear.Text = year.ToString();
                txtAccount.Text = dr["strNlAccCode"].ToString();
                txtAnalysis.Text = dr["strAnalCode"].ToString();
                lblAccountName.Text = getAccountName(txtAccount.Text);
            }
            else
            {
                ClearField();
                txtYear.Text = year.ToString();
            }
            dtPeriods = new DataTable();
            dtPeriods.Columns.Add("Period", typeof(int));
            dtPeriods.Columns.Add("Debit", typeof(decimal));
            dtPeriods.Columns.Add("Credit", typeof(decimal));
            DataTable dtDetail = code != "" ? SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select intPeriod, curBudgetDr, curBudgetCr from tblBudgetDetail where strBudgetCode = @BudgetCode",
                new SqlParameter("@BudgetCode", code)).Tables[0] : null;
            for (int p = 1; p <= intNoOfPeriods; p++)
            {
                decimal dr_ = 0, cr_ = 0;
                if (dtDetail != null)
                {
                    DataRow[] rows = dtDetail.Select("intPeriod = " + p);
                    if (rows.Length > 0)
                    {
                        dr_ = rows[0]["curBudgetDr"].ToString() != "" ? Convert.ToDecimal(rows[0]["curBudgetDr"]) : 0;
                        cr_ = rows[0]["curBudgetCr"].ToString() != "" ? Convert.ToDecimal(rows[0]["curBudgetCr"]) : 0;
                    }
                }
                dtPeriods.Rows.Add(p, Math.Round(dr_, 2, MidpointRounding.AwayFromZero), Math.Round(cr_, 2, MidpointRounding.AwayFromZero));
            }
            grdPeriods.DataSource = dtPeriods;
            grdvwPeriods.PopulateColumns();
            grdvwPeriods.Columns["Period"].OptionsColumn.AllowEdit = false;
            grdvwPeriods.Columns["Debit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grdvwPeriods.Columns["Debit"].DisplayFormat.FormatString = "n2";
            grdvwPeriods.Columns["Credit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grdvwPeriods.Columns["Credit"].DisplayFormat.FormatString = "n2";
            grdvwPeriods.Columns["Debit"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
            grdvwPeriods.Columns["Credit"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
            grdvwPeriods.OptionsBehavior.Editable = IsOnAdding || IsEdit;
            navButtons();
        }

        private string getAccountName(string accCode)
        {
            if (accCode.Trim() == "")
            {
                return "";
            }
            return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                "select strNLAccName from tblAccountMaster where strNLAccCode = @AccCode", new SqlParameter("@AccCode", accCode.Trim())));
        }

        private void ClearField()
        {
            txtCode.Text = "";
            txtDescription.Text = "";
            txtYear.Text = "";
            txtAccount.Text = "";
            txtAnalysis.Text = "";
            lblAccountName.Text = "";
        }

        /// <summary>
        /// Editing opens the entry fields and the period amounts and closes navigation; the
        /// code stays fixed once saved.
        /// </summary>
        private void EnableDisable(bool editing)
        {
            txtCode.Enabled = editing && IsOnAdding;
            txtDescription.Enabled = txtYear.Enabled = txtAccount.Enabled = txtAnalysis.Enabled = editing;
            btnAccountSearch.Enabled = btnAnalysisSearch.Enabled = editing;
            grdvwPeriods.OptionsBehavior.Editable = editing;
            btnAdd.Enabled = !editing;
            btnDelete.Enabled = !editing && currentIndex >= 0;
            btnEdit.Text = editing ? "Save" : "Edit";
            btnEdit.Enabled = editing || currentIndex >= 0;
            btnCancel.Text = editing ? "Cancel" : "Close";
            navButtons();
        }

        private void navButtons()
        {
            bool canNavigate = !(IsOnAdding || IsEdit) && dtBudgets.Rows.Count > 0;
            btnFirst.Enabled = btnPrev.Enabled = canNavigate && currentIndex > 0;
            btnNext.Enabled = btnLast.Enabled = canNavigate && currentIndex < dtBudgets.Rows.Count - 1;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                IsOnAdding = true;
                IsEdit = false;
                showBudget(-1);
                EnableDisable(true);
                txtCode.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding budget.", GlobalVeriables.CompanyName);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnEdit.Text == "Edit")
                {
                    if (currentIndex < 0)
                    {
                        return;
                    }
                    IsEdit = true;
                    EnableDisable(true);
                    txtDescription.Focus();
                    return;
                }
                grdvwPeriods.CloseEditor();
                if (!Isvalidate())
                {
                    return;
                }
                saveBudget();
                string savedCode = txtCode.Text.Trim();
                IsOnAdding = false;
                IsEdit = false;
                loadBudgetList();
                int index = 0;
                for (int i = 0; i < dtBudgets.Rows.Count; i++)
                {
                    if (dtBudgets.Rows[i]["strBudgetCode"].ToString() == savedCode)
                    {
                        index = i;
                    }
                }
                showBudget(index);
                EnableDisable(false);
                XtraMessageBox.Show("Budget saved successfully.", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving budget.", GlobalVeriables.CompanyName);
            }
        }

        public bool Isvalidate()
        {
            if (txtCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("Budget code should be entered.", GlobalVeriables.CompanyName);
                txtCode.Focus();
                return false;
            }
            if (IsOnAdding && Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                "select count(*) from tblBudgetHeader where strBudgetCode = @BudgetCode", new SqlParameter("@BudgetCode", txtCode.Text.Trim()))) > 0)
            {
                XtraMessageBox.Show("Budget code already exists.", GlobalVeriables.CompanyName);
                txtCode.Focus();
                txtCode.SelectAll();
                return false;
            }
            int year;
            if (!int.TryParse(txtYear.Text.Trim(), out year) || year < 1900 || year > 9999)
            {
                XtraMessageBox.Show("Enter a valid year.", GlobalVeriables.CompanyName);
                txtYear.Focus();
                return false;
            }
            if (getAccountName(txtAccount.Text) == "")
            {
                XtraMessageBox.Show("Enter a valid nominal account.", GlobalVeriables.CompanyName);
                txtAccount.Focus();
                return false;
            }
            if (txtAnalysis.Text.Trim() != "")
            {
                DataSet dsAnal = objNLAccList.getNLAnalysisCode(txtAnalysis.Text.Trim());
                if (dsAnal.Tables[0].Rows.Count == 0)
                {
                    XtraMessageBox.Show("Enter a valid analysis code.", GlobalVeriables.CompanyName);
                    txtAnalysis.Focus();
                    return false;
                }
            }
            foreach (DataRow dr in dtPeriods.Rows)
            {
                decimal dr_ = dr["Debit"].ToString() != "" ? Convert.ToDecimal(dr["Debit"]) : 0;
                decimal cr_ = dr["Credit"].ToString() != "" ? Convert.ToDecimal(dr["Credit"]) : 0;
                if (dr_ < 0 || cr_ < 0)
                {
                    XtraMessageBox.Show("Budget amounts can not be negative (period " + dr["Period"] + ").", GlobalVeriables.CompanyName);
                    return false;
                }
                if (dr_ > 0 && cr_ > 0)
                {
                    XtraMessageBox.Show("Debit and credit both should not be greater than zero (period " + dr["Period"] + ").", GlobalVeriables.CompanyName);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the header and all period lines again in one transaction.
        /// </summary>
        private void saveBudget()
        {
            string code = txtCode.Text.Trim();
            string analCode = txtAnalysis.Text.Trim();
            string anal1 = "", anal2 = "", anal3 = "";
            if (analCode != "")
            {
                DataSet dsAnal = objNLAccList.getNLAnalysisCode(analCode);
                if (dsAnal.Tables[0].Rows.Count > 0)
                {
                    anal1 = dsAnal.Tables[0].Rows[0]["strAnal1Code"].ToString();
                    anal2 = dsAnal.Tables[0].Rows[0]["strAnal2Code"].ToString();
                    anal3 = dsAnal.Tables[0].Rows[0]["strAnal3Code"].ToString();
                }
            }
            using (SqlConnection conn = Connection.getDbConn())
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, "delete from tblBudgetDetail where strBudgetCode = @BudgetCode", new SqlParameter("@BudgetCode", code));
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text, "delete from tblBudgetHeader where strBudgetCode = @BudgetCode", new SqlParameter("@BudgetCode", code));
                    SqlHelper.ExecuteNonQuery(trans, CommandType.Text,
                        "insert into tblBudgetHeader (strBudgetCode, strBudgetDesc, intYearNo, strNlAccCode, strAnalCode, strAnal1Code, strAnal2Code, strAnal3Code, strUserId, datModifiedOn, strVerNo) " +
                        "values (@BudgetCode, @BudgetDesc, @YearNo, @NlAccCode, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @UserId, @ModifiedOn, @VerNo)",
                        new SqlParameter("@BudgetCode", code),
                        new SqlParameter("@BudgetDesc", txtDescription.Text.Trim()),
                        new SqlParameter("@YearNo", Convert.ToInt64(txtYear.Text.Trim())),
                        new SqlParameter("@NlAccCode", txtAccount.Text.Trim()),
                        new SqlParameter("@AnalCode", analCode),
                        new SqlParameter("@Anal1Code", anal1),
                        new SqlParameter("@Anal2Code", anal2),
                        new SqlParameter("@Anal3Code", anal3),
                        new SqlParameter("@UserId", GlobalVeriables.UserID ?? ""),
                        new SqlParameter("@ModifiedOn", DateTime.Now),
                        new SqlParameter("@VerNo", GlobalVeriables.VersionNo ?? ""));
                    foreach (DataRow dr in dtPeriods.Rows)
                    {
                        SqlHelper.ExecuteNonQuery(trans, CommandType.Text,
                            "insert into tblBudgetDetail (strBudgetCode, intPeriod, curBudgetDr, curBudgetCr, strUserId, datModifiedOn, strVerNo) " +
                            "values (@BudgetCode, @Period, @BudgetDr, @BudgetCr, @UserId, @ModifiedOn, @VerNo)",
                            new SqlParameter("@BudgetCode", code),
                            new SqlParameter("@Period", Convert.ToInt32(dr["Period"])),
                            new SqlParameter("@BudgetDr", dr["Debit"].ToString() != "" ? Convert.ToDecimal(dr["Debit"]) : 0m),
                            new SqlParameter("@BudgetCr", dr["Credit"].ToString() != "" ? Convert.ToDecimal(dr["Credit"]) : 0m),
                            new SqlParameter("@UserId", GlobalVeriables.UserID ?? ""),
                            new SqlParameter("@ModifiedOn", DateTime.Now),
                            new SqlParameter("@VerNo", GlobalVeriables.VersionNo ?? ""));
                    }
                    trans.Commit();
                }
                catch (Exception)
                {
                    trans.Rollback();
                    throw;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentIndex < 0)
                {
                    return;
                }
                string code = txtCode.Text.Trim();
                if (XtraMessageBox.Show("Do you want to delete the budget " + code + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();
                    try
                    {
                        SqlHelper.ExecuteNonQuery(trans, CommandType.Text, "delete from tblBudgetDetail where strBudgetCode = @BudgetCode", new SqlParameter("@BudgetCode", code));
                        SqlHelper.ExecuteNonQuery(trans, CommandType.Text, "delete from tblBudgetHeader where strBudgetCode = @BudgetCode", new SqlParameter("@BudgetCode", code));
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
                loadBudgetList();
                showBudget(dtBudgets.Rows.Count == 0 ? -1 : Math.Min(currentIndex, dtBudgets.Rows.Count - 1));
                EnableDisable(false);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting budget.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")
                {
                    if (XtraMessageBox.Show("Do you want to exit from the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                    IsOnAdding = false;
                    IsEdit = false;
                    showBudget(dtBudgets.Rows.Count == 0 ? -1 : Math.Max(0, Math.Min(currentIndex, dtBudgets.Rows.Count - 1)));
                    EnableDisable(false);
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancelling.", GlobalVeriables.CompanyName);
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            showBudget(0);
            EnableDisable(false);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            showBudget(Math.Max(0, currentIndex - 1));
            EnableDisable(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            showBudget(Math.Min(dtBudgets.Rows.Count - 1, currentIndex + 1));
            EnableDisable(false);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            showBudget(dtBudgets.Rows.Count - 1);
            EnableDisable(false);
        }

        private void btnAccountSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsNLAccount = true;
                SearchProduct frmSearch = new SearchProduct();
                frmSearch.ShowDialog();
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtAccount.Text = GlobalVeriables.searchItem;
                    lblAccountName.Text = getAccountName(txtAccount.Text);
                }
                GlobalVeriables.searchItem = string.Empty;
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
        }

        private void btnAnalysisSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsNLAnalysis = true;
                SearchProduct frmSearch = new SearchProduct();
                frmSearch.ShowDialog();
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtAnalysis.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnalysis = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting analysis.", GlobalVeriables.CompanyName);
            }
        }

        private void txtAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                lblAccountName.Text = getAccountName(txtAccount.Text);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }

        private void txtAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnAccountSearch_Click(sender, e);
            }
        }

        private void txtAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnAnalysisSearch_Click(sender, e);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key as an integer key code in text.
                if (keyData == (System.Windows.Forms.Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    return true;
                }
            }
            catch (System.Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
