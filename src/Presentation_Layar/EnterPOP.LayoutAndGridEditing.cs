/*
 * Manages a document entry form's grid and fields. It normalises the period field, and it saves
 * the grid layout and window size through ReportLayoutsQueries whenever columns move or resize or
 * the form closes; reloadLayout reads that layout back. PreviewKeyDown handlers switch tab pages
 * on Tab once the remaining optional fields are hidden, setting isTabAccess only around the
 * switch. Grid editing checks product, VAT and analysis codes against the database, offers a
 * create dialog and puts focus back on the cell when nothing was added. The mouse handlers share
 * isPressed and colname to press, repaint and release the lookup buttons drawn in column headers.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rewrites the typed period as MM/YYYY when the field loses focus, then checks the month
        /// against the number of periods from AddJournalEntry. For example, "3/5" becomes "03/05",
        /// then "03/2005", and the month 3 is range-checked.
        /// </summary>
        private void dateEditPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Focus moving to Finish or Cancel skips validation, so no period message
                // interrupts those buttons.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                // An empty field is refilled by loadPeriodInfo instead of being validated.
                if (dateEditPeriod.Text == "")
                {
                    this.loadPeriodInfo();
                }
                else
                {
                    string[] strPeriodArray;
                    strPeriodArray = dateEditPeriod.Text.Split('/');
                    // Text without a slash, or with non-numeric parts, throws here, and the catch
                    // below shows the generic period message.
                    int mm = Convert.ToInt32(strPeriodArray[0]);
                    // An empty year part counts as 0, so "3/" becomes "03/00" on the next line.
                    int yy = strPeriodArray[1] == "" ? 0 : Convert.ToInt32(strPeriodArray[1]);
                    // The month is always padded to two digits, but the year only when it has one
                    // digit, so "3/5" gives "03/05" while "3/2024" stays "03/2024".
                    dateEditPeriod.Text = mm.ToString().PadLeft(2, '0') + "/" + (yy.ToString().Length == 1 ? yy.ToString().PadLeft(2, '0') : yy.ToString());
                    // Only a two-digit year gets a century prefix; a four-digit year is left as
                    // typed.
                    if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2)
                    {
                        // Two-digit form of the current year, for example 24 in 2024.
                        int currYr = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                        // Years more than twelve ahead of the current two-digit year go to the
                        // 1900s. With currYr 24, "03/40" becomes "03/1940" and "03/30" becomes
                        // "03/2030".
                        if (dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1)) > (currYr + 12))
                            dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "19" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                        else
                            dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "20" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                    }
                    // Only a full seven-character MM/YYYY reaches the month check, so a
                    // three-digit year such as "03/123" is accepted without it.
                    if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Length == 7)
                    {
                        strPeriodArray = dateEditPeriod.Text.Split('/');
                        mm = Convert.ToInt32(strPeriodArray[0]);
                        AddJournalEntry objAddJournalJournal = new AddJournalEntry();
                        // The month must be from 1 to getNoOfPeriods. With 12 periods, "13/2024"
                        // and "00/2024" are rejected and focus goes back to the field.
                        if (mm > objAddJournalJournal.getNoOfPeriods() || mm <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + objAddJournalJournal.getNoOfPeriods().ToString(),
                                GlobalVeriables.CompanyName);
                            dateEditPeriod.Focus();
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on the early Finish/Cancel return as well, so the wait cursor is always
                // cleared.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Writes grdvwPOP's layout to a memory stream, reads it back as text and stores it under
        /// "DocumentDetail" along with the form's width, height and maximised state. The position
        /// is passed as 0, 0.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries objReportLayoutsQueries = new ReportLayoutsQueries();
                Stream str = new MemoryStream();
                grdvwPOP.SaveLayoutToStream(str);
                // SaveLayoutToStream leaves the stream at its end. Without the rewind, ReadToEnd
                // would return an empty string and an empty layout would be stored.
                str.Seek(0, SeekOrigin.Begin);
                String reportBytes = new StreamReader(str).ReadToEnd();
                // Only the maximised state is recorded; a minimised or normal window both save
                // false.
                bool Maximised = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    Maximised = true;
                }
                objReportLayoutsQueries.saveLayout(reportBytes, "DocumentDetail", 0, 0, this.Width, this.Height, Maximised);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Restores grdvwPOP from the "DocumentDetail" layout row if one exists. Otherwise it falls
        /// back to the "PODocumentDetail" row. When neither gives text, the grid keeps the layout
        /// it already had.
        /// </summary>
        private void reloadLayout()
        {
            try
            {
                string layout = "";
                ReportLayoutsQueries objReportLayoutsQueries = new ReportLayoutsQueries();
                DataSet ds = objReportLayoutsQueries.getLayout("DocumentDetail", true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The saved layout is read from the LayoutBytes column.
                    layout = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();      
                }
                else
                {
                    // The fallback lookup passes false instead of true, and its text sits in a
                    // column named reportBytes rather than LayoutBytes.
                    ds = objReportLayoutsQueries.getLayout("PODocumentDetail",false); 
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        layout = ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim(); 
                    }
                }
                // A blank or whitespace-only value is trimmed to "" above and skips the restore.
                if (layout != null && layout != "")
                {
                    // The stored text is turned back into bytes as UTF-8.
                    using (MemoryStream str = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                    {
                        grdvwPOP.RestoreLayoutFromStream(str);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// The grid layout is saved on every close. A save error only shows a message, because
        /// e.Cancel is never set and the form still closes.
        /// </summary>
        private void EnterPOP_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Every width change writes the whole layout and window size straight to storage.
        /// </summary>
        private void grdvwPOP_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Moving a column triggers the same full save as a width change.
        /// </summary>
        private void grdvwPOP_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// On each text change, looks up the typed code as a CC entry in tblPLAnalMaster. Clearing
        /// the box leaves the previously stored codes unchanged, because the empty case skips the
        /// lookup.
        /// </summary>
        private void txtSupplierClasfn_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSupplierClasfn.Text != "")
                {
                    SalesInvoiceEntry objSLPLProp = new SalesInvoiceEntry();
                    DataSet dsAnalCode = objSLPLProp.getAnalDetails("tblPLAnalMaster", "CC", this.txtSupplierClasfn.Text);
                    // Both codes are cleared before the lookup, so an unknown code wipes the
                    // values set by an earlier match.
                    this.strCCNLAnalCode = "";
                    this.strCCPLAnalCode = "";
                    if (dsAnalCode.Tables[0].Rows.Count > 0)
                    {
                        // A match stores the linked NL analysis from getNLAnalysis and keeps the
                        // typed text as the PL code.
                        this.strCCNLAnalCode = this.getNLAnalysis("CC", this.txtSupplierClasfn.Text);
                        this.strCCPLAnalCode = this.txtSupplierClasfn.Text;
                    }
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while validating supplier classification.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Shows the plain string of a non-empty colProduct value in place of the grid's formatted
        /// text. Other columns and empty values keep their default display.
        /// </summary>
        private void grdvwPOP_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value != null && e.Value.ToString() != "" && e.Column.Name == "colProduct")
                {
                    e.DisplayText = e.Value.ToString();
                }
            }
            catch (Exception objEx)
            {
                throw;
            }
        }
        /// <summary>
        /// Moves focus forward to the next tab-stop control, looking into nested containers and
        /// wrapping after the last one.
        /// </summary>
        private void EnterTab(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != null)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Tab from the payment description goes straight to txtPaymentDisc.
        /// </summary>
        private void txtPayDesc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                txtPaymentDisc.Focus();
            }
        }
        /// <summary>
        /// Tab from the department field changes tab page only when all six of txtUdf1 to txtUdf6
        /// are hidden. Otherwise the normal tab order reaches the next visible field.
        /// </summary>
        private void txtDepartment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !txtUdf1.Visible && !txtUdf2.Visible && !txtUdf3.Visible && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
            {
                // isTabAccess is true only while selectTabPage runs and is cleared right after it.
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        /// <summary>
        /// Each UDF handler from here checks only the fields after it. For example, Tab from
        /// txtUdf4 switches pages only when txtUdf5 and txtUdf6 are hidden.
        /// </summary>
        private void txtUdf1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !txtUdf2.Visible && !txtUdf3.Visible && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        private void txtUdf2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !txtUdf3.Visible && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        /// <summary>
        /// Chooses the cash details page when it is visible and the main page otherwise. This is
        /// the shared target for the Tab handlers above and below.
        /// </summary>
        private void selectTabPage()
        {
            if (tabCashDetl.PageVisible)
            {
                tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetl;
            }
            else
            {
                tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
            }
        }
        private void txtUdf3_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        private void txtUdf4_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !txtUdf5.Visible && !txtUdf6.Visible)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        private void txtUdf5_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !txtUdf6.Visible)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        private void txtUdf6_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Unlike the earlier handlers, Tab from txtUdf6 looks at txtUdf7 to txtUdf12 before it
            // switches pages.
            if (e.KeyCode == Keys.Tab && !txtUdf7.Visible && !txtUdf8.Visible && !txtUdf9.Visible && !txtUdf10.Visible && !txtUdf11.Visible && !txtUdf12.Visible)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        private void txtSupplierClasfn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Tab matches here. The other handlers
            // compare KeyCode, which also matches Shift+Tab.
            if (e.KeyData == Keys.Tab)
            {
                IsAccessible = true;
                tabCtrlDomesticInvoice.SelectedTabPage = tabDocumentInfo;
                IsAccessible = false;
            }
        }
        private void txtComment2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab from the second comment box always opens the customer info page.
            if (e.KeyCode == Keys.Tab)
            {
                isTabAccess = true;
                tabCtrlDomesticInvoice.SelectedTabPage = tabCustomerInfo;
                isTabAccess = false;
            }
        }
        private void txtMovementRef_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab from the movement reference changes page only when the department field and
            // txtUdf1 to txtUdf6 are all hidden.
            if (e.KeyCode == Keys.Tab && !txtDepartment.Visible && !txtUdf1.Visible && !txtUdf2.Visible && !txtUdf3.Visible && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }
        /// <summary>
        /// Colours a row's cells blue when its IsSpecialPrice value is true.
        /// </summary>
        private void grdvwPOP_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // The row-count check rules out handles at or past DataRowCount. A blank
                // IsSpecialPrice value stops the check before Convert.ToBoolean, so it never has
                // to parse an empty string.
                if (grdvwPOP.DataRowCount > e.RowHandle && grdvwPOP.GetRowCellValue(e.RowHandle, "IsSpecialPrice").ToString().Trim() != "" && Convert.ToBoolean(grdvwPOP.GetRowCellValue(e.RowHandle, "IsSpecialPrice")))
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Checks each non-empty cell value before it is committed. Product and VAT Code values,
        /// and columns named after the analysis label, are looked up in the database. An unknown
        /// value offers a create dialog, and if the dialog's static IsAccAdded is false afterwards,
        /// the edit is marked invalid and the cell is refocused.
        /// </summary>
        private void grdvwPOP_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                int lastRowHandle;
                GridColumn lastFocusedColumn;
                GridView view = sender as GridView;
                if (view != null)
                {
                    string strItem = "";
                    // The row and column are captured before any dialog opens, so the deferred
                    // refocus returns to the cell that was being edited.
                    lastRowHandle = view.FocusedRowHandle;
                    lastFocusedColumn = view.FocusedColumn;
                    // The value is trimmed and upper-cased before lookup, and single quotes are
                    // doubled inside the SQL literal.
                    strItem = e.Value.ToString().Trim().ToUpper();
                    string strAnalName = lblAnalName.Text;
                    if (strItem != "")
                    {
                        switch (((DevExpress.XtraGrid.Views.Grid.GridView)(view)).FocusedColumn.FieldName)
                        {
                            case "Product":
                                if (!objSLPLProp.IsExist("select * from tblStockMst where strDorrevikCode='" + strItem.Replace("'", "''") + "'"))
                                {
                                    AddProduct frmAddAccount = new AddProduct();
                                    if (XtraMessageBox.Show("Product  '" + strItem + "' does not exist.\n Create new?",
                                        GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        // ModuleType is set to "ST" only while AddProduct is open.
                                        // The previous ModuleType and FormName are restored
                                        // afterwards.
                                        string stModuleType = GlobalVeriables.ModuleType;
                                        string stFormName = GlobalVeriables.FormName;
                                        GlobalVeriables.ModuleType = "ST";
                                        frmAddAccount.OtherFormAccNo = strItem;
                                        frmAddAccount.IsOtherForm = true;
                                        frmAddAccount.ShowDialog();
                                        GlobalVeriables.ModuleType = stModuleType;
                                        GlobalVeriables.FormName = stFormName;
                                    }
                                    // The static IsAccAdded flag is read whether or not the user
                                    // agreed to open the dialog.
                                    if (!AddProduct.IsAccAdded)
                                    {
                                        e.Valid = false;
                                        // BeginInvoke holds the refocus until the current
                                        // validation event has finished, then reopens the editor
                                        // on the captured cell.
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            view.FocusedRowHandle = lastRowHandle;
                                            view.FocusedColumn = lastFocusedColumn;
                                            view.ShowEditor();
                                        }));
                                    }
                                }
                                break;
                            case "VAT Code":
                                string strVATQry = "Select strVATCode as Code, strVATDesc as Description from tblVatMaster where strVATCode='" + strItem.Replace("'", "''") + "'";
                                if (!objSLPLProp.IsExist(strVATQry))
                                {
                                    VATCodes frmAddVatCodes = new VATCodes();
                                    if (XtraMessageBox.Show("VAT Code  '" + strItem + "' does not exist.\n Create new?",
                                        GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        frmAddVatCodes.OtherFormAccNo = strItem;
                                        frmAddVatCodes.IsOtherForm = true;
                                        frmAddVatCodes.ShowDialog();
                                    }
                                    if (!VATCodes.IsAccAdded)
                                    {
                                        e.Valid = false;
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            view.FocusedRowHandle = lastRowHandle;
                                            view.FocusedColumn = lastFocusedColumn;
                                            view.ShowEditor();
                                        }));
                                    }
                                }
                                else
                                {
                                    // IsVatValidate is set true only when the VAT code exists;
                                    // this method never sets it back to false.
                                    IsVatValidate = true;
                                }
                                break;
                        }
                        // The column is matched with Contains, so any field name that includes the
                        // analysis label text gets this check. It runs after the switch, whatever
                        // column matched there.
                        if (((DevExpress.XtraGrid.Views.Grid.GridView)(view)).FocusedColumn.FieldName.Contains(strAnalName))
                        {
                            string strPLAnalQry = "select  strAnalCode as Code, strAnalDesc as Description from tblPLAnalMaster where strAnalType = 'LA' and strAnalCode = '" + strItem.Replace("'", "''") + "'";
                            if (!objSLPLProp.IsExist(strPLAnalQry))
                            {
                                IsPLAnalValidate = false;
                                SLPLAnalysisCodes frmSLPLAnalysis = new SLPLAnalysisCodes();
                                // The static SLPLFormName is set to "PLSecAnalysis" before the
                                // dialog is created or shown.
                                SLPLAnalysisCodes.SLPLFormName = "PLSecAnalysis";
                                if (XtraMessageBox.Show("Analysis code  '" + strItem + "' does not exist.\n Create new?",
                                    GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    frmSLPLAnalysis.OtherFormAccNo = strItem;
                                    SLPLAnalysisCodes.SLPLFormName = "PLSecAnalysis";
                                    frmSLPLAnalysis.IsOtherForm = true;
                                    frmSLPLAnalysis.ShowDialog();
                                }
                                if (!SLPLAnalysisCodes.IsAccAdded)
                                {
                                    IsPLAnalValidate = false;
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = lastRowHandle;
                                        view.FocusedColumn = lastFocusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                            }
                            else
                            {
                                IsPLAnalValidate = true;
                            }

                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Converts the screen mouse position into grid coordinates and hit-tests it. Returns true
        /// only when the point is in the column header panel on col and inside the button area that
        /// objMasterAcc derives from that header's bounds.
        /// </summary>
        bool IsMouseOverHeaderButton(GridColumn col)
        {
            Point p = grdPOP.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = grdvwPOP.CalcHitInfo(p);
            if (hitInfo.InColumnPanel && hitInfo.Column == col)
            {
                Rectangle colHeaderR = objMasterAcc.GetColumnHeaderBounds(grdvwPOP, hitInfo.Column);
                colHeaderR = objMasterAcc.GetButtonBoundsByHeaderBounds(colHeaderR);
                if (colHeaderR.Contains(p))
                {
                    return true;
                }
            }
            return false;
        }
        private void grdvwPOP_LostFocus(object sender, EventArgs e)
        {
            // Keeps the focused row when the grid loses focus; the analysis header button later
            // reads Product from this row.
            lastRowIndex = grdvwPOP.FocusedRowHandle;
        }
        /// <summary>
        /// Lookup buttons are painted on the Product and VAT Code headers, and on the analysis
        /// header only when both analysis flags are set. Nothing is painted while isEdit is true.
        /// </summary>
        private void grdvwPOP_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (!isEdit)
                {
                    objMasterAcc.DrawColumnsHeader("Product", grdPOP, grdvwPOP, e);
                    objMasterAcc.DrawColumnsHeader("VAT Code", grdPOP, grdvwPOP, e);
                    if (fIsAnalysisRequired && fIsAnalLabel)
                    {
                        objMasterAcc.DrawColumnsHeader(lblAnalName.Text, grdPOP, grdvwPOP, e);
                    }
                }
            }
            catch (Exception objEx)
            {
                throw;
            }
        }
        /// <summary>
        /// Checks the header buttons in order: Product, then VAT Code, then the analysis column. A
        /// button acts only when its own column holds focus, and then it runs objMasterAcc's lookup
        /// with the matching Init method.
        /// </summary>
        private void grdvwPOP_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwPOP.Columns["Product"]))
                {
                    // The product lookup needs a supplier code first; without one, focus goes to
                    // the supplier field.
                    if (txtDeliveryAcc.Text == "")
                    {
                        XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                        txtDeliveryAcc.Focus();
                        return;
                    }
                    grdvwPOP.ShowEditor();
                    if (grdvwPOP.FocusedColumn == grdvwPOP.Columns["Product"])
                    {
                        // Marking the mouse event handled stops the grid's default header click
                        // handling.
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns["Product"]);
                        // isUpdateRate is true only for the duration of the product lookup.
                        isUpdateRate = true;
                        objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["Product"],
                           InitProduct());
                        isUpdateRate = false;
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwPOP.Columns["VAT Code"]))
                {
                    // With no product on the focused row, the VAT button sends focus to the first
                    // visible column and opens its editor instead of the lookup.
                    if (Convert.ToString(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "Product")).Trim().Trim() == "")
                    {
                        grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
                        grdvwPOP.ShowEditor();
                        grdvwPOP.ClearSelection();
                    }
                    else
                        if (grdvwPOP.FocusedColumn == grdvwPOP.Columns["VAT Code"])
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            isPressed = true;
                            // colname records the pressed header so MouseMove and MouseUp can
                            // repaint that column.
                            colname = "VAT Code";
                            grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns["VAT Code"]);
                            objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["VAT Code"],
                               InitVatCode());
                        }
                }
                else
                    if (fIsAnalysisRequired && fIsAnalLabel && IsMouseOverHeaderButton(grdvwPOP.Columns[lblAnalName.Text]))
                    {
                        // Reads Product from lastRowIndex, which was saved when the grid last lost
                        // focus, not from the focused row.
                        if (Convert.ToString(grdvwPOP.GetRowCellValue(lastRowIndex, "Product")).Trim().Trim() == "")
                        {
                            grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
                            grdvwPOP.ShowEditor();
                            grdvwPOP.ClearSelection();
                        }
                        else
                            if (grdvwPOP.FocusedColumn == grdvwPOP.Columns[lblAnalName.Text])
                            {
                                DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                                isPressed = true;
                                colname = lblAnalName.Text;
                                grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns[lblAnalName.Text]);
                                objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns[lblAnalName.Text],
                                   InitPLAnalCode());
                            }
                    }
            }
            catch (Exception objEx)
            {
                throw;
            }
        }
        /// <summary>
        /// Dragging the mouse off a pressed header button releases it and repaints that header.
        /// </summary>
        private void grdvwPOP_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdvwPOP.Columns[colname]))
                {
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns[colname]);
                }
            }
            catch (Exception objEx)
            {
                throw;
            }
        }
        /// <summary>
        /// Releasing the mouse clears the pressed state and repaints the recorded header.
        /// </summary>
        private void grdvwPOP_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns[colname]);
                    }
                }
            }
            catch (Exception objEx)
            {
                throw;
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens DocPrinting only when btnSave's caption is "Edit", passing the document
                // number and the current layout code.
                if (btnSave.Text == "Edit")
                {
                    DocPrinting frm = new DocPrinting();
                    frm.selectedDocumentNo = txtDocumentNo.Text;
                    frm.curLayoutCode = this.curLayoutCode;
                    frm.ShowDialog();
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Checks a typed supplier code against tblPLCustomerMaster. An unknown code is passed to
        /// the find dialog through GlobalVeriables.searchItem, and if the field still holds an
        /// unknown code afterwards it is cleared. e.Cancel is never set, so focus can still leave
        /// the field.
        /// </summary>
        private void txtDeliveryAcc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string strItem = "";
                DevExpress.XtraEditors.TextEdit txtAccNo = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtAccNo.Text != "")
                {
                    strItem = txtAccNo.Text.Trim();
                    if (txtAccNo.Name == "txtDeliveryAcc")
                    {
                        if (!objSLPLProp.IsExist("select * from tblPLCustomerMaster where strCustCode='" + strItem.Replace("'", "''") + "'"))
                        {
                            GlobalVeriables.searchItem = strItem;
                            btnFindDeliveryAcc_Click(sender, e);
                            txtDeliveryAcc.Focus();
                            if (!objSLPLProp.IsExist("select * from tblPLCustomerMaster where strCustCode='" + txtDeliveryAcc.Text.Replace("'", "''") + "'"))
                            {
                                txtDeliveryAcc.Text = "";
                            }
                            // searchItem is reset after the find dialog, so a later search does
                            // not start from this code.
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }
    }
}
