/*
 * Collects a From and To account code, checking each typed code against tblAccountMaster when its
 * box loses focus and opening a modal SearchProduct picker, with SearchProduct.IsNLAccount raised,
 * when the code is unknown, on F7 or on a search button. Picked values come back through the
 * shared GlobalVeriables.searchItem, which every search handler clears once it has read it. OK
 * fills a blank end with the lowest or highest code in tblAccountMaster, checks that a fully typed
 * range contains at least one account, and shows AccountListing modally with the two codes.
 * Callers preset frmAccCode and toAccCode before the form loads, and Load copies them into the
 * boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AccountOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced by a new AccountListing on every OK press, so codes from an earlier listing
        /// never carry over.
        /// </summary>
        AccountListing accList;
        /// <summary>
        /// Preset by the caller before the form loads and copied into the boxes by
        /// AccountOptions_Load; nothing writes the box values back here.
        /// </summary>
        public string frmAccCode;
        public string toAccCode;
        /// <summary>
        /// Set when the From box gains focus and cleared by the posted ResetEnterFlag; the mouse
        /// handlers read it to decide whether a click selects all the text.
        /// </summary>
        bool enter = false; //to initialize enter flag
        bool needSelect = false;
        ProductList prod = new ProductList();
        BussinessLogic.NLReportQueries objNLReportQueries = new BussinessLogic.NLReportQueries();
        SearchProduct srchpro = new SearchProduct();
        AddNLAccount addNL = new AddNLAccount();

        public AccountOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// F7 opens the account picker. Enter on an empty box moves to the search button so a code
        /// can be picked; otherwise it moves to the To box with its text selected, ready to be
        /// overwritten.
        /// </summary>
        private void txtFromAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                    {
                        btnFromAccountSearch_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.Enter)
                    {
                        if (txtFromAccount.Text == "")
                        {
                            btnFromAccountSearch.Focus();
                        }
                        else
                        {
                            txtToAccount.Focus();
                            txtToAccount.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                } 
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            
        }




        /// <summary>
        /// Runs only when the box holds text; an empty From is allowed because OK later fills it
        /// with the lowest code.
        /// </summary>
        private void txtFromAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                string strLeave = "";
                TextEdit cntrl;
                cntrl = (TextEdit)sender;

                if (cntrl.Text != "")
                {
                    // The trimmed copy only seeds searchItem; the lookup below uses the box text
                    // exactly as typed.
                    strLeave = cntrl.Text.Trim();

                        if (!(validateAccCode("strNlAccCode", (txtFromAccount.Text), txtFromAccount, true)))
                        {
                            // searchItem is filled before the picker opens; after the dialog
                            // closes, btnFromAccountSearch_Click copies whatever searchItem then
                            // holds into the box and clears it.
                            ZalmeNia.DataAccess.GlobalVeriables.searchItem = strLeave;
                            btnFromAccountSearch_Click(sender, e);
                            // Makes the From box active again after the picker closes.
                            txtFromAccount.Focus();
                            ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                        }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Returns true when selecting the named column from the chosen table, filtered to the
        /// code, yields a non-empty scalar. strAccCode is pasted in as a column name, while the
        /// code is quoted with each single quote doubled, so O'Neil becomes 'O''Neil'. fIsAccount
        /// picks tblAccountMaster or tblNLAnalysisMaster. Exceptions propagate, and the Leave
        /// handlers catch them and show a message.
        /// </summary>
        public bool validateAccCode(string strAccCode, string NLAccCode, TextEdit txt, bool fIsAccount)
        {
            try
            {
                bool codeFound = true;
                string strsql = string.Empty;
                string safeAccCode = (NLAccCode ?? "").Replace("'", "''");
                if (fIsAccount)
                    strsql = "select " + strAccCode + " from tblAccountMaster where " + strAccCode + "='" + safeAccCode + "'";
                else
                    strsql = "select " + strAccCode + " from tblNLAnalysisMaster where " + strAccCode + "='" + safeAccCode + "'";

                // With no matching row ExecuteScalar gives null, and Convert.ToString turns null
                // or DBNull into an empty string, so both count as not found.
                if (Convert.ToString(SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, strsql)) == "")
                {
                    codeFound = false;

                }

                return codeFound;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
               

        /// <summary>
        /// Shows the picker modally, puts a non-empty result into From and moves on to To.
        /// Afterwards it always clears the three shared globals and lowers IsNLAccount, so the next
        /// reader of them does not see this pick.
        /// </summary>
        private void btnFromAccountSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static flag on SearchProduct is raised before the picker is created and
                // shown, and lowered at the end of the try block.
                SearchProduct.IsNLAccount = true;
                SearchProduct frmsrchprd = new SearchProduct();
                frmsrchprd.ShowDialog();

                // A null or empty searchItem means nothing was picked, so the box keeps its
                // current text.
                if ((ZalmeNia.DataAccess.GlobalVeriables.searchItem != "") && (ZalmeNia.DataAccess.GlobalVeriables.searchItem != null))
                {
                    this.txtFromAccount.Text = ZalmeNia.DataAccess.GlobalVeriables.searchItem;
                    this.txtToAccount.Focus();
                }
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = string.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentDesc = string.Empty;
                SearchProduct.IsNLAccount = false;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Same flow as the From search, but it sets the form's own Cursor and leaves focus where
        /// it is after a pick.
        /// </summary>
        private void btnToAccountSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;

                SearchProduct frmsrchprd = new SearchProduct();
                frmsrchprd.ShowDialog();

                if ((ZalmeNia.DataAccess.GlobalVeriables.searchItem != "") && (ZalmeNia.DataAccess.GlobalVeriables.searchItem != null))
                {
                    this.txtToAccount.Text = ZalmeNia.DataAccess.GlobalVeriables.searchItem;
                }
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = string.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentDesc = string.Empty;
                SearchProduct.IsNLAccount = false;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtFromAccount_MouseDown(object sender, MouseEventArgs e)
        {
            // Copies the current enter flag into needSelect, then flips enter.
            needSelect = enter;
            enter = !enter;
        }

        private void txtFromAccount_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects all text only when the preceding mouse-down saw the enter flag set.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void txtFromAccount_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // BeginInvoke posts the reset to the message queue, so enter stays true until
                // messages already queued, such as the mouse-down that brought focus, have been
                // handled.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Enter on a filled box focuses OK, and btnOk_Enter then runs btnOk_Click, so pressing
        /// Enter here opens the listing at once.
        /// </summary>
        private void txtToAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnToAccountSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    if (txtToAccount.Text == "")
                    {
                        btnToAccountSearch.Focus();
                    }
                    else
                    {
                        btnOk.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Four cases: both boxes blank, only From blank, only To blank, or both given. A blank end
        /// takes the lowest or highest code in tblAccountMaster; for example, with codes 1000 to
        /// 9000 and To set to 2000, the listing runs from 1000 to 2000. If the table is empty, that
        /// end is left unset on accList.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                accList = new AccountListing();
                Cursor.Current = Cursors.WaitCursor;
                if (txtFromAccount.Text == "" && txtToAccount.Text == "")
                {
                    // Ascending TOP 1 gives the lowest code; the query after it uses DESC for the
                    // highest.
                    string strSql = "select top 1 [strNLAccCode] from tblAccountMaster order by [strNLAccCode]";
                    DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        accList.fromAcCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString();
                    }
                    string strSql2 = "select top 1 [strNLAccCode] from tblAccountMaster order by [strNLAccCode]desc";
                    DataSet ds2 = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql2);
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        accList.toAccCode = ds2.Tables[0].Rows[0]["strNLAccCode"].ToString();
                    }
                    accList.ShowDialog();
                }
                else if (txtFromAccount.Text == "" && txtToAccount.Text != "")
                {
                    string strSql = "select top 1 [strNLAccCode] from tblAccountMaster order by [strNLAccCode]";
                    DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        accList.fromAcCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString();
                    }
                    accList.toAccCode = txtToAccount.Text;
                    accList.ShowDialog();
                }
                else if (txtToAccount.Text == "" && txtFromAccount.Text != "")
                {
                    accList.fromAcCode = txtFromAccount.Text;
                    string strSql = "select top 1 [strNLAccCode] from tblAccountMaster order by [strNLAccCode]desc";
                    DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        accList.toAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString();
                    }
                    accList.ShowDialog();
                }
                else
                {
                    if (txtFromAccount.Text != "")
                    {
                        // BETWEEN is inclusive and finds no rows when From sorts above To, so From
                        // 5000 with To 1000 is rejected.
                        if (!(validate_Range(txtFromAccount.Text, txtToAccount.Text, "strNlAccCode", txtToAccount, true)))
                        {
                            XtraMessageBox.Show("Invalid account range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                            txtToAccount.Focus();
                            txtToAccount.SelectAll();
                            // Leaves the dialog open with the To text selected for correction, and
                            // no listing is shown.
                            return;
                        }
                    }
                    accList.fromAcCode = txtFromAccount.Text;
                    accList.toAccCode = txtToAccount.Text;
                    accList.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                // Exceptions from the queries or the listing leave this handler uncaught.
                throw ex;
            }
        }
        /// <summary>
        /// Returns false when NLReportQueries.IsExist reports no tblAccountMaster row whose code
        /// falls between the two codes. Both codes are quoted with single quotes doubled; null
        /// becomes an empty string.
        /// </summary>
        private bool validate_Range(string fromAccCode, string toAccCode, string nlAccCode, TextEdit txtToAccount, bool fIsAccount)
        {
            try
            {
                bool rangeHasAccounts = true;
                BussinessLogic.NLReportQueries objNLReport = new BussinessLogic.NLReportQueries();
                string strsql = string.Empty;
                if (fIsAccount)
                    strsql = "Select *  from tblAccountMaster where " + nlAccCode + " between '" + (fromAccCode ?? "").Replace("'", "''") + "' and '" + (toAccCode ?? "").Replace("'", "''") + "'";

                if (!objNLReport.IsExist(strsql))
                {
                    rangeHasAccounts = false;
                }

                return rangeHasAccounts;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors the From box check: an unknown To code seeds searchItem and opens the To picker,
        /// and focus returns to To afterwards.
        /// </summary>
        private void txtToAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                string strLeave = "";
                TextEdit cntrl;
                cntrl = (TextEdit)sender;

                if (cntrl.Text != "")
                {
                    strLeave = cntrl.Text.Trim();

                        if (!(validateAccCode("strNlAccCode", (txtToAccount.Text), txtToAccount, true)))
                        {
                            ZalmeNia.DataAccess.GlobalVeriables.searchItem = strLeave;
                            btnToAccountSearch_Click(sender, e);
                            txtToAccount.Focus();
                            ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                        }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Focus arriving on OK, whether by Tab or from Enter in the To box, runs the full OK logic
        /// without a click.
        /// </summary>
        private void btnOk_Enter(object sender, EventArgs e)
        {
            btnOk_Click(sender, e);
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Dispose follows Close so the form and its controls are released straight away.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Focus arriving on this handler's control closes the dialog the same way as the Cancel
        /// click.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancle_Click(sender, e);
        }

        /// <summary>
        /// Copies the caller's preset codes into the boxes; the Leave checks do not run on these
        /// assigned values.
        /// </summary>
        private void AccountOptions_Load(object sender, EventArgs e)
        {
            txtFromAccount.Text = frmAccCode;
            txtToAccount.Text = toAccCode;
        }

        /// <summary>
        /// Closes the dialog when the full key value, modifiers included, equals the number parsed
        /// from GlobalVeriables.Exit. For example, Keys.Escape is 27, so an Exit of "27" matches
        /// plain Escape, while Shift+Escape arrives as 27 plus the Shift flag and does not match.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records whether the close had begun, so the catch block can choose which message to
            // show.
            int closingForm = 0;
            try
            {
                // int.Parse throws when Exit is not numeric; the catch then shows the second
                // message and the key goes on to base processing.
                if ((int)keyData == int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    this.Close();
                    this.Dispose();

                    // Returning true marks the key as handled, so base processing is skipped for
                    // it.
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Keys that do not match get default processing, including Enter and Tab navigation.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
