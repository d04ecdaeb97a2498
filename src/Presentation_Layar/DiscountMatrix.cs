/*
 * Maintains quantity-break discount matrices, each keyed by a customer category and product
 * category pair, with a grid of minimum quantities and discount percentages. The hidden
 * txtDiscount box is the hub: navigation, search and save all write a "customer-product" key into
 * it, and its TextChanged handler splits that key, fetches the pairing's lines and fills the grid
 * in read-only browse mode. The current mode is read from button captions: btnEdit shows "Edit" or
 * "Save" and btnCancel shows "Delete" or "Cancel", and most handlers branch on those texts, which
 * EnableDisable keeps in step. The list of pairings in dsDiscountMatrix is bound through a
 * CurrencyManager that the toolbar buttons move. Each save or delete goes through SOP inside its
 * own SQL transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DiscountMatrix : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only builds the controls; data loading and the choice between browse and add mode happen
        /// in DiscountMatrix_Load.
        /// </summary>
        public DiscountMatrix()
        {
            InitializeComponent();
        }

        private void DiscountMatrix_Load(object sender, EventArgs e)
        {
            try
            {
                isEdit = false;
                Cursor.Current = Cursors.WaitCursor;
                // Stock options supply the grid's row count from intTranRowCount; length keeps its
                // default of 50 when the dataset is null or empty or the value is blank, and
                // loadGridRows later caps it at 50.
                dsStockOption = dorrevik.getStockOptions();
                if (dsStockOption != null && dsStockOption.Tables[0].Rows.Count > 0 && dsStockOption.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "")
                {
                    length = Convert.ToInt32(dsStockOption.Tables[0].Rows[0]["intTranRowCount"]);               
                }
                // The two repository editors are handed to grid cells by
                // grdvwDiscountMatrix_CustomRowCellEdit; "f0" limits MinimumQty to whole numbers
                // and "f2" gives Discount% two decimals.
                Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                Quantity.Mask.EditMask = "f0";
                Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                Discount.Mask.EditMask = "f2";
                // An empty two-column table is bound and padded with blank lines first, so the
                // grid is ready before any pairing is shown.
                loadDiscountList();
                loadGridRows();
                dsDiscountMatrix = SOP.getDistictDiscountCategoryDetail();
                // When opened from another form the list is still fetched, but the form goes
                // straight to add mode, and a successful save then closes it and sets IsDiscAdded.
                if (IsOtherForm == false)
                {
                    if (dsDiscountMatrix != null && dsDiscountMatrix.Tables[0].Rows.Count > 0)
                    {
                        txtDiscount.DataBindings.Clear();
                        // Binding Text to the Discount column lets the CurrencyManager drive
                        // txtDiscount; assigning the current row's key to Text then fires
                        // txtDiscount_TextChanged, which loads that pairing's lines into the grid.
                        txtDiscount.DataBindings.Add("Text", dsDiscountMatrix.Tables[0], "Discount");
                        objCurManger = (CurrencyManager)txtDiscount.BindingContext[dsDiscountMatrix.Tables[0]];
                        txtDiscount.Text = dsDiscountMatrix.Tables[0].Rows[objCurManger.Position]["Discount"].ToString();
                        DiscountCode = txtDiscount.Text;
                        // The manager starts at position 0, so First and Prev have nowhere to go.
                        btnFirst.Enabled = false;
                        btnPrev.Enabled = false;
                        btnCancel.Text = "Delete";
                        btnEdit.Focus();
                    }
                    else
                    {
                        // With no saved pairings there is nothing to browse, so the form opens
                        // ready for a new entry.
                        btnAdd_Click(sender, e);
                    }
                }
                else
                {
                    btnAdd_Click(sender, e);
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Replaces the grid's data source with a fresh empty table with an int MinimumQty column
        /// and a decimal Discount% column, and regenerates the grid columns from it; callers follow
        /// with loadGridRows to add blank lines.
        /// </summary>
        private void loadDiscountList()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtLeanList = new DataTable();
                dtLeanList.Columns.Add("MinimumQty", typeof(int));
                dtLeanList.Columns.Add("Discount%", typeof(decimal));
                dtLeanList.AcceptChanges();
                grdDiscountMatrix.BeginUpdate();
                grdDiscountMatrix.DataSource = dtLeanList.DefaultView;
                // PopulateColumns recreates the columns from the bound table, which is why
                // addNewRow has to apply widths, alignment and edit options again after each call.
                grdDiscountMatrix.MainView.PopulateColumns();
                grdDiscountMatrix.EndUpdate();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Despite its name this adds no row. It sets width, editability, focus and alignment for
        /// the two columns, looking them up by field name, so it must run after each
        /// PopulateColumns.
        /// </summary>
        private void addNewRow()
        {
            try
            {             
                // set the width of the columns
                grdvwDiscountMatrix.Columns["MinimumQty"].Width = 150;
                grdvwDiscountMatrix.Columns["Discount%"].Width = 300;
                // Fill the quantity column
                grdvwDiscountMatrix.Columns["MinimumQty"].OptionsColumn.AllowEdit = true;
                grdvwDiscountMatrix.Columns["MinimumQty"].OptionsColumn.AllowFocus = true;
                grdvwDiscountMatrix.Columns["MinimumQty"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwDiscountMatrix.Columns["Discount%"].OptionsColumn.AllowEdit = true;
                grdvwDiscountMatrix.Columns["Discount%"].OptionsColumn.AllowFocus = true;
                grdvwDiscountMatrix.Columns["Discount%"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwDiscountMatrix.Columns["MinimumQty"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                grdvwDiscountMatrix.Columns["Discount%"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Pads the grid with blank lines up to length rows, then focuses the first cell. Example:
        /// with length 50 and 3 loaded rows, 47 rows are added. If the grid already holds 50 or
        /// more, the difference is zero or negative and 50 rows are added instead.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                // A configured count above 50 is clamped, so an intTranRowCount of 80 still gives
                // 50.
                if (length > 50)
                {
                    length = 50;
                }
                int addRowCount = length - grdvwDiscountMatrix.RowCount;
                addRowCount = addRowCount <= 0 ? 50 : addRowCount;
                for (int i = 0; i < addRowCount; i++)
                {
                    grdvwDiscountMatrix.AddNewRow();
                }
                addNewRow();
                // Focus returns to the first cell of the first row so entry starts at the top of
                // the matrix.
                grdvwDiscountMatrix.FocusedRowHandle = 0;
                grdvwDiscountMatrix.FocusedColumn = grdvwDiscountMatrix.VisibleColumns[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// In entry mode (Save caption), checks on leaving the box whether the typed customer
        /// category, together with whatever the product box holds, already has a saved matrix, and
        /// sends focus back if so; in browse mode nothing is checked.
        /// </summary>
        private void txtCustomerCat_Leave(object sender, EventArgs e)
        {
            try
            {
                DataSet dsDesDetails = null;
                if (btnEdit.Text == "Save")
                {
                    if (txtCustomerCat.Text != "")
                    {
                        // The lookup uses both boxes, so with the product box still empty it asks
                        // about the customer category paired with an empty product category.
                        dsDesDetails = SOP.getDiscountCatDetails(txtCustomerCat.Text, txtProductCat.Text);
                        if (dsDesDetails != null && dsDesDetails.Tables[0].Rows.Count > 0)
                        {
                            XtraMessageBox.Show("Customer category already present.", GlobalVeriables.CompanyName);
                            txtCustomerCat.SelectAll();
                            txtCustomerCat.Focus();
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error occurred while validating customer category code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same duplicate check as the customer box, fired on leaving the product box; when the
        /// pair is new or the box is empty, focus moves on into the grid so entry can continue.
        /// </summary>
        private void txtProductCat_Leave(object sender, EventArgs e)
        {
            try
            {
                if (btnEdit.Text == "Save")
                {
                    if (txtProductCat.Text != "")
                    {
                        DataSet dsDesDetails = null;
                        dsDesDetails = SOP.getDiscountCatDetails(txtCustomerCat.Text, txtProductCat.Text);
                        if (dsDesDetails != null && dsDesDetails.Tables[0].Rows.Count > 0)
                        {
                            XtraMessageBox.Show("Product category combination already present.", GlobalVeriables.CompanyName);
                            txtProductCat.SelectAll();
                            txtProductCat.Focus();
                            // Returning here keeps focus in the product box instead of letting the
                            // grdDiscountMatrix.Focus call below pull it away.
                            return;
                        }
                    }
                    grdDiscountMatrix.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error occurred while validating product category code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fires whenever the hidden key box changes, from binding, navigation, search or reset. It
        /// expects "customer-product": "AB-CD" gives custCat "AB" and prodCat "CD", and "-CD" gives
        /// an empty customer category. When the pairing has saved lines they replace the grid and
        /// the form switches to browse mode; when none are found, the grid and boxes stay as they
        /// were.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDiscount.Text != "")
                {
                    String custCat = "", prodCat = "";
                    string[] strsplit = txtDiscount.Text.Split('-');
                    if (strsplit[0].ToString() != null && strsplit[0].ToString() != "")
                    {
                        custCat = strsplit[0].ToString();
                    }
                    else
                    {
                        custCat = "";
                    }
                    prodCat = strsplit[1].ToString();
                    DataSet dsDesDetails = null;
                    dsDesDetails = SOP.getDiscountCatDetails(custCat, prodCat);
                    if (dsDesDetails != null && dsDesDetails.Tables[0].Rows.Count > 0)
                    {
                        txtCustomerCat.Text = custCat;
                        txtProductCat.Text = prodCat;
                        // Columns here are string-typed, unlike the int and decimal columns built
                        // by loadDiscountList, so values read back from the grid in this state are
                        // text.
                        DataTable dtDiscMatrix = new DataTable();
                        dtDiscMatrix.Columns.Add("MinimumQty", typeof(string));
                        dtDiscMatrix.Columns.Add("Discount%", typeof(string));
                        dtDiscMatrix.AcceptChanges();
                        foreach (DataRow dr in dsDesDetails.Tables[0].Rows)
                        {
                            DataRow drDisc = dtDiscMatrix.NewRow();
                            // A blank database value leaves the cell empty instead of being
                            // converted; discounts are rounded to two places away from zero, so
                            // 12.345 shows as 12.35 and 12.344 as 12.34.
                            if (dr["curFromQty"].ToString() != "")
                            {
                                drDisc["MinimumQty"] = Convert.ToInt32(dr["curFromQty"]);
                            }
                            if (dr["sngDiscPer"].ToString() != "")
                            {
                                drDisc["Discount%"] = Math.Round(Convert.ToDecimal(dr["sngDiscPer"]), 2, MidpointRounding.AwayFromZero);
                            }
                            dtDiscMatrix.Rows.Add(drDisc);
                        }
                        dtDiscMatrix.AcceptChanges();
                        grdDiscountMatrix.BeginUpdate();
                        grdDiscountMatrix.DataSource = dtDiscMatrix.DefaultView;
                        grdDiscountMatrix.MainView.PopulateColumns();
                        grdDiscountMatrix.EndUpdate();
                        // Pads the loaded lines with blanks to the configured count, for example 4
                        // saved tiers plus 46 empty rows when length is 50.
                        loadGridRows();
                        // Switches to browse mode: category boxes locked, navigation enabled, grid
                        // read-only, Add available and btnCancel acting as Delete.
                        EnableDisable(false);
                        grdvwDiscountMatrix.OptionsBehavior.Editable = false;
                        btnEdit.Text = "Edit";
                        btnCancel.Enabled = false;
                        btnCancel.Text = "Delete";
                        btnCancel.Enabled = true;
                        btnDeleteLine.Enabled = false;
                        btnAdd.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Empties both category boxes and the key box, then rebuilds an empty padded grid;
        /// clearing txtDiscount fires TextChanged, which does nothing for an empty string.
        /// </summary>
        private void ClearField()
        {
            try
            {
                txtCustomerCat.Text = "";
                txtProductCat.Text = "";
                txtDiscount.Text = "";
                loadDiscountList();
                loadGridRows();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Toggles between entry mode (true) and browse mode (false). Entry mode enables the
        /// category boxes, the grid and Delete Line, disables navigation and Add, and relabels the
        /// buttons Save and Cancel; browse mode does the opposite with captions Edit and Delete.
        /// Other handlers decide what to do from these captions, so a new mode change should go
        /// through here.
        /// </summary>
        private void EnableDisable(bool flg)
        {
            try
            {
                txtCustomerCat.Enabled = txtProductCat.Enabled = flg;

                btnFirst.Enabled = !flg;
                btnLast.Enabled = !flg;
                btnNext.Enabled = !flg;
                btnPrev.Enabled = !flg;
                if (!flg)
                {
                    btnEdit.Text = "Edit";

                    btnCancel.Text = "Delete";
                }
                else
                {
                    btnEdit.Text = "Save";
                    btnCancel.Text = "Cancel";
                }

                btnDeleteLine.Enabled = flg;
                btnAdd.Enabled = !flg;
                grdvwDiscountMatrix.OptionsBehavior.Editable = flg;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow focusedRow = grdvwDiscountMatrix.GetDataRow(grdvwDiscountMatrix.FocusedRowHandle);
                if (focusedRow["MinimumQty"].ToString().Trim() != "" && focusedRow["MinimumQty"].ToString() != null)
                {
                   
                    if (XtraMessageBox.Show("Do you want to delete matrix of line " + (grdvwDiscountMatrix.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The deleted row leaves the bound table and a blank row is appended, so
                        // the grid keeps the same number of lines.
                        grdvwDiscountMatrix.DeleteRow(grdvwDiscountMatrix.FocusedRowHandle);
                        grdvwDiscountMatrix.AddNewRow();
                        // Column settings are applied again and focus goes back to the first cell,
                        // as after loadGridRows.
                        addNewRow();
                        grdvwDiscountMatrix.FocusedRowHandle = 0;
                        grdvwDiscountMatrix.FocusedColumn = grdvwDiscountMatrix.VisibleColumns[0];
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting product code", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Puts the form in add mode: isEdit false so Save runs the duplicate check, fields and
        /// grid cleared, entry controls enabled and focus on the customer category box. Also used
        /// after Cancel, after deleting the last pairing, and at load when nothing exists or the
        /// form was opened from another one.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                isEdit = false;               
                IsOnAdding = true;
                ClearField();
                EnableDisable(true);
                txtDiscount.Text = "";
                btnCancel.Text = "Cancel";
                btnEdit.Text = "Save";
                btnAdd.Enabled = false;
                txtCustomerCat.Focus();
                txtCustomerCat.SelectAll();
                
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding data.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// One button with two roles chosen by its caption. As Edit it opens the shown pairing's
        /// lines for change while both category boxes stay locked, since the pair is the key being
        /// edited. As Save it validates the boxes and the grid and writes the whole matrix.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnEdit.Text == "Edit")
                {
                    isEdit = true;                    
                    EnableDisable(true);
                    txtCustomerCat.Enabled = false;
                    txtProductCat.Enabled = false;
                    // Pads the grid again; a grid already at the configured count or beyond
                    // receives 50 more rows, as loadGridRows works out.
                    loadGridRows();
                }
                else if (btnEdit.Text == "Save")
                {
                    // Either category alone passes this first check, but the next one makes the
                    // product category mandatory, so only the customer category may be left empty.
                    if (txtCustomerCat.Text == "" && txtProductCat.Text == "")
                    {
                        XtraMessageBox.Show("Customer Category or Product Category should be entered.", GlobalVeriables.CompanyName);
                        txtCustomerCat.Focus();
                        return;
                    }
                    if (txtProductCat.Text == "")
                    {
                        XtraMessageBox.Show("Product Category should be entered.", GlobalVeriables.CompanyName);
                        txtProductCat.Focus();
                        return;
                    }
                    DataSet dsDesDetails = null;
                    // Only new pairings are checked for an existing matrix; when editing, the pair
                    // is the one being overwritten.
                    if (isEdit == false)
                    {
                        dsDesDetails = SOP.getDiscountCatDetails(txtCustomerCat.Text, txtProductCat.Text);
                        if (dsDesDetails != null && dsDesDetails.Tables[0].Rows.Count > 0)
                        {
                            XtraMessageBox.Show("This Customer Category and Product Category combination already availble.", GlobalVeriables.CompanyName);
                            txtProductCat.Focus();                        
                            return;
                        }
                    }
                    // The grid's source is a DataView set by loadDiscountList or
                    // txtDiscount_TextChanged, so the cast reaches the table behind the grid.
                    DataView dtview = (DataView)grdvwDiscountMatrix.DataSource;
                    DataTable dt = null;
                    // AcceptChanges commits the grid's pending edits so the copied rows are all
                    // Unchanged; Delete below then only marks them, which leaves the foreach
                    // enumeration undisturbed until dt.AcceptChanges drops the marked rows.
                    dtview.Table.AcceptChanges();
                    if (dtview != null)
                    {
                        dt = dtview.Table.Copy();
                    }
                    if (dt != null || dt.Rows.Count > 0)
                    {
                        // Lines with no MinimumQty are padding from loadGridRows and are dropped;
                        // a line with a quantity but no discount is kept so the next loop can
                        // report it.
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr["MinimumQty"].ToString().Trim() == "")
                            {
                                dr.Delete();
                            }                            
                        }
                        dt.AcceptChanges();
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr["MinimumQty"].ToString().Trim() != "" && dr["Discount%"].ToString().Trim() == "")
                                {
                                    XtraMessageBox.Show("Discount percentage should be entered for Quantity " + dr["MinimumQty"].ToString(), GlobalVeriables.CompanyName);
                                    return;
                                }
                                DataRow[] row = dt.Select("MinimumQty = '" + dr["MinimumQty"] + "'");
                                if (row != null && row.Length > 1)
                                {
                                    XtraMessageBox.Show("Quantity " + dr["MinimumQty"].ToString() + " already present more than once.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                            // The cleaned table goes to updateInsertDiscountMatrix with both
                            // category codes in one transaction; if that call throws, Commit is
                            // never reached, the using block closes the connection and the catch
                            // shows a message.
                            using (SqlConnection cnSPro = Connection.getDbConn())
                            {
                                cnSPro.Open();
                                SqlTransaction MyTransaction = cnSPro.BeginTransaction("Rollback1");
                                SOP.updateInsertDiscountMatrix(MyTransaction, txtCustomerCat.Text, txtProductCat.Text,dt);
                                MyTransaction.Commit();
                                cnSPro.Close();
                                cnSPro.Dispose();
                                MyTransaction.Dispose();
                                // Standalone, the form refreshes the pairing list and shows the
                                // last one; opened from another form, it sets the static
                                // IsDiscAdded flag for the caller to read and closes.
                                if (IsOtherForm == false)
                                {
                                    Update_CurrencyManager();
                                }
                                else
                                {                                   
                                    IsDiscAdded = true;                                   
                                    this.Close();
                                    this.Dispose();
                                }
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Atleast one line should be entered.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error occurred while saving details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Also has two roles chosen by its caption. As Cancel it abandons the entry after
        /// confirmation and restarts add mode instead of returning to the previous pairing. As
        /// Delete it removes the shown pairing's whole matrix in one transaction.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")
                {
                    if (XtraMessageBox.Show("Do you want to exit from the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        isEdit = false;
                        btnAdd_Click(sender, e);
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    if (XtraMessageBox.Show("Do you want to delete the Matrix " + txtCustomerCat.Text + " - " + txtProductCat.Text + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        using (SqlConnection cnSPro = Connection.getDbConn())
                        {
                            isEdit = false;
                            cnSPro.Open();
                            SqlTransaction MyTransaction = cnSPro.BeginTransaction("Rollback");
                            // Deletion is keyed on the two category boxes, which in browse mode
                            // hold the pairing loaded by txtDiscount_TextChanged.
                            SOP.deleteDiscountMatrix(MyTransaction, txtCustomerCat.Text, txtProductCat.Text);
                            MyTransaction.Commit();
                            cnSPro.Close();
                            MyTransaction.Dispose();
                            cnSPro.Dispose();
                            XtraMessageBox.Show("Entry has deleted successfully.", GlobalVeriables.CompanyName);
                            // Reloads the list so the deleted pairing is no longer shown or
                            // offered by navigation.
                            dsDiscountMatrix = SOP.getDistictDiscountCategoryDetail();
                            // With no pairings left the form falls back to add mode; otherwise
                            // Update_CurrencyManager rebinds and moves to the last remaining
                            // pairing.
                            if (dsDiscountMatrix.Tables[0].Rows.Count <= 0)
                            {
                                btnAdd_Click(sender, e);
                            }
                            else
                            {
                                Update_CurrencyManager();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and disposes the form without prompting, so any unsaved entry-mode changes are
        /// discarded.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Refetches the pairing list, rebinds txtDiscount and shows the last row; if the fetch
        /// returns no rows, the previous dsDiscountMatrix is kept. Setting txtDiscount.Text fires
        /// TextChanged, which loads the grid, and Next and Last are disabled because the position
        /// is already at the end. Example: after saving a third pairing the list has 3 rows and the
        /// position becomes 2.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                DataSet dsTemp = SOP.getDistictDiscountCategoryDetail();
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    dsDiscountMatrix = dsTemp.Copy();
                }

                if (dsDiscountMatrix.Tables[0].Rows.Count > 0)
                {
                    // Bindings are cleared first because WinForms rejects a second binding to the
                    // same Text property of a control.
                    txtDiscount.DataBindings.Clear();
                    txtDiscount.DataBindings.Add("Text", dsDiscountMatrix.Tables[0], "Discount");
                    objCurManger = (CurrencyManager)txtDiscount.BindingContext[dsDiscountMatrix.Tables[0]];
                    objCurManger.Position = dsDiscountMatrix.Tables[0].Rows.Count - 1;
                    txtDiscount.Text = dsDiscountMatrix.Tables[0].Rows[objCurManger.Position]["Discount"].ToString();
                    EnableDisable(false);
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    btnAdd.Enabled = true;
                    btnEdit.Text = "Edit";
                    btnCancel.Text = "Delete";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves to the first pairing; writing its key into txtDiscount loads its lines through
        /// TextChanged.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                objCurManger.Position = 0;
                txtDiscount.Text = dsDiscountMatrix.Tables[0].Rows[objCurManger.Position]["Discount"].ToString();
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while changing code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the current position by looking up the shown key in the Discount column, then
        /// steps back one. Example: with keys A-1, B-2, C-3 and B-2 shown, IndexOf gives 1, the
        /// position becomes 0, A-1 is loaded, and First and Prev are disabled.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string DicVal = txtDiscount.Text.Trim();
                DataRow[] intindex = dsDiscountMatrix.Tables[0].Select("Discount='" + DicVal + "'");
                int positionInList = dsDiscountMatrix.Tables[0].Rows.IndexOf(intindex[0]);
                objCurManger.Position = positionInList - 1;
                txtDiscount.Text = dsDiscountMatrix.Tables[0].Rows[objCurManger.Position]["Discount"].ToString();
                if (objCurManger.Position == 0)
                {
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                else
                {
                    btnFirst.Enabled = true;
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while changing code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup as Prev, stepping forward. Example: with keys A-1, B-2, C-3 and B-2 shown,
        /// the position becomes 2, C-3 loads, and Next and Last turn off. With a single pairing all
        /// four buttons are disabled.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string DicVal = txtDiscount.Text.Trim();
                DataRow[] intindex = dsDiscountMatrix.Tables[0].Select("Discount='" + DicVal + "'");
                int positionInList = dsDiscountMatrix.Tables[0].Rows.IndexOf(intindex[0]);
                objCurManger.Position = positionInList + 1;
                if (dsDiscountMatrix.Tables[0].Rows.Count > 1)
                {
                    objCurManger.Position = positionInList + 1;
                    txtDiscount.Text = dsDiscountMatrix.Tables[0].Rows[objCurManger.Position]["Discount"].ToString();
                    if (objCurManger.Position == dsDiscountMatrix.Tables[0].Rows.Count - 1)
                    {
                        btnFirst.Enabled = true;
                        btnPrev.Enabled = true;
                        btnNext.Enabled = false;
                        btnLast.Enabled = false;
                    }
                    else
                    {
                        btnFirst.Enabled = true;
                        btnPrev.Enabled = true;
                        btnNext.Enabled = true;
                        btnNext.Enabled = true;
                    }
                }
                else
                {
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while changing code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the last pairing and loads it through TextChanged; at the end, First and Prev
        /// are enabled and Next and Last disabled.
        /// </summary>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                objCurManger.Position = dsDiscountMatrix.Tables[0].Rows.Count - 1;
                txtDiscount.Text = dsDiscountMatrix.Tables[0].Rows[objCurManger.Position]["Discount"].ToString();
                if (objCurManger.Position == dsDiscountMatrix.Tables[0].Rows.Count - 1)
                {
                    btnFirst.Enabled = true;
                    btnPrev.Enabled = true;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
                else
                {
                    btnFirst.Enabled = true;
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while changing code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Called for each cell; swaps in the masked editors so MinimumQty accepts whole numbers
        /// and Discount% numbers with two decimals.
        /// </summary>
        private void grdvwDiscountMatrix_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "MinimumQty")
                {
                    e.RepositoryItem = Quantity;
                }
                if (e.Column.FieldName == "Discount%")
                {
                    e.RepositoryItem = Discount;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Validates a cell right after it changes. In entry mode with both category boxes empty it
        /// only prompts for a category. Otherwise a quantity change is checked for repeats in the
        /// grid, and a discount change needs a quantity on the same row and must not exceed 100.
        /// </summary>
        private void grdvwDiscountMatrix_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String strFilter = String.Empty;              
               
                DataRow focusedRow = grdvwDiscountMatrix.GetDataRow(grdvwDiscountMatrix.FocusedRowHandle);
                DataView dtview = (DataView)grdvwDiscountMatrix.DataSource;
                DataTable dt = null;
                // AcceptChanges and then Copy give a snapshot that already holds the new cell
                // value for the duplicate lookup.
                dtview.Table.AcceptChanges();
                if (btnEdit.Text == "Save" && txtCustomerCat.Text == "" && txtProductCat.Text == "")
                {
                    XtraMessageBox.Show("Customer Category or Product Category should be entered.", GlobalVeriables.CompanyName);
                    txtCustomerCat.Focus();
                    return;
                }
                if (dtview != null)
                {
                    dt = dtview.Table.Copy();
                }
                if (focusedRow != null)
                {
                    switch (e.Column.Name)
                    {
                        case "colMinimumQty.":

                            if (focusedRow["MinimumQty"].ToString().Trim() != "" && focusedRow["MinimumQty"].ToString().Trim() != null)
                            {
                                // The repeat check runs only once the row also has a discount:
                                // setting a row to 10 while another row already has 10 finds two
                                // rows, and the new quantity is cleared.
                                if (dt != null && dt.Rows.Count > 0 && focusedRow["Discount%"].ToString().Trim() != "")
                                {
                                    DataTable dt1 = dt;
                                    DataRow[] row = dt1.Select("MinimumQty = '" + focusedRow["MinimumQty"] + "'");
                                    if (row != null && row.Length > 1)
                                    {
                                        XtraMessageBox.Show("Quantity is repreated in grid.", GlobalVeriables.CompanyName);
                                        grdvwDiscountMatrix.FocusedColumn = grdvwDiscountMatrix.VisibleColumns[0];
                                        grdvwDiscountMatrix.SetRowCellValue(grdvwDiscountMatrix.FocusedRowHandle, "MinimumQty", "");
                                        return;
                                    }
                                }
                                else
                                {
                                    focusedRow["MinimumQty"].ToString().Trim();
                                }
                            }
                            break;
                        case "colDiscount%":
                            if (focusedRow["MinimumQty"].ToString().Trim() == "")
                            {
                                XtraMessageBox.Show("Minimum Quantity should be entered.", GlobalVeriables.CompanyName);
                                grdvwDiscountMatrix.FocusedColumn = grdvwDiscountMatrix.VisibleColumns[0];
                                grdvwDiscountMatrix.SetRowCellValue(grdvwDiscountMatrix.FocusedRowHandle, "Discount%", "");
                                return;
                            }
                            // Only values above 100 are rejected, so 100 passes and 100.5 is
                            // cleared, with focus moved to the discount column of the row.
                            if (focusedRow["Discount%"].ToString().Trim() != "")
                            {
                                decimal maximum = 100.00M;
                                if (Convert.ToDecimal(focusedRow["Discount%"]) > maximum)
                                {
                                    XtraMessageBox.Show("Discount percentage should be between 0 to 100.", GlobalVeriables.CompanyName);
                                    grdvwDiscountMatrix.FocusedColumn = grdvwDiscountMatrix.VisibleColumns[1];
                                    grdvwDiscountMatrix.SetRowCellValue(grdvwDiscountMatrix.FocusedRowHandle, "Discount%", "");
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs before a cell editor opens and enforces top-down entry. It walks the rows from the
        /// first to the focused one: the first earlier row with no MinimumQty takes the focus, and
        /// an earlier row with a quantity but no discount gets its discount cell focused with a
        /// message. Example: row 0 holds quantity 10 with no discount and the user clicks row 2;
        /// the walk stops at row 0, focuses its Discount% cell and opens the editor.
        /// </summary>
        private void grdvwDiscountMatrix_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int selectedRowHandle = grdvwDiscountMatrix.FocusedRowHandle;
                string colName = grdvwDiscountMatrix.FocusedColumn.ToString().Trim();
                int selectedRowHandle1 = grdvwDiscountMatrix.FocusedRowHandle;
                DataRow focusedRow = grdvwDiscountMatrix.GetDataRow(selectedRowHandle1);
                int colIndex = grdvwDiscountMatrix.FocusedColumn.AbsoluteIndex;
                if (btnEdit.Text == "Save" && txtCustomerCat.Text == "" && txtProductCat.Text == "")
                {
                    XtraMessageBox.Show("Customer Category or Product Category should be entered.", GlobalVeriables.CompanyName);
                    txtCustomerCat.Focus();
                    return;
                }
                // EditorShowMode is set to MouseUp on every call, the same value the designer
                // sets.
                grdvwDiscountMatrix.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
                // The empty branches for the focused row leave it alone, so only earlier rows can
                // redirect the focus.
                for (int i = 0; i <= selectedRowHandle; i++)
                {
                    DataRow dr = grdvwDiscountMatrix.GetDataRow(i);
                    if (selectedRowHandle == i && colName == "MinimumQty")
                    {
                        if (dr["MinimumQty"].ToString() != "")
                        {

                        }
                    }
                    else if (selectedRowHandle == i && dr["MinimumQty"].ToString().Trim() != "")
                    {

                    }
                    else
                    {
                        if (dr["MinimumQty"].ToString().Trim() == "")
                        {

                            grdvwDiscountMatrix.FocusedRowHandle = i;
                            grdvwDiscountMatrix.FocusedColumn = grdvwDiscountMatrix.VisibleColumns[0];
                            break;
                        }
                    }
                    // Skipped when the first row is focused, since there is no earlier line to
                    // complete; the selectedRowHandle1 > i test below also leaves the focused row
                    // out.
                    if (selectedRowHandle1 > 0)
                    {
                        DataRow PreFocusedRow = null;
                        if (i == 0)
                        {
                            PreFocusedRow = grdvwDiscountMatrix.GetDataRow(i);
                        }
                        else if (i > 0)
                        {
                            PreFocusedRow = grdvwDiscountMatrix.GetDataRow(i);
                        }
                        if (PreFocusedRow["MinimumQty"].ToString().Trim() != "")
                        {
                            int targetIndex = grdvwDiscountMatrix.Columns["MinimumQty"].AbsoluteIndex;
                            if (selectedRowHandle1 > i && PreFocusedRow["Discount%"].ToString().Trim() == "")
                            {
                                grdvwDiscountMatrix.FocusedRowHandle = i;
                                grdvwDiscountMatrix.FocusedColumn = grdvwDiscountMatrix.VisibleColumns[1];
                                grdvwDiscountMatrix.ShowEditor();
                                XtraMessageBox.Show("Discount should be entered.", GlobalVeriables.CompanyName);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens SearchProduct with its static IsDiscountMatrix flag set and reads the pick from
        /// the GlobalVeriables code and description fields. When either is non-empty they are
        /// joined as "code-desc" into txtDiscount, which loads that pairing through TextChanged.
        /// The globals and flag are then reset so later searches do not see this pick.
        /// </summary>
        private void btnSearchItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsDiscountMatrix = true;
                SearchProduct frmSearchPro = new SearchProduct();
                frmSearchPro.ShowDialog();
                if ((GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null) || (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null))
                {
                    txtDiscount.Text = GlobalVeriables.dorrevikAttachmentCode + "-" + GlobalVeriables.dorrevikAttachmentDesc;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsDiscountMatrix = false;
                DiscountCode = txtDiscount.Text;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching discount matrix.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shortcut keys work only in entry mode: the key codes held in GlobalVeriables.Save and
        /// GlobalVeriables.DeleteLine are compared as integers with the pressed key and run Save or
        /// Delete Line.
        /// </summary>
        private void DiscountMatrix_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (btnEdit.Text == "Save")
                {
                    if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.Save))
                    {
                        btnEdit_Click(sender, e);
                    }
                    if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.DeleteLine))
                    {
                        btnDeleteLine_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving discount matrix.", GlobalVeriables.CompanyName);
            }
        }

    }
}
