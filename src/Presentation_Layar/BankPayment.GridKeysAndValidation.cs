/*
 * Handles mouse, keyboard and validation events for the bank payment entry grid and the form
 * around it. Mouse move and mouse up clear a pressed column-header button whose state lives in the
 * shared fields colname and isPressed, then redraw that header. Cell validation checks A/C,
 * Analysis and VAT codes against master tables and, on failure, rejects the value and queues a
 * refocus of the same cell. Grid keys compare e.KeyValue with key codes held as strings in
 * GlobalVeriables to open lookups, copy values from the row above or delete a line, each only
 * while Save is enabled. Form keys map exit and save, and the search toolbar button opens a dialog
 * and moves the journal binding to the journal it returns.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Releases a pressed header button once the pointer is no longer over it, as judged by
        /// IsMouseOverHeaderButton; nothing happens unless colname names a column and isPressed is
        /// set.
        /// </summary>
        private void grdvwBankPayment_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdvwBankPayment.Columns[colname]))
                {
                    // Marking the DevExpress mouse event handled keeps the grid from also
                    // processing this move as its own.
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    // Redrawing only this header removes its pressed appearance.
                    grdvwBankPayment.InvalidateColumnHeader(grdvwBankPayment.Columns[colname]);
                }
            }
            catch (Exception)
            {
                // Any exception is reported with a generic message and not passed on to the
                // caller.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Ends the press wherever the pointer is; the header is redrawn only when colname is not
        /// empty.
        /// </summary>
        private void grdvwBankPayment_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                        grdvwBankPayment.InvalidateColumnHeader(grdvwBankPayment.Columns[colname]);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Checks only non-null values that are not blank after trimming, so clearing a cell always
        /// passes; the focused column's FieldName picks which master table is checked.
        /// </summary>
        private void grdvwBankPayment_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // common values we'll need
                int focusedRowHandle;
                GridColumn focusedColumn;
                bool bValid = false;
                // When the sender is not a GridView, nothing is validated and the value is
                // accepted.
                GridView view = sender as GridView;
                if (view != null && e.Value != null)
                {                    
                    string strValidate = "";
                    // Row and column are captured here so the queued action restores this exact
                    // cell even if focus has moved by the time it runs.
                    focusedRowHandle = view.FocusedRowHandle;
                    focusedColumn = view.FocusedColumn;
                    strValidate = e.Value.ToString().Trim();
                    if (strValidate != "")
                    {
                        // e.Value contains a validated value
                        // get the currently focused column name
                        switch (view.FocusedColumn.FieldName)
                        {
                            case ("A/C"):                                                        
                                    // CheckCode is given the value, table, key column and a type
                                    // tag, and its boolean result decides whether the account code
                                    // is accepted.
                                    bValid = objCheck.CheckCode(strValidate, "tblAccountMaster", "strNLAccCode", "NLAccount");
                                    if (!bValid)
                                    {
                                        e.Valid = false;
                                        // BeginInvoke queues the refocus and ShowEditor to run
                                        // after the validating event returns, rather than changing
                                        // focus while the editor is still being validated.
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            view.FocusedRowHandle = focusedRowHandle;
                                            view.FocusedColumn = focusedColumn;
                                            view.ShowEditor();
                                        }));
                                    }
                                    break;                         
                            case ("Analysis"):
                                    if (strValidate != "")
                                    {
                                        // Single quotes are doubled so a code such as O'B is sent
                                        // as O''B and stays inside the SQL string literal.
                                        bValid = objSLPLProp.IsExist("select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + strValidate.Replace("'", "''") + "'");
                                        // The length must equal AnalLenth exactly; with AnalLenth
                                        // 4, a code "AB1" gets the length message and is rejected
                                        // without its existence being considered.
                                        if (strValidate.Length == AnalLenth)
                                        {
                                            if (!bValid)
                                            {
                                                // When the code is not found, the value is rejected
                                                // whatever CheckCode returns, and the cell is
                                                // refocused.
                                                bValid = objCheck.CheckCode(strValidate, "tblNlAnalysisMaster", "strAnalCode", "NLAnal");                                               
                                                e.Valid = false;
                                                this.BeginInvoke(new Action(() =>
                                                {
                                                    view.FocusedRowHandle = focusedRowHandle;
                                                    view.FocusedColumn = focusedColumn;
                                                    view.ShowEditor();
                                                }));
                                            }
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("Invalid Nominal analysis code length.Length should be " + AnalLenth.ToString() + ".", GlobalVeriables.CompanyName);
                                            e.Valid = false;
                                            this.BeginInvoke(new Action(() =>
                                            {
                                                view.FocusedRowHandle = focusedRowHandle;
                                                view.FocusedColumn = focusedColumn;
                                                view.ShowEditor();
                                            }));
                                        }
                                    }
                                break;
                            // VAT codes follow the same check-and-refocus pattern against
                            // tblVatMaster.
                            case ("VAT"):
                                bValid = objCheck.CheckCode(strValidate, "tblVatMaster", "strVATCode", "VAT");
                                if (!bValid)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = focusedRowHandle;
                                        view.FocusedColumn = focusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                                break;                            
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }        
        /// <summary>
        /// Runs three independent sections on each grid key: search, repeat from the previous row,
        /// and delete line. Key codes are parsed with int.Parse, so a setting that is not numeric
        /// throws and ends in the catch message.
        /// </summary>
        private void grdBankPayment_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // dr is null when the focused handle has no data row behind it, and in that case
                // the search section is skipped.
                DataRow dr = this.grdvwBankPayment.GetDataRow(this.grdvwBankPayment.FocusedRowHandle);
                DataSet ds = null;
                // NL settings are loaded on every key press; only the repeat-line section reads
                // them, for fIsReqNlAnal.
                ds = nl.getNLSettings();
                #region Search

                if (int.Parse(GlobalVeriables.Search) == e.KeyValue && btnSave.Enabled == true && dr != null)
                {

                    if (this.grdvwBankPayment.FocusedColumn.FieldName == "A/C")
                    {                        
                        // A bank account must be chosen first; this return leaves the whole
                        // method, so the repeat and delete sections are also skipped for this key.
                        if (this.txtBankAcc.Text == "")
                        {
                            this.txtBankAcc.Focus();
                            return;
                        }
                        String strDate = this.grdvwBankPayment.GetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "Date").ToString();
                        String strPeriod = this.grdvwBankPayment.GetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "Period").ToString();
                        // A missing date sends focus to the first visible column, and a missing
                        // period with a date present sends it to the second, before any account
                        // lookup is allowed.
                        if (strDate.Trim() == "" || strPeriod == "")
                        {
                            if (strDate.Trim() == "")
                                this.grdvwBankPayment.FocusedColumn = this.grdvwBankPayment.VisibleColumns[0]; 
                            else
                                this.grdvwBankPayment.FocusedColumn = this.grdvwBankPayment.VisibleColumns[1]; 
                            this.grdvwBankPayment.ShowEditor();
                            this.grdvwBankPayment.ClearSelection();
                        }
                        else if (this.grdvwBankPayment.FocusedColumn == this.grdvwBankPayment.Columns["A/C"])
                        {
                            
                            // Opens the account lookup for the focused row through
                            // DoClickHeaderButton, with InitNominalAccount supplying its content.
                            objMasterAcc.DoClickHeaderButton(this.grdvwBankPayment, this.grdvwBankPayment.FocusedRowHandle, this.grdvwBankPayment.Columns["A/C"], InitNominalAccount());
                        }
                    }
                    // Analysis and VAT lookups open only once the row has an account; otherwise
                    // the plain cell editor is shown.
                    if (this.grdvwBankPayment.FocusedColumn.FieldName == "Analysis")
                    {                        
                        if (dr["A/C"].ToString() == "")
                        {
                            this.grdvwBankPayment.ShowEditor();
                        }
                        else if (this.grdvwBankPayment.FocusedColumn == this.grdvwBankPayment.Columns["Analysis"] )
                        {
                            objMasterAcc.DoClickHeaderButton(this.grdvwBankPayment, this.grdvwBankPayment.FocusedRowHandle, this.grdvwBankPayment.Columns["Analysis"], InitNominalAnalysis());
                        }
                    }
                    if (this.grdvwBankPayment.FocusedColumn.FieldName == "VAT")
                    {
                        if (dr["A/C"].ToString() == "")
                        {
                            this.grdvwBankPayment.ShowEditor();
                        }
                        else if (this.grdvwBankPayment.FocusedColumn == this.grdvwBankPayment.Columns["VAT"])
                        {
                            objMasterAcc.DoClickHeaderButton(this.grdvwBankPayment, this.grdvwBankPayment.FocusedRowHandle, this.grdvwBankPayment.Columns["VAT"], InitVat());
                        }
                    }
                }

                #endregion

                #region Repeat Prev values

                // drPre is the row just above the focused one, and is null when no data row sits
                // there, such as on the first row.
                DataRow drPre = this.grdvwBankPayment.GetDataRow(this.grdvwBankPayment.FocusedRowHandle - 1);
                if (drPre != null && drPre.Table.Rows.Count > 0)
                {
                    // Repeat-line is tested first, so when both settings hold the same key code,
                    // the whole line is copied and repeat-cell never runs.
                    if (GlobalVeriables.RepeatPrevLine != null && GlobalVeriables.RepeatPrevLine != "" && int.Parse(GlobalVeriables.RepeatPrevLine) == e.KeyValue && btnSave.Enabled == true)
                    {
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "Date", drPre["Date"]);
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "A/C", drPre["A/C"]);                                                
                        // Analysis is copied only when fIsReqNlAnal is 1; a value of "0" or blank
                        // leaves the row's Analysis as it is.
                        if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "" && Convert.ToInt32(ds.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)
                        {
                            this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "Analysis", drPre["Analysis"]);
                        }
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "VAT", drPre["VAT"]);
                        // net, vat and gross are fields holding the amount column names, so the
                        // copied amounts follow whatever names they hold.
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, net, drPre[net]);
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, vat, drPre[vat]);
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, gross, drPre[gross]);
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "Folio", drPre["Folio"]);
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "Narration", drPre["Narration"]);
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, "Reconcile?", drPre["Reconcile?"]);
                    }
                    else if (GlobalVeriables.RepeatPrevCell != null && GlobalVeriables.RepeatPrevCell != "" && int.Parse(GlobalVeriables.RepeatPrevCell) == e.KeyValue && btnSave.Enabled == true)
                    {
                        // Copies only the focused column's value, taken from the row above by the
                        // same field name.
                        this.grdvwBankPayment.SetRowCellValue(this.grdvwBankPayment.FocusedRowHandle, this.grdvwBankPayment.FocusedColumn, drPre[this.grdvwBankPayment.FocusedColumn.FieldName]);
                    }
                }
                #endregion

                #region Delete Line

                // Only rows with a non-negative handle are real data rows, so delete is never
                // raised for the grid's special rows.
                if (this.grdvwBankPayment.FocusedRowHandle >= 0)
                {
                    if (GlobalVeriables.DeleteLine != null && GlobalVeriables.DeleteLine != "" && int.Parse(GlobalVeriables.DeleteLine) == e.KeyValue && btnSave.Enabled == true)
                    {                    
                        // The key event arguments are passed on as the click handler's EventArgs.
                        btnDeleteLine_Click(sender, e);
                    }
                }

                #endregion
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Exit and Save are tested separately, so a single key matching both settings does both;
        /// exceptions here are rethrown instead of shown.
        /// </summary>
        private void BankPayment_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (int.Parse(GlobalVeriables.Exit) == e.KeyValue)
                {
                    // The question defaults to No (Button2), so pressing Enter on it does not
                    // close the form.
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnFinish_Click(sender, e);
                    }
                }
                if (int.Parse(GlobalVeriables.Save) == e.KeyValue)
                {
                    btnSave_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void txtControlTotal_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void barbtnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Static SearchProduct flags set the dialog up for the bank journal list of
                // TranForm and are cleared afterwards.
                SearchProduct.isBankJrnlList = true;
                SearchProduct.TranForm = TranForm;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                // The search dialog returns the chosen journal through
                // GlobalVeriables.dorrevikAttachmentCode. An empty value means nothing was chosen.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    btnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    AddJournalEntry clsReq = new AddJournalEntry();
                    DataSet dsA = new DataSet();
                    // Reloads every bank transaction for TranForm; the copied table becomes the
                    // binding source that the currency manager uses for record navigation.
                    dsA = this.dorrevikBank.get_BankTransaction(TranForm);
                    dtDocumentList = dsA.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        this.txtBankJournalNo.DataBindings.Clear();
                        this.txtBankJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                        this.objCurMng = (CurrencyManager)this.txtBankJournalNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                        return;
                    }
                    DataRow[] Record = null;
                    // The code is converted to decimal so the filter compares numbers, e.g.
                    // "00125" becomes Journal=125; with no match Record[0] throws and the catch
                    // message is shown.
                    Record = dtDocumentList.Select("Journal=" + Convert.ToDecimal( GlobalVeriables.dorrevikAttachmentCode.ToString()));
                    int rowIndex = dtDocumentList.Rows.IndexOf(Record[0]);
                    this.txtBankJournalNo.Visible = true;
                    // Moving the currency manager position moves the bound journal text to the
                    // chosen record.
                    this.objCurMng.Position = rowIndex;         
                    txtBankJournalNo.Text=GlobalVeriables.dorrevikAttachmentCode;
                    // Cleared right away so later reads do not pick up this journal again.
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    // Navigation buttons follow the position; with a single record both blocks run
                    // and the second wins, leaving First and Prev enabled and Next and Last
                    // disabled.
                    if (objCurMng.Position == 0)
                    {
                        btnPrev.Enabled = false;
                        btnFirst.Enabled = false;
                        btnLast.Enabled = true;
                        btnNext.Enabled = true;
                    }
                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        btnPrev.Enabled = true;
                        btnFirst.Enabled = true;
                    }
                }
                // These resets run whether or not a journal was chosen; the early return after "No
                // information found" skips them.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.isBankJrnlList = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset on every path, including that early return and the exception
                // path.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
