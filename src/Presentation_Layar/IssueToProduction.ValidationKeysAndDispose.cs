/*
 * Validates codes typed into the issue-to-production grid, handles form-level shortcut keys for
 * exit, save and warehouse search, and makes a click into the work order and date editors select
 * their whole text. Grid validation checks product and warehouse codes through
 * AddNewCode.CheckCode; on failure it marks the edit invalid and queues a refocus of the same
 * cell. Shortcut handling compares key codes against integers parsed from GlobalVeriables
 * settings, so a non-numeric setting throws and ends in the handler's catch message. The enter and
 * needSelect fields are shared by the Enter, MouseDown and MouseUp handlers of both editors.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.DataAccess;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using FastReport;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using System.Diagnostics.Eventing.Reader;


namespace ZalmeNia.Presentation_Layar
{
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        #region Validations

        /// <summary>
        /// Only the Product, From WH and To WH columns are checked, and a blank or whitespace-only
        /// value skips checking. Values are trimmed and uppercased first, so " wh1 " is looked up
        /// as "WH1".
        /// </summary>
        private void grdvwIssueToProduction_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                AddNewCode c = new AddNewCode();
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View != null)
                {
                    string strCode = "";
                    // Row handle and column are captured now because the queued refocus runs
                    // later, when focus may already have moved to another cell.
                    int focusedRowHandle = View.FocusedRowHandle;
                    GridColumn focusedColumn = View.FocusedColumn;
                    strCode = e.Value.ToString().Trim().ToUpper();
                    if (strCode != "")
                    {
                        switch (View.FocusedColumn.FieldName)
                        {
                            case "Product":
                                // FormName is saved before CheckCode and written back after it, so
                                // it holds the same value after the Product check whatever
                                // CheckCode does with it.
                                string frmneme = GlobalVeriables.FormName;
                                if (!c.CheckCode(strCode, "tblStockMst", "strDorrevikCode", "Product"))
                                {
                                    e.Valid = false;
                                    // BeginInvoke defers the refocus until this validation event
                                    // has returned, so the grid has handled the invalid result
                                    // before the editor is reopened on the same cell.
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = focusedRowHandle;
                                        View.FocusedColumn = focusedColumn;
                                        View.ShowEditor();
                                    }));
                                }
                                GlobalVeriables.FormName = frmneme;
                                break;
                            // From WH and To WH are both checked against the warehouse master,
                            // with the same rejection and refocus as Product.
                            case "From WH":
                                if (!c.CheckCode(strCode, "tblWhMst", "strWhCode", "Warehouse"))
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = focusedRowHandle;
                                        View.FocusedColumn = focusedColumn;
                                        View.ShowEditor();
                                    }));
                                }
                                break;
                            case "To WH":
                                if (!c.CheckCode(strCode, "tblWhMst", "strWhCode", "Warehouse"))
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        View.FocusedRowHandle = focusedRowHandle;          
                                        View.FocusedColumn = focusedColumn;
                                        View.ShowEditor();              
                                    })); 
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The Exit key from settings asks for confirmation and then calls btnExit_Click; F2 saves
        /// only when not in edit mode, the save button reads "Save" and it is enabled.
        /// </summary>
        private void IssueToProduction_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any exception here, including a FormatException from a non-numeric Exit setting,
                // shows the saving message in the catch.
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Exit))
                {
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnExit_Click(sender, e);
                    }
                }
                if (e.KeyCode == Keys.F2 && !IsEditMode && btnSave.Text == "Save" && btnSave.Enabled == true)
                {
                    if (XtraMessageBox.Show("Do you want to save?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnSave_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Queued by the Enter handlers so that enter stays true only until the messages already
        /// pending have been processed.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// The reset is queued with BeginInvoke rather than done now, so a MouseDown raised for the
        /// same click still reads enter as true.
        /// </summary>
        private void txtWorkOrderRef_Enter(object sender, EventArgs e)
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
        /// On the click that gives focus, enter is still true, so needSelect becomes true and
        /// MouseUp selects all text. On later clicks needSelect takes whatever value the toggle
        /// left in enter.
        /// </summary>
        private void txtWorkOrderRef_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtWorkOrderRef_MouseUp(object sender, MouseEventArgs e)
        {
            // The same cast also serves the date editor in datEditDate_MouseUp, because DevExpress
            // DateEdit derives from TextEdit.
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void datEditDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void datEditDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void datEditDate_Enter(object sender, EventArgs e)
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
        /// Runs before the focused control handles the key. Returning true consumes the key, so the
        /// control and KeyDown handlers do not receive it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Set before the exit prompt so the catch can tell a failure while closing from a
            // failure while saving.
            int closingForm = 0;
            try
            {
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    // closingForm picks which error message the catch shows.
                    closingForm = 1;
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
                // keyData includes modifier flags, so Ctrl plus the key produces a different
                // number and only matches if the setting also carries those bits.
                if ((int)keyData == Int32.Parse(GlobalVeriables.Save))
                {
                    // In edit mode the save key is not consumed and falls through to base
                    // processing.
                    if (IsEditMode == false)
                    {
                        saveDetails();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
            // Reached when no shortcut matched, the exit prompt was declined, the form is in edit
            // mode, or an exception was caught.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txtWarehouse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Search key opens the warehouse picker through btnWarehouse_Click.
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Search))
                {
                    btnWarehouse_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void datExpDate_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime date;
                // Empty or unparseable text passes without a message; only a parseable date before
                // 1 Jan 1900 is rejected. "01/01/1900" reads the same in day-first and month-first
                // cultures.
                if (datExpDate.Text != "" && DateTime.TryParse(datExpDate.Text, out date) && DateTime.Parse(datExpDate.Text) < DateTime.Parse("01/01/1900"))
                {
                    XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                    // Focus and SelectAll return the user to the field with the bad text selected
                    // for retyping.
                    datExpDate.Focus();
                    datExpDate.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating expiry date.", GlobalVeriables.CompanyName);
            }
        }
        #endregion Validations

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not on the
            // finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
