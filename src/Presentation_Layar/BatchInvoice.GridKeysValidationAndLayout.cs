/*
 * Handles keyboard shortcuts, cell validation and saved grid layouts for the batch invoice grid.
 * Each shortcut is a key code stored as text in GlobalVeriables; it is parsed and compared with
 * the pressed key. Validation checks lookup columns against master tables and, on a bad code,
 * sends focus back to the same cell once the event has finished. The grid layout and window size
 * are written through ReportLayoutsQueries under a short form key derived from
 * GlobalVeriables.FormName. reloadLayout and SetFormSize read that same key back, so all three
 * methods must map form names the same way.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the grid's configured keyboard shortcuts: repeat the row above, repeat one cell
        /// from the row above, open a lookup for the focused column, or delete the focused line.
        /// drblank is the data row just above the focused one. When no data row sits there, for
        /// example on the first row, GetDataRow gives null and both repeat keys do nothing.
        /// </summary>
        private void grdBatchInv_ProcessGridKey(object sender, KeyEventArgs e) 
        {
            try 
            {
                DataRow drblank = grdvwBatchInv.GetDataRow(grdvwBatchInv.FocusedRowHandle - 1);
                DataRow drFocus = grdvwBatchInv.GetDataRow(grdvwBatchInv.FocusedRowHandle);

                if (drblank != null) 
                {
                    // Copies thirteen columns from the row above into the focused row. AnalName,
                    // net, vat and gross are column names held in fields, not literals, so this
                    // copy follows whatever names those fields hold when the key is pressed.
                    if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevLine)) 
                    {
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Account", drblank["Account"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Date", drblank["Date"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Period", drblank["Period"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Reference", drblank["Reference"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Prod. Group", drblank["Prod. Group"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, AnalName, drblank[AnalName]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL A/C", drblank["NL A/C"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL Anal.", drblank["NL Anal."]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Details", drblank["Details"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, net, drblank[net]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "VAT", drblank["VAT"]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, vat, drblank[vat]);
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, gross, drblank[gross]);
                    }
                    else if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevCell)) 
                    {
                        // Copies only the focused column, looking up the row above by the column's
                        // FieldName. Any column the grid shows can be repeated this way, not just
                        // the thirteen above.
                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.FocusedColumn, drblank[grdvwBatchInv.FocusedColumn.FieldName]);
                    }
                }
                // For each lookup column, the Search key opens a picker through
                // objMasterAcc.DoClickHeaderButton, fed by the matching Init method, then reopens
                // the editor on that column. The if blocks run one after another and each re-reads
                // FocusedColumn, so a jump back to Account makes every later block fail its
                // FieldName test.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    // Account is the only lookup offered whether or not the row already has an
                    // account, because the other lookups need it first.
                    if (grdvwBatchInv.FocusedColumn.FieldName == "Account") 
                    {
                        if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["Account"]) 
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["Account"], InitCustomer());
                        }
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                        grdvwBatchInv.ShowEditor();
                    }
                    if (grdvwBatchInv.FocusedColumn.FieldName == "Prod. Group") 
                    {
                        // With no Account on the row, the product group picker is not opened.
                        // Focus moves to Account instead, so an account must be chosen before its
                        // dependent codes.
                        if (drFocus["Account"].ToString() == "")
                        {
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                            grdvwBatchInv.ShowEditor();
                        }
                        else 
                        {
                            if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["Prod. Group"]) 
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["Prod. Group"], InitProductGroup());
                            }
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Prod. Group"];
                            grdvwBatchInv.ShowEditor();
                        }
                    }
                    // Same pattern as the product group: the nominal account picker opens only
                    // once the row has an Account.
                    if (grdvwBatchInv.FocusedColumn.FieldName == "NL A/C")
                    {
                        if (drFocus["Account"].ToString() == "")
                        {
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                            grdvwBatchInv.ShowEditor();
                        }
                        else
                        {
                            if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["NL A/C"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["NL A/C"], InitNominalAccount());
                            }
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL A/C"];
                            grdvwBatchInv.ShowEditor();
                        }
                    }
                    // AnalName is a field, so this column's name is set at run time. The lookup
                    // source is InitSecondaryAnal.
                    if (grdvwBatchInv.FocusedColumn.FieldName == AnalName)
                    {
                        if (drFocus["Account"].ToString() == "")
                        {
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                            grdvwBatchInv.ShowEditor();
                        }
                        else
                        {
                            if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns[AnalName])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns[AnalName], InitSecondaryAnal());
                            }
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns[AnalName];
                            grdvwBatchInv.ShowEditor();
                        }
                    }
                    if (grdvwBatchInv.FocusedColumn.FieldName == "NL Anal.")
                    {
                        if (drFocus["Account"].ToString() == "")
                        {
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                            grdvwBatchInv.ShowEditor();
                        }
                        else
                        {
                            if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["NL Anal."])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["NL Anal."], InitNominalAnalysis());
                            }
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL Anal."];
                            grdvwBatchInv.ShowEditor();
                        }
                    }
                    if (grdvwBatchInv.FocusedColumn.FieldName == "VAT")
                    {
                        if (drFocus["Account"].ToString() == "")
                        {
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                            grdvwBatchInv.ShowEditor();
                        }
                        else
                        {
                            if (grdvwBatchInv.FocusedColumn == grdvwBatchInv.Columns["VAT"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwBatchInv, grdvwBatchInv.FocusedRowHandle, grdvwBatchInv.Columns["VAT"], InitVat());
                            }
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["VAT"];
                            grdvwBatchInv.ShowEditor();
                        }
                    }
                }
                // Delete runs only on a real data row (handle 0 or more, which excludes special
                // rows with negative handles). A DeleteLine key must be configured, and btnSave
                // must be enabled. The actual removal is done by btnDeleteLine_Click.
                if ((grdvwBatchInv.FocusedRowHandle >= 0) &&
                    (GlobalVeriables.DeleteLine != null) && (GlobalVeriables.DeleteLine != "") &&
                    ((int)e.KeyCode == int.Parse(GlobalVeriables.DeleteLine)) && (btnSave.Enabled == true))
                {
                    btnDeleteLine_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handler, including a key setting that int.Parse cannot read,
                // ends here with one general message; the exception details are not shown.
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Form-level shortcuts for Exit and Save. id records that the Exit branch was entered, so
        /// the catch block can tell the user whether closing or saving failed.
        /// </summary>
        private void BatchInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            int id = 0;
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    id = 1;
                    // The confirmation defaults to No (Button2), so pressing Enter by mistake does
                    // not close the form.
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnFinish_Click(sender, e);
                    }
                }
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Save))
                {
                    btnSave_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                if (id == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        /// <summary>
        /// Checks each edited value before the grid commits it. Non-empty codes are looked up in
        /// their master table, mostly through objCheck.CheckCode(code, table, key column, kind). On
        /// failure the handler sets e.Valid to false and queues a BeginInvoke that refocuses the
        /// same row and column and reopens the editor. The refocus is queued because BeginInvoke
        /// runs it only after this validating event has returned, not while the editor is still
        /// being validated.
        /// </summary>
        private void grdvwBatchInv_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                bool IsValid = false;
                GridView View = sender as GridView;
                if (View != null && e.Value != null)
                {
                    string strCode = "";
                    // Row handle and column are captured now, because the queued refocus runs
                    // later, when the grid's focus may already have moved.
                    int intFocusedRowHandle = View.FocusedRowHandle;
                    GridColumn col = View.FocusedColumn;
                    // The value is trimmed before the check, so a cell holding only spaces counts
                    // as empty and skips every lookup below.
                    strCode = e.Value.ToString().Trim();
                    if (strCode != "")
                    {
                        switch (View.FocusedColumn.FieldName) 
                        {
                            case "NL A/C":
                                // Nominal account codes are checked against strNLAccCode in
                                // tblAccountMaster.
                                IsValid = objCheck.CheckCode(strCode, "tblAccountMaster", "strNLAccCode", "NLAccount");
                                if (IsValid == false) 
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = intFocusedRowHandle;
                                        View.FocusedColumn = col;
                                        View.ShowEditor();
                                    }));
                                }
                                break;
                            case "NL Anal.":
                                // The code is first looked up directly in tblNlAnalysisMaster,
                                // with single quotes doubled so the value stays one SQL literal
                                // (O'B becomes O''B). CheckCode is used only as a second check
                                // when this lookup finds nothing.
                                IsValid = objSLPLProp.IsExist("select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + strCode.Replace("'", "''") + "'");

                                //Validate Analysis Code Length
                                if (strCode.Length != AnalLenth)
                                {
                                    XtraMessageBox.Show("Invalid nominal analysis code length.Length should be " + AnalLenth.ToString() + ".", GlobalVeriables.CompanyName);

                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = intFocusedRowHandle;
                                        View.FocusedColumn = col;
                                        View.ShowEditor();
                                    }));
                                    break;
                                }
                                if (IsValid == false)
                                {
                                    IsValid = objCheck.CheckCode(strCode, "tblNlAnalysisMaster", "strAnalCode", "NLAnal");

                                    if (IsValid == false)
                                    {
                                        e.Valid = false;
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            View.FocusedRowHandle = intFocusedRowHandle;
                                            View.FocusedColumn = col;
                                            View.ShowEditor();
                                        }));
                                    }
                                }
                                break;
                            case "Account":
                                // The customer or supplier table depends on the module: PL uses
                                // tblPLCustomerMaster and SL uses tblCustomerMaster. For any other
                                // ModuleType, IsValid keeps its starting false and every non-empty
                                // account is rejected.
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    IsValid = objCheck.CheckCode(strCode, "tblPLCustomerMaster", "strCustCode", "CustSupp");
                                }
                                else if (GlobalVeriables.ModuleType == "SL") 
                                {
                                    IsValid = objCheck.CheckCode(strCode, "tblCustomerMaster", "strCustCode", "CustSupp");
                                }
                                if (IsValid == false)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = intFocusedRowHandle;
                                        View.FocusedColumn = col;
                                        View.ShowEditor();
                                    }));
                                }
                                break;
                            case "Prod. Group":
                                // AnalType is a setting on the shared objCheck object and stays
                                // set after this call. Both analysis checks therefore set it just
                                // before checking: "PG" here and "LA" for the AnalName column.
                                objCheck.AnalType = "PG";
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    IsValid = objCheck.CheckCode(strCode, "tblPLAnalMaster", "strAnalCode", "Anal");
                                }
                                else if (GlobalVeriables.ModuleType == "SL")
                                {
                                    IsValid = objCheck.CheckCode(strCode, "tblSLAnalMaster", "strAnalCode", "Anal");
                                }
                                if (IsValid == false)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = intFocusedRowHandle;
                                        View.FocusedColumn = col;
                                        View.ShowEditor();
                                    }));
                                }
                                break;
                            case "VAT":
                                IsValid = objCheck.CheckCode(strCode, "tblVatMaster", "strVATCode", "VAT");
                                if (IsValid == false)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = intFocusedRowHandle;
                                        View.FocusedColumn = col;
                                        View.ShowEditor();
                                    }));
                                }
                                break;
                        }

                        //Validate SL Anall
                        if (View.FocusedColumn.FieldName == AnalName)
                        {
                            // AnalName is a field, not a constant, so it cannot be a case label in
                            // the switch and is tested here instead. It uses the same PL and SL
                            // tables as the product group but with AnalType "LA"; any other module
                            // leaves IsValid false.
                            objCheck.AnalType = "LA";
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                IsValid = objCheck.CheckCode(strCode, "tblPLAnalMaster", "strAnalCode", "Anal");
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                IsValid = objCheck.CheckCode(strCode, "tblSLAnalMaster", "strAnalCode", "Anal");
                            }
                            if (IsValid == false)
                            {
                                e.Valid = false;
                                this.BeginInvoke(new Action(() =>
                                {
                                    View.FocusedRowHandle = intFocusedRowHandle;
                                    View.FocusedColumn = col;
                                    View.ShowEditor();
                                }));
                            }
                        }
                    }
                }

                //New rows made accidentally Start...
                if (e.Value == null || e.Value.ToString() == "")
                {
                    // A blank Date is refused and focus stays on Date. Only the column is reset
                    // here, since the row has not changed. This runs for null values too, which
                    // skip the code checks above.
                    if (View.FocusedColumn.FieldName == "Date")
                    {
                        e.Valid = false;
                        this.BeginInvoke(new Action(() =>
                        {
                            View.FocusedColumn = View.Columns["Date"];
                            View.ShowEditor();
                        }));
                    }
                }
                if (e.Value == null || e.Value.ToString() == "")
                {
                    // Period gets the same treatment as Date: an empty value is refused and its
                    // editor reopens.
                    if (View.FocusedColumn.FieldName == "Period")
                    {
                        e.Valid = false;
                        this.BeginInvoke(new Action(() =>
                        {
                            View.FocusedColumn = View.Columns["Period"];
                            View.ShowEditor();
                        }));
                    }
                }
                //New rows made accidentally End...
            }
            catch (Exception ex)
            {
                // Errors from any lookup or from the refocus setup end in one general message, and
                // e.Valid keeps whatever value it had when the error happened.
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        #region Save Grid Layout

        /// <summary>
        /// Saves the layout when a column is moved, except while isFromAddNewFun is true. That flag
        /// keeps column moves made while adding a new line from overwriting the saved layout.
        /// </summary>
        private void grdvwBatchInv_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (isFromAddNewFun == false)
                    saveLayout();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset in finally, so it returns to normal even when saving fails.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A width change always saves the layout; the isFromAddNewFun check used for column moves
        /// is not applied here.
        /// </summary>
        private void grdvwBatchInv_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                saveLayout();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the layout once more as the form closes. A failure only shows a message; e.Cancel
        /// is untouched, so the form still closes.
        /// </summary>
        private void BatchInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                saveLayout();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the grid layout into a memory stream, reads it back as text, and stores it with
        /// the window size and maximized state under the form key. The form position is passed as
        /// 0, 0.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries objRL = new ReportLayoutsQueries();
                System.IO.Stream parent2Stream = new System.IO.MemoryStream();
                grdvwBatchInv.SaveLayoutToStream(parent2Stream);
                // The stream must be rewound because SaveLayoutToStream leaves its position at the
                // end; without the seek, ReadToEnd would return an empty string and an empty
                // layout would be stored.
                parent2Stream.Seek(0, System.IO.SeekOrigin.Begin);
                string reportBytes = new System.IO.StreamReader(parent2Stream).ReadToEnd();

                bool isMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                    isMaximized = true;

                string formName = "";
                // BatchInvoice maps to BatchINV and BatchCreditNotes to BatchCRN. reloadLayout and
                // SetFormSize repeat this mapping, so a new form name must be added in all three
                // places.
                if (GlobalVeriables.FormName == "BatchInvoice")
                {
                    formName = "BatchINV";
                }
                else if (GlobalVeriables.FormName == "BatchCreditNotes")
                {
                    formName = "BatchCRN";
                }

                objRL.saveLayout(reportBytes, formName, 0, 0, this.Width, this.Height, isMaximized);
            }
            catch (Exception ex)
            {
                // Rethrows so each calling event handler shows its own message and restores the
                // cursor.
                throw;
            }
        }

        /// <summary>
        /// Loads the stored grid layout text and applies it to the grid. It first asks getLayout
        /// with true and reads the LayoutBytes column. Only when that returns no rows does it ask
        /// with false and read the reportBytes column instead. When neither query finds a layout,
        /// the grid keeps its current columns.
        /// </summary>
        private void reloadLayout()
        {
            try
            {
                string reportBytes = "";
                ReportLayoutsQueries objRL = new ReportLayoutsQueries();

                string formName = "";

                if (GlobalVeriables.FormName == "BatchInvoice")
                {
                    formName = "BatchINV";
                }
                else if (GlobalVeriables.FormName == "BatchCreditNotes")
                {
                    formName = "BatchCRN";
                }

                DataSet dsRL = objRL.getLayout(formName, true);
                if (dsRL.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used, and the text is trimmed before it is turned back
                    // into bytes.
                    reportBytes = dsRL.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }
                else
                {
                    dsRL = objRL.getLayout(formName, false);
                    if (dsRL.Tables[0].Rows.Count > 0)
                    {
                        reportBytes = dsRL.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                    }
                }

                if ((reportBytes != null) && (reportBytes != ""))
                {
                    // The stored text is turned back into bytes as UTF-8 before the grid reads it.
                    using (System.IO.MemoryStream mStream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(reportBytes)))
                    {
                        grdvwBatchInv.RestoreLayoutFromStream(mStream);
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes any load failure on to the caller, which decides how to report it.
                throw ex;
            }
        }

        /// <summary>
        /// Restores the window size and maximized state saved by saveLayout, reading only the
        /// getLayout(formName, true) query and ignoring the false fallback. Each value is applied
        /// only when it is not DBNull, so a row missing FormHeight still restores FormWidth.
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                ReportLayoutsQueries objRL = new ReportLayoutsQueries();

                string formName = "";

                if (GlobalVeriables.FormName == "BatchInvoice")
                {
                    formName = "BatchINV";
                }
                else if (GlobalVeriables.FormName == "BatchCreditNotes")
                {
                    formName = "BatchCRN";
                }

                DataSet dsRL = objRL.getLayout(formName, true);
                if (dsRL.Tables[0].Rows.Count > 0)
                {
                    if (Microsoft.VisualBasic.Information.IsDBNull(dsRL.Tables[0].Rows[0]["FormWidth"]) == false)
                    {
                        this.Width = Convert.ToInt32(dsRL.Tables[0].Rows[0]["FormWidth"]);
                    }

                    if (Microsoft.VisualBasic.Information.IsDBNull(dsRL.Tables[0].Rows[0]["FormHeight"]) == false)
                    {
                        this.Height = Convert.ToInt32(dsRL.Tables[0].Rows[0]["FormHeight"]);
                    }

                    if (Microsoft.VisualBasic.Information.IsDBNull(dsRL.Tables[0].Rows[0]["IsMaximized"]) == false)
                    {
                        // A stored false leaves WindowState as it is; this method only ever sets
                        // Maximized, never Normal.
                        if (Convert.ToBoolean(dsRL.Tables[0].Rows[0]["IsMaximized"]) == true)
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the caller unchanged, so size restore and layout restore report
                // failures the same way.
                throw;
            }
        }

        #endregion
    }
}
