/*
 * Posts the journal grid into per-period account summaries, and runs the journal form's
 * date-to-period lookup, currency search and record navigation. SaveDatePeriod walks the grid rows
 * inside the caller's SqlTransaction. For each row it swaps a mirror account for its parent code,
 * splits the analysis code into sized segments, converts the amounts by the exchange rate and
 * saves a summary. The navigation handlers share dtDocumentList, the CurrencyManager objCurMng
 * bound through txtJournalNo, and the isCurrencyManager flag. The search dialogs return their pick
 * through GlobalVeriables.dorrevikAttachmentCode, which the handlers clear after use.
 */
namespace ZalmeNia.Presentation_Layar
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalmeNia.DataAccess;
    using ZalmeNia.BussinessLogic;

    /// <summary>
    /// Summary description for Journal.
    /// </summary>
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every database call in this method passes tran, so the summary writes share the caller's
        /// transaction. One objDatePeriodprop instance is reused for every row, so each row must
        /// set every field it saves before SavePeriodDateSummary runs.
        /// </summary>
        public void SaveDatePeriod(SqlTransaction tran)
        {           
            try
            {
                AddJournalEntry objJournal = new AddJournalEntry();
                DatePeriodProperties objDatePeriodprop = new DatePeriodProperties();
                // Defaults to 1 so that a blank exchange rate box leaves amounts unchanged.
                decimal convRate = 1.0000M;
                DataSet dsNLParentAccount = null;
                bool isMirrorAccount = false;

                if (txtExchangeRate.Text.Trim() != "")
                {
                    // The rate is rounded to four places, away from zero on a tie, so "1.23455"
                    // becomes 1.2346.
                    convRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 4, MidpointRounding.AwayFromZero);
                }

                // A zero rate is replaced by 1, which keeps the division in the "D" branch from
                // dividing by zero.
                if (convRate == 0)
                {
                    convRate = 1.0000M;
                }

                for (int i = 0; i < grdvwJournal.RowCount; i++)
                {
                    // Rows with no account code are skipped entirely, so blank trailing grid rows
                    // produce no summary records.
                    if (Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) != null && Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) != "")
                    {
                        // Reset on every row because the flag is declared outside the loop and
                        // would otherwise carry over from the previous row.
                        isMirrorAccount = false;

                        // txtPeriod must hold "PP/YYYY", as loadPeriodInfo writes it; "03/2024"
                        // gives period 3 and year 2024. Text without a '/' fails on period[1], and
                        // the exception goes back to the caller.
                        string[] period = txtPeriod.Text.Split('/');
                        objDatePeriodprop.TRanPeriod = Convert.ToInt32(period[0]);
                        objDatePeriodprop.TranYear = Convert.ToInt32(period[1]);
                        objDatePeriodprop.NlAccCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"]));

                        dsNLParentAccount = null;

                        if (objDatePeriodprop.NlAccCode.Trim() != "")
                        {
                            dsNLParentAccount = null;
                            // When the first returned row has a non-blank strMAccCode, the row
                            // posts to that code instead of the grid account, and isMirrorAccount
                            // later suppresses currency conversion.
                            dsNLParentAccount = CheckMirrorAccount(tran, objDatePeriodprop.NlAccCode);

                            if (dsNLParentAccount != null && dsNLParentAccount.Tables[0].Rows.Count > 0 && dsNLParentAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsNLParentAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objDatePeriodprop.NlAccCode = dsNLParentAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                                isMirrorAccount = true;
                            }
                        }
                        objDatePeriodprop.AnalCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Analysis"]));
                        objDatePeriodprop.Anal1Code = string.Empty;
                        objDatePeriodprop.Anal2Code = string.Empty;
                        objDatePeriodprop.Anal3Code = string.Empty;

                        // The returned settings are read through Rows[0] for the segment widths
                        // intNlAnalCode1Size, intNlAnalCode2Size and intNlAnalCode3Size, so that
                        // table must contain at least one row.
                        DataSet dsNLAnal = objJournal.GetJournalInfoToBind(tran);

                        if (objDatePeriodprop.AnalCode != "" && objDatePeriodprop.AnalCode != null)
                        {
                            // Splits AnalCode by the configured widths. With widths 2, 3 and 4,
                            // "AB123WXYZ" gives "AB", "123" and "WXYZ", while "AB123WX" gives "WX"
                            // as the third part. "AB12" gives "AB" and "12" with an empty third
                            // part, and "A" becomes the whole first part. Characters beyond the
                            // three widths are dropped.
                            if (objDatePeriodprop.AnalCode.Length >= Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {
                                objDatePeriodprop.Anal1Code = objDatePeriodprop.AnalCode.Substring(0, Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                if (objDatePeriodprop.AnalCode.Length >= objDatePeriodprop.Anal1Code.Length + Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                {
                                    objDatePeriodprop.Anal2Code = objDatePeriodprop.AnalCode.Substring(Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                    if (objDatePeriodprop.AnalCode.Length >= objDatePeriodprop.Anal1Code.Length + objDatePeriodprop.Anal2Code.Length + Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                    {
                                        objDatePeriodprop.Anal3Code = objDatePeriodprop.AnalCode.Substring(Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    }
                                    else
                                    {
                                        // When the code is too short for the full third width, the
                                        // third segment takes whatever remains after the first
                                        // two.
                                        objDatePeriodprop.Anal3Code = objDatePeriodprop.AnalCode.Substring(Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    }
                                }
                                else
                                {
                                    // When the code is too short for the full second width, the
                                    // second segment takes the remainder and the third stays
                                    // empty.
                                    objDatePeriodprop.Anal2Code = objDatePeriodprop.AnalCode.Substring(Convert.ToInt32(dsNLAnal.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    objDatePeriodprop.Anal3Code = string.Empty;
                                }
                            }
                            else
                            {
                                objDatePeriodprop.Anal1Code = objDatePeriodprop.AnalCode.Substring(0);
                                objDatePeriodprop.Anal2Code = string.Empty;
                                objDatePeriodprop.Anal3Code = string.Empty;
                            }
                        }
                        // convMethod decides the direction of conversion. With a debit of 100 and
                        // a rate of 1.25, "D" stores 80 and any other method stores 125. Mirror
                        // accounts keep the grid amounts as entered, and an empty cell converts to
                        // 0.
                        if (convMethod == "D")  // Divisibility
                        {
                            if (!isMirrorAccount)
                            {
                                objDatePeriodprop.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Debit"])) / convRate;
                                objDatePeriodprop.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Credit"])) / convRate;
                            }
                            else
                            {
                                objDatePeriodprop.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Debit"]));
                                objDatePeriodprop.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Credit"]));
                            }
                        }
                        else
                        {
                            if (!isMirrorAccount)
                            {
                                objDatePeriodprop.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Debit"])) * convRate;
                                objDatePeriodprop.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Credit"])) * convRate;
                            }
                            else
                            {
                                objDatePeriodprop.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Debit"]));
                                objDatePeriodprop.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Credit"]));
                            }
                        }

                        objDatePeriodprop.UserId = GlobalVeriables.UserID;
                        objDatePeriodprop.VerNo = GlobalVeriables.VersionNo;
                        objDatePeriodprop.ModifiedOn = DateTime.Now;
                        objDatePeriodprop.GroupCode = "";
                        objDatePeriodprop.NetAmount = 0;
                        objDatePeriodprop.CrBudget = 0;
                        objDatePeriodprop.DrBudget = 0;

                        // Derives the last day of the transaction month: 15 Feb 2024 becomes 1 Feb
                        // 2024, then 1 Mar 2024, then 29 Feb 2024. An unparsable date text throws
                        // here.
                        DateTime dt = Convert.ToDateTime(dateTrandate.Text);
                        int yr = dt.Year;
                        dt = Convert.ToDateTime(dateTrandate.Text);
                        dt = new DateTime(yr, dt.Month, 1);
                        objDatePeriodprop.MonthEndDate = dt.AddMonths(1).AddDays(-1);
                        // Saves one summary per row that has an account, using the values gathered
                        // for this row.
                        objDatePeriodprop.SavePeriodDateSummary(tran);
                    }
                }  //For Loop 

                // When an existing journal is being edited, the old header and detail tables and
                // the current date text are passed on as well, inside the same transaction.
                if (isUpdateJrnl)
                {
                    objDatePeriodprop.updateDatePeriodSummary(tran, this.dsOldJrnlHeader.Tables[0], dsOldJrnlDetails.Tables[0], this.dateTrandate.Text);
                }
            }
            catch (Exception ex)
            {
                // Rethrows the exception so that the caller, which owns tran, sees the failure.
                throw ex;
            }       
        }

        /// <summary>
        /// Customise grid cells with different types of control
        /// like Textbox, Ledger search etc. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwUserDefined_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Chooses the in-place editor per grid column. Debit and Credit share
            // repositoryItemTextEdit2, A/C and Analysis get their own editors, and all other
            // columns keep the grid's default editor.
            if (e.Column.FieldName == "Debit")
            {
                e.RepositoryItem = this.repositoryItemTextEdit2;
            }
            if (e.Column.FieldName == "Credit")
            {
                e.RepositoryItem = this.repositoryItemTextEdit2;
            }
            if (e.Column.FieldName == "A/C")
            {
                e.RepositoryItem = this.Acc;
            }
            if (e.Column.FieldName == "Analysis")
            {
                e.RepositoryItem = this.Analysis;
            }
        }

        /// <summary>
        /// This event handler method is called when focus leaves dateTrandate.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTrandate_Leave(object sender, EventArgs e)
        {
            try
            {
                // A non-blank date fills the period box, then moves focus there with the text
                // selected so it can be overwritten at once.
                if (dateTrandate.Text != "")
                {
                    loadPeriodInfo();
                    txtPeriod.Focus();
                    this.txtPeriod.SelectAll();
                }
                // A blank date returns focus to the date box, so the user cannot tab past it
                // without entering a date.
                if (dateTrandate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.", GlobalVeriables.CompanyName);
                    this.dateTrandate.Focus();
                }
            }
            catch (Exception ex)
            {
                // Errors from loadPeriodInfo, such as an unparsable date, end up here as a message
                // box instead of propagating.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This method will load period information for the transaction date.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int periodFound = 0;
                POPProperties poProp = new POPProperties();
                StockProperties stockProp = new StockProperties();
                AddJournalEntry obj = new AddJournalEntry();
                // Scans the period mapping rows in order and takes the first one whose datFrom to
                // datTo range, inclusive at both ends, contains the date. intPeriod 3 with
                // intYearNo 2024 is written as "03/2024".
                DataSet ds = obj.getPeriodMappingDetl();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (Convert.ToDateTime(dateTrandate.Text) >= Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(dateTrandate.Text) <= Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                        {
                            txtPeriod.Text = ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                            periodFound = 1;
                            break;
                        }
                    }
                }
                // If no mapping matches, the current period and year from dsNLSettings are used.
                // If that table is empty too, txtPeriod keeps its previous text.
                if (periodFound == 0)
                {
                    if (dsNLSettings.Tables[0].Rows.Count > 0)
                    {
                        txtPeriod.Text = dsNLSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNLSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Restores the cursor whether the lookup succeeds or throws.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Subroutine to find and load currencyCode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindCurrency_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strSQL = string.Empty;
                DataSet ds = null;

                // This flag makes the shared search dialog list currencies. The dialog hands the
                // chosen code back through GlobalVeriables.dorrevikAttachmentCode.
                SearchProduct.IsCurrency = true;
                // ShowDialog blocks until the search closes, so the global code is read only after
                // the user has picked or cancelled.
                SearchProduct view = new SearchProduct();
                view.ShowDialog();
                // Only a non-blank pick changes the form. The grid is rebound and refilled with
                // intTranRowCount rows before the rate is looked up, so any earlier grid entries
                // are replaced.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCurrency.Text = GlobalVeriables.dorrevikAttachmentCode;
                    bindJournalGrid();

                    length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                    this.loadGridRows();

                    if (txtCurrency.Text.Trim() != "")
                    {
                        // The currency code is passed as a parameter rather than concatenated into
                        // the SQL. A blank curLastUprate leaves the current exchange rate text in
                        // place.
                        strSQL = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CurCode", txtCurrency.Text));
                        if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                        {
                            txtExchangeRate.Text = ds.Tables[0].Rows[0]["curLastUprate"].ToString().Trim();
                        }
                        // setlblFC runs after txtExchangeRate has been refreshed, so it sees the
                        // rate for the newly chosen currency.
                        setlblFC();
                        // When a template is set, it is reapplied to the freshly rebuilt grid, and
                        // focus then moves to the exchange rate.
                        if (this.txtTemplate.Text.Trim() != "")
                        {
                            txtTemplate_TextChanged(sender, e);
                            txtExchangeRate.Focus();
                        }
                    }
                }
                // The globals and IsCurrency are reset whether or not a code was chosen, so the
                // shared search dialog does not reopen in currency mode or hand a stale code to
                // another caller.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCurrency = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Subroutine to move pointer to first record.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                txtJournalNo.Visible = true;

                // A blank journal number means the binding is not set up yet. txtJournalNo is then
                // bound to the "Journal" column of dtDocumentList, its CurrencyManager is captured
                // in objCurMng, and the save button becomes "Edit".
                if (txtJournalNo.Text == "")
                {
                    btnSave.Text = "Edit";
                    this.txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                }

                // Moving the CurrencyManager to row 0 updates every control bound to
                // dtDocumentList.
                objCurMng.Position = 0;

                if (objCurMng.Position == 0)
                {
                    this.btnPrev.Enabled = false;
                    this.btnFirst.Enabled = false;
                    this.btnLast.Enabled = true;
                    this.btnNext.Enabled = true;
                }
                else
                {
                    this.btnLast.Enabled = true;
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Copies the first journal number into the text box directly, as well as
                    // through the binding.
                    this.txtJournalNo.Text = dtDocumentList.Rows[0]["Journal"].ToString().Trim();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Subroutine to move pointer to previous record.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCurrencyManager = true;
                DataRow[] rs = null;

                // Finds the current journal by number. The text is parsed as a decimal, so "0012"
                // becomes the filter "Journal=12"; non-numeric text throws and shows the error
                // message.
                if (txtJournalNo.Text.Trim() != "")
                {
                    rs = dtDocumentList.Select("Journal=" + Convert.ToDecimal(txtJournalNo.Text).ToString());
                }
                else
                {
                    // When the box is blank, the same binding as in btnFirst_ItemClick is created,
                    // and no current row is located.
                    this.txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                    txtJournalNo.Text = this.txtJournalNo.EditValue.ToString();
                }

                // indexOfRow stays 0 when no matching row is found, which sends the pointer down
                // the wrap-around path below.
                int indexOfRow = 0;
                if (rs != null && rs.Length != 0)
                {
                    indexOfRow = dtDocumentList.Rows.IndexOf(rs[0]);
                }
                txtJournalNo.Visible = true;
                // Steps back one row, for example from index 5 to 4. From index 0, or when no row
                // was found, it wraps to the last row, or stays at 0 if the table is empty.
                if ((indexOfRow - 1) >= 0)
                {
                    objCurMng.Position = indexOfRow - 1;
                }
                else
                {
                    if (dtDocumentList.Rows.Count > 0)
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    else
                        objCurMng.Position = 0;
                }

                // Only position 0 disables First and Prev. Any other position, including the last
                // row reached by wrapping, enables all four buttons.
                if (objCurMng.Position == 0)
                {
                    this.btnPrev.Enabled = false;
                    this.btnFirst.Enabled = false;
                    this.btnNext.Enabled = true;
                    this.btnLast.Enabled = true;
                }
                else
                {
                    this.btnLast.Enabled = true;
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    this.txtJournalNo.Text = dtDocumentList.Rows[0]["Journal"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Subroutine to move pointer to next record.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] rs = null;
                // Requires txtJournalNo to hold a journal number present in dtDocumentList and
                // objCurMng to be bound already. Otherwise the parse or rs[0] throws and the error
                // message is shown.
                rs = dtDocumentList.Select("Journal=" + Convert.ToDecimal(txtJournalNo.Text).ToString());
                int indexOfRow = dtDocumentList.Rows.IndexOf(rs[0]);
                txtJournalNo.Visible = true;
                // Advances one row. With five rows and the current row at index 3, the position
                // becomes 4, the last row, so Next and Last are disabled.
                objCurMng.Position = indexOfRow + 1;
                if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                {
                    this.btnLast.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }
                else
                {
                    this.btnLast.Enabled = true;
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Subroutine to move pointer to last record.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                isCurrencyManager = true;
                txtJournalNo.Visible = true;
                // Jumps to the final row of dtDocumentList, using the objCurMng binding set up by
                // an earlier search or navigation.
                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                {
                    this.btnLast.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }
                else
                {
                    this.btnLast.Enabled = true;
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets all four navigation buttons to the same state; the handlers then adjust the buttons
        /// at either end.
        /// </summary>
        private void navButtons(bool enabled)
        {
            this.btnFirst.Enabled = enabled;
            this.btnNext.Enabled = enabled;
            this.btnPrev.Enabled = enabled;
            this.btnLast.Enabled = enabled;
        }

        /// <summary>
        /// Subroutine to get list of journal from the database.
        /// and assign the documentNo value to locate the record in the gridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // isJrnlList makes the shared search dialog list journals instead of other items.
                // The chosen journal number comes back in GlobalVeriables.dorrevikAttachmentCode.
                SearchProduct.isJrnlList = true;
                SearchProduct view = new SearchProduct();
                view.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    this.btnAdd.Enabled = true;
                    this.btnCancel.Enabled = false;
                    this.navButtons(true);
                    AddJournalEntry obj = new AddJournalEntry();
                    // The journal list is reloaded and copied on each search. Because
                    // dtDocumentList is a new table, the text box binding and objCurMng are
                    // rebuilt against it.
                    DataSet ds = obj.getJournalList();
                    dtDocumentList = ds.Tables[0].Copy();

                    if (dtDocumentList.Rows.Count > 0)
                    {
                        this.txtJournalNo.DataBindings.Clear();
                        txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                        objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                        return;
                    }

                    DataRow[] rs = null;
                    // Locates the chosen journal's row and moves the CurrencyManager to it. The
                    // global code is then cleared so that later reads do not reuse it.
                    rs = dtDocumentList.Select("Journal=" + Convert.ToDecimal(GlobalVeriables.dorrevikAttachmentCode).ToString());
                    int indexOfRow = dtDocumentList.Rows.IndexOf(rs[0]);
                    txtJournalNo.Visible = true;
                    objCurMng.Position = indexOfRow;
                    this.txtJournalNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                    if (dsNLSettings.Tables[0].Rows.Count > 0)
                    {
                        bool rqdnlanal = Convert.ToBoolean(dsNLSettings.Tables[0].Rows[0]["fIsReqNLAnal"]);
                    }
                    // The end checks refine the all-enabled state set by navButtons(true): at the
                    // first row Prev and First are disabled, and at the last row Next and Last are
                    // disabled.
                    if (objCurMng.Position == 0)
                    {
                        this.btnPrev.Enabled = false;
                        this.btnFirst.Enabled = false;
                        this.btnLast.Enabled = true;
                        this.btnNext.Enabled = true;
                    }

                    if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                    {
                        this.btnLast.Enabled = false;
                        this.btnNext.Enabled = false;
                        this.btnPrev.Enabled = true;
                        this.btnFirst.Enabled = true;
                    }
                }
                // Resets the shared search state, so the next dialog does not open in journal-list
                // mode with a leftover selection.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.isJrnlList = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading journal.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
