/*
 * Reprices, validates and decorates the invoice line grid. Rows with a special customer price are
 * painted blue. The Product, VAT Code and salesman-analysis columns get clickable header buttons
 * that open lookups. Codes typed into those cells are checked against their master tables, with an
 * offer to create a missing one. Changing the price code reprices every line down to the first
 * blank one. The header buttons share isPressed and colname between MouseDown, MouseMove and
 * MouseUp, and the VAT and analysis buttons read lastRowIndex, which LostFocus records.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Management;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Negative row handles are skipped before GetDataRow is called, so only rows with a data
        /// row are examined. A line turns blue only when its Product is not blank and IsSpecPrice
        /// converts to 1.
        /// </summary>
        private void grdViewDomesticInvoice_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    DataRow dr = grdViewDomesticInvoice.GetDataRow(e.RowHandle);
                    if (dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                    {
                        // IsSpecPrice is checked for blank text before Convert.ToInt32, so an
                        // empty cell keeps the default colour instead of reaching the conversion.
                        if (dr["IsSpecPrice"].ToString().Trim() != "" && dr["IsSpecPrice"] != null && Convert.ToInt32(dr["IsSpecPrice"]) == 1)
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure while styling a row is shown as a message and not rethrown, so
                // painting of the grid carries on.
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditPeriod_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Takes the pointer position from Control.MousePosition when called, not from event
        /// arguments, so any handler can use it. screenPos holds grid client coordinates after
        /// PointToClient. The result is true only when the hit lands in the column panel on this
        /// exact column and inside the button rectangle that objMasterAcc derives from that
        /// column's header bounds.
        /// </summary>
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            Point screenPos = grdDomesticInvoice.PointToClient (Control.MousePosition);
            GridHitInfo hit = grdViewDomesticInvoice.CalcHitInfo(screenPos);
            if (hit.InColumnPanel && hit.Column == col)
            {
                Rectangle btnRect = objMasterAcc.GetColumnHeaderBounds(grdViewDomesticInvoice, hit.Column);
                btnRect = objMasterAcc.GetButtonBoundsByHeaderBounds(btnRect);
                if (btnRect.Contains(screenPos)) return true;
            }
            return false;
        }

        /// <summary>
        /// lastRowIndex is the row the VAT Code and analysis header buttons test for a Product
        /// before opening their lookups.
        /// </summary>
        private void grdViewDomesticInvoice_LostFocus(object sender, EventArgs e)
        {
            lastRowIndex = grdViewDomesticInvoice.FocusedRowHandle;
        }

        /// <summary>
        /// Header buttons are drawn only while isEdit is false: on Product and VAT Code, and on the
        /// column named by lblSalesman.Text when analysis is required and that label is visible.
        /// Exceptions are rethrown unchanged.
        /// </summary>
        private void grdViewDomesticInvoice_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (!isEdit)
                {
                    objMasterAcc.DrawColumnsHeader("Product", grdDomesticInvoice, grdViewDomesticInvoice, e);
                    objMasterAcc.DrawColumnsHeader("VAT Code", grdDomesticInvoice, grdViewDomesticInvoice, e);
                    if (fIsAnalysisRequired)
                    {
                        if (lblSalesman.Visible == true)
                        {
                            objMasterAcc.DrawColumnsHeader(lblSalesman.Text, grdDomesticInvoice, grdViewDomesticInvoice, e);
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
        /// Tests the click against the Product button first, then VAT Code, then the analysis
        /// column, and acts on the first match only. A lookup opens only when the focused column is
        /// the one whose button was hit. In that case the press is marked, the header is repainted,
        /// and DoClickHeaderButton runs for the focused row with the matching lookup initialiser.
        /// </summary>
        private void grdViewDomesticInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            try
            { 
                if (IsMouseOverHeaderButton(grdViewDomesticInvoice.Columns["Product"]))
                {
                    // The Product lookup is refused until a customer account is entered. Focus
                    // goes back to txtInvoiceAcc and nothing else runs.
                    if (txtInvoiceAcc.Text == "")
                    {
                        XtraMessageBox.Show("Customer code should be entered.", GlobalVeriables.CompanyName);
                        txtInvoiceAcc.Focus();
                        return;
                    }
                    // ShowEditor runs before the focused column is compared. If Product is not the
                    // focused column, the editor is still opened but no lookup starts.
                    grdViewDomesticInvoice.ShowEditor();
                    if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["Product"])
                    {
                        // Setting Handled on the DevExpress mouse arguments stops the grid's own
                        // processing of this click on the header.
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns["Product"]);
                        // isUpdateRate is true only for the span of the DoClickHeaderButton call
                        // and is reset straight after it.
                        isUpdateRate = true;
                        objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"], InitProduct());
                        isUpdateRate = false;
                    }
                }
                else if (IsMouseOverHeaderButton(grdViewDomesticInvoice.Columns["VAT Code"]))
                {
                    // When the row last focused has a blank Product, the VAT lookup is withheld.
                    // Focus moves to the first visible column with its editor open, and the
                    // selection is cleared.
                    if (grdViewDomesticInvoice.GetRowCellValue(lastRowIndex, "Product").ToString().Trim().Trim() == "")
                    {
                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                        grdViewDomesticInvoice.ShowEditor();
                        grdViewDomesticInvoice.ClearSelection();
                    }
                    else
                    {
                        if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["VAT Code"])
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            isPressed = true;
                            // colname names the pressed column so that MouseMove and MouseUp can
                            // repaint the same header later.
                            colname = "VAT Code";
                            grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns["VAT Code"]);
                            objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["VAT Code"], InitVatCode());
                        }
                    }
                }
                else if (fIsAnalysisRequired)
                {
                    // The analysis column is found by the text of lblSalesman. It is only
                    // considered under the same two conditions that CustomDrawColumnHeader uses to
                    // draw its button.
                    if (lblSalesman.Visible == true)
                    {
                        if (IsMouseOverHeaderButton(grdViewDomesticInvoice.Columns[lblSalesman.Text]))
                        {
                            // As with VAT Code, an analysis lookup needs a Product on the row last
                            // focused. Otherwise focus goes to the first visible column.
                            if (grdViewDomesticInvoice.GetRowCellValue(lastRowIndex, "Product").ToString().Trim().Trim() == "")
                            {
                                grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                                grdViewDomesticInvoice.ShowEditor();
                                grdViewDomesticInvoice.ClearSelection();
                            }
                            else
                            {
                                if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns[lblSalesman.Text])
                                {
                                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                                    isPressed = true;
                                    colname = lblSalesman.Text;
                                    grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns[lblSalesman.Text]);
                                    objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns[lblSalesman.Text], InitSLAnalCode());
                                }
                            }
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
        /// When a button is held and the pointer leaves that button, isPressed is cleared, the
        /// event is consumed and the header is repainted. An empty colname skips the check
        /// entirely.
        /// </summary>
        private void grdViewDomesticInvoice_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "")
                {
                    if (isPressed && !IsMouseOverHeaderButton(grdViewDomesticInvoice.Columns[colname]))
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = false;
                        grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Releasing the mouse after a press clears isPressed and consumes the event. The header is
        /// repainted only when colname is set, and colname itself keeps its value.
        /// </summary>
        private void grdViewDomesticInvoice_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs when a cell editor is validated. The value is trimmed and uppercased first, and an
        /// empty value passes with no check. A missing Product, VAT Code or analysis code asks
        /// whether to create it, defaulting to No. If the creating form's static IsAccAdded is
        /// false afterwards, e.Valid is set false. The same row and column are then refocused with
        /// the editor reopened, queued through BeginInvoke so that this runs after the current
        /// validation returns.
        /// </summary>
        private void grdViewDomesticInvoice_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    string accNo = "";
                    int focusedRowHnd = view.FocusedRowHandle;
                    GridColumn valColumn = view.FocusedColumn;
                    accNo = e.Value.ToString().Trim().ToUpper();
                    // The label text is read once before the checks, and the analysis test below
                    // compares against this copy.
                    string lblSalesmanText = lblSalesman.Text;
                    
                    if (accNo != "")
                    {
                        switch (view.FocusedColumn.FieldName)
                        {
                            case "Product":
                                // Products are matched on strDorrevikCode in tblStockMst. Single
                                // quotes in the code are doubled so they stay inside the SQL
                                // literal.
                                if (!objSLPLProp.IsExist("select * from tblStockMst where strDorrevikCode='" + accNo.Replace("'", "''") + "'"))
                                {
                                    AddProduct frmAddAcc = new AddProduct();
                                    if (XtraMessageBox.Show("Product  '" + accNo + "' does not exist.\n Create new?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        // ModuleType is set to "ST" while AddProduct is shown.
                                        // ModuleType and FormName are both put back to their
                                        // earlier values after the dialog closes.
                                        string oldModuleType = GlobalVeriables.ModuleType;
                                        string oldFormName = GlobalVeriables.FormName;
                                        GlobalVeriables.ModuleType = "ST";
                                        frmAddAcc.OtherFormAccNo = accNo;
                                        frmAddAcc.IsOtherForm = true;
                                        frmAddAcc.ShowDialog();
                                        GlobalVeriables.ModuleType = oldModuleType;
                                        GlobalVeriables.FormName = oldFormName;
                                    }

                                    // AddProduct.IsAccAdded is static and is read whether or not
                                    // the dialog was shown. If the user answered No, its value is
                                    // whatever was last stored there.
                                    if (!AddProduct.IsAccAdded)
                                    {
                                        e.Valid = false;
                                        BeginInvoke(new Action(() => { view.FocusedRowHandle = focusedRowHnd; view.FocusedColumn = valColumn; view.ShowEditor(); }));
                                    }
                                }
                                break;
                            case "VAT Code":
                                // A VAT code that exists sets IsVatValidate to true. A missing one
                                // leaves IsVatValidate as it was.
                                string sqlVatCode = "Select strVATCode as Code, strVATDesc as Description from tblVatMaster where strVATCode='" + accNo.Replace("'", "''") + "'";
                                if (!objSLPLProp.IsExist(sqlVatCode))
                                {
                                    VATCodes frmAddAcc = new VATCodes();
                                    if (XtraMessageBox.Show("VAT Code  '" + accNo + "' does not exist.\n Create new?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        frmAddAcc.OtherFormAccNo = accNo;
                                        frmAddAcc.IsOtherForm = true;
                                        frmAddAcc.ShowDialog();
                                    }
                                    if (!VATCodes.IsAccAdded)
                                    {
                                        e.Valid = false;
                                        BeginInvoke(new Action(() => { view.FocusedRowHandle = focusedRowHnd; view.FocusedColumn = valColumn; view.ShowEditor(); }));
                                    }
                                }
                                else
                                {
                                    IsVatValidate = true;
                                }
                                break;
                        }
                        // The analysis check sits outside the switch and runs for any column whose
                        // field name contains lblSalesman.Text. An empty label text matches every
                        // column, because Contains("") is true.
                        if (view.FocusedColumn.FieldName.Contains(lblSalesmanText))
                        {
                            // Only codes of type 'LA' in tblSLAnalMaster count. IsSLAnalValidate
                            // is true when the code is found and false as soon as it is not.
                            string sqlSLAnalCode = "select  strAnalCode as Code, strAnalDesc as Description from tblSLAnalMaster where strAnalType = 'LA' and strAnalCode = '" + accNo.Replace("'", "''") + "'";
                            if (!objSLPLProp.IsExist(sqlSLAnalCode))
                            {
                                IsSLAnalValidate = false;
                                SLPLAnalysisCodes frmAddAcc = new SLPLAnalysisCodes();
                                // The static SLPLFormName is set to "SLSecAnalysis" before the
                                // prompt, and again before the dialog opens.
                                SLPLAnalysisCodes.SLPLFormName = "SLSecAnalysis";
                                if (XtraMessageBox.Show("Analysis code  '" + accNo + "' does not exist.\n Create new?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    frmAddAcc.OtherFormAccNo = accNo;
                                    SLPLAnalysisCodes.SLPLFormName = "SLSecAnalysis";
                                    frmAddAcc.IsOtherForm = true;
                                    frmAddAcc.ShowDialog();
                                }
                                if (!SLPLAnalysisCodes.IsAccAdded)
                                {
                                    IsSLAnalValidate = false;
                                    e.Valid = false;
                                    BeginInvoke(new Action(() => { view.FocusedRowHandle = focusedRowHnd; view.FocusedColumn = valColumn; view.ShowEditor(); }));
                                }
                            }
                            else
                            {
                                IsSLAnalValidate = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure is reported by a message. The edit is rejected only if e.Valid had
                // already been set false before the exception.
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Printing runs only when btnSave reads "Edit". DocPrinting receives the current document
        /// number and curLayoutCode, and opens modally.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnSave.Text == "Edit")
                {
                    DocPrinting frmPrint = new DocPrinting();
                    frmPrint.selectedDocumentNo = txtDocumentNo.Text;
                    frmPrint.curLayoutCode = curLayoutCode;
                    frmPrint.ShowDialog();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reprices the grid rows in order for the chosen price code. For each row it takes a base
        /// price from tblStockMst and splits the quantity into units and parts. A special customer
        /// price replaces the base price if one qualifies. If none does and markup is enabled for
        /// the product, a markup band may replace it instead. The header discount is then applied,
        /// and VAT and totals are computed with settlement discount. Rate, Discounted Rate, VAT,
        /// Total Value and Total Value Exc VAT are written back.
        /// </summary>
        private void cboPriceCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex.ToString never yields empty text, so only -1 leads to the else
                // branch. There the index is set to 0, which changes the selection and raises this
                // handler again with the first item.
                if (cboPriceCode.SelectedIndex.ToString().Trim() != "" && cboPriceCode.SelectedIndex != -1)
                {
                    decimal setlDisc;
                    decimal curPrice = 0.00M;
                    decimal curmarkupPrice = 0.00M;
                    decimal markupvalue = 0.00M;
                    decimal curavgprice = 0.00M;
                    //retrieves setl disc percentage
                    if (txtSetlDisc.Text != "")
                    {
                        // Settlement discount is a percentage. Blank text counts as 0, while
                        // non-numeric text throws and ends the whole pass through the catch.
                        setlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    else
                    {
                        setlDisc = 0;
                    }
                    // The loop stops at the first row whose Product is blank. Rows after a blank
                    // line are not repriced.
                    for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                    {
                        if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == null || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                        {
                            break;
                        }

                        DataRow dr = grdViewDomesticInvoice.GetDataRow(i);
                        if (dr != null)
                        {
                            decimal discRate = Convert.ToDecimal(dr["Rate"]);

                            string sqlRate = "Select * from tblStockMst where strDorrevikCode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "'";
                            // The first stock row is used without a count check. A product missing
                            // from tblStockMst throws here, and the catch leaves this row and
                            // every later row unchanged.
                            DataSet dsRate = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlRate);

                            // Items "C" and "0" take curUdCostPrice. Any other item picks the sale
                            // price column named after it, so item "2" reads curUdSalePrice2.
                            if (cboPriceCode.SelectedItem == "C" || cboPriceCode.SelectedItem == "0")
                            {
                                curPrice = Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curUdCostPrice"]);
                            }
                            else
                            {
                                string pcode = cboPriceCode.SelectedItem.ToString();
                                curPrice = Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curUdSalePrice" + pcode]);
                            }
                            string divider = "";
                            int qty = 0;
                            int pQty = 0;
                            int partsPerUnit = Convert.ToInt32(dsRate.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            // Quantity is split only when the product has more than one part per
                            // unit and its text contains the product's strUnitseperator.
                            if (partsPerUnit > 1 && dr["Quantity"].ToString().IndexOf(dsRate.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                {
                                    divider = "0";
                                }
                                else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                {
                                    divider = "00";
                                }
                                else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                {
                                    divider = "000";
                                }
                                else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                {
                                    divider = "0000";
                                }
                                // divider holds one zero per digit band of partsPerUnit. With 12
                                // parts per unit it is "00", so with separator "." cDivider
                                // becomes "1.00".
                                string cDivider = "1" + dsRate.Tables[0].Rows[0]["strUnitseperator"].ToString() + divider;
                                // When partsPerUnit is above 1, Quantity must be
                                // "units<separator>parts". With separator "." and "3.5", UnitQty
                                // is 3 and ParQty is 5. A quantity without the separator is
                                // read as whole units below.
                                int UnitQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dsRate.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                // ParQty is the text starting one character after the separator's
                                // position, read as a whole number.
                                int ParQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsRate.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));

                                qty = UnitQty;
                                pQty = ParQty;
                            }
                            else
                            {
                                // An unsplit quantity must be a whole number. Text such as "3.5"
                                // on a one-part product fails Convert.ToInt32 and ends the pass
                                // through the catch.
                                qty = Convert.ToInt32(dr["Quantity"].ToString());
                                pQty = 0;
                            }
                            DataSet ds = null;
                            string sql = "select datExpiryDate from tblSplCustPriceMaster where strstkcode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "'";
                            // The scalar is the expiry date of the first special-price row for
                            // this product and customer. If it is non-empty, only prices still
                            // valid today qualify; otherwise expiry is ignored.
                            if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql)).Trim() != "")
                            {
                                // The minimum quantity is compared in parts. For example, 3 units
                                // and 6 parts at 12 per unit give 3 × 12 + 6 = 42.
                                string sqlCondition = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "' and curMinQty <= " + (qty * partsPerUnit + pQty) + " and datExpiryDate >= '" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCondition);
                            }
                            else
                            {
                                string sqlCondition = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "' and curMinQty <= " + (qty * partsPerUnit + pQty);
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCondition);
                            }
                            // A qualifying special price replaces the base price, taking the first
                            // row returned. Markup is then skipped.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                curPrice = Convert.ToDecimal(ds.Tables[0].Rows[0]["curSplCustPrice"]);
                            }
                            else
                            {
                                if (dsRate.Tables[0].Rows.Count > 0)
                                {
                                    curavgprice = Convert.ToDecimal(dsRate.Tables[0].Rows[0]["curAvgCostPrice"]);
                                    // The filter runs on dsRate, which was loaded for this product
                                    // only. rowIsUseMarkup[0] is therefore the same stock row as
                                    // Rows[0].
                                    DataRow[] rowIsUseMarkup = dsRate.Tables[0].Select("strDorrevikCode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "'");
                                    //checking if keep markup price updated is checked
                                    if (rowIsUseMarkup[0]["fIsUseMarkup"].ToString().Trim() != "" && rowIsUseMarkup[0]["fIsUseMarkup"].ToString() != null && Convert.ToInt32(rowIsUseMarkup[0]["fIsUseMarkup"].ToString()) == 1)
                                    {
                                        // The markup band is chosen by total parts, where fromQty
                                        // ≤ parts ≤ toQty. The first matching band wins.
                                        int qtypartstol = qty * partsPerUnit + pQty;
                                        string sqlMarkup = "select * from tblDorrevikMarkupValues where strDorrevikCode = '" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim().Replace("'", "''") + "' and fromQty <= " + qtypartstol + " and toQty >= " + qtypartstol;
                                        DataSet dsMarkup = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlMarkup);
                                        if (dsMarkup.Tables[0].Rows.Count > 0)
                                        {
                                            if (dsMarkup.Tables[0].Rows[0]["markupValue"].ToString().Trim() != "" && dsMarkup.Tables[0].Rows[0]["markupValue"].ToString() != null)
                                            {
                                                // markupValue is a percentage made into a fraction.
                                                // The new price is the chosen base times that
                                                // fraction: a base of 40 at 25 gives 40 × 0.25 = 10.
                                                markupvalue = (Convert.ToDecimal(dsMarkup.Tables[0].Rows[0]["markupValue"])) / 100;
                                                if (rowIsUseMarkup[0]["fIsBasedOn"].ToString().Trim() != "" && rowIsUseMarkup[0]["fIsBasedOn"].ToString() != null)
                                                {
                                                    //Instead of amount, value in Tables[0].Rows[0]["fIsBasedOn"].ToString() is checked. 
                                                    //1 = cost price 
                                                    //0 = average cost price
                                                    if (Convert.ToInt32(rowIsUseMarkup[0]["fIsBasedOn"].ToString()) == 0)
                                                    {
                                                        curmarkupPrice = curavgprice * markupvalue;
                                                    }
                                                    else
                                                    {
                                                        curmarkupPrice = curPrice * markupvalue;
                                                    }
                                                }
                                                // curmarkupPrice is declared outside the loop. With
                                                // a blank fIsBasedOn it carries the previous row's
                                                // value, or 0 on the first row.
                                                curPrice = curmarkupPrice;
                                            }
                                        }
                                        if (dsRate.Tables[0].Rows[0]["fIsUseMarkup"].ToString().Trim() != "" && dsRate.Tables[0].Rows[0]["fIsUseMarkup"].ToString() != null)
                                        {
                                            if (Convert.ToDecimal(dr["Rate"]) != curPrice)
                                            {
                                                discRate = curPrice;
                                                grdViewDomesticInvoice.SetRowCellValue(i, "Rate", discRate);
                                            }
                                        }
                                    }
                                }
                            }
                            // Rate is always overwritten with curPrice here, so the Rate written
                            // inside the markup branch above is replaced by the same figure.
                            discRate = curPrice;
                            grdViewDomesticInvoice.SetRowCellValue(i, "Rate", discRate);

                            string vat = dr["VAT Code"].ToString();
                            POPProperties VatPercent = new POPProperties();
                            // getVatRate returns the line's VAT rate as a percentage, which is
                            // divided by 100 in the VAT formula below.
                            decimal VatAmount = VatPercent.getVatRate(vat);
                            decimal discamount;
                            if (txtDiscount.Text.Trim() == "") discamount = 0;
                            else discamount = Convert.ToDecimal(txtDiscount.Text);
                            // Row i of dsSetLineDetails is updated together with grid row i. Index
                            // 0 stores "C", and any other index stores the index number, so index
                            // 2 stores 2. AcceptChanges then marks the row as unchanged.
                            if (dsSetLineDetails.Rows.Count > 0)
                            {
                                if (cboPriceCode.SelectedIndex.ToString() == "C" || cboPriceCode.SelectedIndex == 0)
                                {
                                    dsSetLineDetails.Rows[i]["PriceCode"] = "C";
                                }
                                else
                                {
                                    dsSetLineDetails.Rows[i]["PriceCode"] = cboPriceCode.SelectedIndex;
                                }
                                dsSetLineDetails.AcceptChanges();
                            }
                            // On a special-price line, discRate equals curSplCustPrice at this
                            // point. Such lines therefore keep their special price, and the header
                            // discount is not taken off.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(ds.Tables[0].Rows[0]["curSplCustPrice"]) != discRate)
                                {
                                    grdViewDomesticInvoice.SetRowCellValue(i, "IsSpecPrice", false);
                                    discRate = discRate - (discRate * (discamount / 100));
                                }
                                else 
                                {
                                    discRate = discRate;
                                }
                            }
                            else 
                            {
                                // The header discount is a percentage off the rate. For example, a
                                // rate of 20 with 10% becomes 20 − 2 = 18.
                                discRate = discRate - (discRate * (discamount / 100));
                            }
                            // Line value before VAT is rate × units plus the parts share: rate 18,
                            // 3 units and 6 parts of 12 gives 54 + 9 = 63. VAT is that times the
                            // VAT rate, less the settlement share: 63 × 20% = 12.6, × (1 − 5%) =
                            // 11.97, so the total is 74.97. A partsPerUnit below 1 carries no
                            // parts, so the parts share is divided by 1.
                            decimal vatValue = (((discRate * qty) + (discRate * pQty / Math.Max(partsPerUnit, 1))) * (VatAmount / 100) - ((discRate * qty) + (discRate * pQty / Math.Max(partsPerUnit, 1))) * (VatAmount / 100) * (setlDisc / 100));
                            decimal totamt = vatValue + ((discRate * qty) + (discRate * pQty / Math.Max(partsPerUnit, 1)));
                            // totaldisc is the line value before VAT, that is, the total less VAT.
                            // It is written to Total Value Exc VAT.
                            decimal totaldisc = totamt - vatValue;

                            grdViewDomesticInvoice.SetRowCellValue(i, "Discounted Rate", discRate);
                            // Values are rounded to decimalPlaces. VAT is stored as text, while
                            // the totals and Discounted Rate are stored as decimals.
                            grdViewDomesticInvoice.SetRowCellValue(i, "VAT", Math.Round(vatValue, decimalPlaces).ToString());
                            grdViewDomesticInvoice.SetRowCellValue(i, "Total Value", Math.Round(totamt, decimalPlaces));
                            grdViewDomesticInvoice.SetRowCellValue(i, "Total Value Exc VAT", Math.Round(totaldisc, decimalPlaces));
                        }
                    }
                }
                else
                {
                    // With no selection, the first price code is chosen, which runs this repricing
                    // again.
                    cboPriceCode.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
                // A failure stops the loop at the current row. Rows already processed keep their
                // new values, and this row and later ones keep their old ones.
                XtraMessageBox.Show("An error occured while changing price code.", GlobalVeriables.CompanyName);
            }
        }
    }
}
