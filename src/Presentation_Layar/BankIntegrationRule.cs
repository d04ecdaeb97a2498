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
    /// Keeps the bank integration rules: a grid of the saved rules, optionally of one bank
    /// account, with the focused rule's test shown below it. New and Edit open the rule dialog,
    /// Delete removes the rule's master and detail rows.
    /// </summary>
    public partial class BankIntegrationRule : DevExpress.XtraEditors.XtraForm
    {
        private NLAccListProperties objRules = new NLAccListProperties();
        private NLAccountList objNLAccount = new NLAccountList();
        private DataTable dtRules = new DataTable();
        private const string AllBanks = "All Bank Accounts";

        public BankIntegrationRule()
        {
            InitializeComponent();
        }

        private void BankIntegrationRule_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cmbBank.Properties.Items.Clear();
                cmbBank.Properties.Items.Add(AllBanks);
                DataTable dtBanks = objRules.getAllBankNames().Tables[0];
                foreach (DataRow dr in dtBanks.Rows)
                {
                    cmbBank.Properties.Items.Add(dr["Code"].ToString().Trim());
                }
                cmbBank.SelectedIndex = 0;
                bindRules("");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading bank rules.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the rule list and focuses the rule of the given name when it is still there.
        /// </summary>
        private void bindRules(string focusRule)
        {
            DataTable dtList = objRules.getAllBankRuleList().Tables[0];
            dtRules = new DataTable();
            dtRules.Columns.Add("Rule Name", typeof(string));
            dtRules.Columns.Add("Bank A/C", typeof(string));
            dtRules.Columns.Add("Money", typeof(string));
            dtRules.Columns.Add("Post As", typeof(string));
            dtRules.Columns.Add("Nominal A/C", typeof(string));
            foreach (DataRow dr in dtList.Rows)
            {
                dtRules.Rows.Add(dr["strBankRuleName"].ToString().Trim(), dr["strBankAccount"].ToString().Trim(),
                    dr["strMoney"].ToString().Trim() == "Debit" ? "Money In" : "Money Out",
                    dr["strTranType"].ToString().Trim(), dr["strAccount"].ToString().Trim());
            }
            dtRules.AcceptChanges();
            DataView dv = dtRules.DefaultView;
            dv.Sort = "[Bank A/C], [Rule Name]";
            string bank = cmbBank.SelectedItem == null ? AllBanks : cmbBank.SelectedItem.ToString();
            dv.RowFilter = bank == AllBanks ? "" : "[Bank A/C] = '" + bank.Replace("'", "''") + "'";
            grdRules.DataSource = dv;
            grdvwRules.PopulateColumns();
            grdvwRules.BestFitColumns();
            if (focusRule != "")
            {
                for (int i = 0; i < grdvwRules.RowCount; i++)
                {
                    DataRow dr = grdvwRules.GetDataRow(i);
                    if (dr != null && dr["Rule Name"].ToString() == focusRule)
                    {
                        grdvwRules.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            showRuleDetail();
        }

        private string focusedRuleName()
        {
            DataRow dr = grdvwRules.GetDataRow(grdvwRules.FocusedRowHandle);
            return dr == null ? "" : dr["Rule Name"].ToString();
        }

        /// <summary>
        /// Shows the focused rule's test in words under the grid.
        /// </summary>
        private void showRuleDetail()
        {
            string name = focusedRuleName();
            if (name == "")
            {
                lblDetail.Text = "No bank rule selected.";
                return;
            }
            DataSet ds = objRules.getSpecificBankRuleDetails(name);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                lblDetail.Text = "Rule " + name + " has no test.";
                return;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            string text = "If the description " + (dr["strDescContain"].ToString().Trim() == "" ? "Is the same as" : dr["strDescContain"].ToString().Trim()).ToLower() +
                " \"" + dr["strDescText"].ToString().Trim() + "\"";
            if (dr["strCompareCondition"].ToString().Trim() != "")
            {
                text = text + " and the amount " + dr["strCompareCondition"].ToString().Trim().ToLower() + " " + dr["curAmount"].ToString().Trim();
            }
            text = text + ", post " + dr["strTranType"].ToString().Trim();
            if (dr["strCustAccount"].ToString().Trim() != "") text = text + " for " + dr["strCustAccount"].ToString().Trim();
            if (dr["strNLAccount"].ToString().Trim() != "") text = text + " to " + dr["strNLAccount"].ToString().Trim();
            if (dr["strVatCode"].ToString().Trim() != "") text = text + " with VAT code " + dr["strVatCode"].ToString().Trim();
            if (dr["strProductCode"].ToString().Trim() != "") text = text + ", product " + dr["strProductCode"].ToString().Trim();
            lblDetail.Text = text + ".";
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bindRules(focusedRuleName());
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading bank rules.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwRules_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                showRuleDetail();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading bank rule.", GlobalVeriables.CompanyName);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                BankRule frmRule = new BankRule();
                string bank = cmbBank.SelectedItem == null ? AllBanks : cmbBank.SelectedItem.ToString();
                frmRule.BankAcc = bank == AllBanks ? "" : bank;
                frmRule.ShowDialog();
                if (frmRule.IsSaved)
                {
                    bindRules(frmRule.RuleName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding bank rule.", GlobalVeriables.CompanyName);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string name = focusedRuleName();
                if (name == "")
                {
                    XtraMessageBox.Show("Please select a bank rule.", GlobalVeriables.CompanyName);
                    return;
                }
                BankRule frmRule = new BankRule();
                frmRule.RuleName = name;
                frmRule.ShowDialog();
                if (frmRule.IsSaved)
                {
                    bindRules(frmRule.RuleName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while editing bank rule.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwRules_DoubleClick(object sender, EventArgs e)
        {
            btnEdit_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string name = focusedRuleName();
            if (name == "")
            {
                XtraMessageBox.Show("Please select a bank rule.", GlobalVeriables.CompanyName);
                return;
            }
            if (XtraMessageBox.Show("Do you want to delete bank rule " + name + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            SqlConnection con = Connection.getDbConn();
            SqlTransaction tran = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                con.Open();
                tran = con.BeginTransaction();
                objNLAccount.DeleteBankRule(tran, name);
                tran.Commit();
                bindRules("");
            }
            catch (Exception)
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                XtraMessageBox.Show("An error occurred while deleting bank rule.", GlobalVeriables.CompanyName);
            }
            finally
            {
                con.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
