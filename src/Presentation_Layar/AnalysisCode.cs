/*
 * Maintains the analysis codes held in tblNlAnalysisMaster. On load it reads one settings row
 * whose three segment sizes add up to the required code length and decide which of the three
 * description boxes are shown. In browse mode txtCode is bound to the full code list through a
 * CurrencyManager. Each change of position rewrites txtCode, and its TextChanged handler loads
 * that code's descriptions. The captions of btnEdit ("Edit"/"Save") and btnCancel
 * ("Delete"/"Cancel"), together with IsOnAdding, act as the mode state that the click handlers
 * branch on. A caller can set IsOtherForm and OtherFormAccNo to open the form straight into adding
 * a preset code and then read IsAccAdded and GlobalVeriables.searchItem after it closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class AnalysisCode : DevExpress.XtraEditors.XtraForm
    {
        #region Varibale Declaration and Constructor
        /// <summary>
        /// Settings table whose row 0 supplies intNlAnalCode1Size..3Size and strNlAnalDesc1..3;
        /// Load, setLables and SaveCode all read that row by index.
        /// </summary>
        System.Data.DataTable dtNLOption = new System.Data.DataTable();
        /// <summary>
        /// Used for the settings query and for every IsExist check that tests a SQL statement for
        /// returned rows.
        /// </summary>
        NLAccountList objNLProp = new NLAccountList();
        /// <summary>
        /// Manager of the binding between txtCode and dtList. It stays null until a load or rebind
        /// finds rows, and setting its Position changes txtCode.Text, which fires
        /// txtCode_TextChanged.
        /// </summary>
        private CurrencyManager objCurMng;
        /// <summary>
        /// Last code the form settled on. The Prev and Next handlers find its row in dtList rather
        /// than reading objCurMng.Position, so it must be kept in step by Leave, TextChanged and
        /// the search.
        /// </summary>
        string Code = "";
        string firstAccount = "";
        /// <summary>
        /// True from btnAdd_Click until a new entry is cancelled. While it is true, TextChanged
        /// skips the database lookup, so clearing or typing a new code does not overwrite the
        /// description boxes.
        /// </summary>
        private bool IsOnAdding;
        /// <summary>
        /// Full list of analysis codes used for binding and navigation. Update_CurrencyManager
        /// replaces it after each save, delete or cancel.
        /// </summary>
        System.Data.DataTable dtList = new System.Data.DataTable();
        /// <summary>
        /// Set only for the duration of the rebind after a delete, so that Update_CurrencyManager
        /// steps back one row instead of keeping the old position.
        /// </summary>
        private bool isDelete;
        /// <summary>
        /// Shared query object for master lists and transaction checks. SaveCode builds its own
        /// local instance with the same name instead of using this one.
        /// </summary>
        AllSetUp objAnalProp = new AllSetUp();
        /// <summary>
        /// Exact number of characters a code must have: the sum of the three segment sizes. For
        /// example, sizes 2, 3 and 1 give 6, which becomes txtCode's MaxLength and the length both
        /// Leave and Isvalidate demand.
        /// </summary>
        int intCodelenght = 0;
        Utils objUtils = new Utils();
        public AnalysisCode()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Load
        private void AnalysisCode_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, so an exception during loading cannot
                // leave it showing.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Rows[0] is read without a row count check. With no settings row, the resulting
                // exception falls to the catch block and the user sees only the load error
                // message.
                dtNLOption = objNLProp.getNLSettings().Tables[0];
                // Convert.ToInt32 throws on a DBNull size, so a null size aborts the load here,
                // even though setLables tests each size for DBNull separately.
                intCodelenght = Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode3Size"]);
                txtCode.Properties.MaxLength = intCodelenght;
                // An empty code is passed, and the result is treated as the whole browse list.
                dtList = objAnalProp.getMasterData(string.Empty, "tblNlAnalysisMaster", "strAnalCode");
                // Runs before the binding below, so the description boxes are already visible when
                // the first row's descriptions are loaded into them.
                setLables();
                // Caller-driven mode. btnAdd_Click runs first and clears the fields; the preset
                // code is assigned only afterwards, so it survives. Because IsOnAdding is then
                // true, assigning it does no lookup.
                if (IsOtherForm)
                {
                    btnAdd_Click(sender, e);
                    txtCode.Text = OtherFormAccNo;
                }
                else
                {
                    // With no rows, no binding is made, objCurMng stays null and the buttons keep
                    // their designer captions, so the user can only add.
                    if (dtList != null && dtList.Rows.Count > 0)
                    {
                        this.txtCode.DataBindings.Clear();
                        // Adding the binding puts the first row's code into txtCode. That fires
                        // TextChanged, which loads the first row's descriptions.
                        txtCode.DataBindings.Add("Text", dtList, "strAnalCode");
                        objCurMng = (CurrencyManager)this.txtCode.BindingContext[dtList];
                        // EnableDisable(false) enables all four navigation buttons. The next line
                        // disables First and Prev again, because the list starts at row 0.
                        EnableDisable(false);
                        buttonFirst.Enabled = buttonPrev.Enabled = false;
                        btnCancel.Text = "Delete";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Load Left Lables And TextBoxes
        /// <summary>
        /// For each segment whose size is present, non-empty and above zero, this shows its label
        /// and description box and captions the label from strNlAnalDescN. Segments with size 0
        /// stay hidden, and Isvalidate only requires text in visible boxes, so their descriptions
        /// may be left empty.
        /// </summary>
        private void setLables()
        {
            try
            {
                // The three tests run left to right and short-circuit, so Convert.ToInt16 is
                // reached only for a value that is neither DBNull nor an empty string.
                if (!Microsoft.VisualBasic.Information.IsDBNull(dtNLOption.Rows[0]["intNlAnalCode1Size"]) && dtNLOption.Rows[0]["intNlAnalCode1Size"].ToString() != "" && Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode1Size"]) > 0)
                {
                    lblanal1.Visible = txtAnal1Desc.Visible = true;
                    lblanal1.Text = dtNLOption.Rows[0]["strNlAnalDesc1"].ToString();
                }
                if (!Microsoft.VisualBasic.Information.IsDBNull(dtNLOption.Rows[0]["intNlAnalCode2Size"]) && dtNLOption.Rows[0]["intNlAnalCode2Size"].ToString() != "" && Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode2Size"]) > 0)
                {
                    lblanal2.Visible = txtAnal2Desc.Visible = true;
                    lblanal2.Text = dtNLOption.Rows[0]["strNlAnalDesc2"].ToString();
                }
                if (!Microsoft.VisualBasic.Information.IsDBNull(dtNLOption.Rows[0]["intNlAnalCode3Size"]) && dtNLOption.Rows[0]["intNlAnalCode3Size"].ToString() != "" && Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode3Size"]) > 0)
                {
                    lblanal3.Visible = txtAnal3Desc.Visible = true;
                    lblanal3.Text = dtNLOption.Rows[0]["strNlAnalDesc3"].ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Enable Disable TextBoxes
        /// <summary>
        /// flg true means edit mode: description boxes enabled, and navigation, code entry and
        /// search disabled. false is browse mode, the reverse.
        /// </summary>
        private void EnableDisable(bool flg)
        {
            try
            {
                txtAnal3Desc.Enabled = txtAnal2Desc.Enabled = txtAnal1Desc.Enabled = flg;
                buttonFirst.Enabled = !flg;
                buttonLast.Enabled = !flg;
                buttonNext.Enabled = !flg;
                buttonPrev.Enabled = !flg;
                // Locks the key while a record is being edited. btnAdd_Click re-enables it
                // afterwards, because a new code has to be typed.
                txtCode.Enabled = !flg;
                btnSearchCode.Enabled = !flg;
                // This caption is what btnCancel_Click tests to decide between cancelling an edit
                // and deleting the shown code.
                if (flg == false)
                {
                    btnCancel.Text = "Delete";
                }
                else
                {
                    btnCancel.Text = "Cancel";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Bind Data To Textboxes
        /// <summary>
        /// Reloads the three descriptions of strCode from the database. If no row matches, the
        /// boxes keep whatever they held before.
        /// </summary>
        private void BindData(string strCode)
        {
            try
            {
                System.Data.DataTable dt = objAnalProp.getMasterData(strCode, "tblNlAnalysisMaster", "strAnalCode");
                if (dt.Rows.Count > 0)
                {
                    txtAnal1Desc.Text = dt.Rows[0]["strAnal1Desc"].ToString();
                    txtAnal2Desc.Text = dt.Rows[0]["strAnal2Desc"].ToString();
                    txtAnal3Desc.Text = dt.Rows[0]["strAnal3Desc"].ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Quote Literal Value
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL or DataTable.Select
        /// literal. For example, O'K becomes O''K, and null becomes an empty string. The text masks
        /// already refuse quote characters when they are typed.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion

        #region Code Leave Event
        /// <summary>
        /// Checks the code when focus leaves txtCode. In add mode the length must be exact and the
        /// code must not exist yet; in browse mode an unknown code can start a new entry.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (IsOnAdding == true)
                {
                    if (txtCode.Text != "")
                    {
                        string strSql = "";
                        // For example, with a required length of 6, "AB12" is rejected here.
                        // Select puts focus back, and the return skips the update of Code at the
                        // end.
                        if (txtCode.Text.Length != intCodelenght)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code length. Length should be " + intCodelenght.ToString() + ".", GlobalVeriables.CompanyName);
                            txtCode.Select();
                            return;
                        }
                        else
                        {
                            strSql = "select * from tblNlAnalysisMaster where strAnalCode='" + QuoteValue(txtCode.Text) + "'";
                            // A duplicate is reported and focus returned, but the add itself goes
                            // on. The save path through ProcessCmdKey repeats this check before
                            // saving.
                            if (objNLProp.IsExist(strSql))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Analysis Code already exist.", GlobalVeriables.CompanyName);
                                txtCode.Select();
                            }
                        }
                    }
                }
                else if (txtCode.Text != "")
                {
                    if (objNLProp.IsExist("select strAnalCode from tblNlAnalysisMaster where strAnalCode='" + QuoteValue(txtCode.Text) + "'") == false)
                    {
                        // MessageBoxDefaultButton.Button2 makes "No" the default, so pressing
                        // Enter does not start a new entry.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not found.\n Create New?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The typed code is kept here because btnAdd_Click clears txtCode
                            // through ClearField.
                            string strcode = txtCode.Text;
                            btnAdd_Click(sender, e);
                            txtCode.Text = strcode;
                        }
                        else
                            txtCode.Focus();
                    }
                }
                // Runs on every path that falls through, including after a duplicate warning, so
                // Code always reflects the last text left in the box.
                Code = txtCode.Text;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Code Textchange Event
        /// <summary>
        /// Fires on every keystroke and on every binding position change. It loads descriptions
        /// only when the exact text exists as a code, so a partial code leaves the previous
        /// descriptions in place.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                string strSql = "";
                if (IsOnAdding == false)
                {
                    strSql = "select * from tblNlAnalysisMaster where strAnalCode='" + QuoteValue(txtCode.Text) + "'";
                    if (objNLProp.IsExist(strSql))
                    {
                        BindData(txtCode.Text);
                        Code = txtCode.Text;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Search Button Click
        /// <summary>
        /// A code chosen in the dialog is written into txtCode. That fires TextChanged, which loads
        /// its descriptions when it exists.
        /// </summary>
        private void btnSearchCode_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The static flag selects the list SearchProduct shows and is reset after the
                // dialog. The chosen code comes back in GlobalVeriables.dorrevikAttachmentCode. The
                // shared search values are cleared so a later search does not pick up this result.
                SearchProduct.IsNLAnalysis = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnalysis = false;
                // Recorded so that Prev and Next move relative to the code chosen in the search.
                Code = txtCode.Text;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Exit Button Click
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        #endregion

        #region All Navigation Button Click Event
        /// <summary>
        /// Moves the binding to row 0; the position change fires TextChanged, which loads that row
        /// and updates Code. If no list was bound, objCurMng is null and the catch shows the
        /// loading message.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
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
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the row of Code in dtList and moves one row back. For example, with Code at index
        /// 3 the position becomes 2 and all four buttons are enabled; from index 1 it becomes 0,
        /// and First and Prev are disabled.
        /// </summary>
        private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                System.Data.DataRow[] dr = null;
                // If Code is not in dtList, the Select returns no rows, dr[0] throws, and the
                // catch shows the loading message.
                dr = dtList.Select("strAnalCode='" + QuoteValue(Code) + "'");
                int Index = dtList.Rows.IndexOf(dr[0]);
                objCurMng.Position = Index - 1;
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
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves one row forward from the row of Code. For example, with 5 rows and Code at index 3
        /// the position becomes 4, which equals Count - 1, so Next and Last are disabled.
        /// </summary>
        private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                System.Data.DataRow[] dr = null;
                dr = dtList.Select("strAnalCode='" + QuoteValue(Code) + "'");
                int Index = dtList.Rows.IndexOf(dr[0]);
                // A list of one row has nowhere to move, so all four navigation buttons are
                // disabled instead.
                if (dtList.Rows.Count > 1)
                {
                    objCurMng.Position = Index + 1;
                    if (objCurMng.Position == (dtList.Rows.Count - 1))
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
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Jumps to the last row; as with the other moves, TextChanged then loads it and updates
        /// Code.
        /// </summary>
        private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                objCurMng.Position = (dtList.Rows.Count - 1);
                if (objCurMng.Position == (dtList.Rows.Count - 1))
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
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Edit button Click
        /// <summary>
        /// A single button covers three states. Caption "Edit" enters edit mode; "Save" outside add
        /// mode validates and updates the shown code; in add mode it validates and saves the new
        /// code. After a new code is saved, a caller-opened form closes, and otherwise the list is
        /// rebound and a fresh add starts at once.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (btnEdit.Text == "Edit")
                {
                    EnableDisable(true);
                    btnEdit.Text = "Save";
                    btnAdd.Enabled = false;
                }
                else if (btnEdit.Text == "Save" && IsOnAdding == false)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    if (Isvalidate())
                    {
                        SaveCode();
                        EnableDisable(false);
                        btnEdit.Text = "Edit";
                        btnAdd.Enabled = true;
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                else if (IsOnAdding == true)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    if (Isvalidate())
                    {
                        SaveCode();
                        if (IsOtherForm == true)
                        {
                            IsAccAdded = true;
                            // Together with IsAccAdded, this hands the saved code back to the form
                            // that opened this one.
                            GlobalVeriables.searchItem = txtCode.Text;
                            this.Close();
                            this.Dispose();
                        }
                        else
                        {
                            EnableDisable(false);
                            btnEdit.Text = "Edit";
                            btnAdd.Enabled = true;
                            // Briefly locks the code field; btnAdd_Click two lines below
                            // re-enables it for the next entry.
                            txtCode.Enabled = false;
                            // Runs while IsOnAdding is still true, so the rebound list keeps the
                            // previous position before the next add clears the fields.
                            Update_CurrencyManager();
                            btnAdd_Click(sender, e);
                        }
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Field Validation
        /// <summary>
        /// Stops at the first failing rule: focus moves to that field, a message is shown and false
        /// is returned. The order is empty code, wrong length, then visible description boxes 1 to
        /// 3. Trim is used only for the empty test, so the length test counts spaces too.
        /// </summary>
        public bool Isvalidate()
        {
            try
            {
                if (txtCode.Text.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code should be entered.", GlobalVeriables.CompanyName);
                    txtCode.Focus();
                    return false;
                }
                else if (txtCode.Text.Length != intCodelenght)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code length. Length should be " + intCodelenght.ToString() + ".", GlobalVeriables.CompanyName);
                    txtCode.Focus();
                    txtCode.SelectAll();
                    return false;
                }
                else if (txtAnal1Desc.Visible == true && txtAnal1Desc.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(lblanal1.Text + " should be entered.", GlobalVeriables.CompanyName);
                    txtAnal1Desc.Focus();
                    return false;
                }
                else if (txtAnal2Desc.Visible == true && txtAnal2Desc.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(lblanal2.Text + " should be entered.", GlobalVeriables.CompanyName);
                    txtAnal2Desc.Focus();
                    return false;
                }
                else if (txtAnal3Desc.Visible == true && txtAnal3Desc.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(lblanal3.Text + " should be entered.", GlobalVeriables.CompanyName);
                    txtAnal3Desc.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }


        }
        #endregion

        #region Save Analysis Code
        /// <summary>
        /// Copies the form into a new AllSetUp and calls UpdateAnalysisCode with IsOnAdding passed
        /// along. Only for a new code is the key split into its three segment codes and sizes, with
        /// record source and master flag set to 0.
        /// </summary>
        private void SaveCode()
        {
            try
            {
                int analSize1 = 0;
                int analSize2 = 0;
                int analSize3 = 0;
                analSize1 = Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode1Size"]);
                analSize2 = Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode2Size"]);
                analSize3 = Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode3Size"]);
                AllSetUp objAnalProp = new AllSetUp();
                if (IsOnAdding)
                {
                    // For example, with sizes 2, 3 and 1, "AB123X" splits into "AB", "123" and
                    // "X", and a size of 0 gives an empty segment. Isvalidate must have checked
                    // the length first, or Substring throws.
                    objAnalProp.strAnal1Code = txtCode.Text.Substring(0, analSize1);
                    objAnalProp.strAnal2Code = txtCode.Text.Substring(analSize1, analSize2);
                    objAnalProp.strAnal3Code = txtCode.Text.Substring(analSize1 + analSize2, analSize3);
                    objAnalProp.intAnal1CodeSize = analSize1;
                    objAnalProp.intAnal2CodeSize = analSize2;
                    objAnalProp.intAnal3CodeSize = analSize3;
                    objAnalProp.intRecSource = 0;
                    objAnalProp.fIsMasterCode = 0;
                }
                objAnalProp.strAnal1Desc = txtAnal1Desc.Text;
                objAnalProp.strAnal2Desc = txtAnal2Desc.Text;
                objAnalProp.strAnal3Desc = txtAnal3Desc.Text;
                objAnalProp.strAnalCode = txtCode.Text;
                objAnalProp.UpdateAnalysisCode(IsOnAdding);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Update Currency Manager
        /// <summary>
        /// Reloads the list, rebinds txtCode and restores a position. The saved position is read
        /// from the old manager before it is replaced. If the reloaded list is empty, the old
        /// binding and manager are left as they were.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                dtList = null;
                dtList = objAnalProp.getMasterData(string.Empty, "tblNlAnalysisMaster", "strAnalCode");
                int pos = 0;
                if ((objCurMng != null))
                {
                    pos = objCurMng.Position;
                }
                if ((dtList != null) && dtList.Rows.Count > 0)
                {
                    this.txtCode.DataBindings.Clear();
                    // The new binding starts at row 0 and fires TextChanged. The position chosen
                    // below then moves it again.
                    txtCode.DataBindings.Add("Text", dtList, "strAnalCode");
                    objCurMng = (CurrencyManager)this.txtCode.BindingContext[dtList];
                    if (IsOnAdding == true)
                    {
                        // A position of -1 from an unpositioned manager is clamped to the first
                        // row.
                        if (pos < 0)
                        {
                            objCurMng.Position = 0;
                        }
                        else
                        {
                            objCurMng.Position = pos;
                        }
                    }
                    else if (isDelete == true)
                    {
                        // After a delete the view steps back one row. For example, deleting the
                        // row at index 4 shows index 3; deleting at index 0 shows the new first
                        // row with First and Prev disabled.
                        if ((pos - 1) < 0)
                        {
                            objCurMng.Position = 0;
                            buttonFirst.Enabled = buttonPrev.Enabled = false;
                        }
                        else
                        {
                            objCurMng.Position = pos - 1;
                        }
                    }
                    else
                    {
                        objCurMng.Position = pos;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Add Button Click
        /// <summary>
        /// IsOnAdding is set before ClearField, so blanking txtCode does not trigger a lookup in
        /// TextChanged.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                IsOnAdding = true;
                ClearField();
                EnableDisable(true);
                // EnableDisable(true) has just disabled txtCode, and a new entry needs the key
                // typed, so it is re-enabled here.
                txtCode.Enabled = true;
                btnCancel.Text = "Cancel";
                btnEdit.Text = "Save";
                btnAdd.Enabled = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding analysis code.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Clear All Fiels
        /// <summary>
        /// Blanks the code and all three descriptions; the order has no effect because TextChanged
        /// only looks up codes outside add mode.
        /// </summary>
        private void ClearField()
        {
            try
            {
                txtAnal1Desc.Text = "";
                txtAnal2Desc.Text = "";
                txtAnal3Desc.Text = "";
                txtCode.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Cancel and Delete Button

        /// <summary>
        /// The caption decides the action. "Cancel" abandons a new entry or an edit; "Delete"
        /// removes the shown code after checking that no other table refers to it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnCancel.Text == "Cancel")
                {
                    // Answering No keeps the form in add mode with blank fields, putting back the
                    // preset code when the form was opened by a caller.
                    if (IsOnAdding == true)
                    {
                        DialogResult ans = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit from the new entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (ans == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (IsOtherForm == true)
                            {
                                // Tells the calling form that nothing was added before this form
                                // closes.
                                IsAccAdded = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                IsOnAdding = false;
                                btnAdd.Enabled = true;
                                btnEdit.Text = "Edit";
                                EnableDisable(false);
                                // IsOnAdding is already false here, so the rebind keeps the old
                                // position.
                                Update_CurrencyManager();
                            }
                        }
                        else
                        {
                            ClearField();
                            if (IsOtherForm == true)
                            {
                                txtCode.Text = OtherFormAccNo;
                            }
                        }
                    }
                    else
                    {
                        DialogResult dialogresult = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dialogresult == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Reloads the saved descriptions from the database and discards the
                            // typed ones.
                            BindData(txtCode.Text);
                            btnAdd.Enabled = true;
                            btnEdit.Text = "Edit";
                            EnableDisable(false);
                        }
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    bool _isExist = false;
                    // The full code is checked in tblNlTran, tblBudgetHeader and tblTemplDetail.
                    // The checks stop at the first table where the code is found.
                    if (objAnalProp.CheckCodeInTransaction("strAnalCode", "tblNlTran", txtCode.Text))
                    {
                        _isExist = true;
                    }
                    else if (objAnalProp.CheckCodeInTransaction("strAnalCode", "tblBudgetHeader", txtCode.Text))
                    {
                        _isExist = true;
                    }
                    else if (objAnalProp.CheckCodeInTransaction("strAnalCode", "tblTemplDetail", txtCode.Text))
                    {
                        _isExist = true;
                    }
                    else
                    {
                        // Rows[0] assumes the shown code is still in the master table; if it is
                        // not, the exception ends in the cancellation message. Each non-empty
                        // segment code is then checked against its own tblNlLayout column.
                        System.Data.DataTable dt = objAnalProp.getMasterData(txtCode.Text, "tblNlAnalysisMaster", "strAnalCode");
                        if (dt.Rows[0]["strAnal1Code"].ToString() != "" && objAnalProp.CheckCodeInTransaction("strAnalCode1", "tblNlLayout", dt.Rows[0]["strAnal1Code"].ToString()))
                        {
                            _isExist = true;
                        }
                        else if (dt.Rows[0]["strAnal2Code"].ToString() != "" && objAnalProp.CheckCodeInTransaction("strAnalCode2", "tblNlLayout", dt.Rows[0]["strAnal2Code"].ToString()))
                        {
                            _isExist = true;
                        }
                        else if (dt.Rows[0]["strAnal3Code"].ToString() != "" && objAnalProp.CheckCodeInTransaction("strAnalCode3", "tblNlLayout", dt.Rows[0]["strAnal3Code"].ToString()))
                        {
                            _isExist = true;
                        }
                    }
                    if (_isExist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code exist in transactions.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else
                    {
                        DialogResult ans = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to delete the analysis code '" + txtCode.Text + "'?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (ans == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The flag is raised only around the rebind, so Update_CurrencyManager
                            // steps back one row for this delete alone.
                            isDelete = true;
                            objUtils.DeleteRecord("Delete from tblNlAnalysisMaster where strAnalCode='" + QuoteValue(txtCode.Text) + "'");
                            Update_CurrencyManager();
                            isDelete = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Form Closing
        /// <summary>
        /// Clears the caller mode, so the next opening starts in browse mode unless the caller sets
        /// it again. IsAccAdded is static and keeps its value for the caller to read.
        /// </summary>
        private void AnalysisCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsOtherForm = false;
        }

        #endregion

        #region Search Button TextBox KeyDown Event
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The configured search key is stored as a numeric key code string. A value that
                // does not parse throws, and the catch shows the search error.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search))
                {
                    btnSearchCode_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching code.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Exit and Save Key Click
        /// <summary>
        /// Set by a calling form before showing this one. It makes Load start a new entry with
        /// OtherFormAccNo, and makes save and cancel close the form.
        /// </summary>
        public bool IsOtherForm = false;
        public String OtherFormAccNo = "";
        /// <summary>
        /// Static result flag: true after a caller-requested code is saved, false when that entry
        /// is cancelled.
        /// </summary>
        public static bool IsAccAdded = false;
        /// <summary>
        /// Asks before exiting, and saves only while btnEdit reads "Save". ProcessCmdKey below
        /// answers the same two keys and returns true for them.
        /// </summary>
        private void AnalysisCode_KeyDown(object sender, KeyEventArgs e)
        {
            int flg = 0;
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    flg = 1;
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnExit_Click(sender, e);
                    }
                }
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    if (btnEdit.Text == "Save")
                    {
                        btnEdit_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                if (flg == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        #endregion

        #region EnterDown,MouseUp,EnterDown


        /// <summary>
        /// These flags make a click that gives a box focus select all its text. When focus arrives
        /// by a click, Enter runs before MouseDown, and the reset queued with BeginInvoke runs
        /// after it. MouseDown therefore sees enter as true and sets needSelect, and MouseUp then
        /// selects all.
        /// </summary>
        bool enter = false, needSelect = false;

        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void txtCode_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // Queued rather than run now, so the flag stays true until the mouse events of the
                // click that gave focus have been handled.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtCode_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            // Flips the flag; later clicks in the focused box read the flipped value.
            enter = !enter;
        }

        private void txtCode_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }
        #endregion

        #region Listing
        /// <summary>
        /// Opens the listing options dialog modally; this form waits until it closes.
        /// </summary>
        private void barLargeButtListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NLAnalysisOption obj = new NLAnalysisOption();
            obj.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Runs before control key handling. The Exit key closes at once without the confirmation
        /// that AnalysisCode_KeyDown asks for. The Save key is swallowed in every state but acts
        /// only while btnEdit reads "Save", and a new code that already exists is refused before
        /// saving. keyData includes modifiers, so only the exact configured combination matches.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int flg = 0;
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    flg = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
                if (keyData == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    if (btnEdit.Text == "Save")
                    {
                        if (IsOnAdding && objNLProp.IsExist("select * from tblNlAnalysisMaster where strAnalCode='" + QuoteValue(txtCode.Text) + "'"))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis Code already exist.", GlobalVeriables.CompanyName);
                            txtCode.Select();
                            return true;
                        }
                        btnEdit_Click(this, EventArgs.Empty);
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                if (flg == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            // All other keys continue through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
