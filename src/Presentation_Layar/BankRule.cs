/*
 * Edits one bank rule in a dialog. On load it either reads a saved rule by RuleName through
 * loadRule, or prefills the fields from the properties the opener set, then picks a money side and
 * calls fillPostTypes, which keeps the document list matched to that side. The search buttons go
 * through searchCode, which talks to SearchProduct only by its static flags and GlobalVeriables
 * fields and clears them after the dialog closes. Save runs validateRule first, then in one
 * transaction removes the rule being edited and inserts a master row and one detail row under a
 * new BankID; IsSaved and RuleName change only after the commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// One bank integration rule: when a statement line of the bank account has a description
    /// that is the same as (or contains) the rule text, and optionally an amount equal to, less
    /// than or greater than the rule amount, the line is offered for posting as the rule's
    /// document type to the rule's nominal, VAT, customer/supplier and product codes. The posting
    /// screens open it prefilled from the line being posted (BankAcc, Description, NlAcc, VatCode,
    /// Amount, CustAcc, productCode); the rule list opens it with RuleName to edit a rule.
    /// A rule is one tblBankRuleMaster row and its tblBankRuleDetails row, joined by name.
    /// </summary>
    public partial class BankRule : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prefill values, read only by BankRule_Load when RuleName is empty; null counts as empty
        /// and each value is trimmed.
        /// </summary>
        public string BankAcc { get; set; }
        public string Description { get; set; }
        public string NlAcc { get; set; }
        public string VatCode { get; set; }
        /// <summary>
        /// Parsed with the current culture; a zero, blank or unparsable value leaves the amount
        /// test off.
        /// </summary>
        public string Amount { get; set; }
        public string CustAcc { get; set; }
        public string productCode { get; set; }
        /// <summary>
        /// Name of the rule to edit; empty for a new rule.
        /// </summary>
        public string RuleName { get; set; }
        /// <summary>
        /// True once a rule has been saved, so the rule list knows to reload.
        /// </summary>
        public bool IsSaved { get; private set; }

        /// <summary>
        /// Used only for DeleteBankRule inside the save transaction.
        /// </summary>
        private NLAccountList objNLAccount = new NLAccountList();

        /// <summary>
        /// Document types a rule can post, as the reconciliation posting dialog names them. Money
        /// out (the Credit side of the statement) and money in (the Debit side).
        /// </summary>
        private static readonly string[] MoneyOutTypes = { "Supplier Payment", "Supplier-Refunds, Write-off and Adjustments", "Supplier Cash Invoice", "POP Cash Invoice", "Bank Payments" };
        /// <summary>
        /// cmbMoney index 1 selects this list and index 0 the one above; the two share no entry, so
        /// switching side always drops the chosen type and selects the first entry.
        /// </summary>
        private static readonly string[] MoneyInTypes = { "Customer Receipts", "Refunds, Write-off and Adjustments", "Customer Cash Invoice", "Bank Receipts" };

        public BankRule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses between edit mode (RuleName set) and new mode; any exception shows one message
        /// and leaves the form open with whatever fields were already filled.
        /// </summary>
        private void BankRule_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!string.IsNullOrEmpty(RuleName))
                {
                    loadRule(RuleName);
                }
                else
                {
                    txtBankAcc.Text = (BankAcc ?? "").Trim();
                    txtDescText.Text = (Description ?? "").Trim();
                    // The name defaults to the first 50 characters of the description, so a
                    // 72-character description gives a 50-character name; the box itself allows
                    // 100.
                    txtRuleName.Text = txtDescText.Text.Length > 50 ? txtDescText.Text.Substring(0, 50) : txtDescText.Text;
                    txtNlAcc.Text = (NlAcc ?? "").Trim();
                    txtVatCode.Text = (VatCode ?? "").Trim();
                    txtCustAcc.Text = (CustAcc ?? "").Trim();
                    txtProductCode.Text = (productCode ?? "").Trim();
                    // Index 0 is "Is the same as".
                    cmbCondition.SelectedIndex = 0;
                    // The posting screen that opened the rule says which side of the statement the
                    // line is on; the list's default is money out.
                    string tranType = GlobalVeriables.BankTranType ?? "";
                    // Money in when the type is listed in MoneyInTypes or starts with "SOP ":
                    // "Bank Receipts" gives index 1, while "Bank Payments" or an empty type gives
                    // index 0.
                    bool isMoneyIn = Array.IndexOf(MoneyInTypes, tranType) >= 0 || tranType.StartsWith("SOP ");
                    cmbMoney.SelectedIndex = isMoneyIn ? 1 : 0;
                    // Called directly so the list is built whether or not the index change raised
                    // cmbMoney_SelectedIndexChanged.
                    fillPostTypes();
                    // Only a type in the current list is preselected; an "SOP " type is in neither
                    // list, so the first entry stays chosen.
                    if (cmbPost.Properties.Items.Contains(tranType))
                    {
                        cmbPost.SelectedItem = tranType;
                    }
                    decimal amount;
                    // Example: "-125.456" parses, its absolute value rounds to 125.46 and the
                    // comparison becomes Equals; a midpoint such as 2.345 rounds to 2.35.
                    if (decimal.TryParse((Amount ?? "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out amount) && amount != 0)
                    {
                        txtAmount.Text = Math.Round(Math.Abs(amount), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                        cmbCompare.SelectedItem = "Equals";
                    }
                    else
                    {
                        // Setting index 0 below also runs cmbCompare_SelectedIndexChanged, which
                        // disables the amount box.
                        txtAmount.Text = "0.00";
                        cmbCompare.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading bank rule.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the fields from the saved rule of that name.
        /// </summary>
        private void loadRule(string name)
        {
            // Only the first returned row is read, and a missing rule leaves the fields empty
            // after the message.
            NLAccListProperties objRules = new NLAccListProperties();
            DataSet ds = objRules.getSpecificBankRuleDetails(name);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("Bank rule '" + name + "' was not found.", GlobalVeriables.CompanyName);
                return;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            txtRuleName.Text = dr["strBankRuleName"].ToString().Trim();
            // "Debit" loads as money in (index 1) and any other value as money out, the same
            // mapping btnSave_Click writes.
            cmbMoney.SelectedIndex = dr["strMoney"].ToString().Trim() == "Debit" ? 1 : 0;
            // The list has to be rebuilt for the loaded side before the saved type can be selected
            // from it.
            fillPostTypes();
            cmbPost.SelectedItem = dr["strTranType"].ToString().Trim();
            // Prefers strBankAccunt and falls back to strBankAccount; save writes the same value
            // to both.
            txtBankAcc.Text = dr["strBankAccunt"].ToString().Trim() != "" ? dr["strBankAccunt"].ToString().Trim() : dr["strBankAccount"].ToString().Trim();
            // Any value other than "Contains" loads as "Is the same as".
            cmbCondition.SelectedItem = dr["strDescContain"].ToString().Trim() == "Contains" ? "Contains" : "Is the same as";
            txtDescText.Text = dr["strDescText"].ToString();
            string compare = dr["strCompareCondition"].ToString().Trim();
            // An unknown or empty comparison selects the blank entry; the amount is written after
            // this line, so the handler's reset to 0.00 does not overwrite it.
            cmbCompare.SelectedItem = cmbCompare.Properties.Items.Contains(compare) ? compare : "";
            decimal amount;
            // Parsed with the invariant culture because save writes curAmount in that culture.
            txtAmount.Text = decimal.TryParse(dr["curAmount"].ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? amount.ToString("0.00") : "0.00";
            // Prefers strNLAccount and falls back to strAccount.
            txtNlAcc.Text = dr["strNLAccount"].ToString().Trim() != "" ? dr["strNLAccount"].ToString().Trim() : dr["strAccount"].ToString().Trim();
            txtVatCode.Text = dr["strVatCode"].ToString().Trim();
            txtCustAcc.Text = dr["strCustAccount"].ToString().Trim();
            txtProductCode.Text = dr["strProductCode"].ToString().Trim();
        }

        private void fillPostTypes()
        {
            // The selection is read before Clear, which removes it.
            object current = cmbPost.SelectedItem;
            cmbPost.Properties.Items.Clear();
            cmbPost.Properties.Items.AddRange(cmbMoney.SelectedIndex == 1 ? MoneyInTypes : MoneyOutTypes);
            if (current != null && cmbPost.Properties.Items.Contains(current))
            {
                cmbPost.SelectedItem = current;
            }
            else
            {
                // With nothing to keep, the first type is chosen, so a side always has a type
                // selected.
                cmbPost.SelectedIndex = 0;
            }
        }

        private void cmbMoney_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                fillPostTypes();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading document types.", GlobalVeriables.CompanyName);
            }
        }

        private void cmbCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a comparison the amount is not tested, and is kept as zero.
            txtAmount.Enabled = cmbCompare.SelectedIndex > 0;
            // Index 0 is the blank entry, so only Equals, Less Than and Greater Than enable the
            // amount.
            if (!txtAmount.Enabled)
            {
                txtAmount.Text = "0.00";
            }
        }

        #region Search buttons
        /// <summary>
        /// Opens the search list with the given flag set and returns the code picked, or an empty
        /// string. Bank accounts come back in dorrevikAttachmentCode, the other lists in
        /// searchItem; both are cleared so that a later search does not reuse them.
        /// </summary>
        private string searchCode(string kind)
        {
            // Returns an empty string when the user closes the list without picking anything.
            string code = "";
            try
            {
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Any kind other than "Bank" or "NL" sets the VAT flag.
                if (kind == "Bank") SearchProduct.IsNLBankAccount = true;
                else if (kind == "NL") SearchProduct.IsNLAccount = true;
                else SearchProduct.IsVatCode = true;
                SearchProduct frmSearch = new SearchProduct();
                frmSearch.ShowDialog();
                // For a bank search an empty dorrevikAttachmentCode falls back to searchItem.
                if (kind == "Bank" && !string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    code = GlobalVeriables.dorrevikAttachmentCode;
                }
                else if (!string.IsNullOrEmpty(GlobalVeriables.searchItem))
                {
                    code = GlobalVeriables.searchItem;
                }
            }
            finally
            {
                // Runs even when the dialog throws, so the flags never stay set for the next
                // SearchProduct; the exception still reaches the click handler.
                SearchProduct.IsNLBankAccount = false;
                SearchProduct.IsNLAccount = false;
                SearchProduct.IsVatCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            return code.Trim();
        }

        private void btnBankSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string code = searchCode("Bank");
                // An empty result leaves the field as it was.
                if (code != "") txtBankAcc.Text = code;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching bank account.", GlobalVeriables.CompanyName);
            }
        }

        private void btnNLSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string code = searchCode("NL");
                if (code != "") txtNlAcc.Text = code;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        private void btnVatSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string code = searchCode("VAT");
                if (code != "") txtVatCode.Text = code;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching VAT code.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        /// <summary>
        /// Checks the entries; returns the message for the first wrong one, or an empty string.
        /// </summary>
        private string validateRule(out decimal amount)
        {
            // The checks run in this order and the first failure's message is returned; amount
            // stays 0 unless a comparison is chosen.
            amount = 0;
            if (txtRuleName.Text.Trim() == "") return "Please enter rule name.";
            if (txtBankAcc.Text.Trim() == "") return "Please select bank account.";
            NLAccListProperties objRules = new NLAccListProperties();
            DataTable dtBanks = objRules.getAllBankNames().Tables[0];
            // Looks up the code in the Code column with DataTable.Select; single quotes are
            // doubled so a code such as A'B still forms a valid filter.
            if (dtBanks.Select("Code = '" + txtBankAcc.Text.Trim().Replace("'", "''") + "'").Length == 0) return "Bank account '" + txtBankAcc.Text.Trim() + "' does not exist.";
            if (txtDescText.Text.Trim() == "") return "Please enter the statement description the rule looks for.";
            if (cmbPost.SelectedItem == null || cmbPost.SelectedItem.ToString() == "") return "Please select the document to post.";
            if (cmbCompare.SelectedIndex > 0)
            {
                // txtAmount has an n2 numeric mask; 0.00 or a negative value is rejected.
                if (!decimal.TryParse(txtAmount.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out amount) || amount <= 0)
                    return "Please enter an amount greater than zero.";
            }
            // VAT and nominal codes are optional and are checked against their tables only when
            // entered.
            if (txtVatCode.Text.Trim() != "")
            {
                object found = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, "select count(*) from tblVatMaster where strVATCode = @VatCode", new SqlParameter("@VatCode", txtVatCode.Text.Trim()));
                if (Convert.ToInt32(found) == 0) return "VAT code '" + txtVatCode.Text.Trim() + "' does not exist.";
            }
            if (txtNlAcc.Text.Trim() != "")
            {
                object found = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, "select count(*) from tblAccountMaster where strNLAccCode = @NlAcc", new SqlParameter("@NlAcc", txtNlAcc.Text.Trim()));
                if (Convert.ToInt32(found) == 0) return "Nominal account '" + txtNlAcc.Text.Trim() + "' does not exist.";
            }
            object sameName = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, "select count(*) from tblBankRuleMaster where strBankRuleName = @BankRule", new SqlParameter("@BankRule", txtRuleName.Text.Trim()));
            // The duplicate check is skipped only when editing and the name is unchanged apart
            // from case: editing "Rent" and saving it as "RENT" passes, while a new rule named
            // "Rent" fails if "Rent" already exists.
            bool isRename = string.IsNullOrEmpty(RuleName) || !string.Equals(RuleName.Trim(), txtRuleName.Text.Trim(), StringComparison.OrdinalIgnoreCase);
            if (isRename && Convert.ToInt32(sameName) > 0) return "A bank rule named '" + txtRuleName.Text.Trim() + "' already exists.";
            return "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            string message = validateRule(out amount);
            if (message != "")
            {
                XtraMessageBox.Show(message, GlobalVeriables.CompanyName);
                return;
            }
            // The connection is closed in finally on every path, including failure to open.
            SqlConnection con = Connection.getDbConn();
            SqlTransaction tran = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                con.Open();
                tran = con.BeginTransaction();
                // An edited rule replaces the old one, so a renamed rule leaves no copy behind.
                if (!string.IsNullOrEmpty(RuleName))
                {
                    // DeleteBankRule uses the old name from RuleName and is given the same
                    // transaction as the inserts below.
                    objNLAccount.DeleteBankRule(tran, RuleName.Trim());
                }
                string name = txtRuleName.Text.Trim();
                string money = cmbMoney.SelectedIndex == 1 ? "Debit" : "Credit";
                string tranType = cmbPost.SelectedItem.ToString();
                // An empty comparison string is stored when no test on the amount is wanted.
                string compare = cmbCompare.SelectedIndex > 0 ? cmbCompare.SelectedItem.ToString() : "";
                // The amount is stored as 0.00 without a comparison, otherwise in invariant form:
                // 1234.5 becomes "1234.50".
                string amountText = (compare == "" ? 0m : amount).ToString("0.00", CultureInfo.InvariantCulture);
                // The new BankID is one more than the highest existing one, or 1 when the table is
                // empty, and is read inside the transaction; both inserts share it.
                int bankId = Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, "select isnull(max(BankID), 0) + 1 from tblBankRuleMaster"));

                // strAccount here holds the nominal account code.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text,
                    "insert into tblBankRuleMaster (BankID, strBankRuleName, strMoney, strBankAccount, strTranType, strAccount) values (@BankID, @BankRule, @Money, @BankAccount, @TranType, @Account)",
                    new SqlParameter("@BankID", bankId), new SqlParameter("@BankRule", name), new SqlParameter("@Money", money),
                    new SqlParameter("@BankAccount", txtBankAcc.Text.Trim()), new SqlParameter("@TranType", tranType), new SqlParameter("@Account", txtNlAcc.Text.Trim()));

                // The detail row carries both spellings of the columns: the reconciliation reads
                // strBankAccunt/strNLAccount/strCompareCondition, the rule list the others.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text,
                    "insert into tblBankRuleDetails (BankID, lngBKNo, strBankRuleName, strMoney, strBankAccount, strBankAccunt, strTranType, strAccount, strNLAccount, strDescription, strDescContain, strDescText, curAmount, CompareAMT, strCompareCondition, strCustAccount, strVatCode, strProductCode) " +
                    "values (@BankID, 1, @BankRule, @Money, @BankAccount, @BankAccount, @TranType, @Account, @Account, 'Description', @DescContain, @DescText, @Amount, @Compare, @Compare, @CustAccount, @VatCode, @ProductCode)",
                    new SqlParameter("@BankID", bankId), new SqlParameter("@BankRule", name), new SqlParameter("@Money", money),
                    new SqlParameter("@BankAccount", txtBankAcc.Text.Trim()), new SqlParameter("@TranType", tranType), new SqlParameter("@Account", txtNlAcc.Text.Trim()),
                    new SqlParameter("@DescContain", cmbCondition.SelectedItem == null ? "Is the same as" : cmbCondition.SelectedItem.ToString()),
                    new SqlParameter("@DescText", txtDescText.Text.Trim()), new SqlParameter("@Amount", amountText), new SqlParameter("@Compare", compare),
                    new SqlParameter("@CustAccount", txtCustAcc.Text.Trim()), new SqlParameter("@VatCode", txtVatCode.Text.Trim()), new SqlParameter("@ProductCode", txtProductCode.Text.Trim()));
                // IsSaved and RuleName change only after the commit, so a failed save leaves the
                // form editing the old name.
                tran.Commit();
                IsSaved = true;
                RuleName = name;
                XtraMessageBox.Show("Bank rule saved.", GlobalVeriables.CompanyName);
                this.Close();
            }
            catch (Exception)
            {
                // Connection is null once the transaction has completed, so rollback runs only on
                // one that is still open.
                if (tran != null && tran.Connection != null) tran.Rollback();
                XtraMessageBox.Show("An error occurred while saving bank rule.", GlobalVeriables.CompanyName);
            }
            finally
            {
                con.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key code as integer text; if it does not
                // parse, a message is shown and the key goes on to the base handler.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    // Returning true marks the key as handled, so the base class never sees it.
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
