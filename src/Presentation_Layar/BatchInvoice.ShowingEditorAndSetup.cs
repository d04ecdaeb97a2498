/*
 * Validates and sets up a batch invoice entry grid for the sales or purchase ledger, picked by
 * DataAccess.GlobalVeriables.ModuleType ("SL" or "PL"). initializeForm reads ledger and nominal
 * options into flags, builds the cell editors, then calls bindSalesInvoice to create the grid's
 * DataTable and columns, and finally calls loadGridRows. addNewRow sizes the columns and shows or
 * hides them from the same flags. Before the grid opens a cell editor, grdvwBatchInv_ShowingEditor
 * checks the rows from the top down to the focused one. On the first broken rule it shows a
 * message, moves focus to the cell to fix and reopens the editor there, with FisFast raised so its
 * own nested calls skip the checks. The Init methods return Code/Description lookup tables read
 * from the database.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.Globalization;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs before the grid opens a cell editor. Rows are checked in order from handle 0 up to
        /// the focused handle, so an error in an earlier row is reported before one in a later row.
        /// A negative focused handle skips the loop entirely. e.Cancel is never set here, and any
        /// exception is shown in a message box instead of escaping the event.
        /// </summary>
        private void grdvwBatchInv_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // FisFast is true only while this handler is itself moving focus and calling
                // ShowEditor, which raises this event again; skipping here keeps that nested call
                // from re-running the checks.
                if (!this.FisFast)
                {
                    int focusedRowHandle = this.grdvwBatchInv.FocusedRowHandle;
                    string focusedColumnName = this.grdvwBatchInv.FocusedColumn.ToString();
                    DataRow focusedRow = this.grdvwBatchInv.GetDataRow(focusedRowHandle);
                    // Used only for the NL analysis code lookup at the end of the focused-row
                    // branch.
                    SalesInvoiceEntry salesInvoiceEntry = new SalesInvoiceEntry();
                    // Absolute index of the focused column. It is compared with the indexes of the
                    // analysis, NL A/C and NL Anal. columns so that a rule fires only once the
                    // user has moved past the column it needs.
                    int focusedColumnIndex = this.grdvwBatchInv.FocusedColumn.AbsoluteIndex;
                    string cmdText = string.Empty;
                    DataSet mirrorAccounts = null;
                    for (int index = 0; index <= focusedRowHandle; ++index)
                    {
                        DataRow currentRow = this.grdvwBatchInv.GetDataRow(index);
                        // Because && binds tighter than ||, this only matches when index is the
                        // focused row. So focusedRow and currentRow are the same row in this branch,
                        // which returns or breaks before the loop goes on.
                        if (focusedRowHandle == index && focusedColumnName == "Account" || focusedRowHandle == index && currentRow["Account"].ToString() != "")
                        {
                            // Customer or supplier master lookup for the row's code; a match fills
                            // txtAccountName below.
                            string customerQuery = "";
                            if (DataAccess.GlobalVeriables.ModuleType == "PL")
                                customerQuery = "Select * from tblPLCustomerMaster where strCustCode=@code";
                            else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                                customerQuery = "Select * from tblCustomerMaster where strCustCode=@code";
                            DataSet customer = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, customerQuery, new SqlParameter("@code", currentRow["Account"].ToString()));
                            if (currentRow["Account"].ToString().Trim() != "")
                            {
                                // Looks for customers whose mirror account code equals the entered
                                // account. If any exist, focus goes back to the Account cell and
                                // every remaining check for this row is skipped.
                                cmdText = "select * from tblCustomerMaster where strMirrorAccCode = @code";
                                mirrorAccounts = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, cmdText, new SqlParameter("@code", currentRow["Account"].ToString()));
                                if (mirrorAccounts != null && mirrorAccounts.Tables[0].Rows.Count > 0)
                                {
                                    this.FisFast = true;
                                    this.grdvwBatchInv.FocusedRowHandle = focusedRowHandle;
                                    this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns["Account"];
                                    this.grdvwBatchInv.ShowEditor();
                                    this.FisFast = false;
                                    return;
                                }
                            }
                            if (customer.Tables[0].Rows.Count > 0)
                                this.txtAccountName.Text = customer.Tables[0].Rows[0]["strCustName"].ToString();
                            // Period is text of the form period/year, typed through the RegEx mask
                            // built in initializeForm.
                            if (currentRow["Period"].ToString() != "" && currentRow["Period"].ToString() != null)
                            {
                                int eachPeriod = 0;
                                int eachYear = 0;
                                // A seven-character value such as "12/2024" gives period 12 and
                                // year 2024, and a six-character value such as "3/2024" gives 3
                                // and 2024. Any other length, for example a two-digit year like
                                // "12/24", leaves both at 0, and the period check further down
                                // then reports an invalid period.
                                if (currentRow["Period"].ToString().Length == 7)
                                {
                                    // The parsing reads from both currentRow and focusedRow;
                                    // inside this branch they are the same row.
                                    eachPeriod = System.Convert.ToInt32(currentRow["Period"].ToString().Substring(0, focusedRow["Period"].ToString().IndexOf('/')));
                                    eachYear = System.Convert.ToInt32(currentRow["Period"].ToString().Substring(focusedRow["Period"].ToString().IndexOf('/') + 1, 4));
                                }
                                else if (currentRow["Period"].ToString().Length == 6)
                                {
                                    eachPeriod = System.Convert.ToInt32(focusedRow["Period"].ToString().Substring(0, focusedRow["Period"].ToString().IndexOf('/')));
                                    eachYear = System.Convert.ToInt32(focusedRow["Period"].ToString().Substring(focusedRow["Period"].ToString().IndexOf('/') + 1, 4));
                                }
                                // The ledger settings row supplies the current period and year
                                // that the future and previous checks compare against.
                                if (this.dsSLPLSettings.Tables[0].Rows.Count > 0)
                                {

                                    bool isAllowFuturePeriod = System.Convert.ToBoolean(this.dsSLPLSettings.Tables[0].Rows[0]["fIsAllowFuturePost"]);

                                    if (!isAllowFuturePeriod)
                                    {
                                        // Worked case: with sngCrntPeriod 5 and sngNLYearNo 2024,
                                        // "6/2024" and "1/2025" both count as future, while
                                        // "5/2024" does not.
                                        if ((eachPeriod > System.Convert.ToInt32(this.dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"]) && eachYear == System.Convert.ToInt32(this.dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"])) || (eachYear > System.Convert.ToInt32(this.dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"])))
                                        {
                                            this.FisFast = true;
                                            XtraMessageBox.Show("Posting to future period is not allowed.", DataAccess.GlobalVeriables.CompanyName);
                                            this.grdvwBatchInv.FocusedRowHandle = index;
                                            this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns["Period"];
                                            this.grdvwBatchInv.ShowEditor();
                                            this.FisFast = false;
                                            return;
                                        }
                                    }

                                    bool isAllowPreviousPeriod = System.Convert.ToBoolean(this.dsSLPLSettings.Tables[0].Rows[0]["fIsAllowPrevPost"]);
                                    if (!isAllowPreviousPeriod)
                                    {
                                        // Mirror of the future check: with the same settings,
                                        // "4/2024" and "12/2023" count as previous.
                                        if ((eachPeriod < System.Convert.ToInt32(this.dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"]) && eachYear == System.Convert.ToInt32(this.dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"])) || (eachYear < System.Convert.ToInt32(this.dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"])))
                                        {
                                            this.FisFast = true;
                                            XtraMessageBox.Show("Posting to previous period is not allowed.", DataAccess.GlobalVeriables.CompanyName);
                                            this.grdvwBatchInv.FocusedRowHandle = index;
                                            this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns["Period"];
                                            this.grdvwBatchInv.ShowEditor();
                                            this.FisFast = false;
                                            return;
                                        }
                                    }
                                }
                                // intNoOfPeriods caps the period number. A period of 0 fails here
                                // even when tblNlOptions has no rows, because that test sits
                                // outside the && group.
                                string nlOptionsQuery = "Select * from tblNlOptions";
                                DataSet nlOptions = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, nlOptionsQuery);
                                if (nlOptions.Tables[0].Rows.Count > 0 && eachPeriod > System.Convert.ToInt32(nlOptions.Tables[0].Rows[0]["intNoOfPeriods"]) || eachPeriod == 0)
                                {
                                    this.FisFast = true;
                                    XtraMessageBox.Show("Invalid period.", DataAccess.GlobalVeriables.CompanyName);
                                    this.grdvwBatchInv.FocusedRowHandle = index;
                                    this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns["Period"];
                                    this.grdvwBatchInv.ShowEditor();
                                    this.FisFast = false;
                                    return;
                                }
                            }
                            // Analysis is enforced only when it is not bypassed, either local
                            // analysis is in use or the NL account lookup setting is "PG", and the
                            // row has a Prod. Group column that is empty.
                            if (
                                        (!this.isBypassAnal && this.isUseLocalAnal && (currentRow.Table.Columns.Contains("Prod. Group") && currentRow["Prod. Group"].ToString() == "")) ||
                                        (!this.isBypassAnal && this.dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "PG" && (currentRow.Table.Columns.Contains("Prod. Group") && currentRow["Prod. Group"].ToString() == "")))
                            {
                                if (currentRow.Table.Columns.Contains(this.AnalName))
                                {
                                    int columnIndex = this.grdvwBatchInv.Columns[this.AnalName].AbsoluteIndex;
                                    // Fires only once the user has moved right of the analysis
                                    // column while it is still empty. A focused column at or left
                                    // of it lets the editor open.
                                    if (focusedColumnIndex > columnIndex && currentRow[this.AnalName].ToString() == "")
                                    {
                                        this.FisFast = true;
                                        XtraMessageBox.Show("Atleast one analysis code should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                        this.grdvwBatchInv.FocusedRowHandle = index;
                                        // Focus goes to the fifth visible column, not to the
                                        // analysis column by name.
                                        this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.VisibleColumns[4];
                                        this.grdvwBatchInv.ShowEditor();
                                        this.FisFast = false;
                                        return;
                                    }
                                }
                            }
                            // A nominal account is required when the ledger is linked to the
                            // nominal ledger. break leaves the loop, and since nothing follows the
                            // loop it ends the handler just as return does.
                            if (this.isLinkedToNL && currentRow["NL A/C"].ToString() == "")
                            {
                                int columnIndex = this.grdvwBatchInv.Columns["NL A/C"].AbsoluteIndex;
                                // The user is still at or before the NL A/C column, so the editor
                                // opens without a message.
                                if (focusedColumnIndex <= columnIndex)
                                    break;
                                this.FisFast = true;
                                XtraMessageBox.Show("Nominal account should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                this.grdvwBatchInv.FocusedRowHandle = index;
                                this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns["NL A/C"];
                                this.grdvwBatchInv.ShowEditor();
                                this.FisFast = false;
                                break;
                            }
                            // Shows the nominal account name for a filled NL A/C code. An unknown
                            // code leaves the previous name in txtNLAccName.
                            if (currentRow["NL A/C"].ToString() != "" && this.isLinkedToNL)
                            {
                                int columnIndex = this.grdvwBatchInv.Columns[this.gross].AbsoluteIndex;
                                string nlAccountQuery = "select * from tblAccountMaster where strNLAccCode=@code";
                                DataSet nlAccount = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, nlAccountQuery, new SqlParameter("@code", currentRow["NL A/C"].ToString()));
                                if (nlAccount.Tables[0].Rows.Count > 0)
                                    this.txtNLAccName.Text = nlAccount.Tables[0].Rows[0]["strNLAccName"].ToString();
                            }
                            int nlAnalColumnIndex = this.grdvwBatchInv.Columns["NL Anal."].AbsoluteIndex;
                            // The NL Anal. code is checked only when NL analysis is required, the
                            // code is non-empty and the user has moved right of that column.
                            if (this.isLinkedToNL && this.isReqNLAnal && (!salesInvoiceEntry.isNlAnalExist(focusedRow["NL Anal."].ToString()) && nlAnalColumnIndex < focusedColumnIndex && focusedRow["NL Anal."].ToString() != ""))
                            {
                                XtraMessageBox.Show("Invalid NL analysis code.", DataAccess.GlobalVeriables.CompanyName);
                                this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns["NL Anal."];
                                this.grdvwBatchInv.ShowEditor();
                            }
                            // The focused row has been handled; rows after it are never checked.
                            return;
                        }
                        // Reached for rows above the focused one, and for the focused row itself
                        // when its Account is empty and the focused column is not Account. Each
                        // pass checks the row before index. With focus on row 3, the passes check
                        // rows 0, 0 and 1, then row 2 only if the focused row falls through.
                        // Nothing here runs when row 0 is focused.
                        if (focusedRowHandle > 0)
                        {
                            DataRow checkedRow = null;
                            if (index == 0)
                                checkedRow = this.grdvwBatchInv.GetDataRow(index);
                            else if (index > 0)
                                checkedRow = this.grdvwBatchInv.GetDataRow(index - 1);
                            if (checkedRow["Account"].ToString() != "" && this.isLinkedToNL && checkedRow["NL A/C"].ToString() == "")
                            {
                                int columnIndex = this.grdvwBatchInv.Columns["NL A/C"].AbsoluteIndex;
                                // focusedRowHandle <= index holds only on the pass for the focused
                                // row. So a missing NL A/C in a row further up is always reported,
                                // but on that last pass it waits until the user moves past the NL
                                // A/C column.
                                if (focusedColumnIndex <= columnIndex && focusedRowHandle <= index)
                                    break;
                                this.FisFast = true;
                                XtraMessageBox.Show("Nominal account should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                // The checked row is index - 1 except on the first pass, so focus
                                // returns to the same row that failed.
                                if (index == 0)
                                    this.grdvwBatchInv.FocusedRowHandle = index;
                                else if (index > 0)
                                    this.grdvwBatchInv.FocusedRowHandle = index - 1;
                                this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns["NL A/C"];
                                this.grdvwBatchInv.ShowEditor();
                                this.FisFast = false;
                                break;
                            }
                            // Once the row has an account, an empty gross or one that converts to
                            // zero counts as missing.
                            if (checkedRow["Account"].ToString() != "" && (checkedRow[this.gross].ToString() == "" || checkedRow[this.gross].ToString() != "" && Convert.ToDecimal(checkedRow[this.gross]) == 0M))
                            {
                                if (index == 0)
                                    this.grdvwBatchInv.FocusedRowHandle = index;
                                else if (index > 0)
                                    this.grdvwBatchInv.FocusedRowHandle = index - 1;
                                this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.Columns[this.gross];
                                XtraMessageBox.Show("Invoice amount should be entered.", DataAccess.GlobalVeriables.CompanyName);
                                this.FisFast = true;
                                this.grdvwBatchInv.ShowEditor();
                                this.FisFast = false;
                                break;
                            }
                        }
                        // A row with no account stops validation at that row. Focus goes to its
                        // first visible column, and the message asks for a supplier under PL or a
                        // customer under SL.
                        if (currentRow["Account"].ToString() == "")
                        {
                            this.grdvwBatchInv.FocusedRowHandle = index;
                            this.grdvwBatchInv.FocusedColumn = this.grdvwBatchInv.VisibleColumns[0];
                            this.FisFast = true;
                            if (DataAccess.GlobalVeriables.ModuleType == "PL")
                                XtraMessageBox.Show("Supplier should be entered.", DataAccess.GlobalVeriables.CompanyName);
                            else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                                XtraMessageBox.Show("Customer should be entered.", DataAccess.GlobalVeriables.CompanyName);
                            this.grdvwBatchInv.ShowEditor();
                            this.FisFast = false;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from the database lookups above also end up in this message instead of
                // escaping the event.
                XtraMessageBox.Show("An error occurred while entering grid details." + ex.Message, DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Builds the empty DataTable behind the grid and binds its DefaultView. The amount column
        /// names carry the currency code from getCurrancycode, so with code GBP they are NET(GBP),
        /// VAT(GBP) and Gross(GBP). The fields net, vat and gross keep those names so ShowingEditor
        /// and addNewRow can find the columns. repositoryItemDateEdit and repositoryItemTextEdit3
        /// must already exist; initializeForm creates them before calling this.
        /// </summary>
        private void bindSalesInvoice()
        {
            try
            {
                DataTable table = new DataTable();
                new BussinessLogic.StockProperties();
                ZalmeNia.BussinessLogic.AddJournalEntry addJournalEntry = new ZalmeNia.BussinessLogic.AddJournalEntry();
                new POPProperties();
                this.curCode = addJournalEntry.getCurrancycode();
                if (dsSLPLSettings.Tables[0].Rows.Count > 0)
                {
                    // strLocalAnalName becomes the analysis column's name. An empty value falls
                    // back to "AnalName", so the column always has a usable key.
                    this.AnalName = dsSLPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                }
                if (this.AnalName == "")
                    this.AnalName = "AnalName";
                this.vat = "VAT" + "(" + this.curCode + ")";
                this.net = "NET" + "(" + this.curCode + ")";
                this.gross = "Gross" + "(" + this.curCode + ")";
                table.Columns.Add("Account", typeof(string));
                table.Columns.Add("Date", typeof(System.DateTime));
                table.Columns.Add("Period", typeof(string));
                table.Columns.Add("Reference", typeof(string));
                // analysisFlag picks the analysis columns: "P" adds only Prod. Group, "S" adds
                // only the local analysis column, and any other value adds both. Code that indexes
                // these columns must respect which ones the flag created.
                if (this.analysisFlag == "P")
                {
                    table.Columns.Add("Prod. Group", typeof(string));
                }
                else if (this.analysisFlag == "S")
                {
                    table.Columns.Add(this.AnalName, typeof(string));
                }
                else
                {
                    table.Columns.Add("Prod. Group", typeof(string));
                    table.Columns.Add(this.AnalName, typeof(string));
                }
                table.Columns.Add("NL A/C", typeof(string));
                table.Columns.Add("NL Anal.", typeof(string));
                table.Columns.Add(this.net, typeof(decimal));
                // VAT holds the VAT code as text. It is separate from the currency-named VAT
                // amount column added next.
                table.Columns.Add("VAT", typeof(string));
                table.Columns.Add(this.vat, typeof(decimal));
                table.Columns.Add(this.gross, typeof(decimal));
                table.Columns.Add("Details", typeof(string));
                this.grdBatchInv.BeginUpdate();
                // PopulateColumns creates one grid column per table column, which must happen
                // before editors are assigned to the Date and Period columns below.
                this.grdBatchInv.DataSource = (object)table.DefaultView;
                this.grdBatchInv.MainView.PopulateColumns();
                this.grdBatchInv.EndUpdate();
                this.grdvwBatchInv.Columns["Date"].ColumnEdit = (RepositoryItem)this.repositoryItemDateEdit;
                this.grdvwBatchInv.Columns["Period"].ColumnEdit = (RepositoryItem)this.repositoryItemTextEdit3;
                this.isFromAddNewFun = true;
                if (this.isUseLocalAnal && this.analysisFlag != "P")
                    this.grdvwBatchInv.Columns[this.AnalName].Visible = true;
                this.isFromAddNewFun = false;
                this.reloadLayout();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets fixed column widths and shows or hides the optional columns according to the
        /// settings flags; only the column layout changes. Prod. Group is touched only when
        /// analysisFlag is not "S", matching the columns bindSalesInvoice created.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                this.isFromAddNewFun = true;
                if (this.analysisFlag != "S")
                    this.grdvwBatchInv.Columns["Prod. Group"].Width = 95;
                this.grdvwBatchInv.Columns["Date"].Width = 80;
                this.grdvwBatchInv.Columns["Period"].Width = 60;
                this.grdvwBatchInv.Columns["NL A/C"].Width = 75;
                this.grdvwBatchInv.Columns["NL Anal."].Width = 75;
                this.grdvwBatchInv.Columns[this.net].Width = 80;
                this.grdvwBatchInv.Columns["VAT"].Width = 60;
                this.grdvwBatchInv.Columns[this.vat].Width = 70;
                this.grdvwBatchInv.Columns[this.gross].Width = 100;
                this.grdvwBatchInv.Columns["Details"].Width = 110;

                // With flag "B" both analysis columns exist, because bindSalesInvoice adds both
                // for any flag other than "P" and "S".
                if (this.analysisFlag == "B")
                {
                    this.grdvwBatchInv.Columns["Prod. Group"].Visible = true;
                    this.grdvwBatchInv.Columns[this.AnalName].Visible = true;
                }
                if (this.isBypassAnal && this.analysisFlag == "P")
                    this.grdvwBatchInv.Columns["Prod. Group"].Visible = true;
                // NL Anal. is shown only when NL analysis is required and the ledger is linked to
                // the nominal ledger; NL A/C depends on the link alone.
                if (this.isReqNLAnal && this.isLinkedToNL)
                    this.grdvwBatchInv.Columns["NL Anal."].Visible = true;
                else
                    this.grdvwBatchInv.Columns["NL Anal."].Visible = false;
                if (this.isLinkedToNL)
                    this.grdvwBatchInv.Columns["NL A/C"].Visible = true;
                else
                    this.grdvwBatchInv.Columns["NL A/C"].Visible = false;
                this.isFromAddNewFun = false;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Loads the option flags, configures the cell editors and builds the grid, in that order.
        /// The editors created here must exist before bindSalesInvoice assigns them to the Date and
        /// Period columns. It reads the first row of tblNLOptions and of dsSLPLSettings directly,
        /// so each needs at least one row.
        /// </summary>
        private void initializeForm()
        {
            try
            {
                SalesInvoiceEntry salesInvoiceEntry = new SalesInvoiceEntry();
                POPProperties popProperties = new POPProperties();
                BussinessLogic.StockProperties stockProperties = new BussinessLogic.StockProperties();
                string cmdText = "select * from tblNLOptions";
                DataSet dataSet = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, cmdText);
                // An empty fIsReqNlAnal is treated as false instead of being passed to
                // Convert.ToBoolean.
                this.isReqNLAnal = !(dataSet.Tables[0].Rows[0]["fIsReqNlAnal"].ToString() == "") && Convert.ToBoolean(dataSet.Tables[0].Rows[0]["fIsReqNlAnal"]);
                // Account codes are forced to upper case and capped at six characters, and the
                // mask rejects single and double quotes.
                this.Acc.CharacterCasing = CharacterCasing.Upper;
                this.Acc.MaxLength = 6;
                this.Acc.Mask.EditMask = "[^'\"]+";
                this.Analysis.CharacterCasing = CharacterCasing.Upper;
                // Analysis code length follows AnalLenth, the same length InitNominalAnalysis
                // filters its codes by.
                this.Analysis.MaxLength = this.AnalLenth;
                this.Analysis.Mask.EditMask = "[^'\"]+";
                // VAT codes are a single upper-case character.
                this.VAtCode.MaxLength = 1;
                this.VAtCode.CharacterCasing = CharacterCasing.Upper;
                this.VAtCode.Mask.EditMask = "[^'\"]+";
                this.isUseLocalAnal = System.Convert.ToBoolean(this.dsSLPLSettings.Tables[0].Rows[0]["FIsReqSecAnal"]);
                this.isBypassAnal = System.Convert.ToBoolean(this.dsSLPLSettings.Tables[0].Rows[0]["fIsBypassAnal"]);
                this.isLinkedToNL = System.Convert.ToBoolean(this.dsSLPLSettings.Tables[0].Rows[0]["fIsLinkedWithNL"]);
                if (!this.isLinkedToNL)
                {
                    this.lblAccName.Visible = false;
                    this.txtNLAccName.Visible = false;
                }
                this.txtAccountName.Text = "";
                this.txtNLAccName.Text = "";
                this.txtVarRate.Text = "0.00";
                this.txtBatchTotal.Text = "0.00";
                // Currency amounts use two decimals, so the numeric mask becomes "n2", formatted
                // with CurrCulture.
                this.CurrencyDecimalPlaces = 2;
                this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                this.repositoryItemTextEdit2.Mask.Culture = this.CurrCulture;
                this.repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
                this.repositoryItemTextEdit2.Mask.EditMask = "n" + this.CurrencyDecimalPlaces.ToString();
                this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                this.repositoryItemDateEdit = new RepositoryItemDateEdit();
                this.repositoryItemDateEdit.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                // Mask "d" uses the culture's short date pattern.
                this.repositoryItemDateEdit.Mask.EditMask = "d";
                this.repositoryItemDateEdit.Mask.UseMaskAsDisplayFormat = true;
                this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                this.repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;
                // Period mask: one or two digits, a slash, then a two- or four-digit year, as in
                // "3/2024" or "12/24". ShowingEditor parses only six- and seven-character values.
                this.repositoryItemTextEdit3.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                this.txtBatchTotal.Properties.Mask.Culture = this.CurrCulture;
                this.bindSalesInvoice();
                // length is set from intTranRowCount only when that value is non-empty; otherwise
                // length keeps its current value.
                if (this.dsSLPLSettings.Tables[0].Rows.Count > 0 && this.dsSLPLSettings.Tables[0].Rows[0]["intTranRowCount"].ToString() != "" && this.dsSLPLSettings.Tables[0].Rows[0]["intTranRowCount"].ToString() != null)
                    this.length = Convert.ToInt32(this.dsSLPLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                // Runs last, after bindSalesInvoice has created the columns.
                this.loadGridRows();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns Code, Description and Address for the customer or supplier lookup, ordered by
        /// code. Codes starting with "@@" are excluded, and under SL customers on hold or marked
        /// delivery-only are excluded as well. Address joins the four address lines with commas.
        /// </summary>
        private DataTable InitCustomer()
        {
            try
            {
                string commandText = string.Empty;
                if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    commandText = "Select strCustCode as Code, strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address from tblPLCustomerMaster WHERE LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@' order by strCustCode asc ";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    commandText = "Select strCustCode as Code, strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address from tblCustomerMaster where fIsOnHold=0 and fIsOnlyDelivery = 0 and LEFT(tblCustomerMaster.strCustCode,2) <> '@@' order by strCustCode";
                }
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, commandText).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Product group lookup: analysis codes of type 'PG' from the PL or SL analysis master,
        /// with no ordering.
        /// </summary>
        private DataTable InitProductGroup()
        {
            try
            {
                string commandText = string.Empty;
                if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    commandText = "Select strAnalCode as Code, strAnalDesc as Description from tblPLAnalMaster where strAnalType='PG'";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    commandText = "Select strAnalCode as Code, strAnalDesc as Description from tblSLAnalMaster where strAnalType='PG'";
                }
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, commandText).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Local analysis lookup from the same tables as InitProductGroup, but with type 'LA'.
        /// </summary>
        private DataTable InitSecondaryAnal()
        {
            try
            {
                string commandText = string.Empty;
                if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    commandText = "Select strAnalCode as Code, strAnalDesc as Description from tblPLAnalMaster where strAnalType='LA'";
                }
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    commandText = "Select strAnalCode as Code, strAnalDesc as Description from tblSLAnalMaster where strAnalType='LA'";
                }
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, commandText).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nominal account lookup; codes starting with "@" are left out.
        /// </summary>
        private DataTable InitNominalAccount()
        {
            try
            {
                string commandText = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where strNLAccCode not like '@%'";

                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, commandText).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nominal analysis lookup limited to codes exactly AnalLenth characters long; that number
        /// is appended to the SQL text. Description joins the three analysis descriptions with
        /// commas.
        /// </summary>
        private DataTable InitNominalAnalysis()
        {
            try
            {
                string commandText = "Select strAnalCode as Code, (strAnal1Desc+','+strAnal2Desc+','+strAnal3Desc) as Description from tblNLAnalysisMaster where LEN(strAnalCode)=" + AnalLenth.ToString();
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, commandText).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// VAT code lookup returning every row of tblVatMaster.
        /// </summary>
        private DataTable InitVat()
        {
            try
            {
                string commandText = "Select strVATCode as Code, strVATDesc as Description from tblVatMaster";
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, commandText).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
