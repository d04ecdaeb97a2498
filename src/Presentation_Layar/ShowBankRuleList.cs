using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Lists the statement lines that the bank account's rules match, one row per rule and line,
    /// and lets the user tick in Apply? the lines to post as the rule says. The reconciliation
    /// fills dtbankRule before ShowDialog and reads it back afterwards: every row whose Apply?
    /// is true is posted. Cancel clears every tick.
    /// </summary>
    public partial class ShowBankRuleList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The rule matches (Column1, Condition, strDescText, Post, NominalAC, ifAmount,
        /// CompareCondition, VATCode, CustAC, ProdCode, Date, Description, Credit, Debit, Apply?).
        /// </summary>
        public static DataTable dtbankRule;

        public ShowBankRuleList()
        {
            InitializeComponent();
        }

        private void ShowBankRuleList_Load(object sender, EventArgs e)
        {
            try
            {
                if (dtbankRule == null)
                {
                    dtbankRule = new DataTable();
                }
                if (!dtbankRule.Columns.Contains("Apply?"))
                {
                    dtbankRule.Columns.Add("Apply?", typeof(bool));
                }
                grdRuleList.DataSource = dtbankRule.DefaultView;
                grdvwRuleList.PopulateColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdvwRuleList.Columns)
                {
                    // Only the tick is edited here; the rule and line values are shown as found.
                    col.OptionsColumn.AllowEdit = col.FieldName == "Apply?";
                }
                setCaption("Column1", "Match On");
                setCaption("Condition", "Condition");
                setCaption("strDescText", "Rule Text");
                setCaption("Post", "Post As");
                setCaption("NominalAC", "Nominal A/C");
                setCaption("ifAmount", "Rule Amount");
                setCaption("CompareCondition", "Amount Test");
                setCaption("VATCode", "VAT Code");
                setCaption("CustAC", "Account");
                setCaption("ProdCode", "Product");
                if (grdvwRuleList.Columns["Apply?"] != null)
                {
                    grdvwRuleList.Columns["Apply?"].VisibleIndex = 0;
                }
                grdvwRuleList.BestFitColumns();
                lblCount.Text = dtbankRule.Rows.Count.ToString() + " statement line(s) match the bank rules.";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading bank rule list.", GlobalVeriables.CompanyName);
            }
        }

        private void setCaption(string field, string caption)
        {
            if (grdvwRuleList.Columns[field] != null)
            {
                grdvwRuleList.Columns[field].Caption = caption;
            }
        }

        private void setAllTicks(bool value)
        {
            grdvwRuleList.PostEditor();
            grdvwRuleList.UpdateCurrentRow();
            foreach (DataRow dr in dtbankRule.Rows)
            {
                dr["Apply?"] = value;
            }
            dtbankRule.AcceptChanges();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                setAllTicks(true);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting rules.", GlobalVeriables.CompanyName);
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            try
            {
                setAllTicks(false);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while clearing rules.", GlobalVeriables.CompanyName);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                grdvwRuleList.PostEditor();
                grdvwRuleList.UpdateCurrentRow();
                // An untouched tick is stored as false, so the caller reads a definite answer.
                foreach (DataRow dr in dtbankRule.Rows)
                {
                    if (dr["Apply?"] == DBNull.Value)
                    {
                        dr["Apply?"] = false;
                    }
                }
                dtbankRule.AcceptChanges();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while applying bank rules.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                setAllTicks(false);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
    }
}
