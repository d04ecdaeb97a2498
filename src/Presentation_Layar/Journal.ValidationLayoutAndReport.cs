/*
 * Validates the Journal form's grid cells and header fields against master tables, keeps the grid
 * layout in storage, prints the journal voucher and inserts blank grid lines. The grid's editor
 * check looks up account and analysis codes, offers a creation dialog when a code is missing, and
 * queues a refocus of the same cell when a value is rejected. The currency handlers keep the
 * shared fields convMethod, curCode and isForeignAcc in step with the header currency. The account
 * check reads isForeignAcc, which setlblFC sets, to pick its rejection message. The layout is
 * saved on close and on each column move or resize and restored from stored text, and the report
 * path reshapes a saved journal into a flat table that feeds a FastReport template.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        #region Events

        /// <summary>
        /// Checks the edited value by the focused column's FieldName. "A/C" and "Analysis" are
        /// looked up in their master tables, and an empty "Debit" or "Credit" is replaced by
        /// "0.00". A rejected value sets e.Valid to false and queues, through BeginInvoke, a step
        /// that puts focus and the editor back on the same cell once this handler has returned.
        /// </summary>
        private void grdvwJournal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                bool isExist;
                GridView view = sender as GridView;

                if (view != null)
                {
                    string val = "";
                    // Row and column are captured before any dialog opens, because the dialogs
                    // below can move focus; the queued refocus uses these saved values.
                    int focusedRowHandle = view.FocusedRowHandle;
                    GridColumn focusedColumn = view.FocusedColumn;

                    // A null value is treated as empty, so every branch below only needs to
                    // compare against "".
                    if (e.Value != null)
                    {
                        val = e.Value.ToString().Trim();
                    }
                    else
                    {
                        val = "";
                    }

                    if (view.FocusedColumn.FieldName == "A/C")
                    {
                        if (val != "")
                        {
                            // Quotes are doubled before the code goes into the SQL literal, so a
                            // code such as O'NEIL is matched as typed. IsExist decides existence
                            // from the query alone.
                            isExist = objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + val.Replace("'", "''") + "'");

                            if (!isExist)
                            {
                                AddNLAccount addNLAccount = new AddNLAccount();

                                // The default button is No, so pressing Enter declines. Yes opens
                                // the account form modally with the typed code filled in.
                                if (XtraMessageBox.Show("Account '" + val + "' does not exist.\n Create new?","" + GlobalVeriables.CompanyName+"", MessageBoxButtons.YesNo,MessageBoxIcon.Question ,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    addNLAccount.OtherFormAccNo = val;
                                    addNLAccount.IsOtherForm = true;
                                    addNLAccount.ShowDialog();
                                }

                                // Acceptance rests on the static AddNLAccount.IsAccAdded flag and
                                // not on the dialog result, so if the user declined the prompt the
                                // flag stays false and the value is rejected.
                                if (!AddNLAccount.IsAccAdded)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = focusedRowHandle;
                                        view.FocusedColumn = focusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                                else
                                {
                                    // Only the first open form named "NominalAccountList" is asked
                                    // to rebind its summary, because the loop breaks after it.
                                    foreach (Form frm in Application.OpenForms)
                                    {
                                        if (frm.Name == "NominalAccountList")
                                        {
                                            ((NominalAccountList)frm).BindAccSummary();
                                            break;
                                        }
                                    }
                                }
                                // The static flag is reset after every missing-code check so that
                                // a later check never reads a stale true.
                                AddNLAccount.IsAccAdded = false;
                            }
                            else
                            {
                                // Check for foreign currency account
                                string sql = string.Empty;
                                
                                // With a currency entered, the allowed accounts are those in the
                                // host currency from tblNlOptions or in the entered currency;
                                // without one, any account is allowed. Mirror accounts are left
                                // out in both cases. For example, with host GBP and entered USD, a
                                // EUR account is refused.
                                if (txtCurrency.Text != "")
                                {
                                    sql = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where (strCurCode = (select strHostCurCode from tblNlOptions) OR strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "') and fIsMirrorAcc = 0 ";
                                }
                                else
                                {
                                    sql = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where fIsMirrorAcc = 0";
                                }
                                
                                // The whole allowed list is fetched and then filtered in memory
                                // with DataTable.Select on the "Code" alias.
                                DataSet dt = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sql);

                                // Reaching this test means the account exists, so having no match
                                // means it lies outside the allowed currencies or is a mirror
                                // account. isForeignAcc picks the message: true means the journal
                                // already uses a foreign currency, so a second one is refused;
                                // false means a foreign account was entered in a host-currency
                                // journal.
                                if (dt.Tables[0].Select("Code = '" + val.Replace("'", "''") + "'").Length == 0)
                                {
                                    if (isForeignAcc)
                                    {
                                        XtraMessageBox.Show("Can not entered multiple foreign currencies in transaction.","" + GlobalVeriables.CompanyName+"");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("Foreign currency account not permissible in normal transaction.", "" + GlobalVeriables.CompanyName + "");
                                    }
                                    
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = focusedRowHandle;
                                        view.FocusedColumn = focusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                            }
                        }

                        
                    }
                    else if (view.FocusedColumn.FieldName == "Analysis")
                    {
                        if (val != "")
                        {
                            // The lookup runs first, but the length test is reported first, so a
                            // code of the wrong length never reaches the creation prompt.
                            isExist = objSLPLProp.IsExist("select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + val.Replace("'", "''") + "'");

                            // The length must match AnalLenth exactly. With AnalLenth 4, both
                            // "AB1" and "AB123" are refused.
                            if (val.Length != AnalLenth)
                            {
                                XtraMessageBox.Show("Invalid analysis code length. Length should be " + AnalLenth.ToString() + ".", "" + GlobalVeriables.CompanyName + "");
                                
                                e.Valid = false;
                                this.BeginInvoke(new Action(() =>
                                {
                                    view.FocusedRowHandle = focusedRowHandle;
                                    view.FocusedColumn = focusedColumn;
                                    view.ShowEditor();
                                }));
                            }
                            else if (!isExist)
                            {
                                AnalysisCode analysisCode = new AnalysisCode();

                                if (XtraMessageBox.Show("Analysis code '" + val + "' does not exist.\n Create new?",""+ GlobalVeriables.CompanyName +"", MessageBoxButtons.YesNo,MessageBoxIcon.Question ,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    analysisCode.OtherFormAccNo = val;
                                    analysisCode.IsOtherForm = true;
                                    analysisCode.ShowDialog();
                                }

                                // This follows the account flag pattern with AnalysisCode's static
                                // flag; unlike the account branch, no other open form is refreshed
                                // afterwards.
                                if (!AnalysisCode.IsAccAdded)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = focusedRowHandle;
                                        view.FocusedColumn = focusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                                AnalysisCode.IsAccAdded = false;
                            }
                        }
                    }
                    else if (view.FocusedColumn.FieldName == "Debit")
                    {
                        // A cleared amount cell is stored as "0.00" rather than left empty.
                        if (val == "")
                        {
                            e.Value = "0.00";
                        }
                    }
                    else if (view.FocusedColumn.FieldName == "Credit")
                    {
                        if (val == "")
                        {
                            e.Value = "0.00";
                        }
                    }
                }

                
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Shortcut keys are stored in GlobalVeriables as numeric strings and parsed into Keys
        /// values on every key press; a setting that is not a number makes int.Parse throw. Exit
        /// asks first with No as the default, and Save and DeleteLine are ignored while IsEditMode
        /// is true.
        /// </summary>
        private void Journal_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit)))
            {
                if (XtraMessageBox.Show("Do You Want To Exit?", "" + GlobalVeriables.CompanyName + "", MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    btnFinish_Click(sender, e);
                }
            }
            // These are separate ifs and not else-ifs, so if two settings share one key, every
            // matching action runs for a single press.
            if ((e.KeyCode == (Keys)int.Parse(GlobalVeriables.Save)) && !IsEditMode)
            {
                btnSave_Click(sender, e);
            }
            if ((e.KeyCode == (Keys)int.Parse(GlobalVeriables.DeleteLine)) && !IsEditMode)
            {
                // Negative handles are not data rows (for example the new-item row), so a line is
                // deleted only when a real row has focus.
                if (grdvwJournal.FocusedRowHandle >= 0)
                {
                    btnDeleteLine_Click(sender, e);
                }
            }
        }
        
        /// <summary>
        /// The configured search key opens the currency lookup, just as its button does.
        /// </summary>
        private void txtCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search)))
                {
                    btnFindCurrency_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The configured search key opens the template search from the text box.
        /// </summary>
        private void txtTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search)))
            {
                btnSearchTemp_Click(sender, e);
            }
        }

        /// <summary>
        /// The code is trimmed and upper-cased only for the lookup, so " usd" is checked as "USD"
        /// while the box text stays as typed. Setting e.Cancel keeps focus in the box until the
        /// code exists or is created. An empty box always passes.
        /// </summary>
        private void txtCurrency_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string code = "";
                TextEdit txt = (TextEdit)sender;

                if (txt.Text != "")
                {
                    code = txt.Text.Trim().ToUpper();

                    bool isExist;
                    isExist = objSLPLProp.IsExist("select * from tblCurrencyMaster where strCurCode='" + code.Replace("'", "''") + "'");

                    if (!isExist)
                    {
                        Currencies currencies = new Currencies();

                        if (XtraMessageBox.Show("Currency " + code + " does not exist.\n Create new?", "" + GlobalVeriables.CompanyName + "", MessageBoxButtons.YesNo, MessageBoxIcon.Question ,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            currencies.OtherFormAccNo = code;
                            currencies.IsOtherForm = true;
                            currencies.ShowDialog();
                        }

                        if (!Currencies.IsAccAdded)
                        {
                            e.Cancel = true;
                        }
                        Currencies.IsAccAdded = false;
                    }
                }

                
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Runs on every text change, so each keystroke issues a query. A partial code that matches
        /// no row leaves convMethod and curCode at their earlier values; only an empty box resets
        /// convMethod to "M", and curCode is never cleared here.
        /// </summary>
        private void txtCurrency_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //Always get conversion method for selected currency
                if (txtCurrency.Text != "")
                {
                    string sql = "select * from tblCurrencyMaster where strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "'";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sql);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // DBNull prints as an empty string, so a missing or empty method falls
                        // back to "M".
                        if (ds.Tables[0].Rows[0]["strConvMethod"].ToString() != null && ds.Tables[0].Rows[0]["strConvMethod"].ToString() != "")
                        {
                            convMethod = ds.Tables[0].Rows[0]["strConvMethod"].ToString();
                        }
                        else
                        {
                            convMethod = "M";
                        }

                        if (ds.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim() != "")
                        {
                            curCode = ds.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim();
                        }
                    }
                }
                else
                {
                    convMethod = "M";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Marks the journal as foreign-currency or not and shows the rate caption. It acts only
        /// while the save button reads "Save", is enabled and a currency is entered; otherwise
        /// isForeignAcc and the label keep their earlier state. The host code comes from
        /// dsNLSettings and is trimmed, while the entered code is compared as typed.
        /// </summary>
        public void setlblFC()
        {
            string sql = string.Empty;
            DataSet ds = null;
            string fcCode = string.Empty;
            string selCode = string.Empty;
            string curCodeFC = string.Empty;
            string curCodeTC = string.Empty;
            string convMth = string.Empty;

            if (btnSave.Text == "Save" && btnSave.Enabled && txtCurrency.Text.Trim() != "")
            {
                if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                {
                    fcCode = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                }

                if (txtCurrency.Text.Trim() != "")
                {
                    selCode = txtCurrency.Text;
                }

                // For example, host "GBP" with "USD" entered sets the flag, and "GBP" entered
                // clears it. Text with a trailing space would still differ from the trimmed host
                // code.
                if (selCode != "" && fcCode != "" && selCode != fcCode)
                {
                    isForeignAcc = true;
                }
                else
                {
                    isForeignAcc = false;
                }

                //Get currency code
                sql = "select * from tblCurrencyMaster where strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "'";
                ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sql);

                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim() != "")
                {
                    curCodeTC = ds.Tables[0].Rows[0]["strCurSymbl"].ToString();
                }

                // Symbols come from each currency's strCurSymbl, but the operator comes from the
                // host currency's strConvMethod: "D" gives "/", any other non-empty value gives
                // "*", and an empty value gives no operator.
                if (isForeignAcc)
                {
                    //Get currency code
                    sql = "select * from tblCurrencyMaster where strCurCode = '" + fcCode.Replace("'", "''") + "'";
                    ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sql);

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim() != "")
                        {
                            curCodeFC = ds.Tables[0].Rows[0]["strCurSymbl"].ToString();
                        }


                        if (ds.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "")
                        {
                            if (ds.Tables[0].Rows[0]["strConvMethod"].ToString() == "D")
                            {
                                convMth = "/";
                            }
                            else
                            {
                                convMth = "*";
                            }
                        }
                    }

                    lblFCExchRate.Visible = true;
                    // With host symbol "£", entered symbol "$", host method "D" and rate 1.25, the
                    // label reads "( £ = $/1.25 )".
                    lblFCExchRate.Text = "( " + curCodeFC + " = " + curCodeTC + convMth + txtExchangeRate.Text + " )";
                }
                else
                {
                    lblFCExchRate.Visible = false;
                }

                
            }
        }
        
        /// <summary>
        /// The caption is rebuilt only when a rate is present. A failure shows a message here and
        /// is not passed on.
        /// </summary>
        private void txtExchangeRate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtExchangeRate.Text.Trim() != "")
                {
                    setlblFC();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating exchange rate.","" + GlobalVeriables.CompanyName+"");
            }
        }

        #endregion
        
        
        /// <summary>
        /// Reads the stored row for "Journal" and rebuilds the grid from its text. With no row or
        /// empty text, the grid keeps the layout it already has.
        /// </summary>
        private void reloadLayout()
        {
            try
            {
                string val = "";
                ReportLayoutsQueries objLayout = new ReportLayoutsQueries();
                DataSet dsLayout = objLayout.getLayout("Journal", true);

                if (dsLayout.Tables[0].Rows.Count > 0)
                {
                    // The layout is stored as text and turned back into bytes as UTF-8 before the
                    // grid reads it.
                    val = dsLayout.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }

                if (val != null && val != "")
                {
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(val)))
                    {
                        grdvwJournal.RestoreLayoutFromStream(stream);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Serializes the grid layout to text and stores it under "Journal" together with the
        /// form's width, height and maximized state.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries objQuery = new ReportLayoutsQueries();

                System.IO.Stream stream = new System.IO.MemoryStream();
                grdvwJournal.SaveLayoutToStream(stream);
                // Writing leaves the stream positioned at its end, so it is rewound before
                // reading; without this, ReadToEnd would return nothing.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                string text = new System.IO.StreamReader(stream).ReadToEnd();

                bool IsMax = false;

                if (this.WindowState == FormWindowState.Maximized)
                {
                    IsMax = true;
                }

                objQuery.saveLayout(text, "Journal", 0, 0, this.Width, this.Height, IsMax);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The layout is saved before closing. If saving throws, a message is shown and e.Cancel is
        /// left as it came in.
        /// </summary>
        private void Journal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                saveLayout();
                // Nor does a failed validation (the journal number bound to a cleared box): under
                // Mono the forms ShowDialog disabled are enabled again only once the form closes.
                e.Cancel = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.","" + GlobalVeriables.CompanyName+"");
            }
        }

        /// <summary>
        /// Every resize writes the whole layout back at once, so each drag that changes a width
        /// results in one save.
        /// </summary>
        private void grdvwJournal_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.","" + GlobalVeriables.CompanyName+"");
            }
        }

        /// <summary>
        /// Moving a column also saves at once, as a resize does.
        /// </summary>
        private void grdvwJournal_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.","" + GlobalVeriables.CompanyName+"");
            }
        }
        
        /// <summary>
        /// Builds the voucher for the journal number in the header. Non-numeric text makes
        /// Convert.ToDecimal throw, which ends in the generic message below. Nothing is shown when
        /// either the header or the detail set comes back empty.
        /// </summary>
        private void btnJournalReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtJournalNo.Text != "")
                {
                    AddJournalEntry objJournal = new AddJournalEntry();

                    DataSet dsHeader = new DataSet();
                    DataSet dsDetails = new DataSet();
                    DataTable dtsDetails = new DataTable();
                    // Both datasets are filled through out parameters, so the empty ones created
                    // above are replaced.
                    objJournal.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out dsDetails, out dsHeader);

                    if (dsHeader.Tables[0].Rows.Count > 0 && dsDetails.Tables[0].Rows.Count > 0)
                    {
                        //Create a table for journal details
                        dtsDetails = new DataTable();
                        dtsDetails.Columns.Add("Accounts", typeof(string));
                        dtsDetails.Columns.Add("Analysis", typeof(string));
                        dtsDetails.Columns.Add("Debit", typeof(decimal));
                        dtsDetails.Columns.Add("Credit", typeof(decimal));
                        dtsDetails.Columns.Add("Narration", typeof(string));
                        dtsDetails.Columns.Add("Reference", typeof(string));
						dtsDetails.Columns.Add("lngJrnlSlNo", typeof(string));
                        dtsDetails.Columns.Add("curNlJrnlNo", typeof(string));
                        dtsDetails.AcceptChanges();

                        string description = string.Empty;
                        // Each detail row is flattened for printing, and the account cell becomes
                        // "code - description", for example "4000 - Sales". GetDescription is
                        // called once for each row.
                        foreach (DataRow dr in dsDetails.Tables[0].Rows)
                        {
                            DataRow row = dtsDetails.NewRow();
                            description = string.Empty;

                            row["Accounts"] = dr["strNlAccCode"].ToString();
                            description = objJournal.GetDescription(row["Accounts"].ToString());
                            row["Accounts"] += " - " + description;
                            row["Analysis"] = dr["strAnalCode"].ToString();
                            // Amounts are rounded to two places with midpoint values away from
                            // zero: 10.125 becomes 10.13 and -10.125 becomes -10.13.
                            row["Debit"] = Math.Round(Convert.ToDecimal(dr["CurDr"]), 2, MidpointRounding.AwayFromZero);
                            row["Credit"] = Math.Round(Convert.ToDecimal(dr["CurCr"]), 2, MidpointRounding.AwayFromZero);
                            row["Narration"] = dr["strNarration"].ToString();
                            row["Reference"] = dr["strFolioNo"].ToString();
							row["lngJrnlSlNo"] = dr["lngJrnlSlNo"].ToString();
                            row["curNlJrnlNo"] = dr["curNlJrnlNo"].ToString();
                            dtsDetails.Rows.Add(row);
                        }
                        dtsDetails.AcceptChanges();

                        reportPerparation(dsHeader.Tables[0], dtsDetails);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.","" + GlobalVeriables.CompanyName+"");
            }
        }
        
        /// <summary>
        /// Reloads dsNLSettings, which replaces the shared settings the other handlers read, then
        /// loads the template from Reports\NL under the startup path and binds the details as
        /// "dtData" to band "Data1". A missing text object is skipped, but a missing "Data1" band
        /// throws. Bracketed texts such as "[dtData.Debit]" are FastReport expressions filled per
        /// row; the other texts are fixed values taken from the form.
        /// </summary>
        private void reportPerparation(DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                AddJournalEntry objJournal = new AddJournalEntry();
                dsNLSettings = objJournal.getNLSettings();

                ReportLayoutsQueries reportLayout = new ReportLayoutsQueries();

                report.Load(Application.StartupPath + @"\Reports\NL\rptNLJournal.frx");
                report.RegisterData(dtDetails, "dtData");
                report.GetDataSource("dtData");
                report.GetDataSource("dtData").Enabled = true;

                (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtData");

                TextObject textbox;

                textbox = report.FindObject("txtCompName") as TextObject;
                if (textbox != null)
                {
                    // The company name comes from the first settings row.
                    textbox.Text = dsNLSettings.Tables[0].Rows[0]["strCompName"].ToString();
                }

                textbox = report.FindObject("txtReportName") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "Journal Voucher";
                }

                textbox = report.FindObject("txtPeriodNo") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = txtPeriod.Text;
                }

                textbox = report.FindObject("txtDate") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = dateTrandate.Text;
                }

                textbox = report.FindObject("txtCurrency") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = txtCurrency.Text;
                }

                // The rate caption and value are printed only while the rate box is enabled;
                // otherwise both are blanked so the template's own text does not print.
                if (txtExchangeRate.Enabled == true)
                {
                    textbox = report.FindObject("TxtExchRate") as TextObject;
                    if (textbox != null)
                    {
                        textbox.Text = "Exchange Rate  :";
                    }

                    textbox = report.FindObject("txtExchangeRate") as TextObject;
                    if (textbox != null)
                    {
                        textbox.Text = txtExchangeRate.Text;
                    }
                }
                else
                {
                    textbox = report.FindObject("TxtExchRate") as TextObject;
                    if (textbox != null)
                    {
                        textbox.Text = "";
                    }

                    textbox = report.FindObject("txtExchangeRate") as TextObject;
                    if (textbox != null)
                    {
                        textbox.Text = "";
                    }
                }

                textbox = report.FindObject("TxtJournalDesc") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = txtDescription.Text;
                }

                textbox = report.FindObject("txtAccount") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "[dtData.Accounts]";
                }

                textbox = report.FindObject("txtAnalysis") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "[dtData.Analysis]";
                }

                // The report's amount headers copy the grid's current captions; an empty caption
                // leaves the template's header as it is.
                if (grdvwJournal.Columns["Debit"].Caption != "")
                {
                    textbox = report.FindObject("TxtDr") as TextObject;
                    if (textbox != null)
                    {
                        textbox.Text = grdvwJournal.Columns["Debit"].Caption.ToString();
                    }
                }

                if (grdvwJournal.Columns["Credit"].Caption != "")
                {
                    textbox = report.FindObject("TxtCr") as TextObject;
                    if (textbox != null)
                    {
                        textbox.Text = grdvwJournal.Columns["Credit"].Caption.ToString();
                    }
                }

                textbox = report.FindObject("txtDebit") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "[dtData.Debit]";
                }

                textbox = report.FindObject("txtCredit") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "[dtData.Credit]";
                }

                textbox = report.FindObject("txtNarration") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "[dtData.Narration]";
                }

                textbox = report.FindObject("txtReference") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "[dtData.Reference]";
                }

                // The entered date shows the transaction date, while txtJournalDate below shows
                // today's date.
                textbox = report.FindObject("txtDateEntered") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = dateTrandate.Text;
                }

                textbox = report.FindObject("txtJournalDate") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = DateTime.Today.ToShortDateString();
                }

                textbox = report.FindObject("txtJournalNo") as TextObject;
                if (textbox != null)
                {
                    // The number passes through decimal to Int32, so "12.00" prints as "12".
                    // Convert.ToInt32 rounds halves to even, so 12.5 would print as "12".
                    textbox.Text = Convert.ToInt32(Convert.ToDecimal(txtJournalNo.Text)).ToString();
                }

				textbox = report.FindObject("TxtlngNo") as TextObject;
                if (textbox != null)
                {
                    textbox.Text = "[dtData.lngJrnlSlNo]";
                }

                report.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Rebuilds the grid's source with a blank row before the focused row. Rows are copied in
        /// order into an empty clone with the same schema, and the blank row is inserted when the
        /// loop reaches the focused index. For example, rows A, B, C with B focused (index 1)
        /// become A, blank, B, C. A negative or out-of-range focus adds no blank row.
        /// </summary>
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv = (DataView)grdvwJournal.DataSource;
                DataTable dt = null;
                int idx = grdvwJournal.FocusedRowHandle;

                // Pending edits on the bound table are committed before the copy, which also
                // resets the row states of the live table.
                dv.Table.AcceptChanges();

                if (dv != null)
                {
                    dt = dv.Table.Copy();
                }

                DataTable dtClone = null;
                dtClone = dt.Clone();

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dtClone.NewRow();

                    int count = 0;
                    foreach (DataRow r in dt.Rows)
                    {
                        if (count == idx)
                        {
                            dtClone.Rows.InsertAt(dr, grdvwJournal.FocusedRowHandle);
                            dtClone.Rows.Add(r.ItemArray);
                        }
                        else
                        {
                            dtClone.Rows.Add(r.ItemArray);
                        }
                        count++;
                    }

                    dtClone.AcceptChanges();
                }

                // Load to grid control
                grdJournal.BeginUpdate();
                // PopulateColumns recreates the view's columns from the new source, which is why
                // the summaries are attached again below.
                grdJournal.DataSource = dtClone.DefaultView;
                grdJournal.MainView.PopulateColumns();
                grdJournal.EndUpdate();

                

                // length is refreshed from intTranRowCount in the first settings row before
                // loadGridRows runs.
                length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);

                loadGridRows();

                // Sums are shown to two decimals, so 10.5 and 2.25 show as "12.75".
                DevExpress.XtraGrid.GridColumnSummaryItem itemDebit = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:0.00}");
                DevExpress.XtraGrid.GridColumnSummaryItem itemCredit = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:0.00}");
                grdvwJournal.Columns["Debit"].Summary.Clear();
                grdvwJournal.Columns["Credit"].Summary.Clear();
                grdvwJournal.Columns["Debit"].Summary.Add(itemDebit);
                grdvwJournal.Columns["Credit"].Summary.Add(itemCredit);
                
                // Focus returns to the same index, which now holds the blank row, and editing
                // opens in the first visible column.
                grdvwJournal.FocusedRowHandle = idx;
                grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                grdvwJournal.ShowEditor();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while inserting row.","" + GlobalVeriables.CompanyName+"");
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
