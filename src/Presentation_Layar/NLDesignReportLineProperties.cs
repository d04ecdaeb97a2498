/*
 * Lets the user edit one report layout line: its number, type, level, text, footnote and the list
 * of account codes or account ranges it covers. The caller sets the public fields (drLineDetails,
 * dtLayoutLine, isEditMode, isLineGearterThanSubListItem) before showing the form, Load calls
 * setGridColumns to fill the controls and grid from drLineDetails, and OK writes the edited values
 * back into that same row and sets isUpdateData. The account list travels as one comma-separated
 * string in the row's AccList column, "From-To," per row in range mode or "Code," per row
 * otherwise, with strAccountType 1 or 0 telling the two apart. The grid handlers keep account
 * entries contiguous from the top and offer a header button that opens a nominal account lookup.
 * Changing cboType enables or disables fields to suit the line type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    ///  Class to set line properties
    /// </summary>
    public partial class NLDesignReportLineProperties : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declaration

        #region Public Variable Declaration
        /// <summary>
        /// Line being edited; read by setGridColumns on load and overwritten in place by
        /// btnOK_Click, so the caller sees the new values through its own reference to this row.
        /// </summary>
        public DataRow drLineDetails;
        /// <summary>
        /// True when editing an existing line: the line number is locked, the saved account list is
        /// parsed into the grid, and numLineNo is not written back.
        /// </summary>
        public bool isEditMode;
        /// <summary>
        /// Set to true by OK and false by Cancel so the caller can tell whether drLineDetails was
        /// updated.
        /// </summary>
        public bool isUpdateData;
        /// <summary>
        /// Set by the caller; when true, leaving the line number box on a new line shows the
        /// renumber message and returns focus there.
        /// </summary>
        public bool isLineGearterThanSubListItem;
        /// <summary>
        /// All lines of the layout; searched for duplicate line numbers and for existing footnote
        /// text by ID.
        /// </summary>
        public DataTable dtLayoutLine;
        #endregion Public Variable

        #region Private Variable Declaration
        /// <summary>
        /// Row whose FromAcc is checked before the ToAcc header button may open the lookup.
        /// </summary>
        int lastRowIndex;
        /// <summary>
        /// True between a header button press and the matching mouse up, or until the mouse moves
        /// off the button.
        /// </summary>
        bool isPressed;
        /// <summary>
        /// Helper used to draw the header buttons, compute their bounds and run the account lookup
        /// on click.
        /// </summary>
        private BussinessLogic.MasterAccounts objMasterAcc = new BussinessLogic.MasterAccounts();
        /// <summary>
        /// Editor settings prepared in Load: upper case, at most 6 characters, and a mask that
        /// rejects quote characters.
        /// </summary>
        RepositoryItemTextEdit NLAcc = new RepositoryItemTextEdit();
        /// <summary>
        /// Name of the column whose header button was last pressed; only ever set to "ToAcc", and
        /// used to repaint that header on mouse up or move.
        /// </summary>
        string colname = "";
        int length = 50; //At least 50 rows are shown (otherwise the ranges are not usable)
        #endregion Private Variable

        #endregion Variable Declaration

        #region Public Methods...
        public NLDesignReportLineProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Specify account range
        /// </summary>
        private void chkAccRanges_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers end by resetting the cursor in finally, whatever happens in the body.
            try
            {
                // ToAcc is only shown in range mode; in single mode each row holds one account in
                // FromAcc, captioned "Account". This also runs when setGridColumns sets Checked,
                // provided the value actually changes.
                this.grdvwAccounts.Columns["ToAcc"].Visible = chkAccRanges.Checked;
                this.grdvwAccounts.Columns["FromAcc"].Caption = chkAccRanges.Checked ? "From Account" : "Account";
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while selecting account range type.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Set grid column properties.
        /// </summary>
        public void setGridColumns()
        {
            // Builds a two-column table (FromAcc, ToAcc) from drLineDetails, binds it to the grid,
            // pads the grid with blank rows and sets the range mode; must run after the public
            // fields are set, and Load calls it.
            DataTable dtFormula;
            int rowCount;
            try
            {
                DataRow drNew;
                string[] splitted;
                dtFormula = new DataTable();
                dtFormula.Columns.Add("FromAcc", typeof(string));
                dtFormula.Columns.Add("ToAcc", typeof(string));

                // Controls are only filled when there is a row with a non-empty line number; a new
                // line without one leaves the defaults from the designer (type "Item", level "1").
                if (drLineDetails != null && drLineDetails["numLineNo"].ToString() != null && drLineDetails["numLineNo"].ToString() != "")
                {
                    txtLineNo.Text = drLineDetails["numLineNo"].ToString();
                    txtLineText.Text = drLineDetails["strText"].ToString();
                    cboLevel.SelectedItem = drLineDetails["numLevel"].ToString();
                    // Setting SelectedItem raises cboType_SelectedIndexChanged, which enables or
                    // disables the other fields for the loaded type.
                    cboType.SelectedItem = drLineDetails["strType"].ToString();
                    txtID.Text = drLineDetails["strFootNoteID"].ToString();
                    txtFooterNotes.Text = drLineDetails["strFootText"].ToString();
                    if (isEditMode)
                    {
                        // The saved account list is only parsed in edit mode; otherwise the grid
                        // starts empty.
                        string targetStore = drLineDetails["AccList"].ToString().Trim();
                        // strAccountType 1 means the list was saved in range mode, which
                        // btnOK_Click writes as "From-To," pairs.
                        if (Convert.ToInt32(drLineDetails["strAccountType"]) == 1)
                        {

                            while (targetStore != "")
                            {
                                drNew = dtFormula.NewRow();
                                // Without any '-' the list is read as alternating from and to
                                // codes: "100,199,300,399," gives rows (100,199) and (300,399).
                                // Each step needs a comma after the to code.
                                if (!targetStore.Contains('-'))
                                {
                                    //RANGE
                                    string fromAcc = string.Empty;
                                    string toAcc = string.Empty;

                                    fromAcc = targetStore.Substring(0, targetStore.IndexOf(','));
                                    targetStore = targetStore.Substring(targetStore.IndexOf(',') + 1);
                                    toAcc = targetStore.Substring(0, targetStore.IndexOf(','));
                                    targetStore = targetStore.Substring(targetStore.IndexOf(',') + 1);

                                    drNew["FromAcc"] = fromAcc;
                                    drNew["ToAcc"] = toAcc;
                                }
                                else
                                {
                                    string tempRangeColumn = string.Empty;
                                    string tempRangeFromAcc = string.Empty;
                                    // Range form "100-199,300-399,": the token before the first
                                    // comma is "100-199", split at its first '-' into from "100"
                                    // and to "199". The last token may have no trailing comma, in
                                    // which case the whole remainder is the token.
                                    if (targetStore.Contains(','))
                                    {
                                        tempRangeColumn = targetStore.Substring(0, targetStore.IndexOf(','));
                                        tempRangeFromAcc = tempRangeColumn.Substring(0, tempRangeColumn.IndexOf('-'));
                                    }
                                    else
                                    {
                                        tempRangeColumn = targetStore;
                                        tempRangeFromAcc = tempRangeColumn.Substring(0, tempRangeColumn.IndexOf('-'));
                                    }
                                    drNew["FromAcc"] = tempRangeFromAcc;
                                    drNew["ToAcc"] = tempRangeColumn.Substring(tempRangeFromAcc.Length + 1);
                                    // If the token was the whole remainder the loop ends;
                                    // otherwise the token and its comma are cut off, leaving
                                    // "300-399," for the next pass.
                                    if (tempRangeColumn.Length == targetStore.Length)
                                        targetStore = "";
                                    else
                                        targetStore = targetStore.Substring(tempRangeColumn.Length + 1);
                                }
                                // Drops a comma left at the front, such as from a doubled ",,"
                                // separator, so the next pass does not read an empty code.
                                if (targetStore.IndexOf(',') == 0)
                                {
                                    targetStore = targetStore.Substring(1);
                                }
                                dtFormula.Rows.Add(drNew);
                            }
                        }
                        else
                        {
                            // Single-account form "100,200," gives rows 100 and 200; a final code
                            // without a trailing comma is taken as the last row.
                            while (targetStore != "")
                            {
                                drNew = dtFormula.NewRow();
                                string fromAcc = string.Empty;
                                if (targetStore.Contains(','))
                                {
                                    fromAcc = targetStore.Substring(0, targetStore.IndexOf(','));
                                    targetStore = targetStore.Substring(targetStore.IndexOf(',') + 1);
                                }
                                else
                                {
                                    fromAcc = targetStore;
                                    targetStore = "";
                                }
                                drNew["FromAcc"] = fromAcc;
                                if (targetStore.IndexOf(',') == 0)
                                {
                                    targetStore = targetStore.Substring(1);
                                }
                                dtFormula.Rows.Add(drNew);
                            }
                        }

                        // Marks the parsed rows as unchanged so only later grid edits show as
                        // changes in the table.
                        dtFormula.AcceptChanges();
                    }
                }

                // Binding inside BeginUpdate/EndUpdate repaints once; PopulateColumns creates the
                // FromAcc and ToAcc grid columns that the code below looks up by name.
                grdAccounts.BeginUpdate();
                grdAccounts.DataSource = dtFormula.DefaultView;
                grdAccounts.MainView.PopulateColumns();
                grdAccounts.EndUpdate();

                if (length > 50)
                {
                    length = 50;
                }

                // Pads the grid with blank rows: 12 loaded rows gives 50 - 12 = 38 new rows,
                // making 50; if 50 or more rows were loaded, the difference is zero or less and 50
                // more are added instead.
                rowCount = length - grdvwAccounts.RowCount;
                rowCount = rowCount <= 0 ? 50 : rowCount;

                for (int i = 0; i < rowCount; i++)
                {
                    this.grdvwAccounts.AddNewRow();
                }

                //Change the captions
                this.grdvwAccounts.Columns["FromAcc"].Caption = "From Account";
                this.grdvwAccounts.Columns["ToAcc"].Caption = "To Account";

                this.grdvwAccounts.Columns["FromAcc"].Width = 100;
                this.grdvwAccounts.Columns["ToAcc"].Width = 100;
                this.grdvwAccounts.FocusedRowHandle = 0;
                this.grdvwAccounts.FocusedColumn = this.grdvwAccounts.VisibleColumns[0];
                // An empty strAccountType defaults to range mode; otherwise 1 gives true and 0
                // gives false.
                chkAccRanges.Checked = drLineDetails["strAccountType"].ToString() == "" ? true : Convert.ToBoolean(Convert.ToInt32(drLineDetails["strAccountType"]));
                // Setting Checked to false on an unchecked box changes nothing, so CheckedChanged
                // may not run; the column visibility and caption are applied here directly for
                // single mode.
                if (chkAccRanges.Checked == false)
                {
                    this.grdvwAccounts.Columns["ToAcc"].Visible = chkAccRanges.Checked;
                    this.grdvwAccounts.Columns["FromAcc"].Caption = chkAccRanges.Checked ? "From Account" : "Account";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Public Methods

        #region Private Methods...
        /// <summary>
        ///  Form Load
        /// </summary>
        private void NLDesignReportLineProperties_Load(object sender, EventArgs e)
        {
            try
            {
                //Set NL Account codes in uppercase
                NLAcc.CharacterCasing = CharacterCasing.Upper;
                NLAcc.MaxLength = 6;
                NLAcc.Mask.EditMask = "[^'\"]+";
                // The line number is the line's key, so it cannot be changed when editing an
                // existing line.
                if (isEditMode)
                {
                    txtLineNo.Enabled = false;
                }
                setGridColumns();
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Button event to set custom account ranges
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validates the line number, type and account rows, then copies every field into
            // drLineDetails, rebuilds AccList, and closes the form; any failure shows a message
            // and leaves the form open.
            bool accExist = false;
            try
            {
                isUpdateData = true;
                // With an empty line number nothing is written and the form just closes.
                if (txtLineNo.Text != "")
                {
                    // An Item line needs at least one account, and rows are kept contiguous from
                    // the top, so only the first row's FromAcc is checked.
                    if (cboType.SelectedItem.ToString() == "Item" && grdvwAccounts.GetRowCellValue(0, "FromAcc").ToString() == "")
                    {
                        XtraMessageBox.Show("Item lines must be associated with account codes.", GlobalVeriables.CompanyName);
                        return;
                    }

                    // Account existence and range checks only run in range mode; in single mode
                    // codes are saved without lookup.
                    if (chkAccRanges.Checked)
                    {
                        BussinessLogic.ReportLayoutsQueries objLayout = new BussinessLogic.ReportLayoutsQueries();
                        for (int i = 0; i < grdvwAccounts.DataRowCount; i++)
                        {
                            // Rows are read from the top until the first empty FromAcc; anything
                            // below a blank row is neither checked nor saved.
                            if (grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString() != null && grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString() != "")
                            {
                                BussinessLogic.NLAccountList objNLAccountList = new BussinessLogic.NLAccountList();
                                // Quotes in the code are doubled before it goes into the SQL text,
                                // so a code containing ' still matches as literal text.
                                accExist = objNLAccountList.IsExist("Select strNLAccCode from tblAccountMaster where strNLAccCode='" + grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString().Replace("'", "''") + "'");
                                if (!accExist)
                                {
                                    XtraMessageBox.Show("Invalid account code on line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                    grdvwAccounts.FocusedRowHandle = i;
                                    grdvwAccounts.FocusedColumn = this.grdvwAccounts.VisibleColumns[0];
                                    return;
                                }
                                if (grdvwAccounts.GetRowCellValue(i, "ToAcc").ToString() != "")
                                {
                                    accExist = objNLAccountList.IsExist("Select strNLAccCode from tblAccountMaster where strNLAccCode='" + grdvwAccounts.GetRowCellValue(i, "ToAcc").ToString().Replace("'", "''") + "'");
                                    if (!accExist)
                                    {
                                        XtraMessageBox.Show("Invalid account code on line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                        grdvwAccounts.FocusedRowHandle = i;
                                        grdvwAccounts.FocusedColumn = this.grdvwAccounts.VisibleColumns[0];
                                        return;
                                    }
                                }
                                // A range passes only if getAccList returns at least one row for
                                // this from and to pair; on failure focus goes to the second
                                // visible column of that row.
                                if (objLayout.getAccList(grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString(), grdvwAccounts.GetRowCellValue(i, "ToAcc").ToString()).Rows.Count <= 0)
                                {
                                    XtraMessageBox.Show("Invalid account range on line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                    grdvwAccounts.FocusedRowHandle = i;
                                    grdvwAccounts.FocusedColumn = this.grdvwAccounts.VisibleColumns[1];
                                    return;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                    // In edit mode the stored line number is kept, matching the disabled text box.
                    if (!isEditMode)
                        drLineDetails["numLineNo"] = txtLineNo.Text;
                    drLineDetails["strText"] = txtLineText.Text;
                    drLineDetails["strFootText"] = txtFooterNotes.Text;
                    drLineDetails["strFootNoteID"] = txtID.Text;
                    drLineDetails["numLevel"] = cboLevel.SelectedItem.ToString();
                    drLineDetails["strType"] = cboType.SelectedItem.ToString();
                    // Saved as 1 for range mode and 0 for single mode, the values setGridColumns
                    // reads back.
                    drLineDetails["strAccountType"] = Convert.ToInt32(chkAccRanges.Checked);
                    string formula = "";
                    // Rows (100,199) and (300,399) in range mode give "100-199,300-399,"; rows 100
                    // and 300 in single mode give "100,300,". Every entry, the last included, ends
                    // with a comma.
                    for (int i = 0; i < grdvwAccounts.DataRowCount; i++)
                    {
                        if (grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString() != null && grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString() != "")
                        {
                            if (chkAccRanges.Checked)
                            {
                                formula += grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString() + "-" + grdvwAccounts.GetRowCellValue(i, "ToAcc").ToString() + ",";
                            }
                            else
                            {
                                formula += grdvwAccounts.GetRowCellValue(i, "FromAcc").ToString() + ",";
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    drLineDetails["AccList"] = formula != "" ? formula : "";
                    // Commits the edits on the row so its state reads as unchanged in its table.
                    drLineDetails.AcceptChanges();
                }
                this.Close();
                this.Dispose();
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while loading line details.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Cancel button event 
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Tells the caller that drLineDetails was left untouched.
                isUpdateData = false;
                this.Close();
                this.Dispose();
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Get Nominal Account 
        /// </summary>
        private DataTable InitNominalAccount()
        {
            try
            {
                // Nominal account lookup list; codes beginning with '@' are left out, and columns
                // are renamed Code and Description for the lookup.
                string qry = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where strNLAccCode not like '@%'";
                // Runs the query on each call, so each header button click reads the current
                // accounts.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry).Tables[0];
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        ///  Checks whether mouse is over header button 
        /// </summary>
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            // MousePosition is in screen coordinates; converting to grid client coordinates lets
            // CalcHitInfo find what lies under the cursor.
            Point pt = grdAccounts.PointToClient(Control.MousePosition);
            GridHitInfo hi = grdvwAccounts.CalcHitInfo(pt);
            if (hi.InColumnPanel && hi.Column == col)
            {
                // True only when the cursor is in the header of the given column and inside the
                // button rectangle that objMasterAcc derives from that header's bounds.
                Rectangle bounds = objMasterAcc.GetColumnHeaderBounds(grdvwAccounts, hi.Column);
                bounds = objMasterAcc.GetButtonBoundsByHeaderBounds(bounds);
                if (bounds.Contains(pt))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  Header button custom draw 
        /// </summary>
        private void grdvwAccounts_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // Both header buttons are drawn through objMasterAcc on every header paint.
                objMasterAcc.DrawColumnsHeader("FromAcc", grdAccounts, grdvwAccounts, e);
                objMasterAcc.DrawColumnsHeader("ToAcc", grdAccounts, grdvwAccounts, e);
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while setting column header.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Account ranges mouse press
        /// </summary>
        private void grdvwAccounts_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // ShowEditor runs first so grdvwAccounts_ShowingEditor can move focus to the first
                // empty cell; the lookup only opens if FromAcc is still the focused column
                // afterwards.
                if (IsMouseOverHeaderButton(grdvwAccounts.Columns["FromAcc"]))
                {
                    grdvwAccounts.ShowEditor();
                    if (grdvwAccounts.FocusedColumn == grdvwAccounts.Columns["FromAcc"])
                    {
                        // Marks the mouse event handled so the grid does not also treat the press
                        // as a header click.
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        this.isPressed = true;
                        this.grdvwAccounts.InvalidateColumnHeader(grdvwAccounts.Columns["FromAcc"]);
                        // chkAccRanges is enabled only for Item lines (see
                        // cboType_SelectedIndexChanged), so the lookup only opens when accounts
                        // can be edited.
                        if (chkAccRanges.Enabled)
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwAccounts, grdvwAccounts.FocusedRowHandle, grdvwAccounts.Columns["FromAcc"], InitNominalAccount());
                        }
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwAccounts.Columns["ToAcc"]))
                {
                    // With an empty FromAcc on lastRowIndex, focus is sent back to the first
                    // column instead of opening the ToAcc lookup.
                    if (grdvwAccounts.GetRowCellValue(lastRowIndex, "FromAcc").ToString().Trim().Trim() == "")
                    {
                        grdvwAccounts.FocusedColumn = grdvwAccounts.VisibleColumns[0];
                        grdvwAccounts.ShowEditor();
                        grdvwAccounts.ClearSelection();
                    }
                    else
                    {
                        if (grdvwAccounts.FocusedColumn == grdvwAccounts.Columns["ToAcc"])
                        {
                            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            this.isPressed = true;
                            this.colname = "ToAcc";
                            this.grdvwAccounts.InvalidateColumnHeader(grdvwAccounts.Columns["ToAcc"]);
                            if (chkAccRanges.Enabled)
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwAccounts, grdvwAccounts.FocusedRowHandle, grdvwAccounts.Columns["ToAcc"], InitNominalAccount());
                            }
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while selecting account range.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Account ranges mouse up
        /// </summary>
        private void grdvwAccounts_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Ends a header button press: clears the flag, swallows the event, and repaints
                // the pressed header so it draws as released.
                if (this.isPressed)
                {
                    this.isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (this.colname != "")
                    {
                        grdvwAccounts.InvalidateColumnHeader(grdvwAccounts.Columns[this.colname]);
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while selecting account range.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Account ranges mouse move
        /// </summary>
        private void grdvwAccounts_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Dragging off a pressed button cancels the press and repaints it as released.
                if (this.colname != "" && this.isPressed && !IsMouseOverHeaderButton(grdvwAccounts.Columns[this.colname]))
                {
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    this.isPressed = false;
                    grdvwAccounts.InvalidateColumnHeader(grdvwAccounts.Columns[this.colname]);
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while selecting account range.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Column filter event
        /// </summary>
        private void grdvwAccounts_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // The focus reset is posted with BeginInvoke so it runs after the filter change
                // has been handled, rather than inside the event.
                this.BeginInvoke(new Action(() =>
                {
                    view.FocusedRowHandle = 0;
                }));
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while selecting account range.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  cboType_SelectedIndexChanged
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets which fields can be edited for each line type; it also runs when setGridColumns
            // loads a saved type.
            try
            {
                if (cboType.SelectedItem.ToString() == "Item")
                {
                    chkAccRanges.Enabled = true;
                    grdvwAccounts.OptionsBehavior.Editable = true;
                    cboLevel.Enabled = true;
                    txtLineText.Enabled = true;
                    txtID.Enabled = true;
                    txtFooterNotes.Enabled = true;
                }
                else if (cboType.SelectedItem.ToString() == "Total") 
                {
                    chkAccRanges.Enabled = false;
                    grdvwAccounts.OptionsBehavior.Editable = false;
                    cboLevel.Enabled = true;
                    txtLineText.Enabled = true;
                    txtID.Enabled = true;  
                    txtFooterNotes.Enabled = true;                   
                }
                else if ((cboType.SelectedItem.ToString() == "Blank Space") || (cboType.SelectedItem.ToString() == "Sign Change"))
                {
                    chkAccRanges.Enabled = false;
                    grdvwAccounts.OptionsBehavior.Editable = false;
                    cboLevel.Enabled = false;
                    cboLevel.SelectedItem = 1;
                    txtLineText.Enabled = false;
                    txtID.Enabled = false;
                    txtFooterNotes.Enabled = false;
                }
                else
                {
                    chkAccRanges.Enabled = false;
                    grdvwAccounts.OptionsBehavior.Editable = false;
                    cboLevel.Enabled = true;
                    txtLineText.Enabled = true;
                    txtID.Enabled = false;
                    txtFooterNotes.Enabled = false;
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while selecting item type.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Check duplicate line number
        /// </summary>
        private void txtLineNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Skips the check when focus is moving to Cancel, so a bad number does not block
                // closing the form.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (!isEditMode)
                {
                    // Non-numeric or empty text makes Convert.ToInt32 throw, which is caught below
                    // and shown as a message.
                    DataRow[] dr = dtLayoutLine.Select("numLineNo=" + Convert.ToInt32(txtLineNo.Text));
                    if (dr != null && dr.Length > 0)
                    {
                        // A match against this line's own stored number is not treated as a
                        // duplicate.
                        if (Convert.ToInt32(txtLineNo.Text) != Convert.ToInt32(drLineDetails["numLineNo"]))
                        {
                            XtraMessageBox.Show("Layout line " + txtLineNo.Text + " already exists.", GlobalVeriables.CompanyName);
                            txtLineNo.Focus(); return;
                        }
                    }
                    // Blocks new line numbers whenever the caller has raised this flag, even if
                    // the number is unique.
                    if (isLineGearterThanSubListItem)
                    {
                        XtraMessageBox.Show("sub list items presents before this line number.\nUse 'Renumber' facility to create empty lines.", GlobalVeriables.CompanyName);
                        txtLineNo.Focus(); return;
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while selecting account range type.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        ///  Moves the focus to the first empty account cell
        /// </summary>
        private void grdvwAccounts_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Keeps account entries contiguous: before an editor opens, focus may jump back to the
            // first gap at or above the focused row.
            int curRowHand;
            DataRow dr;
            try
            {
                curRowHand = this.grdvwAccounts.FocusedRowHandle;
				string curColumn = this.grdvwAccounts.FocusedColumn.FieldName;
                grdvwAccounts.OptionsBehavior.EditorShowMode  = DevExpress.Utils.EditorShowMode.MouseUp;
                // Rows 0..focused are scanned. Example: row 0 full, row 1 empty, user clicks row
                // 4; row 1 has an empty FromAcc, so focus moves to row 1, first column.
                for (int i = 0; i <= curRowHand; i++)
                {
                    dr = this.grdvwAccounts.GetDataRow(i);
                    //Are the current selected row and the FromAcc-column or the account not empty? 
                    //then leave function, because focus must not change to the ToAcc-column
                    if ((curRowHand == i && curColumn == "FromAcc") || (curRowHand == i && dr["FromAcc"].ToString().Trim() != ""))
                    {
                        return;
                    }
                    //Current row FromAcc is empty? then select exactly this first empty cell
                    else if (dr["FromAcc"].ToString() == "")
                    {
                        this.grdvwAccounts.FocusedRowHandle = i;
						this.grdvwAccounts.FocusedColumn = this.grdvwAccounts.VisibleColumns[0];
                        grdvwAccounts.ShowEditor();
                        grdvwAccounts.ClearSelection();
                        break;
                    }
                    //Current row ToAcc is empty? then select exactly this first empty cell
                    else if (chkAccRanges.Checked && dr["ToAcc"].ToString() == "")
                    {
                        this.grdvwAccounts.FocusedRowHandle = i;
						this.grdvwAccounts.FocusedColumn = this.grdvwAccounts.VisibleColumns[1];
                        grdvwAccounts.ShowEditor();
                        grdvwAccounts.ClearSelection();
                        break;
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while setting grid details.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }       

        /// <summary>
        ///  On id leave
        /// </summary>
        private void txtID_Leave(object sender, EventArgs e)
        {
            try
            {
                DataRow[] dr;
                // An empty ID or an empty layout table skips the lookup and leaves the footnote
                // text as typed.
                if (txtID.Text != "" && dtLayoutLine.Rows.Count > 0)
                {
                    // The first layout line with this footnote ID supplies the text, so lines
                    // sharing an ID start with the same footnote.
                    dr = dtLayoutLine.Select("strFooteNoteID='" + txtID.Text + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        txtFooterNotes.Text = dr[0]["strFooteNoteText"].ToString();
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while validating footer note id.", GlobalVeriables.CompanyName); return;
            }
            finally { this.Cursor = Cursors.Default; }
        }
        #endregion Private Methods
    }
}
