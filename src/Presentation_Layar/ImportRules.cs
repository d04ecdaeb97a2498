/*
 * Edits rules stored as one tblRulesMaster row (RuleId, a transaction type code, a description)
 * plus numbered tblRulesDetails lines, each a column-name and value pair entered in a two-column
 * grid. txtRuleNo's Text is bound to the RuleId column through a CurrencyManager, so navigation
 * and search only move its position; the resulting text change runs txtRuleNo_TextChanged, which
 * loads that rule and locks the form. The Save and Cancel buttons change meaning with their
 * captions (Edit/Save, Cancel/Delete). btnAdd_Click resets the form to a blank editable rule, and
 * load with no data, save, cancel and delete all finish through it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ImportRules : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only for the grid's header buttons: drawing them, finding their bounds and opening
        /// the pick list when one is clicked.
        /// </summary>
        BussinessLogic.MasterAccounts objMasterAcc = new BussinessLogic.MasterAccounts();
        public ImportRules()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Position manager of whichever table txtRuleNo is currently bound to: dtRulesList after
        /// load, First or Prev, or a separate table after Search. It stays null until one of those
        /// makes a binding, so Next and Last need an earlier binding to work.
        /// </summary>
        CurrencyManager objCurMng;
        /// <summary>
        /// Snapshot of every tblRulesMaster row, replaced by LoadRules on load and on each
        /// btnAdd_Click. Prev and Next find the current rule's row index in this table and step
        /// from it.
        /// </summary>
        DataTable dtRulesList = new DataTable();
        /// <summary>
        /// True while the form is read-only, because TraverseControls stores the inverse of its
        /// isEditable argument here. Header buttons are drawn only while it is false.
        /// </summary>
        bool IsEditMode = false;
        /// <summary>
        /// Set by pressing Edit on a loaded rule and cleared by btnAdd_Click. When true, Save
        /// deletes the rule's rows and reinserts them under the same RuleId instead of allocating
        /// max(RuleId)+1.
        /// </summary>
        bool isUpdate = false;
        BussinessLogic.Utils objUtils = new BussinessLogic.Utils();

        /// <summary>
        /// Number of rows loadGridRows pads the grid up to; it is clamped to at most 50.
        /// </summary>
        int length = 10;
        public int lastRowIndex;
        /// <summary>
        /// Header column pressed in MouseDown, kept so the next MouseMove can repaint that header.
        /// </summary>
        string colname = "";
        /// <summary>
        /// Set in MouseDown when a header button is pressed and cleared by the first MouseMove
        /// after it.
        /// </summary>
        bool isPressed = false;

        /// <summary>
        /// Builds the blank grid, reads the rule list, then shows the last rule read-only, or
        /// starts a new rule when none exist.
        /// </summary>
        private void ImportRules_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block whether loading succeeds or
                // fails.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The grid is rebuilt before the list is read, so when a rule is then shown its
                // lines replace this blank grid.
                InitializeComponents();
                LoadRules();

                //************Bind data to text boxes************//
                if (dtRulesList.Rows.Count > 0)
                {
                    // Existing bindings are removed first, because adding a second binding to the
                    // same Text property throws.
                    txtRuleNo.DataBindings.Clear();
                    txtRuleNo.DataBindings.Add("Text", dtRulesList, "RuleId");
                    // Setting the position pushes that row's RuleId into txtRuleNo.Text, and the
                    // text change loads the rule. With 4 rules the position becomes 3, the last
                    // row, which is why Next and Last are disabled just below.
                    objCurMng = (CurrencyManager)txtRuleNo.BindingContext[dtRulesList];
                    objCurMng.Position = dtRulesList.Rows.Count - 1;

                    // Disables every editor so the loaded rule is read-only until Edit is pressed.
                    TraverseControls(this, false);
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    btnAdd.Enabled = true;
                    IsEditMode = true;
                }
                else
                {
                    // With an empty rule table the form opens directly in new-rule mode.
                    btnAdd_Click(sender, e);
                }
            }
            catch (Exception)
            {
                // Errors are shown as a message and the form stays open with whatever was set up
                // before the failure.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //***************Initialize controls************//
        private void InitializeComponents()
        {
            // Clears the description, sets the hidden type combo to its first item and gives the
            // grid a new empty two-column table, padded with blank rows by loadGridRows.
            try
            {
                txtDescription.Text = "";
                cmbTranType.SelectedIndex = 0;

                DataTable dtNarration = new DataTable();
                dtNarration.Columns.Add("Column Name", typeof(string));
                dtNarration.Columns.Add("Value", typeof(string));
                dtNarration.AcceptChanges();

                // Old grid columns are cleared so PopulateColumns builds exactly the "Column Name"
                // and "Value" columns of the new source.
                grdvwRules.Columns.Clear();
                // BeginUpdate/EndUpdate hold off repainting while the source and columns are
                // swapped.
                grdRules.BeginUpdate();
                grdRules.DataSource = dtNarration.DefaultView;
                grdRules.MainView.PopulateColumns();
                grdRules.EndUpdate();
                loadGridRows();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //***************Load rules************//
        private void LoadRules()
        {
            // Replaces dtRulesList with a fresh read of all master rows. Existing bindings keep
            // pointing at the previous table object until a caller rebinds.
            try
            {
                string qry = "Select * from tblRulesMaster";
                dtRulesList = objUtils.getTable(qry);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //***************Navigation button initializer**********//
        public void navButtons(bool enabled)
        {
            // Sets all four navigation items at once; callers then turn off the ones that make no
            // sense at the current position.
            btnFirst.Enabled = enabled;
            btnNext.Enabled = enabled;
            btnPrev.Enabled = enabled;
            btnLast.Enabled = enabled;
        }

        //***************Add new record************//
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Resets to a new rule: blank grid, fresh rule list, every editor enabled and the rule
            // number hidden. Save, Cancel and Delete all return here once they succeed.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                InitializeComponents();
                LoadRules();
                // Enabling editors also sets IsEditMode false, so header buttons are drawn for the
                // pick lists.
                TraverseControls(this, true);
                navButtons(true);
                // A new rule sits after the last stored one, so only First and Prev are useful.
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                // The empty text is what First and Prev check to decide they must rebind, and
                // txtRuleNo_TextChanged ignores empty text, so the blank grid stays.
                txtRuleNo.Text = "";
                txtRuleNo.Visible = false;
                lblRuleNo.Visible = false;
                isUpdate = false;
                // Add is enabled again only once a stored rule is shown or Edit is pressed.
                btnAdd.Enabled = false;
                btnSave.Text = "Save";
                btnCancel.Enabled = true;
                btnCancel.Text = "Cancel";
                btnDeleteLine.Enabled = true;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while initialising form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //**************Save rule data and lines********//
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button's caption selects the action: "Edit" unlocks a displayed rule, and "Save"
            // validates and writes the rule.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (btnSave.Text == "Edit")
                {
                    // Only the grid and description are unlocked here, not every editor; isUpdate
                    // makes the next Save replace the rule under its existing RuleId.
                    grdvwRules.OptionsBehavior.Editable = true;
                    txtDescription.Enabled = true;
                    btnSave.Text = "Save";
                    btnCancel.Text = "Cancel";
                    btnCancel.Enabled = true;
                    btnAdd.Enabled = true;
                    btnDeleteLine.Enabled = true;
                    isUpdate = true;
                    // Clearing this lets the header buttons draw while editing.
                    IsEditMode = false;
                }
                else if (btnSave.Text == "Save")
                {
                    // In this branch qry holds the transaction type code, not SQL: "" for the
                    // first combo item, "BBR" for the second, "BBP" for the third. A loaded rule
                    // keeps its type because txtRuleNo_TextChanged sets the combo from the stored
                    // code.
                    string qry = "";
                    if (txtDescription.Text == "")
                    {
                        XtraMessageBox.Show("Please Add Description.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (cmbTranType.SelectedIndex == 1)
                    {
                        qry = "BBR";
                    }
                    else if (cmbTranType.SelectedIndex == 2)
                    {
                        qry = "BBP";
                    }

                    // Only the first grid row is checked, so a rule whose filled lines start below
                    // row 0 is refused.
                    if (Convert.ToString(grdvwRules.GetRowCellValue(0, "Column Name")) == ""
                        || Convert.ToString(grdvwRules.GetRowCellValue(0, "Value")) == "")
                    {
                        XtraMessageBox.Show("Atleast one detail line should be entered.", GlobalVeriables.CompanyName);
                        return;
                    }

                    /////// Save Rule Data //////////
                    int RuleId = 0;
                    string queryString = string.Empty;
                    string desc = string.Empty;
                    // An update removes the existing master row and all its detail lines; the
                    // inserts below then write the edited rule back under the same RuleId.
                    if (isUpdate)
                    {
                        RuleId = Convert.ToInt32(txtRuleNo.Text);
                        desc = txtDescription.Text;
                        queryString = "delete From  tblRulesMaster where  RuleId = " + RuleId + " ";
                        objUtils.DeleteRecord(queryString);
                        queryString = "delete From  tblRulesDetails where  RuleId = " + RuleId + " ";
                        objUtils.DeleteRecord(queryString);
                    }
                     desc = txtDescription.Text;

                    if (isUpdate)
                    {
                        RuleId = Convert.ToInt32(txtRuleNo.Text);
                    }
                    else
                    {
                        // New ids are one above the current maximum, with 0 used for an empty
                        // table. Ids 1, 2 and 5 give 6; no rows give 1.
                        RuleId = Convert.ToInt32(objUtils.ExecuteScalar
                                       ("Select Case when max(RuleId) is null then 0 else max(RuleId) end as RuleId from tblRulesMaster")) + 1;
                    }

                    // Values go in positional order (RuleId, type code, description), with single
                    // quotes doubled. The description box's mask already refuses apostrophes.
                    queryString = "INSERT INTO tblRulesMaster VALUES ( " + RuleId + ",'" + qry + "','" + desc.Replace("'", "''") + "') ";
                    objUtils.ExecuteQuery(queryString);

                    /////// Save Rule Lines //////////
                    int LineNo = 0;
                    for (int i = 0; i <= grdvwRules.RowCount - 1; i++)
                    {
                        string t_ColumnName = Convert.ToString(grdvwRules.GetRowCellValue(i, grdvwRules.Columns["Column Name"]));
                        string t_value = Convert.ToString(grdvwRules.GetRowCellValue(i, grdvwRules.Columns["Value"]));
                        if (t_ColumnName != null && t_ColumnName != "" && t_value != null && t_value != "")
                        {
                            LineNo = LineNo + 1;
                            queryString = "INSERT INTO tblRulesDetails VALUES ( " + RuleId + "," + LineNo + ",'" + t_ColumnName.Replace("'", "''") + "','" + t_value.Replace("'", "''") + "') ";
                            objUtils.ExecuteQuery(queryString);
                        }
                    }
                    if (isUpdate)
                        XtraMessageBox.Show("Rule Updated Successfully ", GlobalVeriables.CompanyName);
                    else
                        XtraMessageBox.Show("Rule Saved Successfully ", GlobalVeriables.CompanyName);
                    // Resetting to a new rule also reloads dtRulesList, so the saved rule can be
                    // reached by navigation.
                    btnAdd_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving invoice.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //*************Code text changed to load code details***********//
        private void txtRuleNo_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever the box's text changes, from binding moves as well as direct
            // assignments. Empty text is ignored.
            try
            {
                string ruleType = "";
                if (txtRuleNo.Text != "")
                {
                    // A non-numeric value throws here and ends in the error message below.
                    int ruleNo = Convert.ToInt32(txtRuleNo.Text);
                    // The inner join returns one row per detail line with the master columns
                    // repeated, so a rule with no detail lines returns nothing and the form is
                    // left unchanged.
                    string queryString = @"select * from tblRulesMaster as M inner Join tblRulesDetails as D 
                                    on M.RuleId =D.RuleId  where M.RuleId = " + ruleNo;
                    DataTable dt = objUtils.getTable(queryString);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Description and type are identical on every joined row, so the first row
                        // supplies them.
                        if (dt.Rows[0]["Description"] != null && dt.Rows[0]["Description"].ToString() != "")
                        {
                            txtDescription.Text = dt.Rows[0]["Description"].ToString();
                        }
                        if (dt.Rows[0]["TranType"] != null && dt.Rows[0]["TranType"].ToString() != "")
                        {
                            ruleType = dt.Rows[0]["TranType"].ToString();
                            // Maps the stored code back to the combo index, mirroring the mapping
                            // in btnSave_Click; an unknown or empty code shows the first item.
                            if (ruleType == "BBR")
                            {
                                cmbTranType.SelectedIndex = 1;
                            }
                            else if (ruleType == "BBP")
                            {
                                cmbTranType.SelectedIndex = 2;
                            }
                            else
                                cmbTranType.SelectedIndex = 0;
                        }
                        else
                            cmbTranType.SelectedIndex = 0;

                        DataTable dtNarration = new DataTable();
                        dtNarration.Columns.Add("Column Name", typeof(string));
                        dtNarration.Columns.Add("Value", typeof(string));
                        dtNarration.AcceptChanges();
                        /////Line Details/////
                        foreach (DataRow row in dt.Rows)
                        {
                            DataRow drow = dtNarration.NewRow();
                            if (row["ColumnName"] != null && row["ColumnName"].ToString() != "")
                            {
                                drow["Column Name"] = row["ColumnName"].ToString();
                            }
                            if (row["Value"] != null && row["Value"].ToString() != "")
                            {
                                drow["Value"] = row["Value"].ToString();
                            }
                            dtNarration.Rows.Add(drow);
                        }
                        dtNarration.AcceptChanges();

                        grdRules.BeginUpdate();
                        grdRules.DataSource = dtNarration.DefaultView;
                        grdRules.MainView.PopulateColumns();
                        grdRules.EndUpdate();

                        // Locks the form and then pads the grid with loadGridRows. A rule with 3
                        // lines gets 7 blank rows, making 10.
                        TraverseControls(this, false);
                        loadGridRows();

                        btnSave.Enabled = true;
                        // Captions switch to the stored-rule actions: Save becomes Edit and Cancel
                        // becomes Delete.
                        btnSave.Text = "Edit";

                        btnCancel.Enabled = false;
                        btnCancel.Text = "Delete";
                        btnCancel.Enabled = true;

                        btnDeleteLine.Enabled = false;

                        this.btnAdd.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading Details.", GlobalVeriables.CompanyName);
            }
        }

        //***********Traverse Control to set read and write mode*************//
        private void TraverseControls(Control c, bool isEditable)
        {
            // Walks the control tree recursively: each control that is a DevExpress editor is
            // enabled or disabled, then its children are visited. Buttons, labels and the grid
            // control are not editors, so they keep their state; the grid's editability is set
            // directly instead.
            try
            {
                this.CheckEditors(c, isEditable);
                this.CheckOther(c, isEditable);
                this.grdvwRules.OptionsBehavior.Editable = isEditable;
                // Set on every recursive call, always to the same value.
                IsEditMode = !isEditable;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Recurses through TraverseControls, so nested group controls and their editors are
        /// reached at any depth.
        /// </summary>
        private void CheckOther(Control c, bool isEditable)
        {
            foreach (Control ctl in c.Controls)
            {

                TraverseControls(ctl, isEditable);

            }
        }
        /// <summary>
        /// Only BaseEdit controls are touched, which includes the hidden txtRuleNo and cmbTranType.
        /// </summary>
        private void CheckEditors(Control c, bool isEditable)
        {
            if (c is BaseEdit)
            {

                ((BaseEdit)c).Enabled = isEditable;

            }
        }

        /**********Function to insert rows to grid***************/
        private void loadGridRows()
        {
            // Pads the grid with blank rows up to length. With length 10, 0 rows gives 10 new rows
            // and 3 rows gives 7; with 10 or more rows the difference is not positive, so 50 rows
            // are added, and 12 rows become 62.
            try
            {
                if (length > 50)
                {
                    length = 50;
                }

                int cnt = length - grdvwRules.RowCount;
                cnt = cnt <= 0 ? 50 : cnt;

                for (int i = 0; i < cnt; i++)
                {
                    grdvwRules.AddNewRow();
                }

                // Puts focus on the first cell; VisibleColumns[0] needs the grid's columns to
                // exist already.
                grdvwRules.FocusedRowHandle = 0;
                grdvwRules.FocusedColumn = grdvwRules.VisibleColumns[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //***********search and display rules****************//
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the search dialog in rule mode; the selected RuleId comes back in
            // GlobalVeriables.searchItem.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct.IsImportRule = true;
                SearchProduct frmsup = new SearchProduct();
                frmsup.ShowDialog();
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem.ToString() != "")
                {
                    // The master table is read again into a local table and txtRuleNo is bound to
                    // it rather than dtRulesList, so objCurMng then follows this table until
                    // another handler rebinds.
                    string queryString = @"Select * from tblRulesMaster";
                    DataTable dt = objUtils.getTable(queryString);
                    if (dt.Rows.Count > 0)
                    {
                        txtRuleNo.DataBindings.Clear();
                        txtRuleNo.DataBindings.Add("Text", dt, "RuleId");
                        objCurMng = (CurrencyManager)txtRuleNo.BindingContext[dt];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                        return;
                    }
                    DataRow[] result = null;
                    // The selected id is formatted as a number for the filter. If no row matches,
                    // result[0] throws and the error message is shown.
                    result = dt.Select("Ruleid=" + Convert.ToDecimal(GlobalVeriables.searchItem).ToString());
                    int row = dt.Rows.IndexOf(result[0]);
                    txtRuleNo.Visible = true;
                    // Moving the position writes the RuleId into txtRuleNo, and the text change
                    // loads that rule.
                    objCurMng.Position = row;
                    txtRuleNo.Text = GlobalVeriables.searchItem;
                    // The globals are emptied so a later search starts without a stale selection.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                    // Both ends are checked separately. For a single-rule table position 0 is also
                    // the last row, so the second block wins: Next and Last disabled, First and
                    // Prev enabled. A middle position leaves the items as they were.
                    if (objCurMng.Position == 0)
                    {
                        btnPrev.Enabled = false;
                        btnFirst.Enabled = false;
                        btnLast.Enabled = true;
                        btnNext.Enabled = true;
                    }
                    if (objCurMng.Position == dt.Rows.Count - 1)
                    {
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        btnPrev.Enabled = true;

                        btnFirst.Enabled = true;
                    }
                    TraverseControls(this, false);
                    btnCancel.Enabled = false;
                    btnCancel.Text = "Delete";
                    btnCancel.Enabled = true;

                    btnDeleteLine.Enabled = false;

                    this.btnAdd.Enabled = true;
                    SearchProduct.IsImportRule = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading Rules.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //***********Inser new line to grid******//
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid table with one empty row inserted above the focused row, so the
            // row count grows by one.
            try
            {
                DataView dv = (DataView)grdvwRules.DataSource; ;
                DataTable myDataTable = null;
                int intHandle = grdvwRules.FocusedRowHandle;

                // Committing pending cell edits first makes the copy carry the values currently
                // shown.
                dv.Table.AcceptChanges();

                if (dv != null)
                {
                    // Copy keeps the rows; Clone below takes only the column layout, into which
                    // rows are re-added one by one.
                    myDataTable = dv.Table.Copy();
                }
                DataTable myNewTable = null;
                myNewTable = myDataTable.Clone();
                if (myDataTable != null && myDataTable.Rows.Count > 0)
                {
                    DataRow emptyRow = myNewTable.NewRow();
                    int i = 0;
                    // Rows A, B, C with focus on 1 become A, empty, B, C. If the focused handle
                    // matches no row index, nothing is inserted and the same rows are rebound.
                    foreach (DataRow dr in myDataTable.Rows)
                    {
                        if (i == intHandle)
                        {
                            myNewTable.Rows.InsertAt(emptyRow, grdvwRules.FocusedRowHandle);
                            myNewTable.Rows.Add(dr.ItemArray);
                        }
                        else
                        {
                            myNewTable.Rows.Add(dr.ItemArray);
                        }
                        i++;
                    }
                    myNewTable.AcceptChanges();
                }
                // Rebinding regenerates the grid columns from the new table.
                grdRules.BeginUpdate();
                grdRules.DataSource = myNewTable.DefaultView;
                grdRules.MainView.PopulateColumns();
                grdRules.EndUpdate();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while inserting new grid row.", GlobalVeriables.CompanyName);
            }
        }

        //***********Delete selected line in grid*********//
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            // Deletes the focused line after confirmation, then adds a blank row so the grid keeps
            // the same number of rows.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataRow dr = grdvwRules.GetDataRow(grdvwRules.FocusedRowHandle);

                // Only a line with both cells filled asks for deletion; blank lines are left as
                // they are.
                if (dr["Column Name"].ToString() != "" && dr["Column Name"] != null
                   && dr["Value"].ToString() != "" && dr["Value"] != null)
                {
                    // The line number shown is the row handle plus one, and No is the default
                    // button.
                    if (XtraMessageBox.Show("Delete line " + Convert.ToString(grdvwRules.FocusedRowHandle + 1) + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        grdvwRules.DeleteRow(grdvwRules.FocusedRowHandle);
                        grdvwRules.AddNewRow();
                        addNewRow();
                        grdvwRules.FocusedRowHandle = 0;
                        grdvwRules.FocusedColumn = grdvwRules.VisibleColumns[0];
                    }
                }
                // Save is turned off when the grid is left with no rows.
                if (grdvwRules.RowCount <= 0)
                {
                    btnSave.Enabled = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sets both grid columns to 70 pixels wide; the row itself is added by the caller's
        /// AddNewRow.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                grdvwRules.Columns["Column Name"].Width = 70;
                grdvwRules.Columns["Value"].Width = 70;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The caption selects the action: "Cancel" discards the unsaved rule and "Delete" removes
        /// the displayed stored rule.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (btnCancel.Text == "Cancel")
                {
                    DialogResult dialogResult = XtraMessageBox.Show("Cancel changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo);
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Discarding is done by resetting to a blank new rule.
                        btnAdd_Click(sender, e);
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    // Unlike line deletion, Yes is the default button here.
                    if (XtraMessageBox.Show("Do you want to delete the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        string queryString = string.Empty;
                        int RuleId = Convert.ToInt32(txtRuleNo.Text);

                        // Detail lines are removed before the master row, and only the master
                        // delete's result decides whether success is reported and the form reset.
                        queryString = "Delete from tblRulesDetails where RuleId = " + RuleId + " ";
                        objUtils.DeleteRecord(queryString);

                        queryString = "Delete from tblRulesMaster where RuleId = " + RuleId + " ";
                        if (objUtils.DeleteRecord(queryString))
                        {
                            XtraMessageBox.Show("Entry has deleted successfully.", GlobalVeriables.CompanyName);
                            btnAdd_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form, asking first only when the description and the first grid row are
        /// filled, the same fields Save requires; otherwise it closes without a question.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = DialogResult.Yes;
                if ((txtDescription.Text != "")
                   && Convert.ToString(grdvwRules.GetRowCellValue(0, this.grdvwRules.Columns["Column Name"])) != ""
                   && Convert.ToString(grdvwRules.GetRowCellValue(0, this.grdvwRules.Columns["Value"])) != "")

                {
                    result = XtraMessageBox.Show("Are you sure you want to exit?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo);
                }
                if (result == DialogResult.Yes)
                {
                    // The form is disposed right after closing.
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void ImportRules_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Finish closes even when the rule number box, cleared for a new rule while bound to
            // the rule list, fails its validation: under Mono the forms ShowDialog disabled are
            // enabled again only once the form closes.
            e.Cancel = false;
        }

        //***************First button click************//
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moves to the first rule, rebinding txtRuleNo to dtRulesList first when the box was
            // emptied by btnAdd_Click. With no rules and no earlier binding, objCurMng is null and
            // the click ends in the error message.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                txtRuleNo.Visible = true;
                if (txtRuleNo.Text == "" && dtRulesList != null && dtRulesList.Rows.Count > 0)
                {
                    txtRuleNo.DataBindings.Clear();
                    txtRuleNo.DataBindings.Add("Text", dtRulesList, "RuleId");
                    objCurMng = (CurrencyManager)txtRuleNo.BindingContext[dtRulesList];
                }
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
                    // Also writes the first RuleId into the box directly, not only through the
                    // binding.
                    txtRuleNo.Text = dtRulesList.Rows[0]["RuleId"].ToString();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //***************Prev button click************//
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Finds the current rule's index in dtRulesList from the box's RuleId and steps back
            // one. When the box is empty it rebinds to dtRulesList and treats the index as 0.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataRow[] result = null;
                if (txtRuleNo.Text.Trim() != "")
                {
                    result = dtRulesList.Select("RuleId=" + Convert.ToDecimal(txtRuleNo.Text).ToString());
                }
                else
                {
                    txtRuleNo.DataBindings.Clear();
                    if (dtRulesList != null && dtRulesList.Rows.Count > 0)
                    {
                        txtRuleNo.DataBindings.Add("Text", dtRulesList, "RuleId");
                    }
                    objCurMng = (CurrencyManager)txtRuleNo.BindingContext[dtRulesList];
                }
                int row = 0;
                // A RuleId missing from dtRulesList leaves row at 0, which moves to the first
                // rule.
                if (result != null && result.Length != 0)
                {
                    row = dtRulesList.Rows.IndexOf(result[0]);
                }
                txtRuleNo.Visible = true;
                // Row 3 goes to 2 and row 1 goes to 0; row 0 stays at 0 rather than going
                // negative.
                if (row - 1 > 0)
                {
                    objCurMng.Position = row - 1;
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
                if (objCurMng.Position == 0)
                {
                    txtRuleNo.Text = dtRulesList.Rows[0]["RuleId"].ToString();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //****************Next button click***********//
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a RuleId in the box: it finds that rule's index in dtRulesList and moves one
            // forward. An empty box or an unknown id ends in the error message.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataRow[] result = null;
                result = dtRulesList.Select("RuleId=" + Convert.ToDecimal(txtRuleNo.Text).ToString());
                int row = dtRulesList.Rows.IndexOf(result[0]);
                txtRuleNo.Visible = true;
                objCurMng.Position = row + 1;
                // With 5 rules, stepping from index 3 to 4 reaches the last row, so Next and Last
                // are disabled.
                if (objCurMng.Position == dtRulesList.Rows.Count - 1)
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
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //**************Last button click************//
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Jumps to the last row of dtRulesList; the binding then loads that rule through
            // txtRuleNo_TextChanged.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                txtRuleNo.Visible = true;
                objCurMng.Position = dtRulesList.Rows.Count - 1;
                if (objCurMng.Position == dtRulesList.Rows.Count - 1)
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
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Acts only when the press lands on the header button of the column that already has
        /// focus. The event is marked handled so the grid ignores the click, and the pick list's
        /// choice goes into the focused row's cell.
        /// </summary>
        private void grdvwRules_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwRules.Columns["Column Name"]))
                {
                    if (grdvwRules.FocusedColumn == grdvwRules.Columns["Column Name"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Column Name";
                        this.grdvwRules.InvalidateColumnHeader(grdvwRules.Columns["Column Name"]);

                        // Column Name choices come from the fixed list built by InitColumnName.
                        objMasterAcc.DoClickHeaderButton(this.grdvwRules, grdvwRules.FocusedRowHandle, grdvwRules.Columns["Column Name"], InitColumnName());

                        grdvwRules.FocusedColumn = grdvwRules.Columns["Column Name"];
                        grdvwRules.ShowEditor();
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwRules.Columns["Value"]))
                {
                    if (grdvwRules.FocusedColumn == grdvwRules.Columns["Value"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Value";
                        this.grdvwRules.InvalidateColumnHeader(grdvwRules.Columns["Value"]);

                        string examineColumn = Convert.ToString(grdvwRules.GetFocusedRowCellValue(grdvwRules.Columns["Column Name"]));
                        // The Value list depends on the row's Column Name: accounts for Debit or
                        // Credit Account, VAT codes for VAT Code. Analysis Code and other names
                        // open no list, but the editor is still shown.
                        if (examineColumn == "Debit Account" || examineColumn == "Credit Account")
                        {
                            objMasterAcc.DoClickHeaderButton(this.grdvwRules, grdvwRules.FocusedRowHandle, grdvwRules.Columns["Value"], InitNominalAccount());
                        }
                        else if (examineColumn == "VAT Code")
                        {
                            objMasterAcc.DoClickHeaderButton(this.grdvwRules, grdvwRules.FocusedRowHandle, grdvwRules.Columns["Value"], InitVat());
                        }
                        grdvwRules.FocusedColumn = grdvwRules.Columns["Value"];
                        grdvwRules.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Hit-tests the current cursor position rather than the event's coordinates: the point
        /// must be in the header panel over the given column and inside the button rectangle that
        /// MasterAccounts derives from that header's bounds.
        /// </summary>
        private bool IsMouseOverHeaderButton(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            try
            {
                Point pt = grdRules.PointToClient(System.Windows.Forms.Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grdvwRules.CalcHitInfo(pt);
                if (hi.InColumnPanel && hi.Column == col)
                {
                    Rectangle r = objMasterAcc.GetColumnHeaderBounds(grdvwRules, hi.Column);
                    r = objMasterAcc.GetButtonBoundsByHeaderBounds(r);
                    if (r.Contains(pt))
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
        /// Builds the four fixed Column Name choices in a single "Code" column. These strings are
        /// the ones MouseDown compares against to choose the Value list.
        /// </summary>
        private DataTable InitColumnName()
        {
            try
            {
                DataTable dtColumnName = new DataTable()
                {
                    Columns = {
                        {"Code",typeof(string)}
                    }
                };
                dtColumnName.AcceptChanges();

                DataRow drow = dtColumnName.NewRow();
                drow = dtColumnName.NewRow();
                drow["Code"] = "Debit Account";
                dtColumnName.Rows.Add(drow);
                drow = dtColumnName.NewRow();
                drow["Code"] = "Credit Account";
                dtColumnName.Rows.Add(drow);
                drow = dtColumnName.NewRow();
                drow["Code"] = "VAT Code";
                dtColumnName.Rows.Add(drow);
                drow = dtColumnName.NewRow();
                drow["Code"] = "Analysis Code";
                dtColumnName.Rows.Add(drow);

                dtColumnName.AcceptChanges();

                return dtColumnName;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Aliases the VAT columns to Code and Description, the same shape InitNominalAccount
        /// returns; the table is read again on each button press.
        /// </summary>
        private DataTable InitVat()
        {
            try
            {
                string sqlString = "Select strVATCode as Code, strVATDesc as Description  from tblVatMaster";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlString).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataTable InitNominalAccount()
        {
            try
            {
                // Account codes starting with '@' are left out of the list.
                string sqlString = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where strNLAccCode not like '@%'";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlString).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Header buttons for both columns are drawn only while the form is editable.
        /// </summary>
        private void grdvwRules_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (!IsEditMode)
                {
                    objMasterAcc.DrawColumnsHeader("Column Name", grdRules, grdvwRules, e);
                    objMasterAcc.DrawColumnsHeader("Value", grdRules, grdvwRules, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The first move after a header button press clears the pressed flag and repaints that
        /// header.
        /// </summary>
        private void grdvwRules_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwRules.InvalidateColumnHeader(grdvwRules.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// When the grid gets focus on either column and the focused row has a data row, the cell
        /// editor opens at once, so typing goes straight into the cell.
        /// </summary>
        private void grdvwRules_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwRules.FocusedColumn.FieldName == "Column Name"
                    || grdvwRules.FocusedColumn.FieldName == "Value")
                {
                    DataRow dr = grdvwRules.GetDataRow(grdvwRules.FocusedRowHandle);
                    if (dr != null)
                    {
                        grdvwRules.ShowEditor();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, GlobalVeriables.CompanyName);
            }
        }
    }
}
