/*
 * Handles the journal grid's mouse and key interaction, cell validation, layout persistence, line
 * insertion and report building for the VAT journal form. Header-button clicks on the A/C,
 * Analysis and VATCode columns, and the configured search key, all open a lookup through
 * objMasterAcc.DoClickHeaderButton with a matching data source. MouseDown, MouseMove and MouseUp
 * share the isPressed flag and the colname field to draw a header as pressed and then release it.
 * ValidatingEditor checks typed codes against the database, can offer to create missing accounts
 * or analysis codes, and puts focus back on a cell that fails. Shortcut keys are compared as
 * integer key codes parsed from strings held in GlobalVeriables.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.IO;
using FastReport;
using FastReport.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {
        #region Events

        /// <summary>
        /// Opens the lookup for a code column when its header button is clicked. For Analysis and
        /// VATCode the row must already have an A/C value; without one, focus jumps to the first
        /// visible column so the account can be entered first.
        /// </summary>
        private void grdvwJournal_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                //For Account Code Gridlookup Selection
                if (IsMouseOverHeaderButton(grdvwJournal.Columns["A/C"]))
                {

                    // Opens the editor on whichever column has focus; the lookup below follows
                    // only when that column is A/C.
                    grdvwJournal.ShowEditor();
                    if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["A/C"])
                    {
                        // Marking the event handled stops the grid's default processing of this
                        // header click, and isPressed keeps the header drawn pressed until MouseUp
                        // or MouseMove clears it.
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;

                        //To make the button pressed
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns["A/C"]);

                        //This function is defined in bussiness logic layer
                        objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["A/C"], InitData());
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwJournal.Columns["Analysis"]))
                {
                    // An empty A/C means no account has been chosen yet, so the analysis lookup is
                    // not offered.
                    string strCode = grdvwJournal.GetRowCellValue(grdvwJournal.FocusedRowHandle, "A/C").ToString().Trim();
                    if (strCode == "")
                    {
                        grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                        grdvwJournal.ShowEditor();
                        grdvwJournal.ClearSelection();

                    }
                    else if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["Analysis"])
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        // colname records which header is drawn pressed, so MouseUp and MouseMove
                        // know which column header to repaint.
                        colname = "Analysis";

                        //To make the button pressed
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns["Analysis"]);

                        //This function is defined in bussiness logic layer
                        objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["Analysis"], InitDataForAnalysis());
                    }



                }
                else if (IsMouseOverHeaderButton(grdvwJournal.Columns["VATCode"]))
                {
                    // Same guard as the Analysis branch: a VAT code lookup is offered only once
                    // the row has an account.
                    string strCode = grdvwJournal.GetRowCellValue(grdvwJournal.FocusedRowHandle, "A/C").ToString().Trim();
                    if (strCode == "")
                    {
                        grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                        grdvwJournal.ShowEditor();
                        grdvwJournal.ClearSelection();

                    }
                    else if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["VATCode"])
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "VATCode";

                        //To make the button pressed
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns["VATCode"]);

                        //This function is defined in bussiness logic layer
                        objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["VATCode"], InitLookUpForVatCode());
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Releases the pressed state set in MouseDown and repaints the recorded header so it draws
        /// unpressed. The event is consumed only when a press was in progress.
        /// </summary>
        private void grdvwJournal_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Cancels the pressed look as soon as the pointer moves off the header button while a
        /// press is active, so releasing elsewhere does not leave the header drawn pressed.
        /// </summary>
        private void grdvwJournal_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if ((colname != "" && isPressed) && (!(IsMouseOverHeaderButton(grdvwJournal.Columns[colname]))))
                {
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns[colname]);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the value being committed in the focused cell, choosing the check by the
        /// column's field name. Whenever a check fails, e.Valid is set to false and restoring focus
        /// is queued with BeginInvoke, so it runs after the grid has finished its own validation
        /// handling.
        /// </summary>
        private void grdvwJournal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                #region Before validating the DATA

                bool isValid = false;
                string SqlQuery = "";

                GridView view = sender as GridView;
                if (view != null)
                {
                    string strTemp = "";

                    // The row handle and column are captured now because the deferred lambdas
                    // below run later, when focus may have moved; they put the editor back on this
                    // exact cell.
                    int FocusedRowHandle = view.FocusedRowHandle;
                    GridColumn FocusedColumn = view.FocusedColumn;

                    if (e.Value != null)
                    {
                        strTemp = e.Value.ToString().Trim();
                    }
                    else
                    {
                        strTemp = "";
                    }


                    // Only non-blank input is checked; a blank cell is accepted as it is.
                    if (strTemp != "")
                    {

                        switch (view.FocusedColumn.FieldName)
                        {
                            #region NL Account Changed
                            // An account code is first checked for existence in tblAccountMaster.
                            // If it is missing, the user may create it. If it exists, it must also
                            // pass the currency filter further down.
                            case "A/C":
                                isValid = objCheck.CheckCode(strTemp, "tblAccountMaster", "strNLAccCode", "NLAccount");
                                if (isValid == false)
                                {
                                    // The add-account dialog is modal, so when ShowDialog returns,
                                    // the static IsAccAdded flag shows whether an account was
                                    // created.
                                    AddNLAccount objacc = new AddNLAccount();
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Account '" + strTemp + "' does not exist.\n Create new?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        objacc.OtherFormAccNo = strTemp;
                                        objacc.IsOtherForm = true;
                                        objacc.ShowDialog();
                                    }
                                    // If the user declined or closed the dialog without adding an
                                    // account, the cell stays invalid and the editor is reopened
                                    // on it.
                                    if (AddNLAccount.IsAccAdded == false)
                                    {
                                        e.Valid = false; this.BeginInvoke(new Action(() =>
                                            {
                                                view.FocusedRowHandle = FocusedRowHandle;
                                                view.FocusedColumn = FocusedColumn;
                                                view.ShowEditor();
                                            }));
                                    }
                                    else
                                    {
                                        // After a new account is added, an open NominalAccountList
                                        // form is refreshed so it lists the new account. The loop
                                        // stops at the first match.
                                        foreach (Form frm in Application.OpenForms)
                                        {
                                            if (frm.Name == "NominalAccountList")
                                            {
                                                NominalAccountList objList = (NominalAccountList)frm;
                                                objList.BindAccSummary();
                                                break;
                                            }
                                        }
                                    }
                                    // The static flag is reset so the next validation does not see
                                    // a stale success from this one.
                                    AddNLAccount.IsAccAdded = false;
                                }
                                else
                                {
                                    // With a currency entered, allowed accounts are those held in
                                    // the host currency or in that currency. Without one, every
                                    // non-mirror account is allowed. For example, with 'USD'
                                    // entered, an account held in EUR fails unless EUR is the host
                                    // currency.
                                    if (txtCurrency.Text != "")
                                    {
                                        SqlQuery = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where (strCurCode = (select strHostCurCode from tblNlOptions) OR strCurCode = @CurCode) and fIsMirrorAcc = 0 ";
                                    }
                                    else
                                    {
                                        SqlQuery = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where fIsMirrorAcc = 0";
                                    }

                                    // @CurCode is passed in both cases; the query without a
                                    // currency filter simply does not refer to it.
                                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SqlQuery, new SqlParameter("@CurCode", txtCurrency.Text));

                                    // DataTable.Select takes a filter expression, so single quotes
                                    // in the code are doubled to keep the literal intact. For
                                    // example, AB'1 becomes 'AB''1'.
                                    if (ds.Tables[0].Select("Code = " + "'" + strTemp.Replace("'", "''") + "'").Length == 0)
                                    {
                                        // isForeignAcc picks the wording. When it is set, the
                                        // rejection is described as mixing foreign currencies;
                                        // otherwise it is described as a foreign account in a
                                        // normal transaction.
                                        if (isForeignAcc == true)
                                        {
                                            XtraMessageBox.Show("Can not entered multiple foreign currencies in transaction.", GlobalVeriables.CompanyName);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("Foreign currency account not permissible in normal transaction.", GlobalVeriables.CompanyName);
                                        }

                                        e.Valid = false; this.BeginInvoke(new Action(() =>
                                            {
                                                view.FocusedRowHandle = FocusedRowHandle;
                                                view.FocusedColumn = FocusedColumn;
                                                view.ShowEditor();

                                            }));
                                    }
                                }
                                break;
                            #endregion

                            #region Analysis code changed
                            // The length check comes before the existence result is used, so a
                            // code of the wrong length is refused without offering creation. For
                            // example, with AnalLenth 4, 'AB1' is refused for its length, while
                            // 'AB12' goes on to the existence check.
                            case "Analysis":
                                if (strTemp != "")
                                {
                                    // Single quotes are doubled because the code is embedded
                                    // directly in the SQL text.
                                    SqlQuery = "select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + strTemp.Replace("'", "''") + "'";
                                    isValid = objSLPLProp.IsExist(SqlQuery);
                                    if (strTemp.Length != AnalLenth)
                                    {
                                        XtraMessageBox.Show("Invalid nominal analysis code length." + "Length should be " + AnalLenth + ".", GlobalVeriables.CompanyName);
                                        e.Valid = false; this.BeginInvoke(new Action(() =>
                                            {
                                                view.FocusedRowHandle = FocusedRowHandle;
                                                view.FocusedColumn = FocusedColumn;
                                                view.ShowEditor();

                                            }));
                                    }
                                    else if (isValid == false)
                                    {
                                        // Works like the account branch: a modal AnalysisCode
                                        // dialog can create the missing code, and its static
                                        // IsAccAdded flag decides whether the cell is accepted.
                                        AnalysisCode analcode = new AnalysisCode();
                                        if (XtraMessageBox.Show("Analysis code '" + strTemp + "' does not exist.\n Create new?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            analcode.OtherFormAccNo = strTemp;
                                            analcode.IsOtherForm = true;
                                            analcode.ShowDialog();
                                        }
                                        if (AnalysisCode.IsAccAdded == false)
                                        {
                                            e.Valid = false; this.BeginInvoke(new Action(() =>
                                                {
                                                    view.FocusedRowHandle = FocusedRowHandle;
                                                    view.FocusedColumn = FocusedColumn;
                                                    view.ShowEditor();
                                                }));
                                        }
                                        // Reset so a later validation starts from a false flag.
                                        AnalysisCode.IsAccAdded = false;
                                    }
                                }
                                break;
                            #endregion

                            #region VatCode Changed
                            // VAT codes are only checked for existence in tblVatMaster; unlike
                            // accounts and analysis codes, no creation is offered.
                            case "VATCode":
                                isValid = objCheck.CheckCode(strTemp, "tblVatMaster", "strVATCode", "VAT");
                                if (isValid == false)
                                {
                                    e.Valid = false; this.BeginInvoke(new Action(() =>
                                        {
                                            view.FocusedRowHandle = FocusedRowHandle;
                                            view.FocusedColumn = FocusedColumn;
                                            view.ShowEditor();
                                        }));
                                }
                                break;
                            #endregion

                            #region Debit Changed
                            case "Debit":
                                if (strTemp == "")
                                {
                                    e.Value = "0.00";
                                }
                                break;
                            #endregion

                            #region Credit Changed
                            case "Credit":
                                if (strTemp == "")
                                {
                                    e.Value = "0.00";
                                }
                                break;
                            #endregion
                        }
                    }
                }

                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles grid shortcut keys, comparing each as an integer key code parsed from a
        /// GlobalVeriables string. The search key opens the lookup for the focused code column, and
        /// the repeat keys copy values from the row directly above. Both are ignored while
        /// IsEditMode is true.
        /// </summary>
        private void grdJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // GetDataRow returns null when the focused handle has no data row, and in that
                // case the search key does nothing.
                DataRow dr = grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle);
                if (dr != null && (int)e.KeyCode == int.Parse(GlobalVeriables.Search) && IsEditMode == false)
                {
                    #region Accounts
                    if (grdvwJournal.FocusedColumn.FieldName == "A/C")
                    {
                        grdvwJournal.ShowEditor();
                        if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["A/C"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["A/C"], InitData());
                        }
                    }
                    #endregion

                    #region Analysis
                    if (grdvwJournal.FocusedColumn.FieldName == "Analysis")
                    {
                        // As with the header buttons, Analysis and VATCode lookups need an account
                        // on the row; without one, only the plain editor is opened.
                        if (dr["A/C"].ToString() == "")
                        {
                            grdvwJournal.ShowEditor();
                        }
                        else
                        {
                            if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["Analysis"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["Analysis"], InitDataForAnalysis());
                            }
                        }
                    }
                    #endregion

                    #region VatCode
                    if (grdvwJournal.FocusedColumn.FieldName == "VATCode")
                    {
                        if (dr["A/C"].ToString() == "")
                        {
                            grdvwJournal.ShowEditor();
                        }
                        else
                        {
                            if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["VATCode"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["VATCode"], InitLookUpForVatCode());
                            }
                        }
                    }
                    #endregion

                }

                // Handle minus one addresses the line above; when there is no data row there, dr1
                // is null and the repeat keys do nothing.
                DataRow dr1 = grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle - 1);
                if (dr1 != null && IsEditMode == false)
                {
                    #region Repeat Above Line
                    // Repeat-line copies these into the focused row: account, analysis and VAT
                    // code; the four amount columns whose names are held in strDebit, strDrVAT,
                    // strCredit and strCrVAT; the reference; the description; and the Clear? flag.
                    if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevLine))
                    {
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "A/C", dr1["A/C"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Analysis", dr1["Analysis"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "VATCode", dr1["VATCode"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, strDebit, dr1[strDebit]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, strDrVAT, dr1[strDrVAT]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, strCredit, dr1[strCredit]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, strCrVAT, dr1[strCrVAT]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Folio/Cheque", dr1["Folio/Cheque"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Description/Payee", dr1["Description/Payee"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Clear?", dr1["Clear?"]);
                    }
                    #endregion

                    #region Repeat Above Cell
                    else if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevCell))
                    {
                        // Repeat-cell copies only the focused column's value, read from the row
                        // above by the column's field name.
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, grdvwJournal.FocusedColumn, dr1[grdvwJournal.FocusedColumn.FieldName]);
                    }
                    #endregion

                }


            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Normal Function declerations

        /// <summary>
        /// Form-level shortcuts. Exit asks for confirmation and, when the user confirms, runs the
        /// Finish button handler. Save and delete-line run their button handlers only outside edit
        /// mode. The checks are separate ifs, so a key code matching several settings triggers each
        /// matching action.
        /// </summary>
        private void VATJournal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnFinish_Click(sender, e);
                    }
                }

                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Save) && IsEditMode == false)
                {
                    btnSave_Click(sender, e);
                }

                if ((int)e.KeyCode == int.Parse(GlobalVeriables.DeleteLine) && IsEditMode == false)
                {
                    btnDeleteLine_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Enter in the description box moves focus straight to the journal grid.
        /// </summary>
        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    grdvwJournal.Focus();
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The configured search key in the template box behaves like clicking its search button;
        /// the currency box below does the same for the currency search.
        /// </summary>
        private void txtTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnSearchTemp_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnFindCurrency_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Recomputes the foreign-currency label through setlblFC when the exchange rate box loses
        /// focus with text in it. Any error is shown in a message box rather than rethrown.
        /// </summary>
        private void txtExchangeRate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtExchangeRate.Text.Trim() != "")
                {
                    setlblFC();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating exchange rate.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Leaving the description always sends focus to the grid, whatever control the user was
        /// moving toward.
        /// </summary>
        private void txtDescription_Leave(object sender, EventArgs e)
        {
            try
            {
                grdvwJournal.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating description.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Restores the grid layout stored under the name 'VATJournal'. The LayoutBytes column is
        /// read as text and turned back into a stream of UTF-8 bytes for RestoreLayoutFromStream.
        /// With no stored row or an empty value, the grid keeps its current layout.
        /// </summary>
        private void reloadLayout()
        {
            try
            {
                string LayoutString = "";
                ReportLayoutsQueries qLayout = new ReportLayoutsQueries();
                DataSet ds = qLayout.getLayout("VATJournal", true);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    LayoutString = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }

                if ((LayoutString != null) && (LayoutString != ""))
                {

                    using (MemoryStream strm = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(LayoutString)))
                    {
                        this.grdvwJournal.RestoreLayoutFromStream(strm);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Serialises the current grid layout into a memory stream, reads it back as text, and
        /// stores it under 'VATJournal' together with the form's width, height and maximised state.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries qLayout = new ReportLayoutsQueries();
                System.IO.Stream stream = new MemoryStream();
                grdvwJournal.SaveLayoutToStream(stream);
                // The stream is rewound after writing; without the Seek, ReadToEnd would start at
                // the end of the written data and return an empty string.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                String blankLayoutbyte = new System.IO.StreamReader(stream).ReadToEnd();
                bool isMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    isMaximized = true;
                }
                // Both position arguments are passed as 0; only the size and the maximised flag
                // come from the form.
                qLayout.saveLayout(blankLayoutbyte, "VATJournal", 0, 0, this.Width, this.Height, isMaximized);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Inserts a blank line above the focused row by rebuilding the table. Current rows are
        /// copied into a fresh clone of the schema, with an empty row placed at the focused index
        /// just before that row's copy. For example, with rows A, B, C and row 1 focused, the new
        /// table is A, blank, B, C. The grid is then rebound and its columns repopulated.
        /// </summary>
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {

                DataView dv = (DataView)grdvwJournal.DataSource;
                DataTable dt = null;
                int FocusedRowHandle = grdvwJournal.FocusedRowHandle;

                // AcceptChanges commits pending edits and removes rows marked deleted, so the copy
                // holds only current rows.
                dv.Table.AcceptChanges();

                if (dv != null)
                {
                    dt = dv.Table.Copy();
                }
                DataTable newTable = null;
                newTable = dt.Clone();

                // With an empty table nothing is inserted and the grid is rebound to an empty
                // clone. If the focused handle matches no row index, the rows are copied without a
                // blank line.
                if (dt != null && dt.Rows.Count > 0)
                {

                    DataRow dr = newTable.NewRow();
                    int i = 0;
                    foreach (DataRow r in dt.Rows)
                    {
                        if (i == FocusedRowHandle)
                        {
                            // At this point the new table holds exactly FocusedRowHandle rows, so
                            // InsertAt places the blank row at the end. The focused row's copy is
                            // then appended after it, one place further down.
                            newTable.Rows.InsertAt(dr, grdvwJournal.FocusedRowHandle);
                            newTable.Rows.Add(r.ItemArray);
                        }
                        else
                        {
                            newTable.Rows.Add(r.ItemArray);
                        }
                        i++;
                    }
                    newTable.AcceptChanges();
                }
                // BeginUpdate and EndUpdate wrap the rebinding so the grid redraws once, after the
                // new source and columns are in place.
                grdJournal.BeginUpdate();
                grdJournal.DataSource = newTable.DefaultView;
                grdJournal.MainView.PopulateColumns();
                grdJournal.EndUpdate();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while inserting new grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Builds the VAT journal report for the number in txtJournalNo. Journal lines and report
        /// header data come from getJournalDetails. Each line is reshaped into a table with
        /// separate VAT debit and credit columns, then passed with the header table to
        /// reportPerparation. Any failure, including a non-numeric journal number, ends in a
        /// generic error message.
        /// </summary>
        private void btnVATJournalReport_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.txtJournalNo.Text != "")
                {
                    AddJournalEntry aje = new AddJournalEntry();
                    DataSet dsReport = new DataSet();
                    DataSet dsJournal = new DataSet();
                    aje.getJournalDetails(Convert.ToDecimal(this.txtJournalNo.Text), out dsJournal, out dsReport);

                    // The payment and receipt VAT account codes from tblNLOptions decide which
                    // lines are shown in the VAT columns.
                    string qryVat = "select strPaytVatAccCode,strRcptVatAccCode from tblNLOptions";
                    DataSet dsOpt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qryVat);

                    if (dsReport.Tables[0].Rows.Count > 0 && dsJournal.Tables[0].Rows.Count > 0)
                    {
                        DataTable dt = new DataTable();

                        dt.Columns.Add("Accounts", typeof(string));
                        dt.Columns.Add("Analysis", typeof(string));
                        dt.Columns.Add("VatCode", typeof(string));
                        dt.Columns.Add("Debit", typeof(decimal));
                        dt.Columns.Add("DebitVAT", typeof(decimal));
                        dt.Columns.Add("Credit", typeof(decimal));
                        dt.Columns.Add("CreditVAT", typeof(decimal));
                        dt.Columns.Add("Narration", typeof(string));
                        dt.Columns.Add("Reference", typeof(string));
                        dt.Columns.Add("lngJrnlSlNo", typeof(string));
                        dt.Columns.Add("curNlJrnlNo", typeof(string));
                        dt.AcceptChanges();

                        string desc = string.Empty;

                        foreach (DataRow dr in dsJournal.Tables[0].Rows)
                        {
                            desc = string.Empty;
                            DataRow drN = dt.NewRow();
                            drN["Accounts"] = dr["strNlAccCode"].ToString();
                            desc = aje.GetDescription(drN["Accounts"].ToString());
                            // The account column shows code and description together, for example
                            // '1200 - Bank' when GetDescription returns 'Bank'.
                            drN["Accounts"] = drN["Accounts"].ToString() + " - " + desc;
                            drN["Analysis"] = dr["strAnalCode"].ToString();
                            drN["VatCode"] = dr["strVATCode"].ToString();
                            // Amounts are rounded to two places with halves away from zero, so
                            // 10.005 becomes 10.01 rather than the banker's-rounding result of
                            // 10.00.
                            drN["Debit"] = Math.Round(Convert.ToDecimal(dr["CurDr"]), 2, MidpointRounding.AwayFromZero);
                            drN["Credit"] = Math.Round(Convert.ToDecimal(dr["CurCr"]), 2, MidpointRounding.AwayFromZero);
                            drN["DebitVAT"] = 0.0m;
                            drN["CreditVAT"] = 0.0m;

                            if (dsOpt != null && dsOpt.Tables[0].Rows.Count > 0)
                            {
                                // A line on the payment VAT account moves its debit into DebitVAT
                                // and zeroes Debit; a line on the receipt VAT account moves its
                                // credit into CreditVAT and zeroes Credit. The other amount on
                                // such a line stays in its normal column. Only the first options
                                // row is read, and if both codes are equal, the payment branch
                                // applies.
                                if (dsOpt.Tables[0].Rows[0]["strPaytVatAccCode"].ToString() == dr["strNlAccCode"].ToString())
                                {
                                    drN["Debit"] = 0.0m;
                                    drN["DebitVAT"] = Math.Round(Convert.ToDecimal(dr["CurDr"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else if (dsOpt.Tables[0].Rows[0]["strRcptVatAccCode"].ToString() == dr["strNlAccCode"].ToString())
                                {
                                    drN["Credit"] = 0.0m;
                                    drN["CreditVAT"] = Math.Round(Convert.ToDecimal(dr["CurCr"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }


                            drN["Narration"] = dr["strNarration"].ToString();
                            drN["Reference"] = dr["strFolioNo"].ToString();
                            drN["lngJrnlSlNo"] = dr["lngJrnlSlNo"].ToString();
                            drN["curNlJrnlNo"] = dr["curNlJrnlNo"].ToString();
                            dt.Rows.Add(drN);

                        }
                        dt.AcceptChanges();
                        reportPerparation(dsReport.Tables[0], dt);
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }
    }
}
