/*
 * Maintains trial balance sub-total groups stored in tblTBSubTotals, each with a code, a
 * description, a display order (intLevelNo) and strAccountList, a comma-terminated list of quoted
 * account codes. txtSubCode is data-bound to an ordered list of all group codes through objCurMng,
 * so the toolbar buttons only move the position; the resulting TextChanged looks the code up and
 * fills the description, order and both list boxes. The left list box shows non-mirror accounts
 * that belong to no group, and the right one shows the accounts chosen for the group. The Save and
 * Cancel buttons change captions (Edit/Save, Delete/Cancel), and their handlers branch on the
 * caption text together with IsOnEdit. Saving turns the right list back into the quoted account
 * string that the list queries read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Collections;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
    public partial class TrialBalanceSubTotal : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declaration

        /// <summary>
        /// Ordered group codes that txtSubCode is bound to. Navigation looks up row indexes in it,
        /// and EnableDisable reads its row count.
        /// </summary>
        public DataTable dtList;
        private globalDataSet objglb = new globalDataSet();
        private Utils objUtils = new Utils();
        private NLAccountList objNLProp = new NLAccountList();
        /// <summary>
        /// Position manager for dtList, taken from txtSubCode's BindingContext. Setting Position
        /// writes that row's code into txtSubCode.Text. It stays null until a non-empty list has
        /// been bound.
        /// </summary>
        private CurrencyManager objCurMng;
        private ArrayList q = new ArrayList();
        /// <summary>
        /// Last code known to exist, set by TextChanged and Leave. Prev and Next find the current
        /// row by this value, not by objCurMng.Position.
        /// </summary>
        public string Code = "";
        private string firstAccount = "";
        /// <summary>
        /// True while browsing or editing an existing group, false while a new one is being added.
        /// It gates the TextChanged lookup, flips the Leave check, decides whether BindList empties
        /// the right list, and picks update or insert in saveAccount.
        /// </summary>
        public bool IsOnEdit = false;

        #endregion

        #region Constructor

        public TrialBalanceSubTotal()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Binds the code list and starts in browse mode with the fields locked and the captions
        /// set to Edit/Delete.
        /// </summary>
        private void TrialBalanceSubTotal_Load(object sender, EventArgs e)
        {
            try
            {
                string strSql = "select strTBGroupCode as TBGroupCode from tblTBSubTotals order by strTBGroupCode";
                dtList = objUtils.getTable(strSql);
                // Set before the binding is added, so that when the binding writes the first code
                // into txtSubCode, TextChanged is allowed to load that group.
                IsOnEdit = true;
                // With no groups, Edit and Delete have nothing to act on, so both buttons are
                // disabled until Add re-enables them.
                if (dtList != null && dtList.Rows.Count > 0)
                {
                    txtSubCode.DataBindings.Clear();
                    txtSubCode.DataBindings.Add("Text", dtList, "TBGroupCode");
                    objCurMng = (CurrencyManager)txtSubCode.BindingContext[dtList];
                    firstAccount = txtSubCode.Text;
                }
                else
                    btnSave.Enabled = btnCancel.Enabled = false;

                EnableDisable(false);
                btnSave.Text = "Edit";
                btnCancel.Text = "Delete";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region User Defined functions

        /// <summary>
        /// Loads one group into the editors. BindList runs before BindSelectedList because, with
        /// IsOnEdit true, BindList refills only the left list and leaves the right one to
        /// BindSelectedList. If the code has no row, the editors keep their current values. Errors
        /// are rethrown to the calling handler's message.
        /// </summary>
        private void BindData(string strSubTotalCode)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strSql = "select * from tblTBSubTotals where strTBGroupCode='" + strSubTotalCode.Replace("'", "''") + "'";
                DataTable dt = objUtils.getTable(strSql);
                if (dt.Rows.Count > 0)
                {   
                    txtSubCode.Text = dt.Rows[0]["strTBGroupCode"].ToString();
                    txtDesc.Text = dt.Rows[0]["strTBGroupDesc"].ToString();
                    txtDisplayOrder.Text = dt.Rows[0]["intLevelNo"].ToString();
                    BindList();
                    BindSelectedList(strSubTotalCode);
                }
            }

            catch (Exception)
            {
                throw;
            }


            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Builds the left list: all non-mirror accounts whose codes are in no group's
        /// strAccountList. The account being shown is excluded too, since it belongs to its own
        /// group.
        /// </summary>
        private void BindList()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strSql = "select * from tblTBSubTotals";
                DataTable dt = objUtils.getTable(strSql);
                string strValue = "";
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["strAccountList"].ToString() != "")
                    {
                        // Each stored list already ends in a comma, so plain concatenation gives a
                        // valid sequence. For example, "'1000','1100'," plus "'2000'," gives
                        // "'1000','1100','2000',".
                        strValue += dr["strAccountList"].ToString();
                    }
                }
                // Drops the final comma so the string can go straight inside the NOT IN (...)
                // clause, e.g. "'1000','1100','2000'".
                strValue = strValue.TrimEnd(',');
                if (dt.Rows.Count > 0)
                {
                    strSql = "Select strNLAccCode,strNLAccCode+'    '+strNLAccName as Code  from tblAccountMaster where (fIsMirrorAcc IS NULL OR fIsMirrorAcc <> 1) and strNLAccCode not in (" + strValue + ")  ORDER by strNLAccCode ";
                }
                else
                {
                    strSql = "Select strNLAccCode,strNLAccCode+'    '+strNLAccName as Code  from tblAccountMaster where (fIsMirrorAcc IS NULL OR fIsMirrorAcc <> 1)  ORDER by strNLAccCode ";
                }
                DataTable dt2 = objUtils.getTable(strSql);
                UpdateRemainingList(dt2);
                // In add mode the right list starts empty. Clone keeps the strNLAccCode and Code
                // columns, so later single-item moves can import rows into it.
                if (!IsOnEdit)
                {
                    UpdateSelectedList(dt2.Clone());
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds the table itself as DataSource, so the move handlers can cast DataSource back to
        /// DataTable. The Code display text starts with the account code, so sorting the view by
        /// Code orders entries by account code.
        /// </summary>
        private void UpdateRemainingList(DataTable dtNew)
        {
            listBoxRemaining.Items.Clear();
            dtNew.DefaultView.Sort = "Code";
            listBoxRemaining.DataSource = dtNew;
            listBoxRemaining.DisplayMember = "Code";
            listBoxRemaining.ValueMember = "strNLAccCode";
        }

        private void UpdateSelectedList(DataTable dtNew)
        {
            listBoxSelected.Items.Clear();
            dtNew.DefaultView.Sort = "Code";
            listBoxSelected.DataSource = dtNew;
            listBoxSelected.DisplayMember = "Code";
            listBoxSelected.ValueMember = "strNLAccCode";

        }

        /// <summary>
        /// Fills the right list from the stored account string of one group, trimmed of its
        /// trailing comma and used in an IN clause. Unlike BindList, this query has no
        /// mirror-account filter. If the group has no row, an empty column-less table is bound.
        /// </summary>
        private void BindSelectedList(string strSubTotalCode)
        {
            try
            {
                DataTable dtNew = new DataTable();
                string strSql = "select * from tblTBSubTotals where strTBGroupCode='" + strSubTotalCode.Replace("'", "''") + "'";
                DataTable dt = objUtils.getTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    strSql = "Select strNLAccCode,strNLAccCode+'    '+strNLAccName as Code  from tblAccountMaster where  strNLAccCode in (" + dt.Rows[0]["strAccountList"].ToString().TrimEnd(',') + ")";
                    dtNew = objUtils.getTable(strSql);
                }
                UpdateSelectedList(dtNew);
            }

            catch (Exception)
            {
                throw;
            }

        }

        #endregion

        /// <summary>
        /// Runs on every keystroke and on every binding position change. It reloads only in
        /// browse/edit mode, and only when the full text matches an existing group. Partial codes
        /// therefore leave the form as it was, and Code advances only on a match.
        /// </summary>
        private void txtSubCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsOnEdit)
                {
                    string pstrWhere = "";
                    pstrWhere = "Select * from tblTBSubTotals where strTBGroupCode='" + txtSubCode.Text.Replace("'", "''") + "'";
                    if (objNLProp.IsExist(pstrWhere))
                    {
                        BindData(txtSubCode.Text);
                        Code = txtSubCode.Text;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while binding data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves every non-mirror account to the right list, including accounts already used by
        /// other groups. The left list gets an empty clone with the same columns, so single items
        /// can still be moved back.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            try
            {
                string strSql = "Select strNLAccCode,strNLAccCode+'    '+strNLAccName as Code  from tblAccountMaster where (fIsMirrorAcc IS NULL OR fIsMirrorAcc <> 1)  ORDER by strNLAccCode ";
                DataTable dtNew = objUtils.getTable(strSql);
                UpdateSelectedList(dtNew);
                listBoxRemaining.Items.Clear();
                DataTable dt = dtNew.Clone();
                listBoxRemaining.DataSource = dt;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding accounts to list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves the highlighted right-list row to the left list. ImportRow copies the row into the
        /// left table before the original is removed from the right one. The NewRow result is
        /// replaced at once, so only item.Row is used.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtLeft = (DataTable)listBoxRemaining.DataSource;
                DataTable dtRight = (DataTable)listBoxSelected.DataSource;
                // With nothing highlighted, SelectedItem is null, so item.Row throws and the catch
                // shows the error message.
                DataRowView item = (DataRowView)listBoxSelected.SelectedItem;
                DataRow dr = dtLeft.NewRow();
                dr = item.Row;
                dtLeft.ImportRow(dr);
                dtRight.Rows.Remove(dr);
                // Commits pending row states in both tables. Rebinding afterwards reapplies the
                // Code sort to each list.
                dtRight.AcceptChanges();
                dtLeft.AcceptChanges();
                UpdateSelectedList(dtRight);
                UpdateRemainingList(dtLeft);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while removing account from list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Counterpart of btnAddAll_Click: the left list gets all non-mirror accounts fresh from
        /// the database and the right list is emptied to a column-compatible clone.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                string strSql = "Select strNLAccCode,strNLAccCode+'    '+strNLAccName as Code  from tblAccountMaster where (fIsMirrorAcc IS NULL OR fIsMirrorAcc <> 1)  ORDER by strNLAccCode ";
                DataTable dtLeft = objUtils.getTable(strSql);
                UpdateRemainingList(dtLeft);
                listBoxSelected.Items.Clear();
                DataTable dt = dtLeft.Clone();
                listBoxSelected.DataSource = dt;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while removing accounts from list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same move as btnRemove_Click in the other direction: the highlighted left-list row is
        /// copied into the right table, then removed from the left.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtLeft = (DataTable)listBoxRemaining.DataSource;
                DataTable dtRight = (DataTable)listBoxSelected.DataSource;
                DataRowView item = (DataRowView)listBoxRemaining.SelectedItem;
                DataRow dr = dtRight.NewRow();
                dr = item.Row;
                dtRight.ImportRow(dr);
                dtLeft.Rows.Remove(dr);
                dtRight.AcceptChanges();
                dtLeft.AcceptChanges();
                UpdateSelectedList(dtRight);
                UpdateRemainingList(dtLeft);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding account to list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens SearchProduct in sub-total mode through its static flag. The chosen code comes
        /// back in GlobalVeriables.dorrevikAttachmentCode. When a code is returned, the code list
        /// is reloaded and objCurMng is moved to that code's row, which loads the group through
        /// TextChanged.
        /// </summary>
        private void barLargeButSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsTrailBalSubTotal = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    btnAdd.Enabled = true;
                    btnCancel.Text = "Delete";
                    btnSave.Text = "Edit";
                    IsOnEdit = true;
                    string strSql = "select strTBGroupCode as TBGroupCode from tblTBSubTotals order by strTBGroupCode";
                    dtList = objUtils.getTable(strSql);
                    if (dtList != null && dtList.Rows.Count > 0)
                    {
                        txtSubCode.DataBindings.Clear();
                        txtSubCode.DataBindings.Add("Text", dtList, "TBGroupCode");
                        objCurMng = (CurrencyManager)txtSubCode.BindingContext[dtList];
                    }
                    DataRow[] dr = null;
                    // Finds the returned code's row index in the freshly loaded list. The code is
                    // placed in the filter string as it stands.
                    dr = dtList.Select("TBGroupCode='" + GlobalVeriables.dorrevikAttachmentCode + "'");
                    int rowPos = dtList.Rows.IndexOf(dr[0]);
                    objCurMng.Position = rowPos;
                    txtSubCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                    EnableDisable(false);

                }
                // The shared globals and the static flag are reset after every search, so a later
                // search or another form does not see this selection.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";

                SearchProduct.IsTrailBalSubTotal = false;

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching sub total code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// flg true means editing: the code and description boxes, both lists and the four move
        /// buttons are enabled, and navigation is off. flg false means browsing. The record buttons
        /// are then enabled only if dtList has rows, and are limited at the ends of the list.
        /// </summary>
        private void EnableDisable(bool flg)
        {
            txtDesc.Enabled = txtSubCode.Enabled = listBoxSelected.Enabled = listBoxRemaining.Enabled = flg;
            if (dtList.Rows.Count > 0)
            {
                buttonFirst.Enabled = buttonLast.Enabled = buttonNext.Enabled = buttonPrev.Enabled = brBtnFind.Enabled = !flg;
            }
            else
            {
                buttonFirst.Enabled = buttonLast.Enabled = buttonNext.Enabled = buttonPrev.Enabled = brBtnFind.Enabled = false;
            }
            if (objCurMng != null && !flg)
            {
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                // This check runs after the first-row check and overrides it. With a single row,
                // position 0 equals Count-1 (0), so the final state is Prev/First enabled and
                // Next/Last disabled.
                if (objCurMng.Position == dtList.Rows.Count - 1)
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            // Display order is never typed. It comes only from the stored row or from
            // DisplayOrder.
            txtDisplayOrder.Enabled = false;
            btnAddItem.Enabled = btnRemove.Enabled = btnRemoveAll.Enabled = btnAddAll.Enabled = flg;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Three paths by mode and caption. Edit unlocks the form. Save with IsOnEdit updates the
        /// current group. Without IsOnEdit, it inserts a new group and then returns to browse mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (IsOnEdit && btnSave.Text == "Edit")
                {
                    EnableDisable(true);
                    btnSave.Text = "Save";
                    btnCancel.Text = "Cancel";
                    // Add stays disabled while an edit is open and is re-enabled only after a save
                    // or cancel.
                    btnAdd.Enabled = false;
                }
                else if (IsOnEdit && btnSave.Text == "Save")
                {
                    #region Validations

                    if (txtSubCode.Text == "")
                    {
                        XtraMessageBox.Show("Code should be entered.", GlobalVeriables.CompanyName);
                        txtSubCode.Focus();
                        return;
                    }
                    // DataSource is null if neither list load nor a move button has ever bound the
                    // right list. Both that case and an empty table stop the save.
                    if(listBoxSelected.DataSource!=null)
                    {
                       if(((DataTable)listBoxSelected.DataSource).Rows.Count<=0)
                       {
                           XtraMessageBox.Show("There should be atleast one account selected!.", GlobalVeriables.CompanyName);
                           return;
                       }
                    }
                    else 
                    {
                        XtraMessageBox.Show("There should be atleast one account selected!.", GlobalVeriables.CompanyName);
                        return;
                    }
                    
                    #endregion
                    saveAccount();
                    EnableDisable(false);
                    btnSave.Text = "Edit";
                    btnAdd.Enabled = true;
                    btnCancel.Text = "Delete";
                }
                else if (!IsOnEdit)
                {
                    #region Validations

                    if (txtSubCode.Text == "")
                    {
                        XtraMessageBox.Show("Code should be entered.", GlobalVeriables.CompanyName);
                        txtSubCode.Focus();
                        return;
                    }
                    if (listBoxSelected.DataSource != null)
                    {
                        if (((DataTable)listBoxSelected.DataSource).Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("There should be atleast one account selected!.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("There should be atleast one account selected!.", GlobalVeriables.CompanyName);
                        return;
                    }
                    #endregion
                    saveAccount();
                    // Switched before Update_CurrencyManager so that the rebinding's TextChanged
                    // is allowed to load the positioned group.
                    IsOnEdit = true;
                    EnableDisable(false);
                    btnSave.Text = "Edit";
                    btnAdd.Enabled = true;
                    btnCancel.Text = "Delete";
                    // Reloads the code list so the new code appears, then moves to the last code
                    // in sort order.
                    Update_CurrencyManager();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces dtList with a fresh query, rebinds txtSubCode to it and moves to the last row.
        /// Next and Last are disabled there because that row has no successor.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                dtList = null;
                string strSql = "select strTBGroupCode as TBGroupCode from tblTBSubTotals order by strTBGroupCode";
                dtList = objUtils.getTable(strSql);
                if (dtList != null && dtList.Rows.Count > 0)
                {
                    txtSubCode.DataBindings.Clear();
                    txtSubCode.DataBindings.Add("Text", dtList, "TBGroupCode");
                    objCurMng = (CurrencyManager)txtSubCode.BindingContext[dtList];
                    objCurMng.Position = dtList.Rows.Count - 1;
                    buttonNext.Enabled = false;
                    buttonLast.Enabled = false;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Copies the editors into NLAccListProperties and hands them to UpdateAddTBSubTotals, with
        /// IsOnEdit choosing between update and add.
        /// </summary>
        private void saveAccount()
        {
            try
            {
                string str = "";
                NLAccListProperties objProp = new NLAccListProperties();
                objProp.strTBGroupCode = txtSubCode.Text;
                objProp.strTBGroupDesc = txtDesc.Text;
                DataTable dtNew = (DataTable)listBoxSelected.DataSource;
                for (int i = 0; i < dtNew.Rows.Count; i++)
	            {
                    // Quotes each code and doubles any embedded quote. The comma after every
                    // entry, including the last (for example "'1000','1100',"), is the format
                    // BindList and BindSelectedList trim and use in SQL.
                    string strValue = "'" + dtNew.Rows[i]["strNLAccCode"].ToString().Replace("'", "''") + "'";
                    str += strValue + ","; 
	            }
                objProp.strAccountList = str;
                // Int32.Parse throws on empty or non-numeric text. The exception reaches
                // btnSave_Click's catch and the record is not saved.
                objProp.intLevelNo = Int32.Parse(txtDisplayOrder.Text);
                objProp.UpdateAddTBSubTotals(txtSubCode.Text,IsOnEdit);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Position 0 makes the binding write the first code into txtSubCode, and TextChanged then
        /// loads that group.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the current row from Code, then steps back one. If Code is not in dtList, dr[0]
        /// throws and the catch reports the error.
        /// </summary>
        private void buttonPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] dr = null;
                dr = dtList.Select("TBGroupCode='" + Code + "'");
                int rowPos = dtList.Rows.IndexOf(dr[0]);
                objCurMng.Position = rowPos - 1;
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Steps forward from the row matching Code. With one row or fewer, all four record buttons
        /// are turned off instead.
        /// </summary>
        private void buttonNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] dr = null;
                dr = dtList.Select("TBGroupCode='" + Code + "'");
                int rowPos = dtList.Rows.IndexOf(dr[0]);

                if (dtList.Rows.Count > 1)
                {
                    objCurMng.Position = rowPos + 1;
                    if (objCurMng.Position == dtList.Rows.Count - 1)
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    else
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                }
                else
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Jumps to the final row, Count-1. The position change loads that group through
        /// TextChanged.
        /// </summary>
        private void buttonLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                objCurMng.Position = dtList.Rows.Count - 1;
                if (objCurMng.Position == dtList.Rows.Count - 1)
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Puts the form into add mode. IsOnEdit is cleared first so that blanking txtSubCode does
        /// not trigger a lookup, and so that BindList empties the right list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                IsOnEdit = false;
                btnAdd.Enabled = false;
                EnableDisable(true);
                clearText();
                btnSave.Text = "Save";
                btnCancel.Text = "Cancel";
                BindList();
                // Re-enabled here because Load disables these buttons when no groups exist yet.
                btnSave.Enabled = btnCancel.Enabled = true;
                txtSubCode.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding Sub-Total.", GlobalVeriables.CompanyName);
            }
        }

        private void clearText()
        {
            try
            {
                txtSubCode.Text = "";
                txtDesc.Text = "";
                DisplayOrder();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Proposes the next display order as the highest stored intLevelNo plus one. For example,
        /// a maximum of 7 gives 8. With no groups, MAX returns NULL, which reads as an empty
        /// string, so the level stays 0 and becomes 1.
        /// </summary>
        private void DisplayOrder()
        {
            try
            {
                string strsql = "SELECT max(intLevelNo) as intLevelNo from tblTBSubTotals";
                DataTable dt = objUtils.getTable(strsql);
                int level = 0;
                if (dt.Rows.Count > 0)
                {
                    if(dt.Rows[0]["intLevelNo"].ToString() != "")
                    level = Convert.ToInt32(dt.Rows[0]["intLevelNo"]);
                }
                level += 1;
                txtDisplayOrder.Text = level.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// With the Cancel caption, an open edit is abandoned and the group is reloaded from the
        /// database, discarding unsaved list moves. An open add asks for confirmation: Yes returns
        /// to browsing at the last code, No restarts the add with cleared fields. With the Delete
        /// caption, the current code's row is deleted at once and the list reloads at its last row.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")
                {
                    if (IsOnEdit)
                    {
                        btnSave.Text = "Edit";
                        IsOnEdit = true;
                        btnAdd.Enabled = true;
                        btnCancel.Text = "Delete";
                        EnableDisable(false);
                        if (txtSubCode.Text != "")
                        {
                            BindData(txtSubCode.Text);
                        }

                    }
                    // Not reached after the edit branch above, because that branch leaves IsOnEdit
                    // true.
                    if (!IsOnEdit)
                    {
                        if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            btnSave.Text = "Edit";
                            IsOnEdit = true;
                            btnAdd.Enabled = true;
                            btnCancel.Text = "Delete";
                            EnableDisable(false);
                            Update_CurrencyManager();
                        }
                        else
                        {
                            btnAdd_Click(sender, e);
                        }
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    string strsql = "delete from tblTBSubTotals where strTBGroupCode='" + txtSubCode.Text.Replace("'", "''") + "'";
                    objUtils.DeleteRecord(strsql);
                    Update_CurrencyManager();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while canceling.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks the typed code when focus leaves the box. Empty text is refused. In add mode the
        /// code must not exist yet, and in edit mode it must exist. Code is updated only when the
        /// check passes.
        /// </summary>
        private void txtSubCode_Leave(object sender, EventArgs e)
        {
            try
            {
                string pstrWhere = "";
                if (txtSubCode.Text != "")
                {
                    pstrWhere = "Select * from tblTBSubTotals where strTBGroupCode='" + txtSubCode.Text.Replace("'", "''") + "'";
                    if (!IsOnEdit)
                    {
                        if (objNLProp.IsExist(pstrWhere))
                        {
                            XtraMessageBox.Show("Sub-total Code already exist.", "Add Account");
                            txtSubCode.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (!objNLProp.IsExist(pstrWhere))
                        {
                            XtraMessageBox.Show("Invalid Sub-total Code.", GlobalVeriables.CompanyName);
                            txtSubCode.Focus();
                            return;
                        }
                    }
                    Code=txtSubCode.Text;
                }
                else
                {
                    XtraMessageBox.Show("Code should be enter.", GlobalVeriables.CompanyName);
                    txtSubCode.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

    }
}
