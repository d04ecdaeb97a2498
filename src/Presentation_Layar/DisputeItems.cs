/*
 * A WinForms form built on DevExpress that lists the outstanding transactions of one customer
 * account (when the global module type is "SL") or supplier account (any other value) and lets the
 * user mark or clear a dispute flag on each, then write all flags back in one database
 * transaction. An account code is typed or picked in a search dialog; leaving the code box checks
 * it and calls bindData, which copies the fetched list into a fixed-schema DataTable, binds its
 * view to the grid and pads the grid with blank rows. The Dispute button, or a double-click,
 * toggles the "Dispute?" text of the focused row and enables Save and Cancel. Save fetches the
 * list again to pair each grid row, by position, with its curSlJrnlNo and calls updateDisputeItem
 * for each paired row before clearing the form. dsDispute and dtDispute are shared and rebuilt by
 * bindData, and search results pass through GlobalVeriables fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;
using System.Data;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public class DisputeItems : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used in both modules for the code check, the customer lookup, fetching the dispute list
        /// and writing each flag; PL is used only for the supplier lookup.
        /// </summary>
        SLCustListProperties objCust = new SLCustListProperties();
        PLProperties PL = new PLProperties();
        /// <summary>
        /// Last fetched dispute list; bindData and btnSave_Click each overwrite it, and it is null
        /// while no account code is set.
        /// </summary>
        DataSet dsDispute;
        /// <summary>
        /// Created in DisputeItems_Load and handed to Amount and Outstanding cells by
        /// grdVwDisputeItem_CustomRowCellEdit, so those cells show two decimals under CurrCulture.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Rebuilt on each bindData; its DefaultView is the grid's DataSource, which btnSave_Click
        /// casts back to a DataView.
        /// </summary>
        DataTable dtDispute;
        /// <summary>
        /// Row count loadGridRows pads the grid to. With 10 and 3 data rows, 7 blank rows are
        /// added; with 12 data rows the difference is -2, so 50 are added instead.
        /// </summary>
        int length = 10;
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.TextEdit txtSupplierCode;
        private DevExpress.XtraGrid.GridControl grdDisputeItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwDisputeItem;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearchSupp;
        private DevExpress.XtraEditors.TextEdit txtSupplierName;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDispute;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        public DisputeItems()
        {
            InitializeComponent();
        }
        private void DisputeItems_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The mask editor must exist before bindData, because
                // grdVwDisputeItem_CustomRowCellEdit assigns it while cells are drawn.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                // Only "SL" selects the customer label; every other module type gets the supplier
                // label and the green skin.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    lblSupplier.Text = "Customer";
                }
                else
                {
                    lblSupplier.Text = "Supplier";
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                }
                // Save and Cancel stay disabled until btnDispute_Click toggles a row.
                btnCancel.Enabled = false;
                btnSave.Enabled = false;
                // With the code box still empty this only builds the empty columns and padding
                // rows; no lookup or message happens.
                this.bindData();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error ocurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnSearchSupp_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct objSearch = new SearchProduct();
                // A static flag, so it is set before the modal dialog opens and reset after it
                // closes, or later uses of SearchProduct would still see it.
                SearchProduct.IsSuppForAmendPayt = true;
                objSearch.ShowDialog();
                // The dialog returns its choice through these globals; empty or null values leave
                // the current code and name as they are.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtSupplierCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtSupplierName.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                // Clearing the globals stops a later search from picking up this selection again.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = string.Empty;
                SearchProduct.IsSuppForAmendPayt = false;
                // Rebinds even when nothing was chosen, reloading the list for whatever code is in
                // the box.
                this.bindData();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error ocurred while searching.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void txtSupplierCode_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Table name and label text follow the same module rule as DisputeItems_Load.
                string tableName = ""; string str = "";
                if (GlobalVeriables.ModuleType == "SL")
                {
                    tableName = "tblCustomerMaster";
                    str = "Customer";
                }
                else
                {
                    tableName = "tblPLCustomerMaster";
                    str = "Supplier";
                }
                // An empty code does nothing, so tabbing through the box leaves the grid as it is.
                if (txtSupplierCode.Text.Trim() != "")
                {
                    // Single quotes are doubled inside the literal, so a code such as O'NEIL
                    // becomes O''NEIL.
                    if (objCust.IsExist("select strCustCode from " + tableName + " where strCustCode='" + txtSupplierCode.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid " + str + " code.", GlobalVeriables.CompanyName);
                        txtSupplierCode.Text = "";
                        // An unknown code is cleared and the search dialog opened at once.
                        this.btnSearchSupp_Click(sender, e);
                    }
                    else
                    {
                        DataSet ds = null;
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            ds = objCust.Check_Customer(txtSupplierCode.Text);
                        }
                        else
                        {
                            ds = PL.Check_Supplier(txtSupplierCode.Text);
                        }
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Both lookups are read through the strCustName column of their first
                            // row; with no rows the name box keeps its old text.
                            txtSupplierName.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        // A valid code reloads the grid and resets the buttons, so any toggles not
                        // yet saved are dropped.
                        this.bindData();
                        btnCancel.Enabled = false;
                        btnDispute.Enabled = true;
                        btnSave.Enabled = false;
                    }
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
        private void bindData()
        {
            try
            {
                // Clearing first means an empty code leaves dsDispute null and shows no rows.
                dsDispute = null;
                dtDispute = new DataTable();
                if (txtSupplierCode.Text != "")
                {
                    dsDispute = objCust.getDisputeList(txtSupplierCode.Text);
                }
                // These column names are the contract used by setGridColumns, btnDispute_Click and
                // btnSave_Click.
                dtDispute.Columns.Add("Date", typeof(DateTime));
                dtDispute.Columns.Add("Type", typeof(string));
                dtDispute.Columns.Add("Reference", typeof(string));
                dtDispute.Columns.Add("Description", typeof(string));
                dtDispute.Columns.Add("Amount", typeof(decimal));
                dtDispute.Columns.Add("Outstanding", typeof(decimal));
                dtDispute.Columns.Add("Dispute?", typeof(string));
                if (dsDispute != null && dsDispute.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsDispute.Tables[0].Rows)
                    {
                        DataRow drNew = dtDispute.NewRow();
                        // Formats to day/month/year text and parses it back with the current
                        // culture, keeping only the date part.
                        drNew["Date"] = Convert.ToDateTime(Convert.ToDateTime(dr["Date"]).ToString("dd/MM/yyyy"));
                        drNew["Type"] = dr["Type"].ToString();
                        drNew["Reference"] = dr["Reference"].ToString();
                        drNew["Description"] = dr["Description"].ToString();
                        // Going through ToString means the conversion follows the current culture.
                        drNew["Amount"] = Convert.ToDecimal(dr["Amount"].ToString());
                        drNew["Outstanding"] = Convert.ToDecimal(dr["Outstanding"].ToString());
                        // The stored flag becomes the text "Disputed" or empty; btnDispute_Click
                        // and btnSave_Click compare against exactly "Disputed".
                        if (Convert.ToBoolean(dr["fIsDisputed"]))
                        {
                            drNew["Dispute?"] = "Disputed";
                        }
                        else
                        {
                            drNew["Dispute?"] = "";
                        }
                        dtDispute.Rows.Add(drNew);
                        // AcceptChanges marks each copied row Unchanged, so the table starts with
                        // no pending edits.
                        dtDispute.AcceptChanges();
                    }
                    dtDispute.AcceptChanges();
                }
                else if (txtSupplierCode.Text != "")
                {
                    XtraMessageBox.Show("No outstanding transactions for this account.", GlobalVeriables.CompanyName);
                }
                // PopulateColumns regenerates the view's columns from dtDispute, so setGridColumns
                // can find them by name.
                grdDisputeItem.BeginUpdate();
                grdDisputeItem.DataSource = dtDispute.DefaultView;
                grdDisputeItem.MainView.PopulateColumns();
                grdDisputeItem.EndUpdate();
                // Padding runs after binding so the row count it compares against includes the
                // data rows.
                this.loadGridRows();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void loadGridRows()
        {
            try
            {
                // Caps the target at 50 rows.
                if (length > 50)
                {
                    length = 50;
                }
                int addlRec = length - grdVwDisputeItem.RowCount;
                // When the grid already has as many rows as the target or more, a flat 50 rows is
                // added.
                addlRec = addlRec <= 0 ? 50 : addlRec;
                for (int i = 0; i < addlRec; i++)
                {
                    this.grdVwDisputeItem.AddNewRow();
                }
                this.setGridColumns();
                // Focus goes to the first row and first visible column, so the Dispute button acts
                // on the top row until the user moves.
                grdVwDisputeItem.FocusedRowHandle = 0;
                grdVwDisputeItem.FocusedColumn = grdVwDisputeItem.VisibleColumns[0];
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void setGridColumns()
        {
            try
            {
                // Columns are addressed by the names bindData created; a missing name would throw
                // here.
                grdVwDisputeItem.Columns["Date"].Width = 90;
                grdVwDisputeItem.Columns["Type"].Width = 40;
                grdVwDisputeItem.Columns["Reference"].Width = 80;
                grdVwDisputeItem.Columns["Description"].Width = 140;
                grdVwDisputeItem.Columns["Outstanding"].Width = 100;
                grdVwDisputeItem.Columns["Amount"].Width = 100;
                grdVwDisputeItem.Columns["Dispute?"].Width = 90;

                grdVwDisputeItem.Columns["Date"].OptionsColumn.AllowEdit = false;
                grdVwDisputeItem.Columns["Type"].OptionsColumn.AllowEdit = false;
                grdVwDisputeItem.Columns["Reference"].OptionsColumn.AllowEdit = false;
                grdVwDisputeItem.Columns["Description"].OptionsColumn.AllowEdit = false;
                grdVwDisputeItem.Columns["Outstanding"].OptionsColumn.AllowEdit = false;
                grdVwDisputeItem.Columns["Amount"].OptionsColumn.AllowEdit = false;
                // Only Dispute? allows editing, but the view itself has Editable set to false in
                // InitializeComponent, so its value changes through btnDispute_Click.
                grdVwDisputeItem.Columns["Dispute?"].OptionsColumn.AllowEdit = true;

                // Right-aligns the two money columns.
                grdVwDisputeItem.Columns["Outstanding"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdVwDisputeItem.Columns["Amount"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                decimal slJrnlNo = 0;
                bool IsDispute = false;
                string dispute = "";
                // Buttons are disabled before any work, so after a failure they stay disabled
                // until the next toggle.
                btnCancel.Enabled = false;
                btnSave.Enabled = false;
                // The list is fetched again because curSlJrnlNo is not kept in the grid table.
                dsDispute = objCust.getDisputeList(txtSupplierCode.Text);
                DataTable dtGrid = new DataTable();
                // ToTable copies the rows behind the grid, so the added column does not touch the
                // bound table.
                dtGrid = ((DataView)grdVwDisputeItem.DataSource).ToTable();
                dtGrid.Columns.Add("curSlJrnlNo", typeof(decimal));
                if (dsDispute != null && dsDispute.Tables[0].Rows.Count > 0)
                {
                    // Pairs rows by position: fetched row i gives its journal number to grid row
                    // i, so both must list the transactions in the same order.
                    for (int i = 0; i < dsDispute.Tables[0].Rows.Count; i++)
                    {
                        dtGrid.Rows[i]["curSlJrnlNo"] = Convert.ToDecimal(dsDispute.Tables[0].Rows[i]["curSlJrnlNo"]);
                    }
                    dtGrid.AcceptChanges();
                }
                using (SqlConnection DbConn = DataAccess.Connection.getDbConn())
                {
                    DbConn.Open();
                    // Every update below joins this one transaction, and nothing is committed
                    // until all rows are processed.
                    SqlTransaction Tn = DbConn.BeginTransaction("Rollback");
                    if (dtGrid != null && dtGrid.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtGrid.Rows)
                        {
                            // Rows with no journal number, such as padding rows beyond the fetched
                            // count, are skipped.
                            if (!Information.IsDBNull(dr["curSlJrnlNo"]))
                            {
                                slJrnlNo = Convert.ToDecimal(dr["curSlJrnlNo"]);
                            }
                            else
                            {
                                continue;
                            }
                            if (!Information.IsDBNull(dr["Dispute?"]))
                            {
                                dispute = dr["Dispute?"].ToString().Trim();
                            }
                            // Any text other than "Disputed" after trimming counts as not
                            // disputed, and every paired row is written, changed or not.
                            if (dispute == "Disputed")
                            {
                                IsDispute = true;
                            }
                            else
                            {
                                IsDispute = false;
                            }
                            objCust.updateDisputeItem(Tn, IsDispute, slJrnlNo);
                        }
                    }
                    // Commit runs only after updateDisputeItem returns for every row.
                    Tn.Commit();
                    DbConn.Close();
                    DbConn.Dispose();
                    Tn.Dispose();
                }
                // After saving the form returns to its empty start state.
                txtSupplierCode.Text = "";
                txtSupplierName.Text = "";
                grdVwDisputeItem.Columns.Clear();
                grdDisputeItem.DataSource = null;
                this.bindData();
            }
            catch (Exception)
            {
                // Any failure while saving, whether fetching, pairing or writing, lands here and
                // only shows a message.
                XtraMessageBox.Show("An error ocurred while saving record.", GlobalVeriables.CompanyName);
            }
        }
        private void btnDispute_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an account code no row is toggled and the user is asked for one, worded
                // by module.
                if (txtSupplierCode.Text.Trim() != "")
                {
                    // Save and Cancel are enabled before the focused row is checked, so they light
                    // up even when nothing is toggled.
                    btnCancel.Enabled = true;
                    btnSave.Enabled = true;
                    // Only rows backed by a DataRow are toggled.
                    if (grdVwDisputeItem.GetDataRow(grdVwDisputeItem.FocusedRowHandle) != null)
                    {
                        // Flips the flag text between "Disputed" and empty; a trimmed value other
                        // than "Disputed" becomes "Disputed".
                        if (grdVwDisputeItem.GetRowCellValue(grdVwDisputeItem.FocusedRowHandle, "Dispute?").ToString().Trim() == "Disputed")
                        {
                            grdVwDisputeItem.SetRowCellValue(grdVwDisputeItem.FocusedRowHandle, "Dispute?", "");
                        }
                        else
                        {
                            grdVwDisputeItem.SetRowCellValue(grdVwDisputeItem.FocusedRowHandle, "Dispute?", "Disputed");
                        }
                    }
                }
                else
                {
                    string accountType = "";
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        accountType = "Customer";
                    }
                    else
                    {
                        accountType = "Supplier";
                    }
                    XtraMessageBox.Show(accountType + " code should be entered.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error ocurred while changing record.", GlobalVeriables.CompanyName);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel asks first; on Yes it clears the code and rebuilds an empty grid,
                // dropping all unsaved toggles.
                if (XtraMessageBox.Show("Do you want to ignore changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    btnCancel.Enabled = false;
                    btnSave.Enabled = false;
                    txtSupplierCode.Text = "";
                    txtSupplierName.Text = "";
                    grdVwDisputeItem.Columns.Clear();
                    grdDisputeItem.DataSource = null;
                    this.bindData();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is followed by Dispose on this form.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void grdVwDisputeItem_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double-click toggles the focused row the same way as the Dispute button.
                this.btnDispute_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error ocurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }
        private void txtSupplierCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 always opens the search dialog; Enter checks a typed code or opens the search
                // when the box is empty.
                if (e.KeyCode == Keys.F7)
                {
                    this.btnSearchSupp_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    if (txtSupplierCode.Text != "")
                    {
                        txtSupplierCode_Leave(sender, e);
                    }
                    else
                    {
                        this.btnSearchSupp_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
            }
        }
        private void grdVwDisputeItem_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // Only the two money columns get the numeric masked editor; other cells keep their
                // default editor.
                if (e.Column.FieldName == "Outstanding" || e.Column.FieldName == "Amount")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Key codes come from GlobalVeriables strings parsed as integers and cast to Keys;
                // text that is not a number throws and ends in the message below.
                if ((keyData == (Keys)(Int32.Parse(GlobalVeriables.Exit))))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
                else if ((keyData == (Keys)(Int32.Parse(GlobalVeriables.Save))))
                {
                    // The Save shortcut saves pending toggles as the Save button does. With none
                    // pending (Save disabled) it only reloads the list from the database.
                    Cursor.Current = Cursors.WaitCursor;
                    if (btnSave.Enabled)
                    {
                        this.btnSave_Click(this, EventArgs.Empty);
                    }
                    else
                    {
                        this.bindData();
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Keys that match neither shortcut, and the case where parsing failed, go to the base
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the code and name boxes, the grid and the button bar, and wires each handler;
        /// the code box forces upper case, and the grid view disables editing, sorting, filtering
        /// and the group panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisputeItems));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtSupplierName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchSupp = new DevExpress.XtraEditors.SimpleButton();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierCode = new DevExpress.XtraEditors.TextEdit();
            this.grdDisputeItem = new DevExpress.XtraGrid.GridControl();
            this.grdVwDisputeItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDispute = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDisputeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwDisputeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtSupplierName);
            this.panelControl1.Controls.Add(this.btnSearchSupp);
            this.panelControl1.Controls.Add(this.lblSupplier);
            this.panelControl1.Controls.Add(this.txtSupplierCode);
            this.panelControl1.Location = new System.Drawing.Point(2, 1);
            this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(665, 61);
            this.panelControl1.TabIndex = 0;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(210, 23);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(259, 20);
            this.txtSupplierName.TabIndex = 8;
            // 
            // btnSearchSupp
            // 
            this.btnSearchSupp.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnSearchSupp.ImageOptions.ImageIndex = 0;
            this.btnSearchSupp.Location = new System.Drawing.Point(171, 22);
            this.btnSearchSupp.Name = "btnSearchSupp";
            this.btnSearchSupp.Size = new System.Drawing.Size(23, 21);
            this.btnSearchSupp.TabIndex = 2;
            this.btnSearchSupp.TabStop = false;
            this.btnSearchSupp.Click += new System.EventHandler(this.btnSearchSupp_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(17, 26);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(38, 13);
            this.lblSupplier.TabIndex = 3;
            this.lblSupplier.Text = "Supplier";
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.Location = new System.Drawing.Point(65, 23);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplierCode.Size = new System.Drawing.Size(100, 20);
            this.txtSupplierCode.TabIndex = 1;
            this.txtSupplierCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierCode_KeyDown);
            this.txtSupplierCode.Leave += new System.EventHandler(this.txtSupplierCode_Leave);
            // 
            // grdDisputeItem
            // 
            this.grdDisputeItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDisputeItem.Location = new System.Drawing.Point(2, 65);
            this.grdDisputeItem.LookAndFeel.SkinName = "The Asphalt World";
            this.grdDisputeItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdDisputeItem.MainView = this.grdVwDisputeItem;
            this.grdDisputeItem.Name = "grdDisputeItem";
            this.grdDisputeItem.Size = new System.Drawing.Size(665, 236);
            this.grdDisputeItem.TabIndex = 4;
            this.grdDisputeItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwDisputeItem});
            // 
            // grdVwDisputeItem
            // 
            this.grdVwDisputeItem.GridControl = this.grdDisputeItem;
            this.grdVwDisputeItem.Name = "grdVwDisputeItem";
            this.grdVwDisputeItem.OptionsBehavior.Editable = false;
            this.grdVwDisputeItem.OptionsCustomization.AllowFilter = false;
            this.grdVwDisputeItem.OptionsCustomization.AllowSort = false;
            this.grdVwDisputeItem.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdVwDisputeItem.OptionsView.ShowGroupPanel = false;
            this.grdVwDisputeItem.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdVwDisputeItem_CustomRowCellEdit);
            this.grdVwDisputeItem.DoubleClick += new System.EventHandler(this.grdVwDisputeItem_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnDispute);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Location = new System.Drawing.Point(2, 304);
            this.panelControl2.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(665, 48);
            this.panelControl2.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(578, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(493, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDispute
            // 
            this.btnDispute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDispute.Location = new System.Drawing.Point(323, 14);
            this.btnDispute.Name = "btnDispute";
            this.btnDispute.Size = new System.Drawing.Size(75, 23);
            this.btnDispute.TabIndex = 5;
            this.btnDispute.Text = "Dispute";
            this.btnDispute.Click += new System.EventHandler(this.btnDispute_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(408, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // DisputeItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 353);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.grdDisputeItem);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisputeItems";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dispute Items";
            this.Load += new System.EventHandler(this.DisputeItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDisputeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwDisputeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
