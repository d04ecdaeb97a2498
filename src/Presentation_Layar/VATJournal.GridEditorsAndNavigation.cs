/*
 * Wires up the journal grid's cell editors, key filtering, row numbering and focus rules, and
 * moves through saved journals with navigation and search buttons. Navigation goes through
 * objCurMng, a CurrencyManager over dtDocumentList taken from txtJournalNo's binding to the
 * "Journal" column, so changing its Position changes the journal number in the box. btnFirst,
 * btnPrev, btnSearch and Update_CurrencyManager can create that binding; btnNext and btnLast use
 * objCurMng as it stands and need one of these to have run first. Each move sets the
 * First/Prev/Next/Last buttons' enabled state from the new position. isFirstTime guards the focus
 * handler against re-entering itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;


namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : XtraForm
    {
        #region Event

        /// <summary>
        /// Chooses the in-place editor per column by exact field name. The four amount columns
        /// share repositoryItemTextEdit2, and A/C, Analysis and VATCode each get their own
        /// repository item; any other column keeps the grid's default editor.
        /// </summary>
        private void grdvwJournal_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == strDebit)
            {
                e.RepositoryItem = repositoryItemTextEdit2;
            }
            if (e.Column.FieldName == strCredit)
            {
                e.RepositoryItem = repositoryItemTextEdit2;
            }
            if (e.Column.FieldName == strDrVAT)
            {
                e.RepositoryItem = repositoryItemTextEdit2;
            }
            if (e.Column.FieldName == strCrVAT)
            {
                e.RepositoryItem = repositoryItemTextEdit2;
            }
            if (e.Column != null)
            {
                if (e.Column.FieldName == "A/C")
                {
                    e.RepositoryItem = Acc;
                }
                if (e.Column.FieldName == "Analysis")
                {
                    e.RepositoryItem = Analysis;
                }

                 if (e.Column.FieldName == "VATCode")
                {
                    e.RepositoryItem = VAtCode;
                }
            }

        }

        /// <summary>
        /// Keeps entry in order: when an editor opens, rows from the top down to the focused row
        /// are checked, and focus is pulled back to the first earlier row that has no A/C or has an
        /// A/C but no VATCode. Example: focus on row 2 while row 0 is complete and row 1 has no A/C
        /// moves focus to row 1, first visible column.
        /// </summary>
        private void grdvwJournal_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                // The handler calls ShowEditor itself, which raises this event again; isFirstTime
                // is true during those calls so the nested event does nothing.
                if (!isFirstTime)
                {
                    Int32 intRow;
                    intRow = grdvwJournal.FocusedRowHandle;
                    string stColCap;
                    stColCap = grdvwJournal.FocusedColumn.ToString().Trim();
                    grdvwJournal.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
                    for (int i = 0; i <= intRow; i++)
                    {
                        System.Data.DataRow dRow = grdvwJournal.GetDataRow(i);
                        // On the focused row the check stops: editing is allowed if the focused
                        // column is A/C or the row already has an A/C. A focused row with no A/C
                        // and another column focused falls through to the next branch and is sent
                        // back to its own first visible column.
                        if ((intRow == i && stColCap == "A/C") || (intRow == i && dRow["A/C"].ToString().Trim() != ""))
                        {
                            return;
                        }
                        else if (dRow["A/C"].ToString().Trim() == "")
                        {
                            isFirstTime = true;
                            grdvwJournal.FocusedRowHandle = i;
                            grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                            grdvwJournal.ShowEditor();
                            isFirstTime = false;
                            break;
                        }
                        else if (dRow["A/C"].ToString().Trim() != "" && dRow["VATCode"].ToString().Trim() == "")
                        {
                            isFirstTime = true;
                            XtraMessageBox.Show("VAT code should be entered", GlobalVeriables.CompanyName);
                            grdvwJournal.FocusedRowHandle = i;
                            grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[2];
                            grdvwJournal.ShowEditor();
                            isFirstTime = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When the grid takes focus on the A/C column of a row that has a data row behind it, the
        /// editor opens straight away, so typing goes into the cell.
        /// </summary>
        private void grdvwJournal_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwJournal.FocusedColumn.FieldName == "A/C")
                {
                    if (grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle) != null)
                    {
                        grdvwJournal.ShowEditor();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //********** Allow only digits in amount columns ***
        private void grdvwJournal_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Int32 intRow;
                intRow = grdvwJournal.FocusedRowHandle;
                string stColCap;
                stColCap = grdvwJournal.FocusedColumn.ToString().Trim();
                if (grdvwJournal.FocusedColumn.FieldName == strDebit || grdvwJournal.FocusedColumn.FieldName == strCredit || grdvwJournal.FocusedColumn.FieldName == strDrVAT || grdvwJournal.FocusedColumn.FieldName == strCrVAT)
                {
                    // Only digits, the decimal point and control keys reach amount cells. Letters,
                    // signs and spaces are swallowed. The key replaces the selected text at the
                    // caret; with no editor open it starts a new amount.
                    TextEdit amountEditor = grdvwJournal.ActiveEditor as TextEdit;
                    // The selected text is removed before the checks so they see the text the key
                    // would produce. Example: in "12.3" with ".3" selected the text becomes "12",
                    // so a new point is allowed.
                    string amountText = amountEditor != null ? amountEditor.Text.Remove(amountEditor.SelectionStart, amountEditor.SelectionLength) : "";
                    int caret = amountEditor != null ? amountEditor.SelectionStart : 0;
                    // Swallowing the key via e.Handled stops the character from reaching the
                    // editor.
                    if (!char.IsControl(e.KeyChar)
        && !char.IsDigit(e.KeyChar)
        && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }

                    // only allow one decimal point
                    if (e.KeyChar == '.'
                        && amountText.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                    }

                    //allow only two decimal places
                    if (!char.IsControl(e.KeyChar))
                    {
                        // The two-decimal limit only applies when the caret is after the point.
                        // Example: in "12.34" with the caret at 1, a digit still goes into the
                        // whole-number part.
                        if (amountText.IndexOf('.') > -1 && caret > amountText.IndexOf('.'))
                        {

                            // Substring starts at the point, so "12.34" gives ".34" of length 3.
                            // Once two decimals exist, every further key after the point is
                            // rejected. Backspace and other control keys always pass.
                            if (amountText.Substring(amountText.IndexOf('.')).Length >= 3)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //******** Set Row No in Grid Row Header ***********
        private void grdvwJournal_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Negative handles belong to rows that are not data rows and keep their default
                // indicator; data row handle 0 shows as "1".
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        //*********************  NAVIGATION BUTTONS **********************

        #region MENU EVENTS
        private void btnFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves to the first journal. If the number box is empty the binding is created here
            // and the save button text becomes "Edit".
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                txtJournalNo.Visible = true;
                if (txtJournalNo.Text == "")
                {
                    btnSave.Text = "Edit";
                    txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                }
                // Position 0 always reaches the first branch below, so First and Prev are disabled
                // and Next and Last enabled. An empty list ends in the catch, because reading
                // Rows[0] throws.
                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Writes the first row's trimmed journal number into the box.
                    txtJournalNo.Text = dtDocumentList.Rows[0]["Journal"].ToString().Trim();
                }
                this.Cursor = Cursors.Default;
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
        /// Steps back one journal from the one whose number is in the box, and wraps to the last
        /// journal when already at the first.
        /// </summary>
        private void btnPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                isCurrencyManager = true;
                DataRow[] dRow = null;
                if (txtJournalNo.Text.Trim() != "")
                {
                    // The filter is built from the box text as a number, so Journal is compared
                    // numerically. Text that is not a number throws, and the catch shows the load
                    // message.
                    dRow = dtDocumentList.Select("Journal=" + Convert.ToDecimal(txtJournalNo.Text));
                }
                else
                {
                    txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                }
                // With an empty box or no matching row the index stays 0, so the code below moves
                // to the last row.
                int intRowIndex = 0;
                if (dRow != null && dRow.Length != 0)
                {
                    intRowIndex = dtDocumentList.Rows.IndexOf(dRow[0]);
                }

                txtJournalNo.Visible = true;
                // Example: with 5 rows and the current journal at index 3 the position becomes 2;
                // at index 0 it becomes 4. Landing on the last row takes the else branch below,
                // which enables all four buttons.
                if ((intRowIndex - 1) >= 0)
                {
                    objCurMng.Position = intRowIndex - 1;
                }
                else
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    }
                    else
                    {
                        objCurMng.Position = 0;
                    }
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                // The box text is written only when landing on the first row.
                if (objCurMng.Position == 0)
                {
                    txtJournalNo.Text = dtDocumentList.Rows[0]["Journal"].ToString().Trim();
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
        /// Steps forward one journal from the one in the box. The box must hold a journal number
        /// that is in dtDocumentList: an empty box or an unknown number throws and ends in the
        /// catch.
        /// </summary>
        private void btnNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] dRow = null;
                dRow = dtDocumentList.Select("Journal=" + Convert.ToDecimal(txtJournalNo.Text));
                // The index into dtDocumentList.Rows is used as the CurrencyManager position, so
                // the table's row order must be the order the CurrencyManager walks.
                int intRowIndex = dtDocumentList.Rows.IndexOf(dRow[0]);
                txtJournalNo.Visible = true;

                // Example: with 5 rows and the current journal at index 3, the position becomes 4,
                // the last row, and the check below disables Next and Last.
                objCurMng.Position = intRowIndex + 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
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
        /// Jumps to the last journal through an objCurMng that already exists; before any binding,
        /// objCurMng is unset and the move ends in the catch.
        /// </summary>
        private void btnLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                isCurrencyManager = true;
                txtJournalNo.Visible = true;

                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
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
        /// Opens the search dialog modally with SearchProduct.isJrnlList set. The chosen journal
        /// comes back through GlobalVeriables.dorrevikAttachmentCode, and an empty value means
        /// nothing was picked.
        /// </summary>
        private void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SearchProduct.isJrnlList = true;
                SearchProduct objsearch = new SearchProduct();
                objsearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    btnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    navButtons(true);
                    // The journal list is reloaded, and the first table is copied so the binding
                    // works on its own table.
                    AddJournalEntry objJrnl = new AddJournalEntry();
                    DataSet dsJournalList = objJrnl.getJournalList();
                    dtDocumentList = dsJournalList.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        txtJournalNo.DataBindings.Clear();
                        txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                        objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];

                    }
                    else
                    {
                        // Returning here skips the resets at the end of the method, because they
                        // are not in the finally block, so isJrnlList and the globals keep their
                        // values.
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                        return;
                    }

                    DataRow[] dRow = null;

                    // The picked code must be numeric and present in the reloaded list; otherwise
                    // the conversion or dRow[0] throws and ends in the catch.
                    dRow = dtDocumentList.Select("Journal=" + Convert.ToDecimal(GlobalVeriables.dorrevikAttachmentCode));
                    int intRowIndex = dtDocumentList.Rows.IndexOf(dRow[0]);
                    txtJournalNo.Visible = true;
                    objCurMng.Position = intRowIndex;
                    txtJournalNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // The globals are cleared once a journal has been shown, so a later search
                    // does not reuse the old choice.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    // Both checks run in turn. With a single row both match and the second wins,
                    // leaving Prev and First enabled. A middle position keeps the states set by
                    // navButtons(true).
                    if (objCurMng.Position == 0)
                    {
                        btnPrev.Enabled = false;
                        btnFirst.Enabled = false;
                        btnLast.Enabled = true;
                        btnNext.Enabled = true;
                    }
                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        btnPrev.Enabled = true;
                        btnFirst.Enabled = true;
                    }
                }
                SearchProduct.isJrnlList = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading journal.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #endregion



        //*********************** Methods ************************
        private void Update_CurrencyManager()
        {
            // Reloads the journal list, binds the number box to it and moves to the last journal.
            // If the list is empty nothing changes, and objCurMng keeps its earlier binding.
            try
            {
                AddJournalEntry objJrnl = new AddJournalEntry();
                DataSet dsJournalList = objJrnl.getJournalList();
                if (dsJournalList.Tables[0].Rows.Count > 0)
                {
                    // Unlike the search, the dataset's own table is bound, with no copy.
                    dtDocumentList = dsJournalList.Tables[0];

                    //****** Bind Journal No. ********
                    txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];

                    //**** Move to Last Record ******
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
