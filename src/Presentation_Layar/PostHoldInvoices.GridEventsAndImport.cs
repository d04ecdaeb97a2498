/*
 * Handles the hold-invoice posting form's grid events, input helpers for its account and date
 * fields, and its invoice import. The grid layout and the form size are stored under a key chosen
 * from GlobalVeriables.FormName, PostHoldINV or PostHoldCRN. The layout is saved when columns move
 * or change width and when the form closes, and reloadLayout and SetFormSize read the same key
 * back. Account fields are checked against master tables on validation, and the mouse and enter
 * handlers share the enter and needSelect flags that decide whether a click selects a field's
 * text. Import runs each chosen text or CSV file in its own SQL transaction: the whole file is
 * validated first, failing rows go to an error file, and only a fully valid file is stored as one
 * batch and moved into an Imported Files folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Microsoft.VisualBasic;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : DevExpress.XtraEditors.XtraForm
    {
        #region Grid Events
        /// <summary>
        /// Replaces the row indicator text with a 1-based row number, so handle 0 shows 1. Negative
        /// handles, which the grid uses for rows that are not data rows, keep their default
        /// indicator text.
        /// </summary>
        private void grdvwPostHoldInv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating grid details.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Turns the grid layout into a string and stores it with the form's width, height and
        /// maximized state under the key for the current form. Errors go back to the caller; the
        /// grid and closing handlers catch them and show a message.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries rlq = new ReportLayoutsQueries();

                // The layout is written into a memory stream, rewound to the start so the reader
                // sees all of it, and read back as one string using StreamReader's default UTF-8
                // decoding. This matches the UTF-8 encoding that reloadLayout uses to turn the
                // string back into bytes.
                MemoryStream stropt = new MemoryStream();
                grdvwPostHoldInv.SaveLayoutToStream(stropt);
                stropt.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader sr = new StreamReader(stropt);
                string reportBytes = sr.ReadToEnd();

                bool isMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    isMaximized = true;
                }

                // Maps GlobalVeriables.FormName to the stored key. If the form name is neither
                // value, formName stays empty and the call below still runs with it.
                string formName = "";
                if (GlobalVeriables.FormName == "PostHoldInvoice")
                {
                    formName = "PostHoldINV";
                }
                if (GlobalVeriables.FormName == "PostCreditNote")
                {
                    formName = "PostHoldCRN";
                }
                // Zero is passed for the two arguments after the key. Width and Height are the
                // window's current size, so a maximized form stores its maximized dimensions.
                rlq.saveLayout(reportBytes, formName, 0, 0, this.Width, this.Height, isMaximized);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Restores the grid layout saved by saveLayout. It asks getLayout with true and reads the
        /// LayoutBytes column; if that returns no row, it asks again with false and reads the
        /// reportBytes column instead. When neither gives text, the grid keeps its current layout.
        /// </summary>
        private void reloadLayout()
        {
            try
            {
                string layoutBytes = "";

                ReportLayoutsQueries rlq = new ReportLayoutsQueries();

                string reportName = "";
                if (GlobalVeriables.FormName == "PostHoldInvoice")
                {
                    reportName = "PostHoldINV";
                }
                if (GlobalVeriables.FormName == "PostCreditNote")
                {
                    reportName = "PostHoldCRN";
                }

                // The two queries return different column names, LayoutBytes and reportBytes, so
                // each branch reads its own column.
                DataSet dslayout = rlq.getLayout(reportName, true);
                if (dslayout.Tables[0].Rows.Count > 0)
                {
                    layoutBytes = dslayout.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }
                else
                {
                    dslayout = rlq.getLayout(reportName, false);
                    if (dslayout.Tables[0].Rows.Count > 0)
                    {
                        layoutBytes = dslayout.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                    }
                }

                // An empty result skips the restore. Passing an empty stream to
                // RestoreLayoutFromStream is never attempted.
                if ((layoutBytes != null) && (layoutBytes != ""))
                {
                    // The stored string is converted back to bytes with UTF-8 before the grid
                    // restores it from the stream.
                    using (MemoryStream memStr = new MemoryStream(Encoding.UTF8.GetBytes(layoutBytes)))
                    {
                        //Restore the original layout from the MemoryStream.
                        grdvwPostHoldInv.RestoreLayoutFromStream(memStr);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies the stored width, height and maximized flag for the current form's key. Only the
        /// getLayout(…, true) result is read, and each value is applied on its own, so a DB null
        /// leaves that one property unchanged.
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                ReportLayoutsQueries rlq = new ReportLayoutsQueries();

                string reportName = "";
                if (GlobalVeriables.FormName == "PostHoldInvoice")
                {
                    reportName = "PostHoldINV";
                }
                if (GlobalVeriables.FormName == "PostCreditNote")
                {
                    reportName = "PostHoldCRN";
                }
                DataSet dslayout = rlq.getLayout(reportName, true);
                if (dslayout.Tables[0].Rows.Count > 0)
                {
                    if (!(Information.IsDBNull(dslayout.Tables[0].Rows[0]["FormWidth"])))
                    {
                        this.Width = Convert.ToInt32(dslayout.Tables[0].Rows[0]["FormWidth"]);
                    }
                    if (!(Information.IsDBNull(dslayout.Tables[0].Rows[0]["FormHeight"])))
                    {
                        this.Height = Convert.ToInt32(dslayout.Tables[0].Rows[0]["FormHeight"]);
                    }
                    // The window is only ever set to maximized here, never back. A false or null
                    // flag leaves WindowState as it was.
                    if (!(Information.IsDBNull(dslayout.Tables[0].Rows[0]["IsMaximized"])) && Convert.ToBoolean(dslayout.Tables[0].Rows[0]["IsMaximized"]) == true)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Saves the layout after a column is dragged to a new position, but not while
        /// isFromAddNewFun is true. The width and closing handlers below save without that check.
        /// </summary>
        private void grdvwPostHoldInv_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the database write. The finally block restores it even
                // when saving fails.
                this.Cursor = Cursors.WaitCursor;
                if (isFromAddNewFun == false)
                {
                    saveLayout();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void grdvwPostHoldInv_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                saveLayout();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void PostHoldInvoices_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                saveLayout();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Stops the editor from opening in the Select column on a row whose Entry Number is empty.
        /// The loop walks rows 0 to the focused handle but only acts when i equals it. A negative
        /// focused handle runs no iterations, so the editor opens.
        /// </summary>
        private void grdvwPostHoldInv_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                int focusedrow = grdvwPostHoldInv.FocusedRowHandle;
                // The focused column is matched by its ToString text against "Select". If no
                // column is focused, this line throws and the catch shows the row-selection
                // message.
                string focusedcol= grdvwPostHoldInv.FocusedColumn.ToString();
                for (int i = 0; i <= focusedrow; i++)
                {

                    DataRow dr = grdvwPostHoldInv.GetDataRow(i);
                    if (focusedrow == i && focusedcol == "Select")
                    {

                        if (dr["Entry Number"].ToString() == "")
                        {
                            e.Cancel = true;
                        }
                    }

                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting grid rows.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

        #region TextChange Events

        /// <summary>
        /// One validation handler serves several text boxes and picks its check by the sender's
        /// Name; empty text is skipped. When a code is not found in its master table, the typed
        /// text is placed in GlobalVeriables.searchItem and the matching find button handler runs.
        /// Focus then returns to the field, and searchItem is cleared. e.Cancel is never set, so
        /// focus can still move on.
        /// </summary>
        private void txtCustomerAcc_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                bool exist = false;
                string acc = "";
                SLCustListProperties slcl = new SLCustListProperties();
                TextEdit txt = sender as TextEdit;
                if (txt.Text != "")
                {
                    acc = txt.Text.Trim();
                    switch (txt.Name)
                    {
                        // The reference description has no lookup. Its case exists only so the
                        // switch ends without checking anything.
                        case "txtReferenceDesc":

                            break;
                        case "txtCustomerAcc":
                            // PL looks in tblPLCustomerMaster and SL in tblCustomerMaster. For any
                            // other ModuleType, exist stays false, so the lookup always opens.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                // EscapeSql doubles the quotes in the code before it is placed
                                // inside the quoted literal.
                                exist = slcl.IsExist("select * from tblPLCustomerMaster where strCustCode='" + EscapeSql(acc) + "'");
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                exist = slcl.IsExist("select * from tblCustomerMaster where strCustCode='" + EscapeSql(acc) + "'");
                            }
                            if (!exist)
                            {
                                GlobalVeriables.searchItem = acc;
                                btnFindDeliveryAcc_Click(sender, e);
                                txtCustomerAcc.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;
                        case "txtNLAccCode":
                            exist = slcl.IsExist("select * from tblAccountMaster where strNLAccCode='" + EscapeSql(acc) + "'");
                            if (!exist)
                            {
                                GlobalVeriables.searchItem = acc;
                                btnNLAcc_Click(sender, e);
                                txtNLAccCode.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;
                        case "txtNLAnal":
                            exist = slcl.IsExist("select strAnalCode from tblNlAnalysisMaster where strAnalCode ='" + EscapeSql(acc) + "'");
                            if (!exist)
                            {
                                GlobalVeriables.searchItem = acc;
                                btnNLAnal_Click(sender, e);
                                txtNLAnal.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Selects all the text only when the MouseDown just before this set needSelect. The same
        /// pattern repeats for each field in this region and the next.
        /// </summary>
        private void txtCustomerAcc_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// Copies enter into needSelect and then flips enter. If enter was true, needSelect becomes
        /// true, so the MouseUp selects all, and enter becomes false. On the next MouseDown,
        /// needSelect is then false and the click just places the caret.
        /// </summary>
        private void txtCustomerAcc_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtNLAccCode_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }
        private void txtNLAccCode_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void txtNLAnal_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtNLAnal_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void txtReferenceDesc_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtReferenceDesc_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }
        #endregion

        #region EnableDisable Select Text
        /// <summary>
        /// Sets enter so the first MouseDown after focus arrives leads to a select-all. BeginInvoke
        /// posts ResetEnterFlag to the form's message queue, so it runs after the current event
        /// finishes rather than inside Enter.
        /// </summary>
        private void dateEditPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }


        /// <summary>
        /// The cast to TextEdit also works for the date editors, because DevExpress DateEdit
        /// derives from TextEdit.
        /// </summary>
        private void dateEditPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void datEditToPeriod_Enter(object sender, EventArgs e)
        {

            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void datEditToPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }


        private void datEditToPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void dateEditDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }


        private void dateEditDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void dateEditToDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditToDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }


        private void dateEditToDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }
        #endregion

        #region A Few Usual Events

        /// <summary>
        /// The Exit and Save hotkeys are kept in GlobalVeriables as numeric key-code strings and
        /// are parsed on every key press. For example, "27" becomes Keys.Escape; a value that will
        /// not parse throws into the catch below.
        /// </summary>
        private void PostHoldInvoices_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // closingForm records whether the exit key was being handled, so the catch can show the matching
            // message.
            int closingForm = 0;
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    closingForm = 1;
                    // The question defaults to No (Button2), so pressing Enter on the prompt keeps
                    // the form open.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnExit_Click(sender, e);
                    }
                }
                // This is checked separately from the exit key. If both settings held the same
                // code, the exit prompt and the post would both run.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Save)))
                {
                    this.btnPost_Click(sender, e);
                }
            }
            catch (Exception)
            {
                // closingForm is 1 only if the exit branch was reached. Any other failure, including a
                // failed parse of the exit key, reports a save error.
                if (closingForm == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        private void PostHoldInvoices_Activated(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so that a value can sit inside the quoted SQL literals built
        /// in this file. For example, AB'C becomes AB''C; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Several files may be chosen. The filter offers .txt and .csv files.
                OpenFileDialog theDialog = new OpenFileDialog();
                theDialog.Multiselect = true;
                theDialog.Filter = "Text files (*.txt)|*.txt|CSV Files(*.csv)|*.csv";

                if (theDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (String file in theDialog.FileNames)
                    {
                        // Each file gets its own connection and transaction, so a file's rows
                        // commit or fail together, and files committed earlier stay committed.
                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            // The path is put in txtBoxCSVPath before StoreInvoices runs, because
                            // StoreInvoices reads it to name the error and moved files. It is
                            // cleared before the commit.
                            txtBoxCSVPath.Text = file;
                            conn.Open();
                            // Commit is only reached when StoreInvoices returns. An exception
                            // skips it, jumps to the catch, and leaves the remaining selected
                            // files unprocessed. A failed validation returns normally, so the
                            // commit still runs for that file, but no invoice was stored.
                            SqlTransaction tran = conn.BeginTransaction("Rollback");
                            StoreInvoices(tran);
                            txtBoxCSVPath.Text = "";
                            tran.Commit();
                            conn.Close();
                            conn.Dispose();
                            tran.Dispose();
                        }
                    }
                }
                // The grid is rebound after the loop, including when the dialog was cancelled.
                bindGridData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error Occured while Importing invoices." + ex.StackTrace);
            }
        }
        /// <summary>
        /// Loads the current file into a table, validates every row with ValidateDetails, and
        /// stores rows only if the whole file passed. All rows share one batch number from
        /// getBatchAutoIncrement, and every query runs on the caller's transaction. After the rows
        /// are stored, the source file is moved to the Imported Files folder. Exceptions are
        /// rethrown to btnImport_Click.
        /// </summary>
        private void StoreInvoices(SqlTransaction tran)
        {
            try
            {
                TranHeaderNInvoiceDetails thd = new TranHeaderNInvoiceDetails();
                PLProperties plp = new PLProperties();
                StockProperties sp = new StockProperties();
                SalesInvoiceEntry sie = new SalesInvoiceEntry();
                POPProperties popp = new POPProperties();
                SystematicsImport SImport = new SystematicsImport();
                string file = null;

                // Only the file name is kept for naming the error file and the moved copy;
                // dialogFileName keeps the full path for the move.
                string dialogFileName = txtBoxCSVPath.Text;
                file = Path.GetFileName(dialogFileName);

                // If LoadCSV gives null or no rows, nothing is validated, stored or moved, and no
                // message is shown.
                DataTable Dt = LoadCSV();
                if (Dt != null && Dt.Rows.Count > 0)
                {

                    // The Status column is added before validation because ValidateDetails writes
                    // each row's outcome there. It also becomes the last column of the error file.
                    Dt.Columns.Add("Status", typeof(string)); // Add for validate data
                    Dt.AcceptChanges();

                    // A single failing row stops the whole file, so nothing from it is stored.
                    if (!ValidateDetails(tran, Dt, file))
                    {
                        XtraMessageBox.Show("Error at Importing Some Invoices, please check ErrorInvoices.txt under systematics account  folder.", GlobalVeriables.CompanyName);
                        return;
                    }
                    int i = 0;
                    string query = "";
                    string vaidatemsg = string.Empty;
                    // The batch number is fetched once, inside the transaction, and shared by
                    // every row of this file.
                    thd.BatchNo = thd.getBatchAutoIncrement(tran);
                    // The same thd instance is filled for every row. A property that a branch does
                    // not set on this pass keeps the previous row's value.
                    foreach (DataRow dr in Dt.Rows)
                    {
                        vaidatemsg = string.Empty;
                        thd.PrimaryDocType = "I";
                        thd.SecondDocType = GlobalVeriables.curDocType;
                        thd.TranType = GlobalVeriables.ModuleType;
                        // Like the validation below, the code column read depends on ModuleType:
                        // Supplier Code for PL and Customer Code for SL.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (dr["Supplier Code"] != null && dr["Supplier Code"].ToString() != "")
                            {
                                thd.CustCode = dr["Supplier Code"].ToString().Trim();
                                query = "Select * from tblPLCustomerMaster where strCustCode ='" + EscapeSql(thd.CustCode) + "'";
                                if (!SImport.IsDataExist(query, tran))
                                {
                                    vaidatemsg += "Invalid Supplier Code,";
                                }
                            }
                            else
                            {
                                thd.CustCode = "";
                                vaidatemsg += "Supplier Code not exist,";
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (dr["Customer Code"] != null && dr["Customer Code"].ToString() != "")
                            {
                                thd.CustCode = dr["Customer Code"].ToString().Trim();
                                query = "Select * from tblCustomerMaster where strCustCode='" + EscapeSql(thd.CustCode) + "'";
                                if (!SImport.IsDataExist(query, tran))
                                {
                                    vaidatemsg += "Invalid Customer Code,";
                                }
                            }
                            else
                            {
                                thd.CustCode = "";
                                vaidatemsg += "Customer Code not exist,";
                            }
                        }

                        if (dr["Transaction Date"] != null && dr["Transaction Date"].ToString() != "")
                        {
                            thd.TranDate = Convert.ToDateTime(dr["Transaction Date"]);
                        }
                        else
                        {
                            vaidatemsg += "Transaction Date not exist,";
                        }
                        if(dr["Period"]!=null && dr["Period"].ToString()!="")
                        {
                            thd.Period =Convert.ToInt32( dr["Period"]);
                        }
                        else
                        {
                            vaidatemsg += "Period not exist,";
                        }
                        if (dr["Year"] != null && dr["Year"].ToString() != "")
                        {
                            // The year goes through decimal and the "0.#" format before the int
                            // conversion. For example, "2024.0" becomes 2024.0, then "2024", then
                            // 2024. A fractional value such as "2024.5" formats as "2024.5", which
                            // Convert.ToInt32 cannot parse, so the import of the file ends with an
                            // exception.
                            thd.YearNo = Convert.ToInt32(Convert.ToDecimal(dr["Year"]).ToString("0.#"));
                        }
                        else
                        {
                            vaidatemsg += "Year not exist,";
                        }
                        thd.VouchRef = dr["Invoice Reference"].ToString().Trim();
                        thd.VouchDesc = dr["Invoice Description"].ToString().Trim();

                        // The currency comes from the strCurCode of the same master row that was
                        // checked above. It is empty when no row matches, and the exchange rate is
                        // fixed at 1.
                        string acccoderoute = string.Empty;
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            acccoderoute = "Select * from tblPLCustomerMaster where strCustCode='" + EscapeSql(thd.CustCode.Trim()) + "'";
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            acccoderoute = "Select * from tblCustomerMaster where strCustCode='" + EscapeSql(thd.CustCode.Trim()) + "'";
                        }
                        DataSet DSCustomer1CurCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, acccoderoute);
                        thd.CurrencyCode = DSCustomer1CurCode.Tables[0].Rows.Count > 0 ?
                            DSCustomer1CurCode.Tables[0].Rows[0]["strCurCode"].ToString() : "";
                        thd.ExchangeRate = 1;
                        if (dr["Payment Days"].ToString().Trim() != "")
                        {
                            // Payment Days uses the same decimal round trip as Year, so "30.00"
                            // gives 30. A blank value gives 0.
                            thd.PaytDays = Convert.ToInt32(Convert.ToDecimal(dr["Payment Days"]).ToString("0.#"));
                        }
                        else
                        {
                            thd.PaytDays = 0;
                        }
                        // A blank Due Date or one of "0" falls back to the transaction date.
                        if (dr["Due Date"].ToString().Trim() != "" && dr["Due Date"].ToString().Trim() !="0")
                        {
                            thd.DueDate = Convert.ToDateTime(dr["Due Date"]);
                        }
                        else
                        {
                            thd.DueDate = thd.TranDate;
                        }
                        thd.InvType = "B";
                        thd.FIsPosted = 0;
                        // Serial numbers are rounded to two places, away from zero, so 3.145
                        // becomes 3.15. A blank or zero serial takes the next value of counter i,
                        // which counts only those rows. For example, serials blank, 7 and 0 become
                        // 1, 7 and 2.
                        if (dr["Serial number"] != null && dr["Serial number"].ToString().Trim()!="")
                        {
                            thd.SubSLJrnlNo = Math.Round(Convert.ToDecimal(dr["Serial number"]), 2, MidpointRounding.AwayFromZero);
                            if (thd.SubSLJrnlNo == 0)
                            {
                                thd.SubSLJrnlNo = i = i + 1;
                            }
                        }
                        else
                        {
                            thd.SubSLJrnlNo = i = i + 1;
                        }
                        // Convert.ToString turns a DBNull cell into an empty string, so the empty
                        // checks below also cover missing cells.
                        thd.ProdGroupCode =Convert.ToString( dr["Product Group Code"]);
                        thd.LocalAnalCode = "";
                        thd.NLAnalCode = Convert.ToString(dr["NL Analysis"]);
                        thd.NLAccCode = Convert.ToString(dr["NL Account"]);
                        // The NL account is required and must exist in tblAccountMaster.
                        if (thd.NLAccCode != "")
                        {
                            string nlaccQry = "Select * from tblAccountMaster where strNLAccCode = '" + EscapeSql(thd.NLAccCode) + "'";
                            if (!SImport.IsDataExist(nlaccQry, tran))
                            {
                                vaidatemsg += "Invalid NLAccount,";
                            }
                        }
                        else
                        {
                            vaidatemsg += "Add NLAccount,";
                        }
                        // A known analysis code copies its three sub-codes from
                        // tblNlAnalysisMaster. An unknown code leaves NLAnalCode1 to NLAnalCode3
                        // as they were from the previous row.
                        if (thd.NLAnalCode != "")
                        {
                            string query1 = "select * from tblNlAnalysisMaster where strAnalCode='" + EscapeSql(thd.NLAnalCode) + "'";
                            DataSet DSNLAnal = SqlHelper.ExecuteDataset(tran, CommandType.Text, query1);
                            if (DSNLAnal.Tables[0].Rows.Count > 0)
                            {
                                thd.NLAnalCode1 = DSNLAnal.Tables[0].Rows[0]["strAnal1Code"].ToString().Trim();
                                thd.NLAnalCode2 = DSNLAnal.Tables[0].Rows[0]["strAnal2Code"].ToString().Trim();
                                thd.NLAnalCode3 = DSNLAnal.Tables[0].Rows[0]["strAnal3Code"].ToString().Trim();
                            }
                        }
                        else
                        {
                            thd.NLAnalCode = string.Empty;
                            thd.NLAnalCode1 = string.Empty;
                            thd.NLAnalCode2 = string.Empty;
                            thd.NLAnalCode3 = string.Empty;
                        }
                        // VAT Code is optional at this point, but ValidateDetails has already
                        // rejected any file with a row that lacks one.
                        if (dr["VAT Code"] != null && dr["VAT Code"].ToString()!="")
                        {
                            thd.VATCode = Convert.ToString(dr["VAT Code"]);
                            string query2 = "Select * from tblVATMaster where strVATCode = '" + EscapeSql(thd.VATCode) + "'";
                            if (!SImport.IsDataExist(query2, tran))
                            {
                                vaidatemsg += "Invalid VATCode.";
                            }
                        }
                        if (dr["Basic Invoice Amount"] != null && dr["Basic Invoice Amount"].ToString() != "")
                        {
                            thd.BasicInvAmount = Convert.ToDecimal(dr["Basic Invoice Amount"]);
                        }
                        else
                        {
                            vaidatemsg += "Basic Invoice Amount not Exist.";
                        }
                        // A missing VAT amount is stored as zero instead of being treated as an
                        // error.
                        if (dr["VAT Amount"] != null && dr["VAT Amount"].ToString() != "")
                        {
                            thd.VATAmount = Convert.ToDecimal(dr["VAT Amount"]);
                        }
                        else
                        {
                            thd.VATAmount = 0;
                        }
                        if (dr["Total Invoice Amount"] != null && dr["Total Invoice Amount"].ToString() != "")
                        {
                            thd.TotalTranAmount = Convert.ToDecimal(dr["Total Invoice Amount"]);
                        }
                        else
                        {
                            vaidatemsg += "Total Invoice Amount not Exist.";
                        }
                        thd.DorrevikDesc =string.Empty;
                        thd.datStoredDate = DateTime.Today;

                        // A row is stored only when none of the checks above added a message.
                        // Failing rows are skipped here without any report.
                        if (vaidatemsg == "")
                        {
                            thd.StoreInvoices(tran);
                        }
                    }

                    // The Imported Files folder under the application's startup path is created
                    // when needed. Any file there with the same name is deleted first, so the move
                    // does not fail. This happens before btnImport_Click commits the transaction.
                    string folder = Application.StartupPath + "\\Imported Files";
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }

                    folder = folder + "\\" + file;

                    if (File.Exists(dialogFileName))
                    {
                        if (File.Exists(folder))
                        {
                            File.Delete(folder);
                        }
                        File.Move(dialogFileName, folder);
                    }
                    XtraMessageBox.Show("Invoices Imported Successfully.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Checks every row of the import table, writes each row's result into its Status column,
        /// and writes all failing rows to ErrorDetails\&lt;filename&gt;_Error.txt under the startup
        /// path. It returns true only when every row is "Imported". An empty table, any failing
        /// row, or an exception returns false.
        /// </summary>
        public bool ValidateDetails(SqlTransaction tran, DataTable dtImport, string filename)
        {
            try
            {
                SystematicsImport SImport = new SystematicsImport();
                string query = "";
                bool allImported = false;
                string validmsg = "";
                if (dtImport.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtImport.Rows)
                    {
                        validmsg = "";
                        // ModuleType picks the column and master table: Customer Code and
                        // tblCustomerMaster for SL, Supplier Code and tblPLCustomerMaster for PL.
                        // Any other module type checks no code.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (dr["Customer Code"] != null && dr["Customer Code"].ToString() != "")
                            {
                                query = "Select * from tblCustomerMaster where strCustCode='" + EscapeSql(dr["Customer Code"].ToString().Trim()) + "'";
                                if (!SImport.IsDataExist(query, tran))
                                {
                                    validmsg += "Invalid Customer Code,";
                                }
                            }
                            else
                            {
                                validmsg += "Customer Code not exist,";
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (dr["Supplier Code"] != null && dr["Supplier Code"].ToString() !="")
                            {
                                query = "Select * from tblPLCustomerMaster where strCustCode ='" + EscapeSql(dr["Supplier Code"].ToString().Trim()) + "'";
                                if (!SImport.IsDataExist(query, tran))
                                {
                                    validmsg += "Invalid Supplier Code,";
                                }
                            }
                            else
                            {
                                validmsg += "Supplier Code not exist,";
                            }
                        }
                        // Date, period and year are only checked for presence. Their parsing
                        // happens later in StoreInvoices.
                        if (dr["Transaction Date"]==null || dr["Transaction Date"].ToString()=="")
                        {
                            validmsg += "Transaction Date not exist,";
                        }
                        if (dr["Period"] == null || dr["Period"].ToString() == "")
                        {
                            validmsg += "Period not exist,";
                        }
                        if (dr["Year"] == null || dr["Year"].ToString() == "")
                        {
                            validmsg += "Year not exist,";
                        }

                        // The NL account must be present and must exist in tblAccountMaster.
                        if (dr["NL Account"] != null && dr["NL Account"].ToString().Trim() != "")
                        {
                            string nlaccQry = "Select * from tblAccountMaster where strNLAccCode = '" + EscapeSql(dr["NL Account"].ToString().Trim()) + "'";
                            if (!SImport.IsDataExist(nlaccQry, tran))
                            {
                                validmsg += "Invalid NLAccount,";
                            }
                        }
                        else
                        {
                            validmsg += "Add NLAccount,";
                        }
                        // NL Analysis may be blank, but a code that is given must exist in
                        // tblNlAnalysisMaster.
                        if (dr["NL Analysis"] != null && dr["NL Analysis"].ToString() != "")
                        {
                            string query1 = "select * from tblNlAnalysisMaster where strAnalCode='" + EscapeSql(dr["NL Analysis"].ToString().Trim()) + "'";

                            DataSet DSNLAnl = SqlHelper.ExecuteDataset(tran, CommandType.Text, query1);
                            if (DSNLAnl.Tables[0].Rows.Count == 0)
                            {
                                validmsg += "Invalid NL Analysis.,";
                            }
                        }
                        // Unlike in StoreInvoices, a VAT code is required here.
                        if (dr["VAT Code"] != null && dr["VAT Code"].ToString()!="")
                        {
                            string query2 = "Select * from tblVATMaster where strVATCode = '" + EscapeSql(dr["VAT Code"].ToString()) + "'";
                            if (!SImport.IsDataExist(query2, tran))
                            {
                                validmsg += "Invalid VATCode,";
                            }
                        }
                        else
                        {
                            validmsg += "VATCode Does not Exist,";
                        }
                        if (dr["Basic Invoice Amount"] == null || dr["Basic Invoice Amount"].ToString() == "")
                        {
                            validmsg += "Basic Invoice Amount not Exist.";
                        }
                        if (dr["Total Invoice Amount"] == null || dr["Total Invoice Amount"].ToString() == "")
                        {
                            validmsg += "Total Invoice Amount not Exist.";
                        }

                        // Messages build up in checking order, so a row missing its code and its
                        // period gets "Customer Code not exist,Period not exist," as its Status.
                        if (validmsg != "")
                        {
                            dr["Status"] = validmsg;
                        }
                        else
                        {
                            dr["Status"] = "Imported";
                        }
                    }
                    dtImport.AcceptChanges();
                    DataRow[] dr1 = null;
                    string filepath = "";
                    filepath = Application.StartupPath + "\\ErrorDetails";
                    if (!Directory.Exists(filepath))
                    {
                        Directory.CreateDirectory(filepath);
                    }
                    // The error file name is the imported file's name plus "_Error.txt".
                    // StreamWriter with append set to false overwrites any earlier file of that
                    // name.
                    filepath = filepath + "\\" + filename + "_Error.txt";
                    // Every row was given a Status above, so this selects exactly the rows that
                    // failed.
                    dr1 = dtImport.Select("[Status] <> 'Imported' ");
                    if (dr1 != null && dr1.Length != 0)
                    {
                        allImported = false;
                        StreamWriter objWriter = new StreamWriter(filepath, false);

                        // The first line lists the column names, including Status, separated by
                        // commas.
                        for (var i = 0; i < dtImport.Columns.Count; i++)
                        {
                            objWriter.Write(dtImport.Columns[i]);

                            if (i < dtImport.Columns.Count - 1)
                            {
                                objWriter.Write(",");

                            }

                        }

                        objWriter.Write(objWriter.NewLine);
                        foreach (DataRow dr_obj in dr1)
                        {
                            for (var j = 0; j < dtImport.Columns.Count; j++)
                            {
                                // A DBNull cell writes nothing, leaving an empty field between the
                                // commas.
                                if (!Convert.IsDBNull(dr_obj[j]))
                                {
                                    string value = dr_obj[j].ToString();
                                    // A comma inside a value becomes "&". The quotes added around
                                    // it are then stripped by the next check, so "a,b" is written
                                    // as a&b. Any quote already in the value is removed too.
                                    if (value.Contains(','))
                                    {
                                        value = value.Replace(",", "&");
                                        value = String.Format("\"{0}\"", value);

                                    }

                                    if (value.Contains('"'))
                                    {
                                        value = value.Replace("\"", "");
                                    }


                                    // A value with a line break is wrapped in quotes, so it stays
                                    // one field.
                                    if (value.Contains("\r\n"))
                                    {
                                        value = "\"" + value + "\"";
                                    }

                                    objWriter.Write(value);

                                }

                                if (j < dtImport.Columns.Count - 1)
                                {
                                    objWriter.Write(",");
                                }

                            }
                            objWriter.Write(objWriter.NewLine);
                        }
                        objWriter.Close();
                    }
                    else
                    {
                        allImported = true;
                    }
                }
                // allImported starts false, so an empty table reports false.
                return allImported;
            }
            catch (Exception)
            {
                // Any exception shows a message and returns false, which StoreInvoices treats the
                // same as a failed validation.
                XtraMessageBox.Show("Error Occured While Validating.");
                return false;
            }
        }

    }

}
