/*
 * Loads a stored stock movement into the sales form's header fields and line grid, and handles the
 * grid's header buttons, cell validation, keyboard shortcuts, select-on-click text boxes and
 * period entry. Text entered in txtMoveTranNo starts a load that fills the header controls, builds
 * a DataTable for the grid, adds empty rows through loadGridRows, totals Value and puts the form
 * into read-only view mode; BtnAdd_Click switches the form back to entry mode. The grid mouse
 * handlers share the isPressed and colname fields, so a header button is drawn pressed on
 * MouseDown and released on MouseUp or when the pointer leaves it. The enter and needSelect fields
 * link the Enter, MouseDown and MouseUp handlers of txtDocNo and dateEditDate so that a click
 * which moves focus into the box selects all of its text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockSales : DevExpress.XtraEditors.XtraForm
    {
        #region User Defined Function

        /// <summary>
        /// Fires on every change to txtMoveTranNo.Text and treats the text as a movement number to
        /// load; when both result sets have rows it fills the header and grid and leaves the form
        /// read-only, otherwise the controls keep their current values.
        /// </summary>
        private void txtMoveTranNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty number skips loading entirely and clears nothing.
                if (txtMoveTranNo.Text != "")
                {
                    this.Cursor = Cursors.WaitCursor;
                    StockProperties objsls = new StockProperties();
                    DataSet dsMove = new DataSet();
                    DataSet dsMoveDesc = new DataSet();
                    // Non-numeric text makes Convert.ToDecimal throw, and the catch block reports
                    // that as a load error; dsMoveDesc receives the line rows and dsMove the
                    // header row.
                    objsls.getMovementCodeDetails(Convert.ToDecimal(txtMoveTranNo.Text), out dsMoveDesc, out dsMove);
                    // Only the first row of dsMove is used as the header; every row of dsMoveDesc
                    // becomes a grid line.
                    if (dsMove.Tables[0].Rows.Count > 0 && dsMoveDesc.Tables[0].Rows.Count > 0)
                    {
                        //get header details
                        txtDocNo.Text = dsMove.Tables[0].Rows[0]["strDocRef"].ToString().Trim();
                        // The stored date is shown in the current culture's short date format.
                        dateEditDate.Text = Convert.ToDateTime(dsMove.Tables[0].Rows[0]["datMoveDate"]).ToShortDateString();
                        // The period is shown as a two-digit month, a slash and the year, so
                        // period 3 becomes "03/" followed by intYearNo; dateEditPeriod_Leave
                        // expects this seven-character form.
                        dateEditPeriod.Text = dsMove.Tables[0].Rows[0]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" +
                            dsMove.Tables[0].Rows[0]["intYearNo"].ToString().Trim();
                        txtMoveRef.Text = dsMove.Tables[0].Rows[0]["strMoveAnalCode"].ToString().Trim();
                        txtMoveDesc.Text = dsMove.Tables[0].Rows[0]["strGenRef"].ToString().Trim();
                        txtCust1.Text = dsMove.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        // The customer code is sent as a parameter; when no customer row matches,
                        // the name and address boxes are cleared instead of keeping values from a
                        // previous document.
                        string strSql = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@CustCode", txtCust1.Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtCust2.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            txtCust3.Text = ds.Tables[0].Rows[0]["strAddress1"].ToString().Trim();
                            txtCust4.Text = ds.Tables[0].Rows[0]["strAddress2"].ToString().Trim();
                            txtCust5.Text = ds.Tables[0].Rows[0]["strAddress3"].ToString().Trim();
                        }
                        else
                        {
                            txtCust2.Text = "";
                            txtCust3.Text = "";
                            txtCust4.Text = "";
                            txtCust5.Text = "";
                        }
                        // Only a non-empty salesman code is looked up; when the query finds no
                        // row, Convert.ToString turns the null result into an empty description.
                        txtSaleman1.Text = dsMove.Tables[0].Rows[0]["strAnalCode"].ToString().Trim();

                        if (txtSaleman1.Text != "")
                        {
                            string strDescription = "Select strAnalDesc from tblslAnalMaster where strAnalCode=@AnalCode";
                            txtSalesman2.Text = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strDescription, new SqlParameter("@AnalCode", txtSaleman1.Text))).Trim();
                        }
                        else
                        {
                            txtSalesman2.Text = "";
                        }

                        string priceCode = dsMove.Tables[0].Rows[0]["strPriceCode"].ToString().Trim();

                        // "C" selects the first combo entry and "1" to "7" select the entry with
                        // the same index; any other code leaves the combo's current selection
                        // unchanged.
                        switch (priceCode)
                        {
                            case "C":
                                cmbPriceCode.SelectedIndex = 0;
                                break;
                            case "1":
                                cmbPriceCode.SelectedIndex = 1;
                                break;
                            case "2":
                                cmbPriceCode.SelectedIndex = 2;
                                break;
                            case "3":
                                cmbPriceCode.SelectedIndex = 3;
                                break;
                            case "4":
                                cmbPriceCode.SelectedIndex = 4;
                                break;
                            case "5":
                                cmbPriceCode.SelectedIndex = 5;
                                break;
                            case "6":
                                cmbPriceCode.SelectedIndex = 6;
                                break;
                            case "7":
                                cmbPriceCode.SelectedIndex = 7;
                                break;
                        }


                        //get grid details
                        DataTable dtGrid = new DataTable();
                        // Quantity is a string column because packed products show whole units and
                        // parts joined by a separator, for example "2.01".
                        dtGrid.Columns.Add("Product", typeof(string));
                        dtGrid.Columns.Add("Reference", typeof(string));
                        dtGrid.Columns.Add("Warehouse", typeof(string));
                        dtGrid.Columns.Add("Quantity", typeof(string));
                        dtGrid.Columns.Add("Allocate Qty?", typeof(Boolean));
                        dtGrid.Columns.Add("Price", typeof(decimal));
                        dtGrid.Columns.Add("Value", typeof(decimal));
                        dtGrid.Columns.Add("SrNo", typeof(string));
                        // New rows start with the allocation flag unticked, so the box is never
                        // empty.
                        dtGrid.Columns["Allocate Qty?"].DefaultValue = false;

                        for (int i = 0; i < dsMoveDesc.Tables[0].Rows.Count; i++)
                        {

                            DataRow row = dtGrid.NewRow();
                            // Builds one grid row per movement line, in the order the lines were
                            // returned.
                            row["Product"] = dsMoveDesc.Tables[0].Rows[i]["strDorrevikCode"].ToString().Trim();
                            row["Reference"] = dsMoveDesc.Tables[0].Rows[i]["strSourceDocRef"].ToString().Trim();
                            row["Warehouse"] = dsMoveDesc.Tables[0].Rows[i]["strWhCode"].ToString().Trim();
                            // Math.Abs shows negative stored prices and values as positive
                            // amounts.
                            row["Price"] = Math.Abs(Convert.ToDecimal(dsMoveDesc.Tables[0].Rows[i]["curUnitPrice"]));
                            row["Value"] = Math.Abs(Convert.ToDecimal(dsMoveDesc.Tables[0].Rows[i]["curTransValue"]));
                            // SrNo is the zero-based position of the line in dsMoveDesc.
                            row["SrNo"] = i;
                            // A blank or null fIsAllocation is read as false; any other value must
                            // convert to a boolean or the load fails into the catch block.
                            row["Allocate Qty?"] = dsMoveDesc.Tables[0].Rows[i]["fIsAllocation"].ToString().Trim() == "" ? false : Convert.ToBoolean(dsMoveDesc.Tables[0].Rows[i]["fIsAllocation"]);

                            // check for packing
                            string strP = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            // One product query runs per line; when the product is not found, the
                            // Quantity cell is left empty.
                            DataSet dsP = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strP, new SqlParameter("@DorrevikCode", dsMoveDesc.Tables[0].Rows[i]["strDorrevikCode"].ToString().Trim()));
                            if (dsP.Tables[0].Rows.Count > 0)
                            {
                                int lngPartPerUnit = Convert.ToInt32(dsP.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string strUnitSepratotr = dsP.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();

                                // The quantity is rounded to a whole number by Convert.ToInt32 and
                                // made positive, so a stored -25 becomes 25.
                                int moveQty = Convert.ToInt32(Convert.ToDecimal(dsMoveDesc.Tables[0].Rows[i]["curMoveQty"])) < 0 ? Math.Abs(Convert.ToInt32(Convert.ToDecimal(dsMoveDesc.Tables[0].Rows[i]["curMoveQty"]))) : Convert.ToInt32(Convert.ToDecimal(dsMoveDesc.Tables[0].Rows[i]["curMoveQty"]));

                                // Products sold in parts show units and parts; a product with one
                                // part per unit or fewer shows the plain count.
                                if (lngPartPerUnit > 1)
                                {
                                    // Whole units come from integer division and parts from the
                                    // remainder: 25 with 12 parts per unit and separator "." gives
                                    // "2.1".
                                    row["Quantity"] = (moveQty / lngPartPerUnit).ToString().Trim() + strUnitSepratotr + (moveQty % lngPartPerUnit).ToString().Trim();
                                    string strValue = row["Quantity"].ToString().Trim();
                                    string strLength = "0";
                                    int intLength = strValue.Length;

                                    // Sets how many digits the parts section needs: 2 to 10 parts
                                    // per unit give one digit, 11 to 100 give two, 101 to 1000
                                    // give three and 1001 to 10000 give four; larger values keep
                                    // one digit.
                                    if (lngPartPerUnit >= 1 && lngPartPerUnit <= 10)
                                    {
                                        strLength = "0";
                                    }
                                    else if (lngPartPerUnit >= 11 && lngPartPerUnit <= 100)
                                    {
                                        strLength = "00";
                                    }
                                    else if (lngPartPerUnit >= 101 && lngPartPerUnit <= 1000)
                                    {
                                        strLength = "000";
                                    }
                                    else if (lngPartPerUnit >= 1001 && lngPartPerUnit <= 10000)
                                    {
                                        strLength = "0000";
                                    }

                                    int intStrLength = strLength.Length;
                                    // Splits the text at the first separator into the units prefix
                                    // (including the separator) and the parts text, and measures
                                    // the parts text.
                                    int intConsistentSeprator = strValue.Substring(strValue.IndexOf(strUnitSepratotr) + 1).Length;
                                    string strConsultKgChars = strValue.Substring(strValue.IndexOf(strUnitSepratotr) + 1);
                                    string strUnitValue = strValue.Substring(0, strValue.IndexOf(strUnitSepratotr) + 1);
                                    // Only a parts section shorter than the required width is
                                    // changed; a section already at full width is kept.
                                    if (intConsistentSeprator < intStrLength)
                                    {
                                        // A non-zero remainder is padded on the left, so "2.1"
                                        // with width two becomes "2.01".
                                        if (strConsultKgChars != "0")
                                        {
                                            strConsultKgChars = strConsultKgChars.PadLeft(intStrLength, '0');
                                            strValue = strUnitValue + strConsultKgChars;
                                        }
                                        else
                                        {
                                            // A zero remainder is padded on the right instead:
                                            // "2.0" (length 3, one parts digit, width 2) pads to
                                            // length 3 - 1 + 2 = 4, giving "2.00".
                                            strValue = strValue.PadRight((intLength - intConsistentSeprator) + intStrLength, '0');
                                        }
                                    }
                                    row["Quantity"] = strValue;


                                }
                                else
                                {
                                    // Stores the whole quantity unformatted in the string column.
                                    row["Quantity"] = moveQty;
                                }
                            }
                            dtGrid.Rows.Add(row);
                        }
                        // Marks the loaded rows as unchanged, so they are not treated as newly
                        // added lines.
                        dtGrid.AcceptChanges();
                        // BeginUpdate and EndUpdate bracket the rebinding so the grid redraws
                        // once; PopulateColumns rebuilds the view's columns from dtGrid's columns.
                        grdDomesticInvoice.BeginUpdate();
                        grdDomesticInvoice.DataSource = dtGrid.DefaultView;
                        grdDomesticInvoice.MainView.PopulateColumns();
                        grdDomesticInvoice.EndUpdate();

                        //Add empty rows up to the configured row count
                        length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        // The configured row count is stored in the length field before
                        // loadGridRows uses it to add empty rows.
                        loadGridRows();
                        //set summary value
                        GridColumnSummaryItem item = new GridColumnSummaryItem(SummaryItemType.Sum, "Value", "{0:N" + 2 + "}");
                        grdViewDomesticInvoice.Columns["Value"].Summary.Clear();
                        grdViewDomesticInvoice.Columns["Value"].Summary.Add(item);
                        // The summary total, rounded to two decimals, is copied into txtValue.
                        txtValue.Text = Math.Round(Convert.ToDecimal(item.SummaryValue), 2).ToString().Trim();

                        //set default Mode
                        grdViewDomesticInvoice.OptionsBehavior.Editable = false;
                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;
                        btnDeleteLine.Enabled = false;
                        BtnAdd.Enabled = true;
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        EnableDisableControl(false);
                        // The number box is hidden after a successful load, and the product, unit
                        // and warehouse labels are cleared.
                        txtMoveTranNo.Visible = false;
                        lblDorrevikDesc.Text = "";
                        lblUOM.Text = "";
                        lblWarehouse.Text = "";

                        //Disable navigation buttons when the document list holds at most one document
                        if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                        {
                            navButtons(false);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure during the load shows one generic message; the finally block always
                // restores the default cursor.
                XtraMessageBox.Show("An error occurred while loading document details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the form from view mode to entry mode, the reverse of the button states set
        /// after a load.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                grdViewDomesticInvoice.OptionsBehavior.Editable = true;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnDeleteLine.Enabled = true;
                BtnAdd.Enabled = false;

                // Fields are cleared before the controls are enabled, and navButtons(true) runs
                // before Next and Last are disabled again, so only those two stay off.
                ClearFields();
                EnableDisableControl(true);
                navButtons(true);
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding.", GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Converts the screen mouse position into grid client coordinates and hit-tests it; the
        /// result is true only when the pointer is in the header panel over the given column and
        /// inside the button rectangle that objMasterAcc derives from that header's bounds, and any
        /// exception is rethrown to the caller.
        /// </summary>
        Boolean IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                Point e = grdDomesticInvoice.PointToClient(MousePosition);
                GridHitInfo gInfo = grdViewDomesticInvoice.CalcHitInfo(e);
                if (gInfo.InColumnPanel && gInfo.Column == col)
                {
                    Rectangle bounds = objMasterAcc.GetColumnHeaderBounds(grdViewDomesticInvoice, gInfo.Column);
                    bounds = objMasterAcc.GetButtonBoundsByHeaderBounds(bounds);
                    if (bounds.Contains(e)) return true;
                }
                return false;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The Product and Warehouse header buttons are drawn only while IsEditMode is false; every
        /// other header keeps its default drawing.
        /// </summary>
        private void grdViewDomesticInvoice_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (!IsEditMode)
                {
                    objMasterAcc.DrawColumnsHeader("Product", grdDomesticInvoice, grdViewDomesticInvoice, e);
                    objMasterAcc.DrawColumnsHeader("Warehouse", grdDomesticInvoice, grdViewDomesticInvoice, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles a click on a header button: a Product click requires a document reference first,
        /// and a Warehouse click requires a product on the focused row.
        /// </summary>
        private void grdViewDomesticInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdViewDomesticInvoice.Columns["Product"]))
                {
                    if (txtDocNo.Text == "")
                    {
                        XtraMessageBox.Show("Document Ref. should be entered.", GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                        return;
                    }

                    // The editor is shown before the focused column is checked; only when the
                    // Product column is already focused is the mouse event marked handled, the
                    // button set as pressed, its header redrawn and the product picker from
                    // InitProduct opened for the focused row.
                    grdViewDomesticInvoice.ShowEditor();

                    if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["Product"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Product";
                        grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns["Product"]);
                        objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"], InitProduct());
                    }

                    // In every case focus then moves to the Product cell with its editor open.
                    grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.Columns["Product"];
                    grdViewDomesticInvoice.ShowEditor();
                }
                else if (IsMouseOverHeaderButton(grdViewDomesticInvoice.Columns["Warehouse"]))
                {
                    // When the focused row has no product, focus moves to the first visible column
                    // and no warehouse picker opens.
                    if (grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                        grdViewDomesticInvoice.ShowEditor();
                        grdViewDomesticInvoice.ClearSelection();
                        return;
                    }
                    else if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["Warehouse"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Warehouse";
                        grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns["Warehouse"]);
                        objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Warehouse"], InitWarehouse(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product").ToString().Trim()));
                    }

                    grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.Columns["Warehouse"];
                    grdViewDomesticInvoice.ShowEditor();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Ends a header button press: clears isPressed, marks the event handled and redraws the
        /// header named by colname so it appears released.
        /// </summary>
        private void grdViewDomesticInvoice_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                        grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns[colname]);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Dragging off a pressed header button cancels the press and redraws that header, so a
        /// later MouseUp finds isPressed false and does nothing.
        /// </summary>
        private void grdViewDomesticInvoice_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdViewDomesticInvoice.Columns[colname]))
                {
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    grdViewDomesticInvoice.InvalidateColumnHeader(grdViewDomesticInvoice.Columns[colname]);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed Product or Warehouse code against its master table when a cell editor is
        /// validated; empty values and other columns pass without a check.
        /// </summary>
        private void grdViewDomesticInvoice_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                AddNewCode objAddNewCode = new AddNewCode();
                GridView view = sender as GridView;
                if (view != null)
                {
                    string code = "";
                    int rHandle = view.FocusedRowHandle;
                    GridColumn fColumn = view.FocusedColumn;
                    if (e.Value != null && e.Value.ToString() != "")
                        code = e.Value.ToString().Trim().ToUpper();
                    if (code != "")
                    {
                        switch (view.FocusedColumn.FieldName)
                        {
                            case "Product":
                                // GlobalVeriables.FormName is saved before the Product check and
                                // restored after it; the Warehouse check does not do this.
                                string str = GlobalVeriables.FormName;
                                bool isValidCode = objAddNewCode.CheckCode(code, "tblStockMst", "strDorrevikCode", "Product");
                                GlobalVeriables.FormName = str;
                                if (!isValidCode)
                                {
                                    // e.Valid = false rejects the value, and the refocus is posted
                                    // with BeginInvoke so it runs after the grid finishes the
                                    // current validation and puts the editor back on the same row
                                    // and column.
                                    e.Valid = false;

                                    BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = rHandle;
                                        view.FocusedColumn = fColumn;
                                        view.ShowEditor();
                                    }));
                                }
                                break;
                            case "Warehouse":
                                if (!objAddNewCode.CheckCode(code, "tblWhMst", "strWhCode", "Warehouse"))
                                {
                                    e.Valid = false;

                                    BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = rHandle;
                                        view.FocusedColumn = fColumn;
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
                XtraMessageBox.Show("An error occurred while validating grid values.", GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles form-level keys; the Exit check and the F2 check are independent, and each
        /// confirmation defaults to No.
        /// </summary>
        private void StockSales_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // GlobalVeriables.Exit holds a key code as text; it is parsed and compared to the
                // pressed key, and a non-numeric value throws into the catch block.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnFinish_Click(sender, e);
                    }
                }

                if (e.KeyCode == Keys.F2)
                {
                    // F2 asks to save only while IsEditMode is false.
                    if (!IsEditMode)
                    {
                        if (XtraMessageBox.Show("Do you want to save?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            btnSave_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Sets enter when focus arrives and posts ResetEnterFlag, which runs only after the
        /// current input message, including the MouseDown of the click that gave focus, has been
        /// handled.
        /// </summary>
        private void txtDocNo_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke((MethodInvoker)ResetEnterFlag);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Copies enter into needSelect, then flips it: a click that moved focus sees true, selects
        /// all on MouseUp and leaves enter false; a click in the already focused box sees false and
        /// leaves enter true.
        /// </summary>
        private void txtDocNo_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// The sender is cast to TextEdit to select all of its text.
        /// </summary>
        private void txtDocNo_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// Shares the enter flag with txtDocNo, using the same select-on-entry sequence.
        /// </summary>
        private void dateEditDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke((MethodInvoker)ResetEnterFlag);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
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

        /// <summary>
        /// Normalises the period typed as month and year into the form "MM/YYYY" and checks the
        /// month against the configured number of periods, keeping focus on the box when the input
        /// is rejected.
        /// </summary>
        private void dateEditPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Moving to Finish or Cancel skips all period checks.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                int iMonth = 0;
                int iYear = 0;

                // Text that is not already seven characters is rebuilt: a missing slash is added,
                // month 0 becomes 1, an empty year becomes 0, and the year gets two digits, so
                // "3/5" becomes "03/05" and "7" becomes "07/00".
                if (dateEditPeriod.Text.Trim() != "" && dateEditPeriod.Text.Length != 7)
                {
                    if (!dateEditPeriod.Text.Contains("/"))
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text + "/";
                    }
                    string[] Period = dateEditPeriod.Text.Split('/');
                    iMonth = Convert.ToInt32(Period[0]);
                    if (iMonth == 0)
                    {
                        iMonth = 1;
                    }

                    iYear = (Period[1].Length == 0) ? 0 : Convert.ToInt32(Period[1]);

                    dateEditPeriod.Text = iMonth.ToString().PadLeft(2, '0') + "/" + ((iYear.ToString().Length == 1) ? iYear.ToString().PadLeft(2, '0') : iYear.ToString());
                }

                // A two-digit year gets a century prefix: when it exceeds the current two-digit
                // year plus 12 it gets "19", otherwise "20"; with iCurDate at 25, "03/05" becomes
                // "03/2005" and "03/90" becomes "03/1990".
                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int iCurDate = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if ((dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2) &&
                        Convert.ToInt32(dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1)) > (iCurDate + 12))
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "19" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);

                    }
                    else
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "20" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (dateEditPeriod.Text.Length != 7)
                {

                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    dateEditPeriod.Focus();
                    dateEditPeriod.SelectAll();
                    return;
                }

                // The month must be between 1 and getNoOfPeriods(); a larger month keeps focus on
                // the box.
                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Length == 7)
                {
                    iMonth = Convert.ToInt32(dateEditPeriod.Text.Split('/')[0]);
                    AddJournalEntry objAddJournal = new AddJournalEntry();
                    if (iMonth > objAddJournal.getNoOfPeriods() || iMonth <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objAddJournal.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        dateEditPeriod.Focus();
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Non-numeric month or year text makes Convert.ToInt32 throw, which is reported as
                // a period validation error.
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

    }
}
