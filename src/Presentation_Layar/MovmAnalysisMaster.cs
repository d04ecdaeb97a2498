/*
 * Maintains a table of codes and descriptions. On load it reads every row into dtMovAnal, binds
 * the code box to that table and moves to the last row; each change of the code text then looks
 * the code up again to fill the description. The toolbar arrows move the binding's currency
 * manager, which rewrites the code box and so drives that lookup. Add, Edit and Cancel switch
 * between browse and edit modes, and the captions of btnEdit (Edit or Save) and btnCancel (Cancel
 * or Delete) carry the mode. With IsOtherForm set, the form opens straight into adding, and a
 * successful add hands the new code back through IsAccAdded and GlobalVeriables.searchItem before
 * closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
    public partial class MovmAnalysisMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the table for loading, lookup and reload, and stores codes through saveCode.
        /// </summary>
        AllSetUp objAll = new AllSetUp();
        /// <summary>
        /// Position manager of the binding between txtCode and dtMovAnal; null until Load binds a
        /// non-empty table or a save reloads one, and the navigation handlers use it without a null
        /// check.
        /// </summary>
        private global::System.Windows.Forms.CurrencyManager objCurManger;
        /// <summary>
        /// Separate instance, used here only for the check that a code is in use before delete.
        /// </summary>
        AllSetUp objAnalProp = new AllSetUp();

        Utils objUtils = new Utils();
        
        /// <summary>
        /// Every row of strTable as returned by getMasterData with an empty code; the navigation
        /// and cancel paths index into it by position.
        /// </summary>
        protected DataTable dtMovAnal = new DataTable();
        /// <summary>
        /// The master table with its code and description columns, and the words the messages
        /// use; the forms of other codes kept this way set their own.
        /// </summary>
        protected string strTable = "tblMoveAnalMst";
        protected string strCodeField = "strMoveAnalCode";
        protected string strDescField = "strMoveAnalDesc";
        protected string strCodeName = "movement analysis code";
        /// <summary>
        /// Shown before a delete, with the code and a closing "'?" appended.
        /// </summary>
        protected string strDeleteQuestion = "Do you want to  delete the movement analysis code discription '";
        public MovmAnalysisMaster()
        {
            InitializeComponent();
        }

        private void btnSearchCode_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog returns its pick through the shared dorrevikAttachmentCode; an empty
                // value means nothing was chosen and the code box keeps its text.
                showSearch();

                if (ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    // Setting the text raises txtCode_TextChanged, which loads the description for
                    // the chosen code.
                    txtCode.Text = ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                }
                // Both shared values are emptied so that the next search does not see this pick.
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = string.Empty;
                
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                txtCode.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting " + strCodeName + ".",
                      ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog on this form's codes.
        /// </summary>
        protected virtual void showSearch()
        {
            // The static flag tells SearchProduct which list it is serving; it is set only while
            // the modal dialog is open and is reset once ShowDialog returns.
            SearchProduct.isMovAnalMaster = true;

            SearchProduct frmMovAnaslMaster = new SearchProduct() { dtMovAnalMast = this.dtMovAnal };
            frmMovAnaslMaster.ShowDialog();

            SearchProduct.isMovAnalMaster = false;
        }

        /// <summary>
        /// Adds the code or, with IsEdit, changes its description; false when a new code exists
        /// already.
        /// </summary>
        protected virtual bool saveCode(bool IsEdit, string strCode, string strDescription)
        {
            return objAll.AddEditMovAnalMaster(IsEdit, strCode, strDescription);
        }

        /// <summary>
        /// Shows what else the row of the code found holds.
        /// </summary>
        protected virtual void showRow(DataRow dr)
        {
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        

        /// <summary>
        /// Checks the trimmed code, then the untrimmed description, shows a message and focuses the
        /// first empty box, and returns true only when both hold text; btnEdit_Click runs its own
        /// trimmed checks instead of calling this.
        /// </summary>
        public bool Isvalidate()
        {
            try
            {
               
                if (txtCode.Text.Trim()=="")
                {
                    XtraMessageBox.Show("Movement analysis code should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtCode.Focus();
                    return false;
                }

                if (txtName.Text=="")
                {
                    XtraMessageBox.Show("Discription should be enterd.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtName.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hands the code and description to updateStockMaster together with the IsOnAdding flag.
        /// </summary>
        private void UpdateMovmentAnalysisMaster()
        {
            try
            {
                AllSetUp objProp = new AllSetUp();
                objProp.strMaCode = txtCode.Text;
                objProp.strMaDesc = txtName.Text;

                objProp.updateStockMaster(IsOnAdding);

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Read by btnCancel_Click to choose the leave-new-entry question.
                IsOnAdding = true;
                ClearField();
                // EnableDisable(true) disables the code box, so it must run before the code box is
                // enabled again on the next line.
                EnableDisable(true);
                txtCode.Enabled = true;
                txtCode.Focus();
                btnCancel.Text = "Cancel";
                btnEdit.Text = "Save";
                // Add stays off until the entry is saved or cancelled.
                btnAdd.Enabled = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while adding data.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// IsEdit holds from pressing Edit until the save; IsOnAdding from Add until save or
        /// cancel; isDelete only while the delete statement runs.
        /// </summary>
        bool IsEdit;
        bool IsOnAdding;
        bool isDelete;


        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption is the mode: "Edit" enters editing and "Save" stores the entry.
                if (btnEdit.Text == "Edit")
                {
                    // Only the description opens for change; EnableDisable keeps the code box
                    // disabled, so an edit never changes which code is saved.
                    EnableDisable(true);
                    btnEdit.Text = "Save";
                    btnAdd.Enabled = false;
                    btnFinish.Enabled = true;
                    btnSearchCode.Enabled = false;
                    txtCode.Focus();
                    IsEdit = true;
                }
                else if (btnEdit.Text == "Save")
                {
                    if (txtCode.Text.Trim()=="")
                    {
                        XtraMessageBox.Show("Code should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtCode.Focus();
                        return;
                    }
                    if (txtName.Text.Trim()=="")
                    {
                        XtraMessageBox.Show("Description should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtName.Focus();
                        return;
                    }
                    if (btnEdit.Text == "Save")
                    {
                        // The result of an edit is not checked; only a new code can be refused as
                        // already present.
                        if (IsEdit)
                        {
                            saveCode(IsEdit, txtCode.Text.Trim(), txtName.Text.Trim());
                        }
                        else
                        {
                            if (saveCode(IsEdit, txtCode.Text.Trim(), txtName.Text.Trim()) == false)
                            {
                                XtraMessageBox.Show("Code already exist.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                txtCode.Focus();
                                return;
                            }

                            // When opened from another form: flag success, pass the new code back
                            // through searchItem and close at once.
                            if (IsOtherForm == true)
                            {
                                IsAccAdded = true;
                                GlobalVeriables.searchItem = txtCode.Text;
                                Close();
                                Dispose();
                                return;
                            }

                        }
                       
                        txtCode.Enabled = true;
                      
                        btnAdd.Enabled = true;
                        btnEdit.Text = "Edit";
                        btnCancel.Text = "Delete";
                        IsEdit = false;
                        IsOnAdding = false;
                        btnSearchCode.Enabled = true;

                        // Reloads the table so a new code appears, takes the currency manager for
                        // the new table and moves to its last row; with 5 rows the position
                        // becomes 4, First and Prev go off, and Next and Last stay on.
                        dtMovAnal = objAll.getMasterData(string.Empty, strTable, strCodeField);

                        if (dtMovAnal.Rows.Count > 0)
                        {
                            objCurManger = ((CurrencyManager)this.txtCode.BindingContext[dtMovAnal]);
                            objCurManger.Position = dtMovAnal.Rows.Count - 1;

                            buttonFirst.Enabled = false;
                            buttonPrev.Enabled = false;

                            buttonLast.Enabled = true;
                            buttonNext.Enabled = true;

                            txtName.Enabled = false;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while updating data.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// btnCancel doubles as Delete in browse mode. Its caption, set by EnableDisable and by a
        /// save, picks the branch.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")
                {
                    // While adding, Yes leaves the new entry, and No only clears the boxes so the
                    // entry starts again.
                    if (IsOnAdding == true)
                    {
                       

                        if (XtraMessageBox.Show("Do you want to exit from the new entry?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Abandoning an add started from another form reports failure through
                            // IsAccAdded and closes.
                            if (IsOtherForm == true)
                            {
                                IsAccAdded = false;
                                Close();
                                Dispose();
                            }
                            else
                            {
                                IsOnAdding = false;
                                btnAdd.Enabled = true;
                                btnEdit.Text = "Edit";
                                EnableDisable(false);
                                // objCurManger is null when the form started with an empty table,
                                // so the return to the last row is skipped then.
                                if (objCurManger != null)
                                {
                                    objCurManger.Position = dtMovAnal.Rows.Count - 1;
                                }
                                txtCode.Focus();
                            }
                        }
                        else
                        {
                            ClearField();
                            if (IsOtherForm == true)
                            {
                                // In other-form mode, the code handed in by the caller is put back
                                // after the clear.
                                txtCode.Text = OtherFormAccNo;
                            }
                        }
                    }
                    else if (XtraMessageBox.Show("Do you want to ignore the changes?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Leaving an edit returns to browse mode on the last row, not on the row
                        // that was being edited.
                        btnAdd.Enabled = true;
                        btnEdit.Text = "Edit";
                        EnableDisable(false);
                        objCurManger.Position = dtMovAnal.Rows.Count - 1;
                        txtCode.Focus();
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    bool Flag = false;

                    // A code that CheckCodeInTransaction reports as in use is refused without
                    // asking.
                    if (objAnalProp.CheckCodeInTransaction(strCodeField, strTable, txtCode.Text))
                    {
                        Flag = true;
                    }
                        
                    

                    if (Flag == true)
                    {
                        XtraMessageBox.Show("Cannot delete.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        if (XtraMessageBox.Show(strDeleteQuestion + txtCode.Text + "'?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            isDelete = true;
                            // Single quotes in the code are doubled so the value stays one SQL
                            // string literal.
                            objUtils.DeleteRecord("Delete from " + strTable + " where " + strCodeField + "='" + txtCode.Text.Replace("'", "''") + "'");
                            isDelete = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while cancellation.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
          
        }

        /// <summary>
        /// Clearing the code raises TextChanged, which skips blank text, so no lookup runs; a
        /// derived form overrides this to clear its own fields as well.
        /// </summary>
        protected virtual void ClearField()
        {
            try
            {
                txtCode.Text = "";
                txtName.Text = "";
             }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void MovmAnalysisMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty code asks getMasterData for all rows of strTable.
                dtMovAnal = objAll.getMasterData(string.Empty, strTable, strCodeField);

                // Browsing needs at least one row and a form that was not opened by another form;
                // otherwise the form starts in add mode.
                if (dtMovAnal.Rows.Count > 0 && !IsOtherForm)
                {
                    // The binding makes every move of the currency manager rewrite txtCode.Text,
                    // and TextChanged then fills the description.
                    txtCode.DataBindings.Add("Text", dtMovAnal, strCodeField);

                    objCurManger = ((CurrencyManager)this.txtCode.BindingContext[dtMovAnal]);
                    // Opens on the last row; only First and Prev are turned off here.
                    objCurManger.Position = dtMovAnal.Rows.Count - 1;

                    buttonFirst.Enabled = false;
                    buttonPrev.Enabled = false;

                    txtName.Enabled = false;
                    btnCancel.Text = "Delete";
                   
                }
                else
                {
                    // Reuses the Add handler for an empty table or an other-form start; the
                    // caller's code is filled afterwards, which triggers its lookup.
                    btnAdd_Click(sender, e);
                    if (IsOtherForm)
                        txtCode.Text = OtherFormAccNo;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Code given by the calling form in other-form mode; filled into the code box at load and
        /// after a cleared add.
        /// </summary>
        public string OtherFormAccNo { get; set; }
        /// <summary>
        /// Reads the rows getMasterData returns for strCode. The first row's strDescField fills
        /// txtName and the row goes to showRow; with no row the description is blanked. Exceptions
        /// pass up to txtCode_TextChanged.
        /// </summary>
        private void bindMovAnal(string strCode)
        {
            DataTable dtbl = new DataTable();
            try
            {
                dtbl = objAll.getMasterData(strCode, strTable, strCodeField);

                if (dtbl.Rows.Count > 0)
                {
                    txtName.Text = dtbl.Rows[0][strDescField].ToString();
                    showRow(dtbl.Rows[0]);
                }
                else
                {
                    txtName.Text = "";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
           
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Disposes right after closing, as the other closing paths here also do.
            Close();
            Dispose();
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Blank text, as after ClearField, skips the lookup.
                if (txtCode.Text.Trim() != "")
                {
                    bindMovAnal(txtCode.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while showing data.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The last row is Rows.Count - 1; with 5 rows that is position 4.
                objCurManger.Position = dtMovAnal.Rows.Count - 1;

                buttonFirst.Enabled = true;
                buttonPrev.Enabled = true;

                buttonNext.Enabled = false;
                buttonLast.Enabled = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                objCurManger.Position = 0;

                buttonFirst.Enabled = false;
                buttonPrev.Enabled = false;

                buttonNext.Enabled = true;
                buttonLast.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Finds the current row by looking up the shown code in dtMovAnal rather than
                // reading the manager's position.
                string strCode = txtCode.Text;

                // If no row matches, icm is empty, icm[0] throws, and the catch shows the message.
                DataRow[] icm = dtMovAnal.Select(strCodeField + "='" + strCode + "'");

                int i = dtMovAnal.Rows.IndexOf(icm[0]);

                // Example: with 5 rows and the shown code at index 2, the position becomes 3,
                // which is not the last (4), so all four arrows are on; from index 3 it becomes 4,
                // and Next and Last go off.
                objCurManger.Position = i + 1;

                if (objCurManger.Position == dtMovAnal.Rows.Count-1)
                {
                    buttonFirst.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonNext.Enabled = false;
                    buttonLast.Enabled = false;
                }
                else
                {
                    buttonFirst.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonLast.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// flg true is edit mode: the description is on, and the code box, search and arrows are
        /// off, with btnCancel captioned Cancel. false is browse mode with the reverse and the
        /// caption Delete. Focus goes to the description either way.
        /// </summary>
        protected virtual void EnableDisable(bool flg)
        {
            try
            {
                txtName.Enabled = flg;
             
                buttonFirst.Enabled = !flg;
                buttonLast.Enabled = !flg;
                buttonNext.Enabled = !flg;
                buttonPrev.Enabled = !flg;

                txtCode.Enabled = !flg;
                btnSearchCode.Enabled = !flg;


                if (!flg)
                {
                    btnCancel.Text = "Delete";
                }
                else
                {
                    btnCancel.Text = "Cancel";
                }
               
               
                txtName.Focus();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string strCode = txtCode.Text;

                DataRow[] icm = dtMovAnal.Select(strCodeField + "='" + strCode + "'");

                int i = dtMovAnal.Rows.IndexOf(icm[0]);

                // Mirrors Next: from index 1 the position becomes 0, so First and Prev go off.
                objCurManger.Position = i - 1;

                if (objCurManger.Position == 0)
                {
                    buttonFirst.Enabled = false;
                    buttonPrev.Enabled = false;
                    buttonNext.Enabled = true;
                    buttonLast.Enabled = true;
                }

                else
                {
                    buttonFirst.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonLast.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Static, so the result outlives the closed form; it is set true only after a successful
        /// add in other-form mode and false when that add is abandoned.
        /// </summary>
        public static bool IsAccAdded = false;
        /// <summary>
        /// Public switch read at load; it picks add mode at start and closing after a save or an
        /// abandoned add.
        /// </summary>
        public bool IsOtherForm = false;

        private void MovmAnalysisMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reset on close so the instance no longer counts as opened from another form.
            IsOtherForm = false;
        }

    }
}
