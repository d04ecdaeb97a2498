/*
 * Maintains country master records (a code, a name and two membership flags) in one dialog. In
 * standalone use, every row of tblCountryMaster is loaded into dtList and txtCode's Text is bound
 * to strCountryCode through a CurrencyManager, so changing its Position changes txtCode, and
 * txtCode_TextChanged then loads the rest of the record through BindData. The captions of btnEdit
 * ("Edit"/"Save") and btnCancel ("Cancel"/"Delete"), together with IsOnAdding, decide what each
 * button does, and EnableDisable switches between browse and edit mode. When IsOtherForm is set,
 * the form opens straight into add mode with OtherFormAccNo and reports back through the static
 * IsAccAdded and GlobalVeriables.searchItem before closing. Saves go through
 * AllSetUp.UpdateCountryMaster and deletes through Utils.DeleteRecord, and Update_CurrencyManager
 * then reloads the list and sets a position.
 */
namespace ZalmeNia.Presentation_Layar
{
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class CountryCodes : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButReport;
        private DevExpress.XtraBars.BarButtonItem barButReports;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
        private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtListing;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSearchContryCode;
        private DevExpress.XtraBars.BarLargeButtonItem buttonFirst;
        private DevExpress.XtraBars.BarLargeButtonItem buttonLast;
        private DevExpress.XtraBars.BarLargeButtonItem buttonNext;
        private DevExpress.XtraBars.BarLargeButtonItem buttonPrev;
        /// <summary>
        /// Created in CountryCodes_Load or Update_CurrencyManager, and only when the table has
        /// rows; it stays null until then, and the navigation handlers dereference it.
        /// </summary>
        private System.Windows.Forms.CurrencyManager objCurMng;
        /// <summary>
        /// Set by the caller before the form is shown, and reset to false in
        /// CountryCodes_FormClosing.
        /// </summary>
        public bool IsOtherForm;
        /// <summary>
        /// True from btnAdd_Click until the new entry is saved or abandoned. While true,
        /// txtCode_TextChanged skips its lookup, txtCode_Leave checks for duplicates, and SaveCode
        /// passes true to UpdateCountryMaster.
        /// </summary>
        private bool IsOnAdding;
        /// <summary>
        /// Static so the opening form can read it after this form closes: true after a successful
        /// add, false when the new entry is abandoned.
        /// </summary>
        public static bool IsAccAdded;
        /// <summary>
        /// True only while Update_CurrencyManager runs after a delete, so the position steps back
        /// one row.
        /// </summary>
        private bool isDelete;
        private DevExpress.XtraEditors.CheckEdit chkIsECMember;
        private DevExpress.XtraEditors.CheckEdit chkIsEMUMember;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbl1;
        /// <summary>
        /// Snapshot of tblCountryMaster that the navigation handlers compute row indices against;
        /// it is replaced on each reload.
        /// </summary>
        private DataTable dtList = new DataTable();
        private globalDataSet objGblDataSet = new globalDataSet();
        private NLAccountList objNLProp = new NLAccountList();
        /// <summary>
        /// Code of the record currently shown. buttonNext and buttonPrev look it up in dtList to
        /// find the current index.
        /// </summary>
        private string Code = "";
        private string firstAccount = "";
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Code placed into txtCode when the form opens in add mode from another form;
        /// btnCancel_Click puts it back after clearing.
        /// </summary>
        public string OtherFormAccNo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private Utils objUtils = new Utils();
    
        public CountryCodes()
        {
            this.InitializeComponent();
        }
    
        /// <summary>
        /// Fills the name and both checkboxes from the first row matching Code, with single quotes
        /// doubled inside the literal. If no row matches, the fields keep their old values.
        /// Exceptions are rethrown to the calling handler, which shows its own message.
        /// </summary>
        private void BindData(string Code)
        {
            try
            {
                DataTable table = this.objGblDataSet.getDataset("select * from tblCountryMaster where strCountryCode='" + Code.Replace("'", "''") + "'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.txtName.Text = table.Rows[0]["strCountryName"].ToString().Trim();
                    this.chkIsECMember.Checked = Convert.ToBoolean(table.Rows[0]["fIsECMember"]);
                    this.chkIsEMUMember.Checked = Convert.ToBoolean(table.Rows[0]["fIsEMUMember"]);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Setting Position to 0 makes the bound txtCode show the first code, and
        /// txtCode_TextChanged then loads that record. First and Prev are disabled at row 0, while
        /// Next and Last stay available. If objCurMng is null, the exception ends in the message
        /// box.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.objCurMng.Position = 0;
                if (this.objCurMng.Position == 0)
                {
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                }
                else
                {
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    
        /// <summary>
        /// Moves to index Count - 1. For example, with 5 rows Position becomes 4, and Last and Next
        /// are disabled while First and Prev are enabled.
        /// </summary>
        private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.objCurMng.Position = this.dtList.Rows.Count - 1;
                if (this.objCurMng.Position == (this.dtList.Rows.Count - 1))
                {
                    this.buttonLast.Enabled = false;
                    this.buttonNext.Enabled = false;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
                else
                {
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    
        /// <summary>
        /// The current index comes from searching dtList for Code, not from objCurMng.Position.
        /// Example: Code found at index 2 of 4 rows gives Position 3, which equals Count - 1, so
        /// Next and Last are disabled. With one row or fewer, all four navigation buttons are
        /// disabled. If Code is not in dtList, row[0] throws and the catch shows the message.
        /// </summary>
        private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] row = null;
                row = this.dtList.Select("strCountryCode='" + this.Code + "'");
                int index = this.dtList.Rows.IndexOf(row[0]);
                if (this.dtList.Rows.Count > 1)
                {
                    this.objCurMng.Position = index + 1;
                    if (this.objCurMng.Position == (this.dtList.Rows.Count - 1))
                    {
                        this.buttonLast.Enabled = false;
                        this.buttonNext.Enabled = false;
                        this.buttonPrev.Enabled = true;
                        this.buttonFirst.Enabled = true;
                    }
                    else
                    {
                        this.buttonLast.Enabled = true;
                        this.buttonNext.Enabled = true;
                        this.buttonPrev.Enabled = true;
                        this.buttonFirst.Enabled = true;
                    }
                }
                else
                {
                    this.buttonLast.Enabled = false;
                    this.buttonNext.Enabled = false;
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    
        /// <summary>
        /// Index comes from Code the same way as in buttonNext. Example: current index 1 gives
        /// Position 0, so First and Prev are disabled. This handler has no single-row branch.
        /// </summary>
        private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] row = null;
                row = this.dtList.Select("strCountryCode='" + this.Code + "'");
                int index = this.dtList.Rows.IndexOf(row[0]);
                this.objCurMng.Position = index - 1;
                if (this.objCurMng.Position == 0)
                {
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                }
                else
                {
                    this.buttonLast.Enabled = true;
                    this.buttonNext.Enabled = true;
                    this.buttonPrev.Enabled = true;
                    this.buttonFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    
        /// <summary>
        /// IsOnAdding is set before ClearField, so clearing txtCode does not trigger a lookup in
        /// txtCode_TextChanged. After this, btnEdit reads "Save" and btnEdit_Click takes its add
        /// path.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.IsOnAdding = true;
                this.ClearField();
                this.EnableDisable(true);
                this.btnEdit.Text = "Save";
                this.btnAdd.Enabled = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding country.", GlobalVeriables.CompanyName);
            }
        }
    
        /// <summary>
        /// The caption set by EnableDisable chooses the action: "Cancel" while editing or adding,
        /// and "Delete" while browsing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.btnCancel.Text == "Cancel")
                {
                    if (this.IsOnAdding)
                    {
                        // Default button is No. On Yes from another form, IsAccAdded is set false
                        // and the form closes. Otherwise IsOnAdding is cleared before
                        // Update_CurrencyManager, so the reload takes its plain branch and returns
                        // to the previous position.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit from the new entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            if (this.IsOtherForm)
                            {
                                IsAccAdded = false;
                                base.Close();
                                base.Dispose();
                            }
                            else
                            {
                                this.IsOnAdding = false;
                                this.btnAdd.Enabled = true;
                                this.btnEdit.Text = "Edit";
                                this.EnableDisable(false);
                                this.Update_CurrencyManager();
                            }
                        }
                        else
                        {
                            // Answering No stays in add mode but clears the fields. In other-form
                            // mode, the caller's code is put back.
                            this.ClearField();
                            if (this.IsOtherForm)
                            {
                                this.txtCode.Text = this.OtherFormAccNo;
                            }
                        }
                    }
                    else if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to  ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Discarding edits on an existing record reloads its saved values by code.
                        // txtCode was disabled during the edit, so its text is still the stored
                        // code.
                        this.BindData(this.txtCode.Text);
                        this.btnAdd.Enabled = true;
                        this.btnEdit.Text = "Edit";
                        this.EnableDisable(false);
                    }
                }
                else if (this.btnCancel.Text == "Delete")
                {
                    // Deletion is refused when the code is found through CheckCodeInTransaction in
                    // any of four tables. The checks stop at the first table that reports a hit.
                    AllSetUp setUp = new AllSetUp();
                    bool isExist = false;
                    if (setUp.CheckCodeInTransaction("strCountryCode", "tblCustomerMaster", this.txtCode.Text))
                    {
                        isExist = true;
                    }
                    else if (setUp.CheckCodeInTransaction("strCountryCode", "tblPLCustomerMaster", this.txtCode.Text))
                    {
                        isExist = true;
                    }
                    else if (setUp.CheckCodeInTransaction("strCountryCode", "tblSLOptions", this.txtCode.Text))
                    {
                        isExist = true;
                    }
                    else if (setUp.CheckCodeInTransaction("strCountryCode", "tblPLOptions", this.txtCode.Text))
                    {
                        isExist = true;
                    }
                    if (isExist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code exist in transaction!", GlobalVeriables.CompanyName);
                    }
                    else if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to  delete the country code '" + this.txtCode.Text + "'?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // isDelete stays true only around the reload, so Update_CurrencyManager
                        // moves back one row instead of staying on the deleted row's index.
                        this.isDelete = true;
                        this.objUtils.DeleteRecord("Delete from tblCountryMaster where strCountryCode='" + this.txtCode.Text.Replace("'", "''") + "'");
                        this.Update_CurrencyManager();
                        this.isDelete = false;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancel.", GlobalVeriables.CompanyName);
            }
        }
    
        /// <summary>
        /// Three paths: "Edit" enters edit mode for the shown record, "Save" without IsOnAdding
        /// updates it, and the IsOnAdding path validates and adds.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.btnEdit.Text == "Edit")
                {
                    this.EnableDisable(true);
                    this.btnEdit.Text = "Save";
                    this.btnAdd.Enabled = false;
                    // EnableDisable(true) has just disabled the search button and enabled txtCode.
                    // These two lines reverse both, so the key cannot be typed over during an
                    // edit.
                    this.btnSearchContryCode.Enabled = true;
                    this.txtCode.Enabled = false;
                }
                else if ((this.btnEdit.Text == "Save") && !this.IsOnAdding)
                {
                    // Only the add path below checks for an empty code or name.
                    Cursor.Current = Cursors.WaitCursor;
                    this.SaveCode();
                    this.EnableDisable(false);
                    this.btnEdit.Text = "Edit";
                    this.btnAdd.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                else if (this.IsOnAdding)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (this.txtCode.Text.Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Country code should be entered.", GlobalVeriables.CompanyName);
                        this.txtCode.Focus();
                    }
                    else if (this.txtName.Text.Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Description should be entered.", GlobalVeriables.CompanyName);
                        this.txtName.Focus();
                    }
                    else
                    {
                        // In other-form mode, the new code is published through
                        // GlobalVeriables.searchItem and IsAccAdded before the form closes.
                        this.SaveCode();
                        if (this.IsOtherForm)
                        {
                            IsAccAdded = true;
                            GlobalVeriables.searchItem = this.txtCode.Text;
                            base.Close();
                            base.Dispose();
                        }
                        else
                        {
                            this.EnableDisable(false);
                            this.btnEdit.Text = "Edit";
                            this.IsOnAdding = false;
                            this.btnAdd.Enabled = true;
                            this.txtCode.Enabled = false;
                            // IsOnAdding was cleared just above, so the reload keeps the position
                            // held before adding.
                            this.Update_CurrencyManager();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    
        /// <summary>
        /// Close followed by Dispose. CountryCodes_FormClosing runs during Close and resets
        /// IsOtherForm.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
            base.Dispose();
        }
    
        /// <summary>
        /// SearchProduct.IsCountry is true only while the modal dialog is open and is reset
        /// afterwards. Code is copied from txtCode even when nothing was picked.
        /// </summary>
        private void btnSearchContryCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsCountry = true;
                new SearchProduct().ShowDialog();
                // The picked code returns through GlobalVeriables.dorrevikAttachmentCode. Setting
                // txtCode.Text loads the record through TextChanged. The globals are then cleared
                // so a later search cannot reuse a stale pick.
                if ((GlobalVeriables.dorrevikAttachmentCode != "") && (GlobalVeriables.dorrevikAttachmentCode != null))
                {
                    this.txtCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCountry = false;
                this.Code = this.txtCode.Text;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    
        /// <summary>
        /// Shared CheckedChanged handler for both checkboxes. The caption mirrors the state as
        /// "Yes" or "No", and both start as "No" in the designer.
        /// </summary>
        private void CheckState(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.CheckEdit edit = (DevExpress.XtraEditors.CheckEdit) sender;
                if (edit.Checked)
                {
                    edit.Text = "Yes";
                }
                else
                {
                    edit.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Clearing txtCode fires txtCode_TextChanged. When not adding, an empty code matches no
        /// row, so nothing is loaded.
        /// </summary>
        private void ClearField()
        {
            try
            {
                this.txtCode.Text = "";
                this.txtName.Text = "";
                this.chkIsECMember.Checked = false;
                this.chkIsEMUMember.Checked = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the listing filter dialog modally with a country title. Errors raised by it are
        /// shown as a message.
        /// </summary>
        private void barLargeButtListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                new MasterListingFilter { Text = "Country Listing" }.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while listing.", GlobalVeriables.CompanyName);
            }
        }
    
        /// <summary>
        /// Clearing the flag here means a reused instance does not carry the other-form mode into
        /// its next use.
        /// </summary>
        private void CountryCodes_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.IsOtherForm = false;
        }
    
        /// <summary>
        /// In other-form mode, the form goes straight into add mode with the caller's code, and
        /// neither dtList nor objCurMng is filled. In standalone mode, binding txtCode shows the
        /// first row, which txtCode_TextChanged loads, and then browse mode is set. With an empty
        /// table, no binding is made and EnableDisable is not called.
        /// </summary>
        private void CountryCodes_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.IsOtherForm)
                {
                    this.btnAdd_Click(sender, e);
                    this.txtCode.Text = this.OtherFormAccNo;
                }
                else
                {
                    this.dtList = this.objGblDataSet.getDataset("select * from tblCountryMaster").Tables[0];
                    if ((this.dtList != null) && (this.dtList.Rows.Count > 0))
                    {
                        this.txtCode.DataBindings.Clear();
                        this.txtCode.DataBindings.Add("Text", this.dtList, "strCountryCode");
                        this.objCurMng = (CurrencyManager) this.txtCode.BindingContext[this.dtList];
                        this.EnableDisable(false);
                        this.firstAccount = this.txtCode.Text;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        /// <summary>
        /// flg true means edit mode: navigation and search are disabled and the input fields
        /// enabled, and false means the reverse. It also sets btnCancel's caption, which
        /// btnCancel_Click dispatches on. Focus always returns to txtCode.
        /// </summary>
        private void EnableDisable(bool flg)
        {
            try
            {
                this.buttonFirst.Enabled = !flg;
                this.buttonLast.Enabled = !flg;
                this.buttonNext.Enabled = !flg;
                this.buttonPrev.Enabled = !flg;
                this.btnSearchContryCode.Enabled = !flg;
                this.txtName.Enabled = flg;
                this.txtCode.Enabled = flg;
                this.chkIsECMember.Enabled = flg;
                this.chkIsEMUMember.Enabled = flg;
                if (flg)
                {
                    this.btnCancel.Text = "Cancel";
                }
                else
                {
                    this.btnCancel.Text = "Delete";
                }
                this.txtCode.Focus();
            }
            catch (Exception)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Designer layout. txtCode is forced to upper case and its regex mask excludes spaces and
        /// quote characters, while txtName's mask excludes quotes. TextChanged, KeyDown and Leave
        /// are wired on txtCode and CheckState on both checkboxes. Bar items are registered with
        /// barManager1, but bar1 links only barButReports, the four navigation buttons and Listing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountryCodes));
            DevExpress.Utils.SuperToolTip toolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item8 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButReports = new DevExpress.XtraBars.BarButtonItem();
            this.buttonFirst = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtListing = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButReport = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchContryCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsECMember = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsEMUMember = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1.BeginInit();
            this.imageCollection1.BeginInit();
            this.repositoryItemTextEdit1.BeginInit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.txtName.Properties.BeginInit();
            this.txtCode.Properties.BeginInit();
            this.groupControl6.BeginInit();
            this.groupControl6.SuspendLayout();
            this.chkIsECMember.Properties.BeginInit();
            this.chkIsEMUMember.Properties.BeginInit();
            this.panelControl4.BeginInit();
            this.panelControl4.SuspendLayout();
            base.SuspendLayout();
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barBtnp45, this.brBtnP11NI, this.barBtnP11Tax, this.barLargeButtonItem3, this.barBtnSSP, this.barBtnHistory, this.barBtnAbsenceDetails, this.barBtnPrintRecord, this.barBtnPayslip, this.barBtnHelp, this.barBtnYTD, this.barButtonItem3, this.barButReport, this.barButReports, this.barLargeButtListing, this.buttonFirst, this.buttonPrev, this.buttonNext, this.buttonLast });
            this.barManager1.MaxItemId = 0x2b;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit1 });
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButReports), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonFirst, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtListing, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            this.barButReports.Alignment=DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButReports.Id = 0x21;
            this.barButReports.ImageIndexDisabled = 7;
            this.barButReports.ImageOptions.DisabledImageIndex = 7;
            this.barButReports.Name = "barButReports";
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Id = 0x27;
            this.buttonFirst.ImageOptions.Image = (System.Drawing.Image) resources.GetObject("buttonFirst.ImageOptions.Image");
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Id = 40;
            this.buttonPrev.ImageOptions.Image = (System.Drawing.Image) resources.GetObject("buttonPrev.ImageOptions.Image");
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            this.buttonNext.Caption = "Next";
            this.buttonNext.Id = 0x29;
            this.buttonNext.ImageOptions.Image = (System.Drawing.Image) resources.GetObject("buttonNext.ImageOptions.Image");
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            this.buttonLast.Caption = "Last";
            this.buttonLast.Id = 0x2a;
            this.buttonLast.ImageOptions.Image = (System.Drawing.Image) resources.GetObject("buttonLast.ImageOptions.Image");
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            this.barLargeButtListing.Caption = "Listing";
            this.barLargeButtListing.Id = 0x26;
            this.barLargeButtListing.ImageOptions.Image = Properties.Resources.printer2_24;
            this.barLargeButtListing.Name = "barLargeButtListing";
            this.barLargeButtListing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtListing_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(390, 0x39);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0x127);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(390, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0x39);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0xee);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(390, 0x39);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0xee);
            this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer) resources.GetObject("imageCollection1.ImageStream");
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            this.imageCollection1.Images.SetKeyName(6, "document_view.png");
            this.imageCollection1.Images.SetKeyName(7, "document_view.png");
            this.imageCollection1.Images.SetKeyName(8, "printer2.png");
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            item.Text = "P45";
            toolTip.Items.Add(item);
            this.barBtnp45.SuperTip = toolTip;
            this.brBtnP11NI.Caption = "P11NI";
            this.brBtnP11NI.Id = 0x15;
            this.brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 0x16;
            this.brBtnP11NI.ImageOptions.ImageIndex = 2;
            this.brBtnP11NI.ImageOptions.LargeImageIndex = 0x16;
            this.brBtnP11NI.LargeImageIndexHot = 0x16;
            this.brBtnP11NI.Name = "brBtnP11NI";
            item2.Text = "P11NI";
            toolTip2.Items.Add(item2);
            this.brBtnP11NI.SuperTip = toolTip2;
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 0x16;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 0x17;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            item3.Text = "P11TAX";
            toolTip3.Items.Add(item3);
            this.barBtnP11Tax.SuperTip = toolTip3;
            this.barLargeButtonItem3.Id = 0x17;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barBtnSSP.Caption = "SSP";
            this.barBtnSSP.Id = 0x18;
            this.barBtnSSP.ImageOptions.ImageIndex = 15;
            this.barBtnSSP.ImageOptions.LargeImageIndex = 8;
            this.barBtnSSP.Name = "barBtnSSP";
            item4.Text = "SSP";
            toolTip4.Items.Add(item4);
            this.barBtnSSP.SuperTip = toolTip4;
            this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnHistory.Caption = "History";
            this.barBtnHistory.Id = 0x19;
            this.barBtnHistory.Name = "barBtnHistory";
            this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
            this.barBtnAbsenceDetails.Id = 0x1a;
            this.barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 0x18;
            this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
            item5.Text = "Absence Details";
            toolTip5.Items.Add(item5);
            this.barBtnAbsenceDetails.SuperTip = toolTip5;
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 0x1b;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 0x19;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            item6.Text = "Print";
            toolTip6.Items.Add(item6);
            this.barBtnPrintRecord.SuperTip = toolTip6;
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 0x1c;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 0x1a;
            this.barBtnPayslip.Name = "barBtnPayslip";
            item7.Text = "Print";
            toolTip7.Items.Add(item7);
            this.barBtnPayslip.SuperTip = toolTip7;
            this.barBtnHelp.Caption = "Help";
            this.barBtnHelp.Id = 0x1d;
            this.barBtnHelp.ImageOptions.ImageIndex = 0x10;
            this.barBtnHelp.ImageOptions.LargeImageIndex = 0x13;
            this.barBtnHelp.Name = "barBtnHelp";
            this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnYTD.Caption = "YTD";
            this.barBtnYTD.Description = "YTD";
            this.barBtnYTD.Id = 30;
            this.barBtnYTD.ImageOptions.ImageIndex = 0x11;
            this.barBtnYTD.ImageOptions.LargeImageIndex = 0x18;
            this.barBtnYTD.Name = "barBtnYTD";
            item8.Text = "YTD";
            toolTip8.Items.Add(item8);
            this.barBtnYTD.SuperTip = toolTip8;
            this.barButtonItem3.Caption = "barButtonItem1";
            this.barButtonItem3.Id = 0x1f;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReport.Caption = "barButtonItem2";
            this.barButReport.Id = 0x20;
            this.barButReport.Name = "barButReport";
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnSearchContryCode);
            this.panelControl1.Controls.Add(this.txtCode);
            this.panelControl1.Controls.Add(this.lbl1);
            this.panelControl1.Location = new System.Drawing.Point(3, 0x44);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0x17e, 0x4e);
            this.panelControl1.TabIndex = 0;
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(0x3a, 0x27);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Size = new System.Drawing.Size(0xed, 20);
            this.txtName.TabIndex = 3;
            this.labelControl1.Location = new System.Drawing.Point(12, 0x2a);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x1b, 13);
            this.labelControl1.TabIndex = 0x2d;
            this.labelControl1.Text = "Name";
            this.btnSearchContryCode.ImageOptions.ImageIndex = 4;
            this.btnSearchContryCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchContryCode.Location = new System.Drawing.Point(0x9d, 11);
            this.btnSearchContryCode.Name = "btnSearchContryCode";
            this.btnSearchContryCode.Size = new System.Drawing.Size(0x18, 20);
            this.btnSearchContryCode.TabIndex = 2;
            this.btnSearchContryCode.TabStop = false;
            this.btnSearchContryCode.Click += new System.EventHandler(this.btnSearchContryCode_Click);
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(0x3a, 11);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCode.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtCode.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCode.Size = new System.Drawing.Size(0x5b, 20);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            this.lbl1.Location = new System.Drawing.Point(12, 14);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(0x19, 13);
            this.lbl1.TabIndex = 0x2a;
            this.lbl1.Text = "Code";
            this.groupControl6.Controls.Add(this.labelControl2);
            this.groupControl6.Controls.Add(this.chkIsECMember);
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.chkIsEMUMember);
            this.groupControl6.Location = new System.Drawing.Point(3, 0x95);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(0x17d, 0x5d);
            this.groupControl6.TabIndex = 1;
            this.groupControl6.TabStop = true;
            this.groupControl6.Text = "Details";
            this.labelControl2.Location = new System.Drawing.Point(12, 0x23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0x47, 13);
            this.labelControl2.TabIndex = 0x1d;
            this.labelControl2.Text = "Is EC Member?";
            this.chkIsECMember.EnterMoveNextControl = true;
            this.chkIsECMember.Location = new System.Drawing.Point(0x6a, 0x20);
            this.chkIsECMember.Name = "chkIsECMember";
            this.chkIsECMember.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIsECMember.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIsECMember.Properties.Caption = "No";
            this.chkIsECMember.Size = new System.Drawing.Size(0x4b, 0x13);
            this.chkIsECMember.TabIndex = 4;
            this.chkIsECMember.CheckedChanged += new System.EventHandler(this.CheckState);
            this.labelControl14.Location = new System.Drawing.Point(12, 0x3f);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(0x4f, 13);
            this.labelControl14.TabIndex = 0x1b;
            this.labelControl14.Text = "Is EMU Member?";
            this.chkIsEMUMember.EnterMoveNextControl = true;
            this.chkIsEMUMember.Location = new System.Drawing.Point(0x6a, 60);
            this.chkIsEMUMember.Name = "chkIsEMUMember";
            this.chkIsEMUMember.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIsEMUMember.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIsEMUMember.Properties.Caption = "No";
            this.chkIsEMUMember.Size = new System.Drawing.Size(0x4b, 0x13);
            this.chkIsEMUMember.TabIndex = 5;
            this.chkIsEMUMember.CheckedChanged += new System.EventHandler(this.CheckState);
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnEdit);
            this.panelControl4.Controls.Add(this.btnCancel);
            this.panelControl4.Controls.Add(this.btnExit);
            this.panelControl4.Location = new System.Drawing.Point(2, 0xf8);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(0x17e, 40);
            this.panelControl4.TabIndex = 2;
            this.btnAdd.Location = new System.Drawing.Point(0x3b, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new System.Drawing.Point(140, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnCancel.Location = new System.Drawing.Point(0xdd, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnExit.Location = new System.Drawing.Point(0x12e, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.barButtonItem1.Id = -1;
            this.barButtonItem1.Name = "barButtonItem1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(390, 0x127);
            base.Controls.Add(this.panelControl4);
            base.Controls.Add(this.groupControl6);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.LookAndFeel.SkinName = "The Asphalt World";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CountryCodes";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Country Codes";
            base.FormClosing += new FormClosingEventHandler(this.CountryCodes_FormClosing);
            base.Load += new System.EventHandler(this.CountryCodes_Load);
            this.barManager1.EndInit();
            this.imageCollection1.EndInit();
            this.repositoryItemTextEdit1.EndInit();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.txtName.Properties.EndInit();
            this.txtCode.Properties.EndInit();
            this.groupControl6.EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            this.chkIsECMember.Properties.EndInit();
            this.chkIsEMUMember.Properties.EndInit();
            this.panelControl4.EndInit();
            this.panelControl4.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    
        /// <summary>
        /// Reloads the table and rebinds txtCode. The old Position is read before rebinding,
        /// because the new CurrencyManager starts at row 0, and it is -1 when no manager existed.
        /// While adding, -1 becomes 0. After a delete, a deleted row at position 3 gives 2, while
        /// at position 0 it stays 0 and disables First and Prev. Otherwise the old position is
        /// restored. With an empty table, nothing is rebound.
        /// </summary>
        private void Update_CurrencyManager()
        {
            this.dtList = null;
            DataSet set = this.objGblDataSet.getDataset("select * from tblCountryMaster");
            this.dtList = set.Tables[0];
            int position = (this.objCurMng != null) ? this.objCurMng.Position : -1;
            if ((this.dtList != null) && (this.dtList.Rows.Count > 0))
            {
                this.txtCode.DataBindings.Clear();
                this.txtCode.DataBindings.Add("Text", this.dtList, "strCountryCode");
                this.objCurMng = (CurrencyManager) this.txtCode.BindingContext[this.dtList];
                if (this.IsOnAdding)
                {
                    if (position < 0)
                    {
                        this.objCurMng.Position = 0;
                    }
                    else
                    {
                        this.objCurMng.Position = position;
                    }
                }
                else if (this.isDelete)
                {
                    if ((position - 1) < 0)
                    {
                        this.objCurMng.Position = 0;
                        this.buttonFirst.Enabled = this.buttonPrev.Enabled = false;
                    }
                    else
                    {
                        this.objCurMng.Position = position - 1;
                    }
                }
                else
                {
                    this.objCurMng.Position = position;
                }
            }
        }
    
        /// <summary>
        /// GlobalVeriables.Exit is parsed as an integer and compared with the whole keyData, so
        /// modifier keys must match as well. On Yes, the form closes and the key counts as handled.
        /// On No, or for other keys, the base handling runs. A parse failure leaves status at 0 and
        /// shows the loading message.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int status = 0;
            try
            {
                if ((int) keyData == int.Parse(GlobalVeriables.Exit))
                {
                    status = 1;
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        base.Close();
                        base.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (status == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    
        /// <summary>
        /// Copies the fields into an AllSetUp object, converting each checkbox to 0 or 1.
        /// strCurCode is always sent empty and fIsUsed as 0, and IsOnAdding is passed to
        /// UpdateCountryMaster. Failures are rethrown to btnEdit_Click.
        /// </summary>
        private void SaveCode()
        {
            try
            {
                new AllSetUp { 
                    strCountryCode = this.txtCode.Text, strCountryName = this.txtName.Text, strCurCode = "", fIsECMember = Convert.ToInt32(this.chkIsECMember.Checked), fIsEMUMember = Convert.ToInt32(this.chkIsEMUMember.Checked), 
                    fIsUsed = 0
                 }.UpdateCountryMaster(this.IsOnAdding);
            }
            catch (Exception)
            {
                throw;
            }
        }
    
        /// <summary>
        /// F7 in the code box opens the same search as the search button.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnSearchContryCode_Click(sender, e);
            }
        }
    
        /// <summary>
        /// While adding, an existing code is rejected, cleared and the search dialog is opened.
        /// Otherwise, a non-empty code that is not in tblCountryMaster is cleared and the search
        /// opens. Code takes the final text in all cases, including an empty one.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.IsOnAdding)
                {
                    string strSql = "";
                    strSql = "select * from tblCountryMaster where strCountryCode='" + this.txtCode.Text.Replace("'", "''") + "'";
                    if (this.objNLProp.IsExist(strSql))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Country Code already exist.", "Add Country");
                        this.txtCode.Text = "";
                        this.txtCode.Select();
                        this.btnSearchContryCode_Click(sender, e);
                    }
                }
                else if ((this.txtCode.Text != "") && !new StockProperties().IsProductExist("select strCountryCode from tblCountryMaster where strCountryCode='" + this.txtCode.Text.Replace("'", "''") + "'"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid country code.", GlobalVeriables.CompanyName);
                    this.txtCode.Text = "";
                    this.btnSearchContryCode_Click(sender, e);
                }
                this.Code = this.txtCode.Text;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching country.", GlobalVeriables.CompanyName);
            }
        }
    
        /// <summary>
        /// Runs on every keystroke and on each binding change from navigation. Outside add mode, a
        /// code that exists loads its record and updates Code. A partial or unknown code leaves the
        /// fields and Code as they were.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!this.IsOnAdding)
                {
                    string strSql = "";
                    strSql = "select * from tblCountryMaster where strCountryCode='" + this.txtCode.Text.Replace("'", "''") + "'";
                    if (this.objNLProp.IsExist(strSql))
                    {
                        this.BindData(this.txtCode.Text);
                        this.Code = this.txtCode.Text;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading country code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
