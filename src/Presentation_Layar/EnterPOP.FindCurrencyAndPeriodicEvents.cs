/*
 * Handles three jobs on the EnterPOP form: finding and stepping through saved documents, working
 * out periodic schedule dates, and checking a document number typed by the user. dtDocumentList
 * and objCurMng are shared state. objCurMng is the CurrencyManager that binds txtDocumentNo to the
 * list's "Doc No" column, and its Position decides which of the First, Prev, Next and Last buttons
 * are enabled. The modal SearchProduct dialog takes its input through static flags and returns its
 * choice through GlobalVeriables fields, so each caller sets these before ShowDialog and clears
 * them afterwards. The flags isFromSearch, IsAdding, isCurrencyManager and fIsFirstValidate
 * control whether txtDocumentNo_Leave validates anything.
 */
namespace ZalmeNia.Presentation_Layar
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using ZalmeNia.Properties;
    using System.Data.SqlClient;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Management;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Drawing;
    using FastReport;
    using System.Net.Mail;

    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        private void brBtnFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Unsaved changes are checked only when btnSave reads "Save". A supplier or a
                // product in the first grid row triggers the prompt. Answering No returns before
                // the search opens, and the finally block still runs.
                if (btnSave.Text == "Save")
                {
                    if (txtSupplier.Text != "" || Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != "")
                    {
                        DialogResult msgResult = XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (msgResult == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // The search gets the same ParentGridQuery that Update_CurrencyManager runs to
                // build the navigation list. The filter is reset after the dialog closes, so later
                // uses of SearchProduct don't see it.
                SearchProduct.SOPOFilterQUery = ParentGridQuery;
                SearchProduct.IsSOPOList = true;
                SearchProduct productSearch = new SearchProduct();
                productSearch.ShowDialog();
                SearchProduct.SOPOFilterQUery = string.Empty;
                // The search returns the chosen document number in
                // GlobalVeriables.dorrevikAttachmentCode. The finally block clears it so a later search
                // does not reuse it.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    // Rebinding points objCurMng at the current dtDocumentList before its position
                    // is moved.
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        txtDocumentNo.DataBindings.Clear();
                        txtDocumentNo.DataBindings.Add("Text", dtDocumentList, "Doc No");
                        objCurMng = (CurrencyManager)txtDocumentNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }
                    DataRow[] rResult = null;
                    // txtDocumentNo_Leave checks this flag and skips its validation while the
                    // bound text is being changed.
                    isFromSearch = true;
                    // Single quotes are doubled so that a code containing an apostrophe does not
                    // break the DataTable filter expression.
                    rResult = dtDocumentList.Select("[Doc No]='" + GlobalVeriables.dorrevikAttachmentCode.ToString().Replace("'", "''") + "'");
                    // If no row matches the chosen code, rResult is empty and indexing it throws,
                    // so the catch shows the loading error.
                    int rowindx = dtDocumentList.Rows.IndexOf(rResult[0]);
                    originalDocCode = GlobalVeriables.dorrevikAttachmentCode.ToString();

                    objCurMng.Position = rowindx;
                    // These three checks set the navigation buttons from the position. For
                    // example, with 5 rows and position 2 only the third check applies and all
                    // four buttons are enabled. With one row, position 0 is also Count - 1, so the
                    // second check runs after the first and wins: Last and Next are disabled,
                    // First and Prev are enabled.
                    if (objCurMng.Position == 0)
                    {
                        buttonPrev.Enabled = false;
                        buttonFirst.Enabled = false;
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                    }

                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }

                    if (objCurMng.Position < dtDocumentList.Rows.Count - 1 && objCurMng.Position > 0)
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    isFromSearch = false;
                }


                SearchProduct.IsSOPOList = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                isFromSearch = false;
                Cursor.Current = Cursors.Default;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
        }

        /// <summary>
        /// Reloads the navigation list from ParentGridQuery, binds txtDocumentNo to it and moves to
        /// the last document.
        /// </summary>
        private void Update_CurrencyManager()
        {
            // An empty query or an empty result leaves dtDocumentList null rather than keeping the
            // previous list.
            dtDocumentList = null;
            if (ParentGridQuery != "" && ParentGridQuery != null)
            {
                DataSet rDataSet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, ParentGridQuery);
                if (rDataSet.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = rDataSet.Tables[0];
                    txtDocumentNo.DataBindings.Clear();
                    txtDocumentNo.DataBindings.Add("Text", dtDocumentList, "Doc No");
                    objCurMng = (CurrencyManager)txtDocumentNo.BindingContext[dtDocumentList];
                    // The last row is shown and its number is kept in originalDocCode, just as the
                    // search path does for the chosen document.
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;

                    originalDocCode = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Doc No"].ToString();
                    txtDocumentNo.Text = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Doc No"].ToString();

                    // Position is always the last row here, so the second check decides the
                    // outcome: Last and Next are disabled and First and Prev enabled, including
                    // when there is only one row.
                    if (objCurMng.Position == 0)
                    {
                        buttonPrev.Enabled = false;
                        buttonFirst.Enabled = false;
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                    }

                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }

                    if (objCurMng.Position < dtDocumentList.Rows.Count - 1 && objCurMng.Position > 0)
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fills dtDocumentList from globalDataSet.getDocuments, copying each "Code" into "Doc No".
        /// It then either refreshes the existing binding (isUpdateList true) or rebinds and jumps
        /// to the last document, and finally resets the navigation buttons.
        /// </summary>
        private void updateCurMngr(bool isUpdateList)
        {
            try
            {
                // getDocuments runs on every call, even when the list is not rebuilt below.
                // ParentGridQuery is passed as the condition only when it is non-empty.
                globalDataSet globalBll = new globalDataSet();
                globalBll.IsforNevigation = true;
                if (ParentGridQuery != null && ParentGridQuery != "")
                {
                    globalBll.strCondition = ParentGridQuery;
                }
                DataSet rDataSet = globalBll.getDocuments("");
                // By operator precedence this reads as (no manager and an empty list) or
                // isUpdateList. dtDocumentList must already be non-null, because its Rows is read
                // without a check.
                if (objCurMng == null && dtDocumentList.Rows.Count <= 0 || isUpdateList)
                {
                    if (isUpdateList)
                    {
                        dtDocumentList.Rows.Clear();
                    }
                    // The column is added only for periodic documents. In every other case the
                    // table must already have "Doc No", or the assignment below throws.
                    if (IsPeriodicDoc && !dtDocumentList.Columns.Contains("Doc No"))
                    {
                        dtDocumentList.Columns.Add("Doc No");
                    }

                    if (rDataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in rDataSet.Tables[0].Rows)
                        {
                            DataRow drow = dtDocumentList.NewRow();
                            drow["Doc No"] = dr["Code"].ToString();
                            dtDocumentList.Rows.Add(drow);
                        }
                        // AcceptChanges marks the copied rows as Unchanged, so the list holds no
                        // pending row changes.
                        dtDocumentList.AcceptChanges();
                    }
                }

                if (dtDocumentList.Rows.Count > 0)
                {
                    // When updating, the existing manager keeps its binding and Refresh makes the
                    // bound control re-read the list. Otherwise the binding is rebuilt and moved
                    // to the last row.
                    if (isUpdateList)
                    {
                        if (objCurMng != null)
                        {
                            objCurMng.Refresh();
                        }
                    }
                    else
                    {
                        txtDocumentNo.Text = "";
                        txtDocumentNo.DataBindings.Clear();
                        txtDocumentNo.DataBindings.Add("Text", dtDocumentList, "Doc No");
                        objCurMng = (CurrencyManager)txtDocumentNo.BindingContext[dtDocumentList];
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;

                        originalDocCode = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Doc No"].ToString();
                        txtDocumentNo.Text = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Doc No"].ToString();
                    }
                }

                // With an empty list the manager's Position is -1, which equals Count - 1. In that
                // case Last and Next are disabled and First and Prev enabled.
                if (objCurMng != null)
                {
                    if (objCurMng.Position == 0)
                    {
                        buttonPrev.Enabled = false;
                        buttonFirst.Enabled = false;
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                    }
                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    if (objCurMng.Position < dtDocumentList.Rows.Count - 1 && objCurMng.Position > 0)
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers must handle any database or binding error.
                throw;
            }
        }
        private void grdvwPOP_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // GetDataRow returns null for grid rows that have no DataRow behind them. The
                // editor therefore opens only on a real product cell. A null FocusedColumn throws
                // and ends in the message.
                if (grdvwPOP.FocusedColumn.FieldName == "Product" && grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle) != null)
                {
                    grdvwPOP.ShowEditor();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }
        private void btnPeriodicDocType_Click(object sender, EventArgs e)
        {
            try
            {
                // The static flag is set after the dialog object is built but before it is shown,
                // and it is reset once the dialog closes.
                SearchProduct productSearch = new SearchProduct();
                SearchProduct.isPeriodicDocType = true;
                productSearch.ShowDialog();

                // The lookup returns its description and code through GlobalVeriables. They are
                // cleared straight away so the next lookup starts empty.
                txtDocTypeToGenerate.Text = GlobalVeriables.dorrevikAttachmentDesc;
                lblPeriodicDocPrefix.Text = GlobalVeriables.dorrevikAttachmentCode;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                SearchProduct.isPeriodicDocType = false;
                txtDocTypeToGenerate.Focus();
                txtDocTypeToGenerate.SelectAll();


                // Moving focus on to txtGenerateThisDocEntry makes txtDocTypeToGenerate lose
                // focus, which raises its Leave handler and, through it,
                // txtDocTypeToGenerate_TextChanged.
                txtGenerateThisDocEntry.Focus();
                // For the "CSN" type the form switches to the fifth tab, and the cursor goes to
                // the bank account if that field is blank.
                if (lblPeriodicDocType.Text == "CSN")
                {
                    tabCtrlDomesticInvoice.SelectedTabPageIndex = 4;
                    if (txtBankAcc.Text == "")
                    {
                        txtBankAcc.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating periodic document.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Recalculates the final date from the start date when the number of documents changes.
        /// </summary>
        private void txtNoofDocToGenerate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving towards Finish or Cancel skips recalculation, so that a bad value does
                // not raise a message while the user is closing.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                string interval = cboMonths.SelectedItem.ToString();
                // A blank frequency or count counts as 1. Non-numeric text, or a frequency above
                // 32767 (the Int16 range), throws and shows the message.
                int freqOfInterval = txtGenerateThisDocEntry.Text == "" ? 1 : Convert.ToInt16(txtGenerateThisDocEntry.Text);
                setFinalDateForDoc(interval, freqOfInterval, txtNoofDocToGenerate.Text == "" ? 1 : Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document no.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Works backwards: the count of documents is derived from the final date the user entered.
        /// </summary>
        private void dateEditDateForFinalDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                string interval = cboMonths.SelectedItem.ToString();
                int freqOfInterval = txtGenerateThisDocEntry.Text == "" ? 1 : Convert.ToInt16(txtGenerateThisDocEntry.Text);
                setFinalDateForDoc(interval, freqOfInterval, txtNoofDocToGenerate.Text == "" ? 1 : Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), true);
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        private void txtDocTypeToGenerate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the same document type lookup as the button.
                if (e.KeyCode == Keys.F7)
                    btnPeriodicDocType_Click(sender, e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the text-changed logic when focus leaves, except when it moves to Finish or Cancel.
        /// </summary>
        private void txtDocTypeToGenerate_Leave(object sender, EventArgs e)
        {
            if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
            {
                return;
            }
            txtDocTypeToGenerate_TextChanged(sender, e);
        }

        private void txtDocTypeToGenerate_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtGenerateThisDocEntry_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                string interval = cboMonths.SelectedItem.ToString();
                int freqOfInterval = txtGenerateThisDocEntry.Text == "" ? 1 : Convert.ToInt16(txtGenerateThisDocEntry.Text);
                setFinalDateForDoc(interval, freqOfInterval, txtNoofDocToGenerate.Text == "" ? 1 : Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating doc entry.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Unlike the Leave handlers, this has no Finish or Cancel check and recalculates on every
        /// selection change.
        /// </summary>
        private void cboMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string interval = cboMonths.SelectedItem.ToString();
                int freqOfInterval = txtGenerateThisDocEntry.Text == "" ? 1 : Convert.ToInt16(txtGenerateThisDocEntry.Text);
                setFinalDateForDoc(interval, freqOfInterval, txtNoofDocToGenerate.Text == "" ? 1 : Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating months.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A new start date moves the final date forward by the current frequency and count.
        /// </summary>
        private void dateEditDateForFirstDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                string interval = cboMonths.SelectedItem.ToString();
                int freqOfInterval = txtGenerateThisDocEntry.Text == "" ? 1 : Convert.ToInt16(txtGenerateThisDocEntry.Text);
                setFinalDateForDoc(interval, freqOfInterval, txtNoofDocToGenerate.Text == "" ? 1 : Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The unit comes from cboMonths.SelectedIndex (0 days, 1 months, 2 years). isFronFinalDate
        /// chooses the direction: false writes a final date, true writes a document count. Any
        /// other index leaves the final date equal to the start.
        /// </summary>
        private void setFinalDateForDoc(string interval, int freq, int noOfCopies, DateTime startDate, bool isFronFinalDate)
        {
            try
            {
                DateTime returnDate = startDate;

                if (!isFronFinalDate)
                {
                    // The final date is start plus freq × (count − 1) units. For example, 15 Jan,
                    // months, freq 2 and count 4 give AddMonths(6) = 15 Jul. A count of 1 gives
                    // the start date itself. AddMonths clamps the day, so 31 Jan plus one month
                    // lands at the end of February.
                    if (cboMonths.SelectedIndex == 0)
                    {
                        returnDate = returnDate.AddDays(freq * (noOfCopies - 1));
                    }
                    else if (cboMonths.SelectedIndex == 1)
                    {
                        returnDate = returnDate.AddMonths(freq * (noOfCopies - 1));
                    }
                    else if (cboMonths.SelectedIndex == 2)
                    {
                        returnDate = returnDate.AddYears(freq * (noOfCopies - 1));
                    }
                    // The date is written in the current culture's short format and read back
                    // later with Convert.ToDateTime, so both sides rely on the same culture.
                    dateEditDateForFinalDoc.Text = returnDate.ToShortDateString();
                }

                else
                {
                    // A final date before the start shows a message and returns focus, and the
                    // count is left unchanged. An equal date gives a count of 1. A freq of 0 in
                    // any branch below divides by zero, and the exception reaches the calling
                    // handler's message.
                    if (startDate > Convert.ToDateTime(dateEditDateForFinalDoc.Text))
                    {
                        XtraMessageBox.Show("Final date is invalid.", GlobalVeriables.CompanyName);
                        dateEditDateForFinalDoc.Focus();
                        dateEditDateForFinalDoc.SelectAll();
                    }
                    else if (cboMonths.SelectedIndex == 0)
                    {
                        // (int)daysToFinalDoc drops any part day, and the integer division counts whole
                        // intervals. For example, start 1 Mar, final 20 Mar, freq 7 gives 19 / 7 =
                        // 2, plus 1 = 3 documents (1, 8 and 15 Mar).
                        double daysToFinalDoc = (Convert.ToDateTime(dateEditDateForFinalDoc.Text) - returnDate).TotalDays;
                        txtNoofDocToGenerate.Text = (Convert.ToInt32((int)daysToFinalDoc / freq) + 1).ToString();
                    }
                    else if (cboMonths.SelectedIndex == 1)
                    {
                        // The month difference drops one month when that many months from the
                        // start fall after the final date, and is divided by freq with integer
                        // division. For example, 15 Jan to 15 Jul with freq 2 gives 6 / 2 = 3,
                        // plus 1 for the start document = 4; 15 Jan to 10 Jul gives 5 / 2 = 2,
                        // plus 1 = 3; 31 Jan to 28 Feb gives 1, plus 1 = 2.
                        int months = ((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - returnDate.Year) * 12) + (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Month - returnDate.Month);
                        txtNoofDocToGenerate.Text = ((months - (returnDate.AddMonths(months) > Convert.ToDateTime(dateEditDateForFinalDoc.Text) ? 1 : 0)) / freq + (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Date >= returnDate.Date ? 1 : 0)).ToString();
                    }
                    else if (cboMonths.SelectedIndex == 2)
                    {
                        // Counts whole years. If the final date's month is earlier than the
                        // start's, or the month is the same and its day of month is earlier, one
                        // year fewer is counted. The whole years are divided by freq, plus 1 for
                        // the start document. For example, with freq 1, 10 Jun to 5 Jun three
                        // years on gives 3, and to 10 Jun gives 4. Within the same year the count
                        // is 1.
                        if (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year > returnDate.Year)
                        {
                            if (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Month < returnDate.Month)
                            {
                                txtNoofDocToGenerate.Text = Convert.ToInt32((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - returnDate.Year - 1) / freq + 1).ToString();
                            }
                            else if (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Month == returnDate.Month && Convert.ToDateTime(dateEditDateForFinalDoc.Text).Day < returnDate.Day)
                            {
                                txtNoofDocToGenerate.Text = Convert.ToInt32((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - returnDate.Year - 1) / freq + 1).ToString();
                            }
                            else
                            {
                                txtNoofDocToGenerate.Text = Convert.ToInt32((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - returnDate.Year) / freq + 1).ToString();
                            }
                        }
                        else
                        {
                            txtNoofDocToGenerate.Text = Convert.ToInt32(Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - returnDate.Year + 1).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void grdvwPOP_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Negative row handles belong to non-data rows, which keep their default
                // indicator. Data row handle 0 is shown as 1.
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// When a new document is being added, checks a typed document number. It normalises the
        /// number to the prefix plus the zero-padded digits, rejects numbers already saved for this
        /// document type, and copies the result to the other tabs' number fields.
        /// </summary>
        private void txtDocumentNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                // Validation runs only when adding and only when the text did not come from
                // navigation or search.
                if (IsAdding && !isCurrencyManager && !isFromSearch)
                {
                    // fIsFirstValidate is true while a message box or refocus is in progress, so
                    // any Leave raised during that time returns without validating again.
                    if (!fIsFirstValidate)
                    {
                        if (txtDocumentNo.Text != "")
                        {
                            string docNo = "";

                            // Reads the prefix and digit count for the current form name and
                            // layout. With no matching row, indexing Rows[0] throws and the catch
                            // shows the error.
                            string selQueryCode = "select intNextDocNo,intNoofDigits,strDocPrefix,fNoAuto from tblPOPDocMaster  inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType "
                                + "where tblPOPDocHierarchy.strDocName='" + GlobalVeriables.FormName + "' and tblPOPDocMaster.strLayoutCode='" + curLayoutCode.ToString().Replace("'", "''") + "'";
                            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, selQueryCode);

                            string prefix = ds.Tables[0].Rows[0]["strDocPrefix"].ToString();
                            int noOfDigits = Convert.ToInt32(ds.Tables[0].Rows[0]["intNoofDigits"]);

                            // The checks assume a three-character prefix. Text of exactly three
                            // characters with letters that don't match the prefix asks for a valid
                            // prefix. The next check rejects a letter count other than 0 or 3, and
                            // also the prefix entered on its own. For example, "X1234" (one
                            // letter) is rejected there.
                            if (txtDocumentNo.Text.Length == 3 && txtDocumentNo.Text.Count(char.IsLetter) <= 3 && txtDocumentNo.Text.Count(char.IsLetter) != 0 && txtDocumentNo.Text.Substring(0, 3) != prefix)
                            {
                                fIsFirstValidate = true;
                                XtraMessageBox.Show("Please enter valid document prefix.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }
                            else if ((txtDocumentNo.Text.Count(char.IsLetter) != 3 && txtDocumentNo.Text.Count(char.IsLetter) != 0) || (txtDocumentNo.Text.Length == 3 && txtDocumentNo.Text.Substring(0, 3) == prefix))
                            {
                                fIsFirstValidate = true;
                                XtraMessageBox.Show("Not a valid document number.\nEnter a number optionally prefix by document prefix.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }

                            // Digits only: the int parse drops leading zeros and the result is
                            // left-padded to noOfDigits and cut to that length. For example, with
                            // 6 digits, "0042" becomes "000042" and "1234567" becomes "123456".
                            // More than ten digits overflow Int32 and reach the catch.
                            if (txtDocumentNo.Text.Count(char.IsNumber) == txtDocumentNo.Text.Length)
                            {
                                tempNo = Convert.ToInt32(txtDocumentNo.Text);
                                docNo = tempNo.ToString().PadLeft(noOfDigits, '0').Substring(0, noOfDigits);
                            }

                            else if (txtDocumentNo.Text.Substring(0, 3) == prefix && txtDocumentNo.Text.Length > 3)
                            {
                                docNo = txtDocumentNo.Text.Substring(3).ToString().PadLeft(noOfDigits, '0').Substring(0, noOfDigits);
                            }
                            else
                            {
                                // Reached for text with three letters that is not all digits and
                                // does not start with the prefix. For example, "XYZ12" when the
                                // prefix is "ABC".
                                fIsFirstValidate = true;
                                XtraMessageBox.Show("Not a valid document number.\nEnter a number optionally prefix by document prefix.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }

                            // From here the flag stays set, so the text change and the queries
                            // below do not trigger a nested validation.
                            fIsFirstValidate = true;
                            txtDocumentNo.Text = prefix + docNo;
                            DataSet dsFormHeaderTableName = null;
                            string query;
                            // For "Periodic Documents" and "Tamplates" the document type is
                            // matched by form name alone. Other forms also require the master's
                            // layout to be the hierarchy's default layout. Only the first row's
                            // strDocType is used.
                            if (GlobalVeriables.FormName == "Periodic Documents" || GlobalVeriables.FormName == "Tamplates")
                            {
                                query = "select tblPOPDocMaster.* from tblPOPDocMaster inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType where tblPOPDocHierarchy.strDocName='" + GlobalVeriables.FormName + "'";
                                dsFormHeaderTableName = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query);
                            }
                            else
                            {
                                query = "select tblPOPDocMaster.* from tblPOPDocMaster  inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType and tblPOPDocHierarchy.strDefaultLayout=tblPOPDocMaster.strLayoutCode where tblPOPDocHierarchy.strDocName='" + GlobalVeriables.FormName + "'";
                                dsFormHeaderTableName = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query);
                            }

                            // A number counts as a duplicate only within the same document type.
                            // txtDocumentNo already holds the normalised form, so a rejected
                            // number stays shown in that form.
                            string query1 = "SELECT * FROM tblPOPHeaderTran WHERE strSopDocNo = '" + txtDocumentNo.Text.Replace("'", "''") + "' " +
                                "AND strDocType = '" + dsFormHeaderTableName.Tables[0].Rows[0]["strDocType"].ToString().Replace("'", "''") + "' ";
                            DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query1);
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                fIsFirstValidate = true;
                                XtraMessageBox.Show("This document no. already exists\nTry with another number.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }

                            // The accepted number is copied to the document number fields on the
                            // other tabs before focus moves to the date.
                            txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                            txtSupplerInfoDocumentNo.Text = txtDocumentNo.Text;
                            txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                            txtDocumentInfoDocNo.Text = txtDocumentNo.Text;
                            txtCashDocNo.Text = txtDocumentNo.Text;

                            dateEditDate.Focus();
                            fIsFirstValidate = false;
                        }
                        else
                        {
                            // A blank number only shows the message. Focus is not forced back to
                            // the field.
                            XtraMessageBox.Show("Document number should not be blank.", GlobalVeriables.CompanyName);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document number.", GlobalVeriables.CompanyName);
            }
        }
    }
}
