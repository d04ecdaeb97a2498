/*
 * Lets the user rename customer (SL) or supplier (PL) account codes in bulk.
 * GlobalVeriables.ModuleType decides which business object, objSl or objPl, handles every lookup
 * and update. On load the form builds a three-column in-memory table (Existing Code, Description,
 * New Code), binds it to the grid and adds blank rows. While the user types, ValidatingEditor
 * checks that an existing code is known, CellValueChanged fills the description and clears
 * duplicates, and ShowingEditor sends focus back to the first unfinished row. Ok repeats the
 * checks on a copy of the table and then applies every rename inside one SQL transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLChangeCode : DevExpress.XtraEditors.XtraForm
    {
        SearchProduct prod = new SearchProduct();
        /// <summary>
        /// Backing table for the grid. BindData adds its columns with Columns.Add, so it may run
        /// only once per form instance; a second call would throw DuplicateNameException.
        /// </summary>
        DataTable dtColumn = new DataTable();
        /// <summary>
        /// Business objects for suppliers (PL) and customers (SL). The module type picks one of
        /// them for every existence check, description lookup and code update.
        /// </summary>
        ZalmeNia.BussinessLogic.PLProperties objPl = new BussinessLogic.PLProperties();
        ZalmeNia.BussinessLogic.SLCustList objSl = new BussinessLogic.SLCustList();
        /// <summary>
        /// Used to draw the Existing Code header, to find the bounds of its header button and to
        /// open the lookup list.
        /// </summary>
        ZalmeNia.BussinessLogic.MasterAccounts objMasterAcc = new BussinessLogic.MasterAccounts();
        /// <summary>
        /// Editor shared by both code columns. The load handler sets its quote-excluding mask,
        /// upper casing and 8-character limit, and CustomRowCellEdit assigns it to those columns.
        /// </summary>
        RepositoryItemTextEdit Account = new RepositoryItemTextEdit();
        string existingCode = null;
        string newCode = null;
        /// <summary>
        /// Header-button press flag. MouseUp and MouseMove clear it and repaint the Existing Code
        /// header when it drops to false.
        /// </summary>
        bool ispressed;
        /// <summary>
        /// Null until the first pressed MouseUp sets it to "Existing Code". MouseMove's check
        /// against "" lets null through as well.
        /// </summary>
        string colname;
        public SLPLChangeCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. Title and skin are set first, then the shared editor, then BindData
        /// creates the table columns. Only after that can addGridRows and addNewRow look columns up
        /// by name; without them Columns["..."] is null and the width settings throw. Any failure
        /// ends in one generic message box.
        /// </summary>
        private void SLPLChangeCode_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sets a static flag on SearchProduct, so the setting is seen by other code that
                // reads SearchProduct.IsSupplierCode.
                SearchProduct.IsSupplierCode = true;
                // "SL" shows the customer title. "PL" shows the supplier title with a green skin.
                // Any other value keeps the designer title "SLPLChangeCode".
                if (GlobalVeriables.ModuleType == "SL")
                {
                    setSLControls();
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                    setPLControls();
                }
                Account.Mask.MaskType = MaskType.RegEx;
                // The regex [^'"]+ accepts one or more characters that are neither ' nor ". Codes
                // are pasted between single quotes in the DataTable.Select filters below. A code
                // such as A'B would make a filter like [New Code] = 'A'B' that cannot be parsed.
                Account.Mask.EditMask = @"[^'" + "\"]+";
                Account.CharacterCasing = CharacterCasing.Upper;
                Account.MaxLength = 8;
                BindData();
                addGridRows();
                // addGridRows has just focused row 0, first column. Opening the editor there lets
                // the user type a code at once.
                if (grdVwChangeCode.FocusedColumn == grdVwChangeCode.Columns["Existing Code"])
                {
                    grdVwChangeCode.ShowEditor();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Binds the table's DefaultView, so the grid's DataSource is a DataView. btnOk and
        /// CellValueChanged rely on this when they cast it back. PopulateColumns then creates one
        /// grid column per table column. BeginUpdate and EndUpdate group these changes into a
        /// single repaint.
        /// </summary>
        private void BindData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;
                dtColumn.Columns.Add("Existing Code", typeof(string));
                dtColumn.Columns.Add("Description", typeof(string));
                dtColumn.Columns.Add("New Code", typeof(string));
                dtColumn.AcceptChanges();
                grdChangeCode.BeginUpdate();
                grdChangeCode.DataSource = dtColumn.DefaultView;
                grdChangeCode.MainView.PopulateColumns();
                grdChangeCode.EndUpdate();
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds fifty blank rows so the user has a fixed sheet to type into. Rows left with a blank
        /// Existing Code are dropped later by btnOk. Column setup runs after the rows exist, then
        /// focus goes to the first visible cell.
        /// </summary>
        private void addGridRows()
        {
            for (int i = 0; i < 50; i++)
            {
                grdVwChangeCode.AddNewRow();
            }
            addNewRow();
            grdVwChangeCode.FocusedRowHandle = 0;
            grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[0];
        }
        /// <summary>
        /// Sets widths and edit rights for the three columns. Description is read-only and cannot
        /// take focus, because CellValueChanged fills it from the master record. Keyboard moves
        /// therefore skip from Existing Code to New Code.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                grdVwChangeCode.Columns["Existing Code"].Width = 120;
                grdVwChangeCode.Columns["Description"].Width = 300;
                grdVwChangeCode.Columns["New Code"].Width = 120;
                grdVwChangeCode.Columns["Existing Code"].OptionsColumn.AllowEdit = true;
                grdVwChangeCode.Columns["Existing Code"].OptionsColumn.AllowFocus = true;
                grdVwChangeCode.Columns["Description"].OptionsColumn.AllowEdit = false;
                grdVwChangeCode.Columns["Description"].OptionsColumn.AllowFocus = false;
                grdVwChangeCode.Columns["New Code"].OptionsColumn.AllowEdit = true;
                grdVwChangeCode.Columns["New Code"].OptionsColumn.AllowFocus = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void setPLControls()
        {
            try
            {
                this.Text = "Change Supplier Code ";
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void setSLControls()
        {
            try
            {
                this.Text = "Change Customer Code ";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same steering logic as grdVwChangeCode_ShowingEditor. It walks rows 0 to the focused row
        /// and moves focus to the first row lacking an existing code, or to an earlier row lacking
        /// a new code.
        /// </summary>
        private void grdVw_ShowEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int rowFocusedrows = grdVwChangeCode.FocusedRowHandle;
                string ColumnFocused = grdVwChangeCode.FocusedColumn.ToString().Trim();
                int rowrows = grdVwChangeCode.FocusedRowHandle;
                DataRow dr = grdVwChangeCode.GetDataRow(rowrows);
                int colAbillindex = grdVwChangeCode.FocusedColumn.AbsoluteIndex;
                // The editor mode is reset to MouseUp on each call, so a clicked cell opens its
                // editor when the mouse button is released.
                grdVwChangeCode.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;

                // The focused row itself passes when the focus is on Existing Code or the row
                // already has a code. Any earlier row with a blank code pulls focus to its first
                // column and ends the walk.
                for (int i = 0; i <= rowFocusedrows; i++)
                {
                    DataRow dr1 = grdVwChangeCode.GetDataRow(i);
                    if (rowFocusedrows == i && ColumnFocused == "Existing Code" || rowFocusedrows == i && dr1["Existing Code"].ToString().Trim() != "")
                    {
                        if (dr1["Existing Code"].ToString() != "")
                        {
                        }
                    }
                    else if (dr1["Existing Code"].ToString().Trim() == "")
                    {
                        grdVwChangeCode.FocusedRowHandle = i;
                        grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[0];
                        grdVwChangeCode.ShowEditor();
                        grdVwChangeCode.ClearSelection();
                        break;
                    }
                    // This applies only when the focused row is below row 0. An earlier filled row
                    // without a New Code takes focus on VisibleColumns[2] and shows a message.
                    if (rowrows > 0)
                    {
                        int column14rows = grdVwChangeCode.Columns["Existing Code"].AbsoluteIndex;
                        DataRow dr14 = null;
                        if (i == 0)
                        {
                            dr14 = grdVwChangeCode.GetDataRow(i);
                        }
                        else if (i > 0)
                        {
                            dr14 = grdVwChangeCode.GetDataRow(i);
                        }
                        if (dr14["Existing Code"].ToString().Trim() != "")
                        {
                            if (rowrows > i)
                            {
                                if (dr14["New Code"].ToString().Trim() == "")
                                {
                                    grdVwChangeCode.FocusedRowHandle = i;
                                    grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[2];
                                    grdVwChangeCode.ShowEditor();
                                    XtraMessageBox.Show("New code should be entered.", GlobalVeriables.CompanyName);
                                    break;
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
        /// The Existing Code header is drawn by objMasterAcc. Errors here show a message box
        /// instead of leaving the paint event.
        /// </summary>
        private void grdvwChange_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                objMasterAcc.DrawColumnsHeader("Existing Code", grdChangeCode, grdVwChangeCode, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the editor when focus lands on the Existing Code column of a row that has a data
        /// row behind it.
        /// </summary>
        private void grdVwChangeCode_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdVwChangeCode.FocusedColumn.FieldName == "Existing Code")
                {
                    DataRow dr = grdVwChangeCode.GetDataRow(grdVwChangeCode.FocusedRowHandle);
                    if (dr != null)
                    {
                        grdVwChangeCode.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while focusing grid row value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks the entries, then renames codes. It requires a filled first line, unique New
        /// Codes and New Codes unknown to the master table. It then updates all rows in one
        /// transaction and closes the form on success.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                int rowss = grdVwChangeCode.FocusedRowHandle;
                string ColumnFocusedss = grdVwChangeCode.FocusedColumn.ToString().Trim();
                int rowssssss = grdVwChangeCode.FocusedRowHandle;
                DataRow drquantity = grdVwChangeCode.GetDataRow(rowssssss);
                // Row 0 must hold a code even if later lines are filled; otherwise focus returns
                // to its first cell. If row 0 has no data row, this check is skipped.
                DataRow dr = grdVwChangeCode.GetDataRow(0);
                if (dr != null)
                {
                    if (dr["Existing Code"].ToString().Trim() == "")
                    {
                        grdVwChangeCode.FocusedRowHandle = 0;
                        grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[0];
                        grdVwChangeCode.ShowEditor();
                        XtraMessageBox.Show("Atleast one line should be entered.", GlobalVeriables.CompanyName);
                        grdVwChangeCode.ClearSelection();
                        return;
                    }
                }
                // The edits are committed on the grid's table and a copy is taken. Blank rows are
                // removed from the copy only, so if validation fails the grid still shows every
                // line.
                DataView dvs = (DataView)grdVwChangeCode.DataSource;
                DataTable dash = null;
                DataSet dsgfdg = null;
                if (dvs != null)
                {
                    dvs.Table.AcceptChanges();
                    dash = dvs.Table.Copy();
                }
                if (dash != null && dash.Rows.Count > 0)
                {
                    // After AcceptChanges the copied rows are Unchanged. Delete only marks them
                    // Deleted, so the foreach can continue; AcceptChanges on the next step then
                    // removes them. If the rows were still in the Added state, Delete would remove
                    // them at once and break the enumeration.
                    foreach (DataRow dr11 in dash.Rows)
                    {
                        if (dr11["Existing Code"].ToString().Trim() == "")
                        {
                            dr11.Delete();
                        }
                    }
                    dash.AcceptChanges();
                    foreach (DataRow dr12 in dash.Rows)
                    {
                        // More than one match means the same New Code sits on two lines. Example:
                        // A1→X1 and A2→X1 give 2 matches, so the method stops. DataTable
                        // comparisons are case-insensitive by default, so x1 and X1 also count as
                        // a repeat.
                        if (dash.Select("[New Code] = '" + dr12["New Code"].ToString() + "'").Length > 1)
                        {
                            XtraMessageBox.Show("New Code " + dr12["New Code"].ToString().ToUpper() + " repeated more than once.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    foreach (DataRow dr12 in dash.Rows)
                    {
                        // Each remaining row must have a New Code. That code is then checked
                        // against the module's master data: Check_Supplier for PL,
                        // get_CustomerCode for SL. A non-empty first result table means the code
                        // is taken, and the method stops without updating anything.
                        if (dr12["Existing Code"].ToString().Trim() != "" && dr12["New Code"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("New code should be entered for  " + dr12["Existing Code"].ToString(), GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (dr12["Existing Code"].ToString().Trim() != "" && dr12["New Code"].ToString().Trim() != "")
                        {
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                dsgfdg = objPl.Check_Supplier(dr12["New Code"].ToString());
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                dsgfdg = objSl.get_CustomerCode(dr12["New Code"].ToString());
                            }
                            if (dsgfdg != null && dsgfdg.Tables[0].Rows.Count > 0)
                            {
                                XtraMessageBox.Show("Code " + dr12["New Code"].ToString() + " already present.", GlobalVeriables.CompanyName);
                                grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[2];
                                return;
                            }
                        }
                        else
                        {
                            DataRow[] check = dash.Select("[New Code] = '" + dr12["New Code"]?.ToString() + "'");
                            if (check != null && check.Length > 1)
                            {
                                XtraMessageBox.Show("Code " + dr12["New Code"].ToString() + " already present more than once.", GlobalVeriables.CompanyName);
                                grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[2];
                                return;
                            }
                        }
                        // The New Code is upper-cased on the copy, and it is this value the update
                        // loop reads below. Apostrophes are removed from the description.
                        dr12["New Code"] = dr12["New Code"].ToString().ToUpper();
                        dr12["Description"] = dr12["Description"].ToString().Replace("'", "");
                    }
                    // One connection and one named transaction cover all the renames. Each update
                    // method receives the transaction. If any update throws, control goes to the
                    // catch without Commit. The using block then disposes the connection, and SQL
                    // Server rolls back the uncommitted transaction.
                    using (SqlConnection con = Connection.getDbConn())
                    {
                        {
                            con.Open();
                            SqlTransaction tranEdit = null;
                            tranEdit = con.BeginTransaction("Rollback1");
                            foreach (DataRow dr13 in dash.Rows)
                            {
                                // PL rows go through objPl.UpdateCustCode and SL rows through
                                // objSl.UpdateSLCustCode. Both take the old code, then the new
                                // one.
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    objPl.UpdateCustCode(tranEdit, dr13["Existing Code"].ToString(), dr13["New Code"].ToString());
                                }
                                else if (GlobalVeriables.ModuleType == "SL")
                                {
                                    objSl.UpdateSLCustCode(tranEdit, dr13["Existing Code"].ToString(), dr13["New Code"].ToString());
                                }
                            }
                            tranEdit.Commit();
                            con.Close();
                            con.Dispose();
                            tranEdit.Dispose();
                            // After the commit the form closes and disposes itself. The return
                            // skips the "Atleast one row" message below.
                            XtraMessageBox.Show(" Code(s) successfully changed.", GlobalVeriables.CompanyName);
                            Close();
                            Dispose();
                            return;
                        }
                    }
                }
                // Reached only when there is no copied table or it has no rows.
                XtraMessageBox.Show("Atleast one row should be entered.", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing code.", GlobalVeriables.CompanyName);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = grdVwChangeCode.GetDataRow(grdVwChangeCode.FocusedRowHandle);
                if (dr["Existing Code"].ToString().Trim() != "" && dr["Existing Code"].ToString() != null)
                {
                    if (XtraMessageBox.Show("Do you want to delete product of line " + (grdVwChangeCode.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        grdVwChangeCode.DeleteRow(grdVwChangeCode.FocusedRowHandle);
                        grdVwChangeCode.AddNewRow();
                        addNewRow();
                        grdVwChangeCode.FocusedRowHandle = 0;
                        grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[0];
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while deleting line", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Closes and disposes the form. The finally block restores the cursor even if closing
        /// fails.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Close();
                Dispose();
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

        /// <summary>
        /// Builds the lookup list for the search key and the header button: Code and Description
        /// from the module's master table, limited to rows with fIsMirrorAcc = 0. It queries the
        /// database through the shared Connection.conn on every call.
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                string selectCommand = string.Empty;
                SOPProperties objSl = new BussinessLogic.SOPProperties();
                DataSet dsCode = null;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    selectCommand = "SELECT  "
                       + "tblPLCustomerMaster.strCustCode  AS Code, "
                       + "tblPLCustomerMaster.strCustname AS Description"
                       + " FROM  tblPLCustomerMaster where fIsMirrorAcc=0 ";
                    dsCode = SqlHelper.ExecuteDataset(Connection.conn,CommandType.Text, selectCommand);

                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    selectCommand = "SELECT  "
                       + "tblCustomerMaster.strCustCode  AS Code, "
                       + "tblCustomerMaster.strCustname AS Description"
                       + " FROM  tblCustomerMaster where fIsMirrorAcc=0";
                    dsCode = SqlHelper.ExecuteDataset(Connection.conn,CommandType.Text, selectCommand);

                }
                return dsCode.Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Search and DeleteLine hold numeric key codes as strings, parsed and compared with the
        /// pressed key. Search on Existing Code opens the editor and shows the lookup list.
        /// DeleteLine on a real row (handle ≥ 0) runs the Delete button logic.
        /// </summary>
        private void grdVw_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DataRow dr = grdVwChangeCode.GetDataRow(grdVwChangeCode.FocusedRowHandle);
            if ((int)e.KeyCode == (int.Parse(GlobalVeriables.Search)) && grdVwChangeCode.FocusedColumn.FieldName == "Existing Code")
            {
                grdVwChangeCode.ShowEditor();
                if (grdVwChangeCode.FocusedColumn == grdVwChangeCode.Columns["Existing Code"])
                {
                    objMasterAcc.DoClickHeaderButton(grdVwChangeCode, grdVwChangeCode.FocusedRowHandle, grdVwChangeCode.Columns["Existing Code"], InitProduct());
                }
            }

            if ((int)e.KeyCode == (int.Parse(GlobalVeriables.DeleteLine)) && grdVwChangeCode.FocusedRowHandle >= 0)
            {
                btnDelete_Click(sender, e);
            }
        }

        /// <summary>
        /// Converts the screen mouse position to grid coordinates and hit-tests it. It returns true
        /// only when the pointer is over col's header and inside the button rectangle that
        /// objMasterAcc derives from that header's bounds.
        /// </summary>
        bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                Point pt = grdChangeCode.PointToClient(Control.MousePosition);
                GridHitInfo hit = grdVwChangeCode.CalcHitInfo(pt);
                if (hit.InColumnPanel && hit.Column == col)
                {
                    Rectangle rect = objMasterAcc.GetColumnHeaderBounds(grdVwChangeCode, hit.Column);
                    rect = objMasterAcc.GetButtonBoundsByHeaderBounds(rect);
                    if (rect.Contains(pt))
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
        /// Mouse down on the grid control opens the editor when the pointer is on the header button
        /// or the focus is on Existing Code. When both hold, ShowEditor runs twice.
        /// </summary>
        void MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdVwChangeCode.Columns["Existing Code"]))
                {
                    grdVwChangeCode.ShowEditor();
                }
                if (grdVwChangeCode.FocusedColumn == grdVwChangeCode.Columns["Existing Code"])
                {
                    grdVwChangeCode.ShowEditor();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error in loading grid", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Ends a header-button press. The event is marked handled so the grid does not process the
        /// release, and the Existing Code header is repainted in its released state.
        /// </summary>
        void MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (ispressed)
                {
                    ispressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    colname = "Existing Code";
                    if (colname != "")
                    {
                        grdVwChangeCode.InvalidateColumnHeader(grdVwChangeCode.Columns["Existing Code"]);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error in loading grid", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Cancels a header-button press if the pointer leaves the button before release, and
        /// repaints the header.
        /// </summary>
        void MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "")
                {
                    if (ispressed == true)
                    {
                        if (!IsMouseOverHeaderButton(grdVwChangeCode.Columns["Existing Code"]))
                        {
                            ispressed = false;
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            grdVwChangeCode.InvalidateColumnHeader(grdVwChangeCode.Columns["Existing Code"]);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error in loading grid", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks a cell right after it changes. dr is the live grid row; dt is a committed copy
        /// used for counting matches. It dispatches on the grid column's Name, so the case labels
        /// must match the names the columns receive when PopulateColumns creates them.
        /// </summary>
        private void grdVwChangeCode_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string code = string.Empty;
                DataTable dt = null;
                DataSet ds = null;
                DataSet ds12 = null;
                DataRow dr = grdVwChangeCode.GetDataRow(grdVwChangeCode.FocusedRowHandle);
                DataView dv = (DataView)grdVwChangeCode.DataSource;
                dv.Table.AcceptChanges();
                if (dv != null)
                {
                    dt = dv.Table.Copy();
                }
                if (dr != null)
                {
                    switch (e.Column.Name)
                    {
                        case "colExistingCode":
                            if (dr["Existing Code"].ToString().Trim() != "" && dr["Existing Code"].ToString().Trim() != null)
                            {
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    // More than one match in the copy means another line already
                                    // holds this Existing Code, so the cell is cleared. Clearing
                                    // re-raises CellValueChanged, which then does nothing because
                                    // the value is blank.
                                    DataRow[] drcheck = dt.Select("[Existing Code]= '" + dr["Existing Code"] + "'");
                                    if (drcheck != null && drcheck.Length > 1)
                                    {
                                        XtraMessageBox.Show("Code is repeated in grid.", GlobalVeriables.CompanyName);
                                        grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[0];
                                        grdVwChangeCode.SetRowCellValue(grdVwChangeCode.FocusedRowHandle, "Existing Code", "");
                                        return;
                                    }
                                }

                                code = dr["Existing Code"].ToString().Trim();
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    ds = objPl.get_SupplierCode(code);
                                }
                                else if (GlobalVeriables.ModuleType == "SL")
                                {
                                    ds = objSl.get_CustomerCode(code);
                                }
                                // The description comes from the first row's strCustname in the
                                // module's lookup result. An empty result makes Rows[0] throw, and
                                // the catch shows the generic message. Focus then moves to New
                                // Code.
                                grdVwChangeCode.SetRowCellValue(grdVwChangeCode.FocusedRowHandle, "Description", ds.Tables[0].Rows[0]["strCustname"]);
                                grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[2];
                            }
                            break;
                        case "colNewCode":
                            if (dr["Existing Code"].ToString().Trim() != "" && dr["Existing Code"].ToString().Trim() != null)
                            {
                                // The New Code is checked two ways. Within the grid, blank-code
                                // rows are removed from the copy and more than one match is
                                // counted as a repeat. Against the database, any row in the lookup
                                // result means the code exists. Either case clears the cell. "New
                                // code" resolves to the "New Code" column because DataRow column
                                // lookup ignores case when no exact match exists.
                                if (dr["New code"].ToString().Trim() != "")
                                {
                                    if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        ds = objPl.get_SupplierCode(dr["New code"].ToString());
                                    }
                                    else if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        ds = objSl.get_CustomerCode(dr["New code"].ToString());
                                    }
                                    if (dt != null && dt.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr1 in dt.Rows)
                                        {
                                            if (dr1["Existing Code"].ToString().Trim() == "")
                                            {
                                                dr1.Delete();
                                            }
                                        }
                                        dt.AcceptChanges();
                                        DataRow[] drcheck = dt.Select("[New Code] = '" + dr["New code"].ToString() + "'");
                                        if (drcheck != null && drcheck.Length > 1)
                                        {
                                            XtraMessageBox.Show("Code " + dr["New code"].ToString().ToUpper() + " already present.", GlobalVeriables.CompanyName);
                                            grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[2];
                                            grdVwChangeCode.SetRowCellValue(grdVwChangeCode.FocusedRowHandle, "New code", "");
                                            return ;
                                        }
                                    }
                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                    {
                                        XtraMessageBox.Show("Code " + dr["New code"].ToString() + " already present.", GlobalVeriables.CompanyName);
                                        grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[2];
                                        grdVwChangeCode.SetRowCellValue(grdVwChangeCode.FocusedRowHandle, "New code", "");
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error occured while adding row value", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Both code columns use the shared Account editor, so its quote-excluding mask, upper
        /// casing and 8-character limit apply to both. Description keeps its default editor.
        /// </summary>
        private void grdvwChangeCode_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "Existing Code")
            {
                e.RepositoryItem = Account;
            }
            if (e.Column.FieldName == "New Code")
            {
                e.RepositoryItem = Account;
            }
        }

        private void grdVwChangedCode_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only a non-blank Existing Code is checked here, trimmed and upper-cased. CheckCode looks
        /// in the customer master for SL and in the supplier master for any other module type. If
        /// the code is rejected, e.Valid = false keeps the editor open. The refocus is posted with
        /// BeginInvoke, so it runs after the grid finishes handling the failed validation.
        /// </summary>
        private void grdVwChangeCode_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                AddNewCode objLogic = new BussinessLogic.AddNewCode();
                bool isValied = false;
                GridView gdv = sender as GridView;
                if (gdv != null)
                {
                    string stringCode = "";
                    int rowss = gdv.FocusedRowHandle;
                    GridColumn ColumnFocusedss = gdv.FocusedColumn;
                    stringCode = e.Value.ToString().Trim().ToUpper();
                    if (stringCode != "")
                    {
                        if (gdv.FocusedColumn.FieldName == "Existing Code")
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                isValied = objLogic.CheckCode(stringCode, "tblCustomerMaster", "strCustCode", "CustSupp");
                            }
                            else
                            {
                                isValied = objLogic.CheckCode(stringCode, "tblPLCustomerMaster", "strCustCode", "CustSupp");
                            }
                            if (!isValied)
                            {
                                e.Valid = false;
                                this.BeginInvoke(new Action(() =>
                                {
                                    gdv.FocusedRowHandle = rowss;
                                    gdv.FocusedColumn = ColumnFocusedss;
                                    gdv.ShowEditor();
                                }));
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs each time the grid is about to open an editor. Rows 0 to the focused row are walked
        /// so entry stays sequential. Example: rows 0–1 are filled and the user clicks row 4; row 2
        /// has a blank code, so focus moves to row 2, column 0. Calling ShowEditor here raises this
        /// event again for the redirected cell, where the walk stops at that row.
        /// </summary>
        private void grdVwChangeCode_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int rowFocusedrows = grdVwChangeCode.FocusedRowHandle;
                string ColumnFocused = grdVwChangeCode.FocusedColumn.ToString().Trim();
                int rowrows = grdVwChangeCode.FocusedRowHandle;
                DataRow dr = grdVwChangeCode.GetDataRow(rowrows);
                int colAbillindex = grdVwChangeCode.FocusedColumn.AbsoluteIndex;
                grdVwChangeCode.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;

                for (int i = 0; i <= rowFocusedrows; i++)
                {
                    DataRow dr1 = grdVwChangeCode.GetDataRow(i);
                    if (rowFocusedrows == i && ColumnFocused == "Existing Code" || rowFocusedrows == i && dr1["Existing Code"].ToString().Trim() != "")
                    {
                        if (dr1["Existing Code"].ToString() != "")
                        {
                        }
                    }
                    else if (dr1["Existing Code"].ToString().Trim() == "")
                    {
                        grdVwChangeCode.FocusedRowHandle = i;
                        grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[0];
                        grdVwChangeCode.ShowEditor();
                        grdVwChangeCode.ClearSelection();
                        break;
                    }
                    // An earlier filled row without a New Code pulls focus back. Example: row 0
                    // holds "A001" with a blank New Code and the user clicks row 1. At i = 0,
                    // focus moves to row 0, VisibleColumns[2], and a message is shown.
                    if (rowrows > 0)
                    {
                        int column14rows = grdVwChangeCode.Columns["Existing Code"].AbsoluteIndex;
                        DataRow dr14 = null;
                        if (i == 0)
                        {
                            dr14 = grdVwChangeCode.GetDataRow(i);
                        }
                        else if (i > 0)
                        {
                            dr14 = grdVwChangeCode.GetDataRow(i);
                        }
                        if (dr14["Existing Code"].ToString().Trim() != "")
                        {
                            if (rowrows > i)
                            {
                                if (dr14["New Code"].ToString().Trim() == "")
                                {
                                    grdVwChangeCode.FocusedRowHandle = i;
                                    grdVwChangeCode.FocusedColumn = grdVwChangeCode.VisibleColumns[2];
                                    grdVwChangeCode.ShowEditor();
                                    XtraMessageBox.Show("New code should be entered.", GlobalVeriables.CompanyName);
                                    break;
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
        /// Compares the key with the numeric Exit setting. On a match the form closes and disposes,
        /// and true consumes the key. closingformm tells apart a failure while closing from one
        /// before it, such as a non-numeric setting. Other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int closingformm = 0;
            try
            {

                if ((int)keyData == (int.Parse(GlobalVeriables.Exit)))
                {
                    closingformm = 1;
                    Close();
                    Dispose();
                    return true;
                }
            }
            catch (Exception )
            {
                if (closingformm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A view-level click on the Existing Code header button works in two steps. If the focus
        /// is already on Existing Code, the click is marked handled, the header is repainted and
        /// the lookup list opens with fresh InitProduct data. Focus is then moved to Existing Code
        /// in either case. So when another column was focused, the first click only moves the focus
        /// and a second click opens the lookup.
        /// </summary>
        private void grdVwChangeCode_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdVwChangeCode.Columns["Existing Code"]))
                {
                    grdVwChangeCode.ShowEditor();
                    if (grdVwChangeCode.FocusedColumn == grdVwChangeCode.Columns["Existing Code"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        grdVwChangeCode.InvalidateColumnHeader(grdVwChangeCode.Columns["Existing Code"]);
                        objMasterAcc.DoClickHeaderButton(grdVwChangeCode, grdVwChangeCode.FocusedRowHandle, grdVwChangeCode.Columns["Existing Code"], InitProduct());
                    }
                    grdVwChangeCode.FocusedColumn = grdVwChangeCode.Columns["Existing Code"];
                    grdVwChangeCode.ShowEditor();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
