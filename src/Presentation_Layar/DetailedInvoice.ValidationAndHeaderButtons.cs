/*
 * Runs the invoice entry form's keyboard shortcuts, grid cell and header-box validation, clickable
 * lookup buttons drawn into grid column headers, and grid layout saving. The header buttons work
 * as a small state machine: CustomDrawColumnHeader paints them through objMasterAcc, and MouseDown
 * hit-tests them with IsMouseOverHeaderButton. MouseDown then records the pressed column in
 * colname and isPressed and opens the lookup via DoClickHeaderButton, while MouseMove and MouseUp
 * clear that pressed state and repaint the header. Shared form state read here includes
 * IsEditMode, analysisFlag, isLinkedToNL, AnalName, AnalLenth and MaxPeriodNo. Most handlers catch
 * every exception and show a message instead of letting it escape the UI event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region "Control Declaration\Events"
        //Save and Exit Keys
        private void DetailedInvoice_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // closingForm records whether the exit branch was entered, so the catch below can
            // report whether closing or saving failed.
            int closingForm = 0;
            try
            {
                // The exit and save shortcuts are stored as strings in global settings and parsed
                // to key codes on every key press. A value that does not parse throws into the
                // catch with closingForm still 0.
                if ((int)e.KeyCode == int.Parse(DataAccess.GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    // The default button is No (Button2), so pressing Enter on the prompt keeps
                    // the form open. Only an explicit Yes runs the finish handler.
                    if (((DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) == DialogResult.Yes))
                    { btnFinish_Click(sender, e); }
                }
                // This check runs after the exit check and is not in an else, so both checks are
                // evaluated for each key. The save shortcut is ignored while IsEditMode is true.
                if ((int)e.KeyCode == int.Parse(DataAccess.GlobalVeriables.Save) && (IsEditMode == false))
                { btnSave_Click(sender, e); }
            }
            catch (Exception)
            {
                if (closingForm == 1)
                { DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName); }
                else
                { DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", DataAccess.GlobalVeriables.CompanyName); }
            }
        }
        //Linked Account Codes validating based on ModuleType
        private void grdvwSalesInvoice_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // The cast below is only attempted when the event comes from a GridView. A null or
                // whitespace-only value passes validation untouched, so blank cells are always
                // allowed.
                if (sender is GridView)
                {
                    // Check empty cell
                    if (e.Value != null)
                    {
                        bool invalid = false;
                        // Invalid value has been entered. Prevent this cell from receiving focus.
                        string data = "";
                        // The row handle and column are captured now because the deferred
                        // focus-restore delegates below run later, when focus may already have
                        // moved.
                        int rowHandle = ((GridView)sender).FocusedRowHandle;
                        DevExpress.XtraGrid.Columns.GridColumn focusedColumn = ((GridView)sender).FocusedColumn;
                        data = e.Value.ToString().Trim();
                        if (data != "")
                        {
                            // Each lookup column is checked against its own master table. In every
                            // case a false result in invalid rejects the edit: e.Valid is set to
                            // false and the focus restore is queued.
                            switch (((GridView)sender).FocusedColumn.FieldName)
                            {
                                case "NL A/C":
                                    invalid = objCheck.CheckCode(data, "tblAccountMaster", "strNLAccCode", "NLAccount");
                                    if (!invalid)
                                    {
                                        e.Valid = false;
                                        // BeginInvoke posts the delegate to the message queue, so
                                        // it runs after this handler returns and the grid has
                                        // acted on e.Valid = false. It then puts focus back on the
                                        // same cell and reopens its editor.
                                        BeginInvoke(new MethodInvoker(delegate()
                                        {
                                            ((GridView)sender).FocusedRowHandle = rowHandle;
                                            ((GridView)sender).FocusedColumn = focusedColumn;
                                            ((GridView)sender).ShowEditor();
                                        }));
                                    }
                                    break;
                                case "NL Anal.":
                                    // The quick IsExist query runs first. CheckCode is consulted
                                    // only when that query finds nothing and the length is
                                    // correct.
                                    invalid = objSLPLProp.IsExist("select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + data.Replace("'", "''") + "'");
                                    // The length test takes priority over existence. For example,
                                    // with AnalLenth 4, entering "AB" shows the length message and
                                    // rejects the edit even if "AB" exists in the table.
                                    if (data.Length != AnalLenth)
                                    {
                                        XtraMessageBox.Show("Invalid nominal analysis code length.Length should be " + AnalLenth.ToString() + ".", DataAccess.GlobalVeriables.CompanyName);
                                        e.Valid = false;
                                        BeginInvoke(new MethodInvoker(delegate()
                                        {
                                            ((GridView)sender).FocusedRowHandle = rowHandle;
                                            ((GridView)sender).FocusedColumn = focusedColumn;
                                            ((GridView)sender).ShowEditor();
                                        }));
                                    }
                                    else if (!invalid)
                                    {
                                        invalid = objCheck.CheckCode(data, "tblNlAnalysisMaster", "strAnalCode", "NLAnal");
                                        if (!invalid)
                                        {
                                            e.Valid = false;
                                            BeginInvoke(new MethodInvoker(delegate()
                                            {
                                                ((GridView)sender).FocusedRowHandle = rowHandle;
                                                ((GridView)sender).FocusedColumn = focusedColumn;
                                                ((GridView)sender).ShowEditor();
                                            }));
                                        }
                                    }
                                    break;
                                case "Product Group":
                                    // AnalType is set on objCheck before CheckCode runs, "PG" here
                                    // and "LA" for the secondary analysis column below, so the
                                    // same analysis tables are checked with different types. If
                                    // ModuleType is neither PL nor SL, no check runs, invalid
                                    // stays false and the value is rejected.
                                    objCheck.AnalType = "PG";
                                    if (DataAccess.GlobalVeriables.ModuleType == "PL")
                                    {
                                        invalid = objCheck.CheckCode(data, "tblPLAnalMaster", "strAnalCode", "Anal");
                                    }
                                    else
                                    {
                                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                                        {
                                            invalid = objCheck.CheckCode(data, "tblSLAnalMaster", "strAnalCode", "Anal");
                                        }
                                    }
                                    if (!invalid)
                                    {
                                        e.Valid = false;
                                        BeginInvoke(new MethodInvoker(delegate()
                                        {
                                            ((GridView)sender).FocusedRowHandle = rowHandle;
                                            ((GridView)sender).FocusedColumn = focusedColumn;
                                            ((GridView)sender).ShowEditor();
                                        }));
                                    }
                                    break;
                                case "VAT":
                                    invalid = objCheck.CheckCode(data, "tblVatMaster", "strVATCode", "VAT");
                                    if (!invalid)
                                    {
                                        e.Valid = false;
                                        BeginInvoke(new MethodInvoker(delegate()
                                        {
                                            ((GridView)sender).FocusedRowHandle = rowHandle;
                                            ((GridView)sender).FocusedColumn = focusedColumn;
                                            ((GridView)sender).ShowEditor();
                                        }));
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // AnalName is a runtime field, not a constant, so it cannot be a case
                            // label in the switch above and is tested separately here. If
                            // ModuleType is neither PL nor SL, invalid keeps the value left by the
                            // switch, which is false for this column, so the entry is rejected.
                            if (((GridView)sender).FocusedColumn.FieldName == AnalName)
                            {
                                objCheck.AnalType = "LA";
                                if (DataAccess.GlobalVeriables.ModuleType == "PL")
                                {
                                    invalid = objCheck.CheckCode(data, "tblPLAnalMaster", "strAnalCode", "Anal");
                                }
                                else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                                {
                                    invalid = objCheck.CheckCode(data, "tblSLAnalMaster", "strAnalCode", "Anal");
                                }
                                if (!invalid)
                                {
                                    e.Valid = false;
                                    BeginInvoke(new MethodInvoker(delegate()
                                    {
                                        ((GridView)sender).FocusedRowHandle = rowHandle;
                                        ((GridView)sender).FocusedColumn = focusedColumn;
                                        ((GridView)sender).ShowEditor();
                                    }));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the lookups ends here with only a message. e.Valid is left as
                // it was at that point, so the edit may still be accepted.
                XtraMessageBox.Show("An error occurred while validating grid details.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //Checks the Mouse point is on Header
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                // Control.MousePosition is in screen coordinates, so it is converted to grid
                // client coordinates before hit-testing. The result is true only when the pointer
                // is in the column header panel, over the given column, and inside the button
                // rectangle that objMasterAcc derives from that header's bounds.
                Point p = grdSalesInovice.PointToClient(Control.MousePosition);
                GridHitInfo hitInfo = grdvwSalesInvoice.CalcHitInfo(p);
                if (hitInfo.InColumnPanel && hitInfo.Column == col)
                {
                    Rectangle colbounds = objMasterAcc.GetColumnHeaderBounds(grdvwSalesInvoice, hitInfo.Column);
                    Rectangle r = objMasterAcc.GetButtonBoundsByHeaderBounds(colbounds);
                    if (r.Contains(p)) return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Exceptions are rethrown, so each mouse handler that calls this method reports
                // the failure through its own catch.
                throw;
            }
        }
        //Focus Out Event
        private void grdvwSalesInvoice_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // The focused row handle is kept in lastRowIndex when the grid loses focus, so
                // other form code can still see which row was active.
                lastRowIndex = grdvwSalesInvoice.FocusedRowHandle;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //Draw Column Header
        private void grdvwSalesInvoice_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // analysisFlag selects the analysis header buttons to draw: "P" draws Product
                // Group only, "S" draws only the AnalName column, and any other value, such as
                // "B", draws both. NL A/C and NL Anal. get buttons only when isLinkedToNL is true,
                // and VAT always gets one.
                if (IsEditMode == false)//this activity should not do in edit mode because it checking Grid event is locked in edit mode....(because some time edit mode may not be in sync with mode variable)
                {
                    if (analysisFlag == "P")
                    {
                        objMasterAcc.DrawColumnsHeader("Product Group", grdSalesInovice, grdvwSalesInvoice, e);
                    }
                    else if (analysisFlag == "S")
                    {
                        objMasterAcc.DrawColumnsHeader(AnalName, grdSalesInovice, grdvwSalesInvoice, e);
                    }
                    else
                    {
                        objMasterAcc.DrawColumnsHeader("Product Group", grdSalesInovice, grdvwSalesInvoice, e);
                        objMasterAcc.DrawColumnsHeader(AnalName, grdSalesInovice, grdvwSalesInvoice, e);
                    }
                    if (isLinkedToNL == true)
                    {
                        objMasterAcc.DrawColumnsHeader("NL A/C", grdSalesInovice, grdvwSalesInvoice, e);
                        objMasterAcc.DrawColumnsHeader("NL Anal.", grdSalesInovice, grdvwSalesInvoice, e);
                    }
                    objMasterAcc.DrawColumnsHeader("VAT", grdSalesInovice, grdvwSalesInvoice, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //Mouse of Grid
        private void grdvwSalesInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                #region "When Anal. Type is P"
                // The header buttons are tested in a fixed order: Product Group, secondary
                // analysis, NL A/C, NL Anal., then VAT. The first hit wins, through return or
                // else-if. The two analysis columns are only tested when analysisFlag enables them
                // ("B" enables both).
                if (analysisFlag == "P" || analysisFlag == "B")
                {
                    if (IsMouseOverHeaderButton(grdvwSalesInvoice.Columns["Product Group"]))
                    {
                        // A button click on a column that is not yet focused only focuses that
                        // column and opens its editor. The lookup opens on a click made while the
                        // column is already focused.
                        if (grdvwSalesInvoice.FocusedColumn == grdvwSalesInvoice.Columns["Product Group"])//This "if" is to process only if the focusecolumn is current column
                        {
                            // Marking the DX mouse args as handled stops the grid's own processing
                            // of this header click. isPressed and the header invalidation make the
                            // custom draw repaint the button in its pressed state.
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            isPressed = true;
                            grdvwSalesInvoice.InvalidateColumnHeader(grdvwSalesInvoice.Columns["Product Group"]);
                            // The focused row handle tells DoClickHeaderButton which row receives
                            // the chosen value. The last argument is produced by this form's Init
                            // helper for the column.
                            objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["Product Group"], InitProductGroup());
                        }
                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["Product Group"];
                        grdvwSalesInvoice.ShowEditor();
                        return;
                    }
                }
                #endregion
                #region "When Anal. Type is S"
                if (analysisFlag == "S" || analysisFlag == "B")
                {
                    if (IsMouseOverHeaderButton(grdvwSalesInvoice.Columns[AnalName]))
                    {
                        if (grdvwSalesInvoice.FocusedColumn == grdvwSalesInvoice.Columns[AnalName])//This "if" is to process only if the focusecolumn is current column
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            isPressed = true;
                            // colname names the column whose button is pressed, so MouseMove and
                            // MouseUp know which header to repaint. This branch, and the NL and
                            // VAT branches, set it.
                            colname = AnalName;
                            grdvwSalesInvoice.InvalidateColumnHeader(grdvwSalesInvoice.Columns[AnalName]);
                            objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns[AnalName], InitSecondaryAnal());
                        }
                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[AnalName];
                        grdvwSalesInvoice.ShowEditor();
                        return;
                    }
                }
                #endregion
                #region "NL and VAT Columns"
                    // Unlike the analysis buttons, the NL A/C, NL Anal. and VAT buttons are
                    // hit-tested on every mouse down, whatever the value of isLinkedToNL.
                    if (IsMouseOverHeaderButton(grdvwSalesInvoice.Columns["NL A/C"]))
                    {
                        if (grdvwSalesInvoice.FocusedColumn == grdvwSalesInvoice.Columns["NL A/C"])//This "if" is to process only if the focusecolumn is current column
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            isPressed = true;
                            colname = "NL A/C";
                            grdvwSalesInvoice.InvalidateColumnHeader(grdvwSalesInvoice.Columns["NL A/C"]);
                            objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["NL A/C"], InitNominalAccount());
                        }
                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                        grdvwSalesInvoice.ShowEditor();
                    }
                    else if (IsMouseOverHeaderButton(grdvwSalesInvoice.Columns["NL Anal."]))
                    {
                        // An NL analysis code is only offered once the focused row has an NL
                        // account code. A blank account sends focus to the NL A/C cell instead of
                        // opening the analysis lookup.
                        string nam = grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL A/C").ToString().Trim();
                        if (nam == "")
                        {                         
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                                grdvwSalesInvoice.ShowEditor();
                                grdvwSalesInvoice.ClearSelection();
                        }
                        else
                        {
                            if (grdvwSalesInvoice.FocusedColumn == grdvwSalesInvoice.Columns["NL Anal."])//This "if" is to process only if the focusecolumn is current column
                            {
                                DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                                isPressed = true;
                                colname = "NL Anal.";
                                grdvwSalesInvoice.InvalidateColumnHeader(grdvwSalesInvoice.Columns["NL Anal."]);
                                objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["NL Anal."], InitNominalAnalysis());
                            }
                            grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL Anal."];
                            grdvwSalesInvoice.ShowEditor();
                        }
                    }
                    else if (IsMouseOverHeaderButton(grdvwSalesInvoice.Columns["VAT"]))
                    {
                        // The VAT lookup needs an NL account first only when the invoice is linked
                        // to NL. Without that link, the VAT button works on a row with a blank NL
                        // A/C.
                        string nam = grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL A/C").ToString();
                        if (isLinkedToNL == true && nam.Trim()=="")
                        {
                            grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                            grdvwSalesInvoice.ShowEditor();
                            grdvwSalesInvoice.ClearSelection();
                        }
                        else
                        {

                            if (grdvwSalesInvoice.FocusedColumn == grdvwSalesInvoice.Columns["VAT"])//This "if" is to process only if the focusecolumn is current column
                            {
                                DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                                isPressed = true;
                                colname = "VAT";
                                grdvwSalesInvoice.InvalidateColumnHeader(grdvwSalesInvoice.Columns["VAT"]);
                                objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["VAT"], InitVat());
                            }
                            grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["VAT"];
                            grdvwSalesInvoice.ShowEditor();
                        }
                    }
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //Mouse Up Evert ON Grid/Header
        private void grdvwSalesInvoice_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // An empty colname means no header button press has been recorded, so nothing is
                // done.
                if (colname != "")
                {
                    // This branch fires only when the button is released away from the pressed
                    // button. It clears the pressed state, repaints the header, and returns focus
                    // and the editor to that column. A release over the button leaves isPressed
                    // set.
                    if (isPressed && !IsMouseOverHeaderButton(grdvwSalesInvoice.Columns[colname]))
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = false;
                        grdvwSalesInvoice.InvalidateColumnHeader(grdvwSalesInvoice.Columns[colname]);
                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[colname];
                        grdvwSalesInvoice.ShowEditor();
                    }
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //Mouse move on GridbeYond Current Column
        private void grdvwSalesInvoice_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Any mouse movement while a button is pressed cancels the pressed state and
                // repaints the header. So MouseUp's restore branch only runs if no move event
                // arrived between press and release.
                if (isPressed)
                {
                    isPressed = false;//Changed for Normal Cell Click
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "") { grdvwSalesInvoice.InvalidateColumnHeader(grdvwSalesInvoice.Columns[colname]); }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //This binds Acount Code in Account\Bank Account
        private void txtAccount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // One handler serves both txtAccount and txtBankAccount and switches on the
                // sender's control name. Empty text skips all checks. e.Cancel is never set in
                // either case, so this handler never holds focus in the box; it refocuses the box
                // after opening a lookup instead.
                bool invalid=false;
                string searchtext = "";
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                if (txt.Text != "")
                {
                    searchtext = txt.Text.Trim();
                    string name = txt.Name;
                    switch (name)
                    {
                        case "txtAccount":
                            // Purchase (PL) and sales (SL) modules keep accounts in different
                            // customer tables. With any other ModuleType no query runs, invalid
                            // stays false, and the find dialog opens.
                            if (DataAccess.GlobalVeriables.ModuleType == "PL")
                            {
                                // Single quotes in the typed code are doubled so the value fits
                                // inside the SQL string literal.
                                invalid = objSLPLProp.IsExist("select * from tblPLCustomerMaster where strCustCode='" + searchtext.Replace("'", "''") + "'");
                            }
                            else
                            {
                                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                                { 
                                    invalid = objSLPLProp.IsExist("select * from tblCustomerMaster where strCustCode='" + searchtext.Replace("'", "''") + "'"); 
                                }
                            }
                            if (invalid == false)
                            {
                                // The find dialog takes its starting text from the global
                                // searchItem. It is set just before the dialog opens and cleared
                                // right after, so it cannot leak into a later search.
                                DataAccess.GlobalVeriables.searchItem = searchtext;
                                btnFindAccount_Click(sender, e);
                                txtAccount.Focus();
                                DataAccess.GlobalVeriables.searchItem = "";
                                break;
                            }
                            else
                            {
                                if (invalid == true)
                                {
                                    string SqlStr = "";
                                    DataSet ds = null;
                                    if (DataAccess.GlobalVeriables.ModuleType == "PL")
                                    {
                                        SqlStr = "select * from tblPLCustomerMaster where strCustCode='" + searchtext.Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                                        {
                                            SqlStr = "select * from tblCustomerMaster where strCustCode='" + searchtext.Replace("'", "''") + "'";
                                        }
                                    }
                                    // The account row is fetched again to read its delivery-only
                                    // flag. A found account is accepted unless that flag is set.
                                    ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, SqlStr);
                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                    {
                                        // A database null converts to an empty string with
                                        // ToString, so the empty-string test keeps
                                        // Convert.ToBoolean from being called on a null flag. An
                                        // account whose flag is set is refused, and the find
                                        // dialog is reopened with the typed code.
                                        if (ds.Tables[0].Rows[0]["fIsOnlyDelivery"].ToString() != "" && Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsOnlyDelivery"]) == true)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Account is Delivery only account. \nTransaction can not be posted.", DataAccess.GlobalVeriables.CompanyName);
                                            DataAccess.GlobalVeriables.searchItem = searchtext;
                                            btnFindAccount_Click(sender, e);
                                            txtAccount.Focus();
                                            DataAccess.GlobalVeriables.searchItem = "";
                                        }
                                    }
                                }
                            }
                            break;                        
                        case "txtBankAccount":
                            // Bank accounts are looked up in the NL account master whatever the
                            // module. An unknown code opens the bank account finder seeded with
                            // the typed text.
                            invalid = objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + searchtext.Replace("'", "''") + "'");                                                       
                            if(invalid==false)
                            {
                                DataAccess.GlobalVeriables.searchItem = searchtext;
                                btnBankAcc_Click(sender, e);
                                txtBankAccount.Focus();
                                DataAccess.GlobalVeriables.searchItem = "";
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //Period Validation
        private void txtPeriod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The first two characters are read as the period number once the text is longer
                // than two characters. Exceeding MaxPeriodNo sets e.Cancel, but the checks below
                // still run.
                if (txtPeriod.Text != "" && txtPeriod.Text.Length > 2)
                {
                    string _str = txtPeriod.Text;
                    _str = _str.Substring(0, 2);
                    if (MaxPeriodNo < Convert.ToInt32(_str))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company.", DataAccess.GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }

                    // The full checks need text of exactly seven characters, in the form PP/YYYY.
                    // For example, "03/" followed by a four-digit year gives pno 3, and the year
                    // is read from the four characters after the slash. Non-numeric parts make
                    // Convert.ToInt32 throw, which ends in the generic period-validation message.
                    if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                    {
                        int pno = 0;
                        int year = 0;
                        StockProperties objStockProps = new StockProperties();
                        POPProperties objPOPProps = new POPProperties();
                        DataSet ds = null;
                        // The posting rules come from the module's own settings. ds is only
                        // assigned for PL or SL.
                        if (DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            ds = objPOPProps.getPLSettings();
                        }
                        else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            ds = objStockProps.getSLSettings();
                        }

                        pno = Convert.ToInt32(txtPeriod.Text.Substring(0, 2));
                        year = Convert.ToInt32(txtPeriod.Text.Substring((txtPeriod.Text.IndexOf('/') + 1), 4));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // When future posting is disallowed, a later period in the current NL
                            // year, or any later year, is rejected. For example, with current
                            // period 6, period 7 of the same year is refused, and so is period 1
                            // of the next year.
                            if ((Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsAllowFuturePost"]) == false))
                            {
                                if ((pno > Convert.ToInt32(ds.Tables[0].Rows[0]["sngCrntPeriod"]) && year == Convert.ToInt32(ds.Tables[0].Rows[0]["sngNLYearNo"]))
                                    || year > Convert.ToInt32(ds.Tables[0].Rows[0]["sngNLYearNo"]))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Posting to future period is not allowed.", DataAccess.GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    // These rejections return without setting e.Cancel. They rely
                                    // on selecting the text and calling Focus to send the user
                                    // back to the box.
                                    return;
                                }
                            }
                            // The previous-period rule mirrors the future one: an earlier period
                            // in the current NL year, or any earlier year, is rejected when
                            // fIsAllowPrevPost is false.
                            if ((Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsAllowPrevPost"]) == false))
                            {
                                if ((pno < Convert.ToInt32(ds.Tables[0].Rows[0]["sngCrntPeriod"]) && year == Convert.ToInt32(ds.Tables[0].Rows[0]["sngNLYearNo"]))
                                    || year < Convert.ToInt32(ds.Tables[0].Rows[0]["sngNLYearNo"]))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Posting to previous period is not allowed.", DataAccess.GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    return;
                                }
                            }
                        }

                        string sql = "Select * from tblNlOptions";
                        DataSet dsNlOptions = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sql);
                        // A period above the NL options' period count is invalid, and period 00 is
                        // always invalid, even when tblNlOptions has no rows.
                        if ((dsNlOptions.Tables[0].Rows.Count > 0 && pno > Convert.ToInt32(dsNlOptions.Tables[0].Rows[0]["intNoOfPeriods"])) || pno == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", DataAccess.GlobalVeriables.CompanyName);
                            txtPeriod.SelectAll();
                            txtPeriod.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //When Tab or Enter key pressed
        private void grdvwSalesInvoice_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Tab and Enter first open the editor on the focused cell. e.Handled stays false,
                // so the grid still applies its own key handling.
                if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                   ((GridView)sender).ShowEditor();
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, DataAccess.GlobalVeriables.CompanyName);
            }
        }
        //Save Grid Layout
        private void grdvwSalesInvoice_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it is restored even when
                // saving fails.
                this.Cursor = Cursors.WaitCursor;
                // While isFromAddNewFun is true, column moves do not trigger a layout save.
                if (isFromAddNewFun == false)
                { saveLayout(); }
            }
            catch (Exception)
            { XtraMessageBox.Show("An error occurred while saving grid layout.", DataAccess.GlobalVeriables.CompanyName); }
            finally
            { this.Cursor = Cursors.Default; }
        }
        #endregion
    }
}
