/*
 * Holds part of the StockPurchase form: navigation to the last document, switching between add and
 * view modes, loading a stored stock movement into the header fields and the line grid, lookup
 * buttons drawn in the Product and Warehouse column headers, grid editor validation, keyboard
 * shortcuts, and select-all-on-click for two editors. Loading runs from txtMoveTranNo_TextChanged,
 * which reads the movement number from that box, fills the form and then locks it through
 * EnableDisableControl(false). EnableDisableControl sets IsEditMode, which gates header-button
 * drawing and the F2 save shortcut. The mouse handlers share isPressed and colname to track a
 * pressed header button. The enter and needSelect flags link the Enter, MouseDown and MouseUp
 * handlers of the two editors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
  public partial class StockPurchase : XtraForm
  {
    /// <summary>
    /// Moves the currency manager to the final row of dtDocumentList and sets the navigation
    /// buttons to match.
    /// </summary>
    private void btnLast_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        isCurrencyManager = true;
        // The movement-number box is shown while a record is being reached and is hidden again at
        // the end of a successful load in txtMoveTranNo_TextChanged.
        txtMoveTranNo.Visible = true;

        //---get the last record from Grid
        objCurMng.Position = dtDocumentList.Rows.Count - 1;

        //---check for the lastbutton property
        if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
        {
          btnLast.Enabled = false;
          btnNext.Enabled = false;
          btnPrev.Enabled = true;
          btnFirst.Enabled = true;
        }
        else
        {
          btnLast.Enabled = true;
          btnNext.Enabled = true;
          btnPrev.Enabled = true;
          btnFirst.Enabled = true;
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
    /// Locks or unlocks the header editors, the two lookup buttons and grid editing together.
    /// </summary>
    private void EnableDisableControl(bool isEditable)
    {
      try
      {
        txtDocNo.Enabled = isEditable;
        txtMovRef.Enabled = isEditable;
        dateEditDate.Enabled = isEditable;
        dateEditPeriod.Enabled = isEditable;
        txtDesc.Enabled = isEditable;

        txtSupplier1.Enabled = isEditable;
        btnFindSupplier.Enabled = isEditable;
        btnFindMovementRef.Enabled = isEditable;

        grdvwPOP.OptionsBehavior.Editable = isEditable;
        // IsEditMode is set to the opposite of isEditable, so it is true while the fields are
        // locked and false while they can be edited; header drawing and F2 depend on this inverted
        // meaning.
        IsEditMode = !isEditable;
        txtDocNo.Focus();
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Puts the form into entry mode: grid editing on, Save, Cancel and Delete Line on, Add off.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        grdvwPOP.OptionsBehavior.Editable = true;
        btnSave.Enabled = true;
        btnCancel.Enabled = true;
        btnDeleteLine.Enabled = true;
        btnAdd.Enabled = false;
        //---clear textboxes
        ClearFields();
        EnableDisableControl(true);
        navButtons(true);
        // Next and Last are disabled after navButtons(true), so those two buttons stay off
        // whatever that call set for them.
        btnNext.Enabled = false;
        btnLast.Enabled = false;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while adding.", GlobalVeriables.CompanyName);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void txtMoveTranNo_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // An empty box loads nothing; text that is not numeric makes Convert.ToDecimal throw, and
        // the catch shows the loading message.
        if (txtMoveTranNo.Text != "")
        {
          this.Cursor = Cursors.WaitCursor;
          StockProperties objStock = new StockProperties();
          DataSet dsPurchaseMain = new DataSet();
          DataSet dsPurchaseSub = new DataSet();

          objStock.getMovementCodeDetails(Convert.ToDecimal(txtMoveTranNo.Text), out dsPurchaseSub, out dsPurchaseMain);
          // The form is filled only when the movement has both a header row and at least one line
          // row; otherwise every field keeps its previous content.
          if (dsPurchaseMain.Tables[0].Rows.Count > 0 && dsPurchaseSub.Tables[0].Rows.Count > 0)
          {

            txtDocNo.Text = dsPurchaseMain.Tables[0].Rows[0]["strDocRef"].ToString().Trim();
            dateEditDate.Text = Convert.ToDateTime(dsPurchaseMain.Tables[0].Rows[0]["datMoveDate"]).ToShortDateString();
            // The period is padded to two digits and joined to the year with a slash, so intPeriod
            // 3 with year Y becomes "03/Y".
            dateEditPeriod.Text = dsPurchaseMain.Tables[0].Rows[0]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsPurchaseMain.Tables[0].Rows[0]["intYearNo"].ToString().Trim();
            txtMovRef.Text = dsPurchaseMain.Tables[0].Rows[0]["strMoveAnalCode"].ToString().Trim();
            txtDesc.Text = dsPurchaseMain.Tables[0].Rows[0]["strGenRef"].ToString().Trim();
            txtSupplier1.Text = dsPurchaseMain.Tables[0].Rows[0]["strSuppCode"].ToString().Trim();


            // Looks up the supplier code in tblPLCustomerMaster to show the name and three address
            // lines; an unknown code blanks those four boxes.
            string q = "Select * from tblPLCustomerMaster where strCustCode=@strCustCode";
            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, q, new SqlParameter("@strCustCode", txtSupplier1.Text));
            if (ds.Tables[0].Rows.Count > 0)
            {
              txtSupplier2.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();

              txtSupplier3.Text = ds.Tables[0].Rows[0]["strAddress1"].ToString().Trim();
              txtSupplier4.Text = ds.Tables[0].Rows[0]["strAddress2"].ToString().Trim();
              txtSupplier5.Text = ds.Tables[0].Rows[0]["strAddress3"].ToString().Trim();
            }
            else
            {
              txtSupplier2.Text = "";

              txtSupplier3.Text = "";
              txtSupplier4.Text = "";
              txtSupplier5.Text = "";
            }

            // Builds the display table for the grid; Quantity is a string because it can hold
            // whole units and leftover parts joined by a separator.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("Product", typeof(string));
            dTable.Columns.Add("Reference", typeof(string));
            dTable.Columns.Add("Warehouse", typeof(string));
            dTable.Columns.Add("Quantity", typeof(string));
            dTable.Columns.Add("Price", typeof(decimal));
            dTable.Columns.Add("Value", typeof(decimal));
            dTable.Columns.Add("SrNo", typeof(string));

            for (int i = 0; i < dsPurchaseSub.Tables[0].Rows.Count; i++)
            {
              DataRow dRow = dTable.NewRow();
              dRow["Product"] = dsPurchaseSub.Tables[0].Rows[i]["strDorrevikCode"].ToString().Trim();
              dRow["Reference"] = dsPurchaseSub.Tables[0].Rows[i]["strSourceDocRef"].ToString().Trim();
              dRow["Warehouse"] = dsPurchaseSub.Tables[0].Rows[i]["strWhCode"].ToString().Trim();

              // Price and value are shown as magnitudes whatever their stored sign.
              dRow["Price"] = Math.Abs(Convert.ToDecimal(dsPurchaseSub.Tables[0].Rows[i]["curUnitPrice"]));
              dRow["Value"] = Math.Abs(Convert.ToDecimal(dsPurchaseSub.Tables[0].Rows[i]["curTransValue"]));
              // SrNo is the zero-based position of the line within the movement.
              dRow["SrNo"] = i;
              // Each line makes its own query to tblStockMst to get parts per unit and the unit
              // separator; if no stock row is found, Quantity is left empty.
              string q1 = "select * from tblStockMst where strDorrevikCode=@strDorrevikCode";
              DataSet dsStockMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, q1, new SqlParameter("@strDorrevikCode", dsPurchaseSub.Tables[0].Rows[i]["strDorrevikCode"].ToString().Trim()));
              if (dsStockMaster.Tables[0].Rows.Count > 0)
              {
                int itemCount = Convert.ToInt32(dsStockMaster.Tables[0].Rows[0]["lngPartsPerUnit"]);
                string itemsep = dsStockMaster.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                // The quantity is rounded to a whole number of parts and made positive.
                Int32 z = Math.Abs(Convert.ToInt32(Convert.ToDecimal(dsPurchaseSub.Tables[0].Rows[i]["curMoveQty"])));
                // With more than one part per unit, the quantity becomes units, separator,
                // leftover parts. Example: z = 25, itemCount = 12, separator "." gives "2.1".
                if (itemCount > 1)
                {
                  dRow["Quantity"] = ((z / itemCount).ToString().Trim() + itemsep + (z % itemCount).ToString().Trim());
                  string val = dRow["Quantity"].ToString().Trim();
                  string k = "0";                  
                  int s = val.Length;
                  // k sets how many digits the parts segment must have, based on the size of
                  // itemCount; an itemCount above 10000 keeps one digit.
                  if (itemCount >= 1 && itemCount <= 10)
                  {
                    k = "0";
                  }
                  else if (itemCount >= 11 && itemCount <= 100)
                  {
                    k = "00";
                  }
                  else if (itemCount >= 101 && itemCount <= 1000)
                  {
                    k = "000";
                  }
                  else if (itemCount >= 1001 && itemCount <= 10000)
                  {
                    k = "0000";
                  }
                  int n1 = k.Length;

                  int n2 = val.Substring(val.IndexOf(itemsep) + 1).Length;

                  string dbl = val.Substring(val.IndexOf(itemsep) + 1);
                  string fri = val.Substring(0, val.IndexOf(itemsep) + 1);
                  // Example with itemCount 12 (two digits): "2.1" has one part digit, so it is
                  // left-padded to "2.01". For z = 24 the text is "2.0" and the "0" branch
                  // right-pads to length 3 - 1 + 2 = 4, giving "2.00".
                  if (n2 < n1)
                  {
                    if (dbl != "0")
                    {
                      dbl = dbl.PadLeft(n1, '0');
                      val = fri + dbl;
                    }
                    else
                    {
                      val = val.PadRight((s - n2 + n1), '0');
                    }
                  }
                  dRow["Quantity"] = val;

                }
                else
                {
                  // With one part per unit or fewer, the raw part count is shown.
                  dRow["Quantity"] = z;
                }
              }
              dTable.Rows.Add(dRow);
            }
            // AcceptChanges marks the rows as unchanged, so the loaded lines start with no pending
            // edits.
            dTable.AcceptChanges();
            // BeginUpdate and EndUpdate group the data-source swap and column regeneration into
            // one repaint; PopulateColumns rebuilds the columns from the new table.
            grdPOP.BeginUpdate();
            grdPOP.DataSource = dTable.DefaultView;
            grdPOP.MainView.PopulateColumns();
            grdPOP.EndUpdate();

            // The row count from the stock settings is stored in length before loadGridRows runs.
            length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
            loadGridRows();
            // A fresh Sum summary on Value, formatted to two decimals, replaces any earlier one;
            // the total box takes its value rounded to two places.
            GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + 2.ToString() + "}");
            grdvwPOP.Columns["Value"].Summary.Clear();
            grdvwPOP.Columns["Value"].Summary.Add(item1);
            txtTotalValue.Text = Math.Round(Convert.ToDecimal(item1.SummaryValue), 2).ToString().Trim();
            grdvwPOP.OptionsBehavior.Editable = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            btnDeleteLine.Enabled = false;
            btnAdd.Enabled = true;
            // Last and Next are turned off and then on again, so both end up enabled.
            btnLast.Enabled = false;
            btnNext.Enabled = false;
            btnLast.Enabled = true;
            btnNext.Enabled = true;
            // Locks the loaded record, which also sets IsEditMode to true.
            EnableDisableControl(false);
            txtMoveTranNo.Visible = false;
            lblDorrevikDesc.Text = "";
            lblUOM.Text = "";
            lblWarehouse.Text = "";
            // With one document or none in the list, navigation is switched off.
            if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
            {
              navButtons(false);
            }
          }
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
    /// Returns true only when the current mouse pointer lies in the column header panel over col
    /// and inside the button area that objMasterAcc works out from that header's bounds. It uses
    /// Control.MousePosition, not the event's coordinates.
    /// </summary>
    private bool IsMouseOverHeaderButton(GridColumn col)
    {
      try
      {
        Point pt = grdPOP.PointToClient(MousePosition);
        GridHitInfo info = grdvwPOP.CalcHitInfo(pt);
        if (info.InColumnPanel && info.Column == col)
        {
          Rectangle screenRect = objMasterAcc.GetColumnHeaderBounds(grdvwPOP, info.Column);
          screenRect = objMasterAcc.GetButtonBoundsByHeaderBounds(screenRect);
          if (screenRect.Contains(pt))
          {
            return true;
          }
        }
        return false;
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// The lookup buttons on the Product and Warehouse headers are drawn only while IsEditMode is
    /// false, that is while the fields are editable.
    /// </summary>
    private void grdvwPOP_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
    {
      try
      {
        if (!IsEditMode)
        {
          objMasterAcc.DrawColumnsHeader("Product", grdPOP, grdvwPOP, e);
          objMasterAcc.DrawColumnsHeader("Warehouse", grdPOP, grdvwPOP, e);
        }
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
      }
    }

    private void grdvwPOP_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        // A click on the Product header button needs a document reference first; otherwise the
        // user is sent back to that box.
        if (IsMouseOverHeaderButton(grdvwPOP.Columns["Product"]))
        {
          if (txtDocNo.Text == "")
          {
            XtraMessageBox.Show("Document Ref. should be entered.", GlobalVeriables.CompanyName);
            txtDocNo.Focus();
            return;
          }
          grdvwPOP.ShowEditor();
          // The lookup opens only when Product already has focus, so a first click on the button
          // from another column only moves focus to Product, and a later click opens the list.
          if (grdvwPOP.FocusedColumn == grdvwPOP.Columns["Product"])
          {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            // isPressed and colname record the pressed button so MouseMove and MouseUp can release
            // it and redraw that header.
            isPressed = true;
            colname = "Product";
            grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns["Product"]);
            objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["Product"],
                                             InitProduct());
          }
          grdvwPOP.FocusedColumn = grdvwPOP.Columns["Product"];
          grdvwPOP.ShowEditor();
        }
        else if (IsMouseOverHeaderButton(grdvwPOP.Columns["Warehouse"]))
        {
          // The Warehouse lookup needs a product on the focused row, because InitWarehouse is
          // given that product code; without one, focus moves to the first visible column.
          if (grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "Product").ToString().Trim() == "")
          {
            grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
            grdvwPOP.ShowEditor();
            grdvwPOP.ClearSelection();
            return;
          }
          else
            if (grdvwPOP.FocusedColumn == grdvwPOP.Columns["Warehouse"])
            {
              DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
              isPressed = true;
              colname = "Warehouse";
              grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns["Warehouse"]);
              objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["Warehouse"],
                                               InitWarehouse(
                                                 grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "Product").
                                                   ToString().Trim()));
            }
          grdvwPOP.FocusedColumn = grdvwPOP.Columns["Warehouse"];
          grdvwPOP.ShowEditor();
        }
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
      }
    }

    /// <summary>
    /// Releases the pressed look when the pointer leaves the button while it is still held down.
    /// </summary>
    private void grdvwPOP_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        if (colname != "")
        {
          if ((isPressed) && (!IsMouseOverHeaderButton(grdvwPOP.Columns[colname])))
          {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            isPressed = false;
            grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns[colname]);
          }
        }
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
      }
    }

    /// <summary>
    /// Clears the pressed state on release and redraws the header; colname keeps its value.
    /// </summary>
    private void grdvwPOP_MouseUp(object sender, MouseEventArgs e)
    {
      try
      {
        if (isPressed)
        {
          isPressed = false;
          DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
          if (colname != "")
          {
            grdvwPOP.InvalidateColumnHeader(grdvwPOP.Columns[colname]);
          }
        }
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
      }
    }

    private void StockPurchase_KeyDown(object sender, KeyEventArgs e)
    {
      // temp records whether the exit branch was entered, so the catch can show the closing
      // message rather than the saving message.
      int temp = 0;
      try
      {
        // The exit key code is parsed from the integer text in GlobalVeriables.Exit.
        if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
        {
          temp = 1;
          if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
          {
            btnFinish_Click(sender, e);
          }
        }
        if (e.KeyCode == Keys.F2)
        {
          // F2 offers to save only while IsEditMode is false, meaning the form is editable.
          if (!IsEditMode)
          {
            if (XtraMessageBox.Show("Do tou want to save?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
              btnSave_Click(sender, e);
            }
          }
        }
      }
      catch (Exception ex)
      {
        if (temp == 1)
        {
          XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
        }
        else
        {
          XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
        }
      }
    }

    private void grdvwPOP_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
      try
      {
        GridView view = sender as GridView;
        if (view != null)
        {
          string val = "";
          int rowFocused = view.FocusedRowHandle;
          GridColumn colFocused = view.FocusedColumn;

          // The typed value is trimmed and uppercased before checking; an empty value is always
          // accepted.
          val = e.Value.ToString().Trim().ToUpper();
          AddNewCode objNCode = new AddNewCode();
          if (val != "")
          {
            switch (view.FocusedColumn.FieldName)
            {
              case "Product":
                // GlobalVeriables.FormName is saved and written back after CheckCode, so whatever
                // the check leaves there does not last.
                string tempStr = GlobalVeriables.FormName;
                bool s = objNCode.CheckCode(val, "tblStockMst", "strDorrevikCode", "Product");
                GlobalVeriables.FormName = tempStr;
                if (!s)
                {
                  e.Valid = false;
                  view.BeginInvoke(new MethodInvoker(delegate {
                    view.FocusedRowHandle = rowFocused;
                    view.FocusedColumn = colFocused;
                    view.ShowEditor(); }));
                }
                break;
              case "Warehouse":
                // Warehouse codes are checked against tblWhMst in the same way, with the same
                // deferred refocus on failure.
                if (!objNCode.CheckCode(val, "tblWhMst", "strWhCode", "Warehouse"))
                {
                  e.Valid = false;
                  view.BeginInvoke(new MethodInvoker(delegate { view.FocusedRowHandle = rowFocused; 
                  view.FocusedColumn = colFocused;
                  view.ShowEditor();
                }));  
                }
                break;   
            }

          }
        }
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while validating grid details.", GlobalVeriables.CompanyName);
      }
    }

    /// <summary>
    /// Runs through BeginInvoke after the Enter handlers, ending the window in which a click counts
    /// as the click that gave focus.
    /// </summary>
    private void ResetEnterFlag()
    {
      enter = false;
    }

    /// <summary>
    /// Sets enter on focus and queues its reset, so only a mouse press handled before the queued
    /// reset sees it as true.
    /// </summary>
    private void txtDocNo_Enter(object sender, EventArgs e)
    {
      try
      {
        enter = true;
        this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
      }
    }

    /// <summary>
    /// Copies enter into needSelect and then flips it, so a click that counts as the focusing click
    /// selects all text on release. Later clicks in the already focused box alternate, because
    /// enter is flipped each time.
    /// </summary>
    private void txtDocNo_MouseDown(object sender, MouseEventArgs e)
    {
      needSelect = enter;
      enter = !enter;
    }

    /// <summary>
    /// Selects the whole text on mouse release only when the matching MouseDown flagged it.
    /// </summary>
    private void txtDocNo_MouseUp(object sender, MouseEventArgs e)
    {
      if (needSelect)
        (sender as TextEdit).SelectAll();
    }

    /// <summary>
    /// Same focus-click select-all pattern as txtDocNo, sharing the same enter and needSelect
    /// flags.
    /// </summary>
    private void dateEditDate_Enter(object sender, EventArgs e)
    {
      try
      {
        enter = true;
        this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
      }
    }

    /// <summary>
    /// Same flag handling as txtDocNo_MouseDown.
    /// </summary>
    private void dateEditDate_MouseDown(object sender, MouseEventArgs e)
    {
      needSelect = enter;
      enter = !enter;
    }

    /// <summary>
    /// Casts sender to TextEdit, which DevExpress date editors derive from, to select the whole
    /// text.
    /// </summary>
    private void dateEditDate_MouseUp(object sender, MouseEventArgs e)
    {
      if (needSelect)
        (sender as TextEdit).SelectAll();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The designer's component container is released only on an explicit dispose, not from a
      // finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
