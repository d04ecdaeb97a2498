/*
 * Shows a modal warehouse picker. On load it joins the names in AddProduct.dtWareHouse into a
 * quoted list, passes it to StockProperties.getWarehouse, shows the result in a read-only grid and
 * applies any pending GlobalVeriables.searchItem as a find filter. Ok, double-click or Enter
 * copies the focused row's Code and Description into GlobalVeriables and closes the form, so
 * callers read the choice from those statics rather than from a return value. The Add button opens
 * WarehouseLists and closes this form when that form's static IsAccAdded flag is set. The
 * isLastRowFocused flag, kept up by the grid focus events, lets Tab jump from the last row to Add.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public class SearchWhouse : DevExpress.XtraEditors.XtraForm
    {
        public SearchWhouse()
        {
            InitializeComponent();
        }
        StockProperties objDorrevikPro = new StockProperties();
        /// <summary>
        /// Set by FocusedRowChanged and GotFocus and read by PreviewKeyDown, so Tab on the last row
        /// moves focus to the Add button.
        /// </summary>
        private bool isLastRowFocused=false;

        /// <summary>
        /// Set by the caller before showing the form; Add becomes visible only if a pending
        /// searchItem also existed at load.
        /// </summary>
        public bool showAddBtn = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdSearchWhouse;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchWhouse;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraEditors.SimpleButton btnAdd;

        private void SearchWhouse_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                Cursor.Current = Cursors.WaitCursor;
                // Builds a SQL-style list with doubled quotes: rows "North", "O'Brien", "", "East"
                // give 'North','O''Brien', and the loop stops at the blank row, so "East" is never
                // included.
                string strWhNames = "";
                foreach (DataRow dr in AddProduct.dtWareHouse.Rows)
                {
                    if (dr["Warehouse"].ToString().Trim() == "")
                        break;
                    strWhNames = strWhNames + "'" + dr["Warehouse"].ToString().Trim().Replace("'", "''") + "',";
                }
                // Drops the trailing comma; an empty warehouse table leaves an empty string for
                // getWarehouse.
                if (strWhNames != "")
                    strWhNames = strWhNames.Remove(strWhNames.Length - 1);
                DataSet ds = objDorrevikPro.getWarehouse(strWhNames);
                // With no rows, the form shows a message and closes itself, and the grid block
                // below is skipped.
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Record Not found.", GlobalVeriables.CompanyName);
                    this.Close();
                    this.Dispose();
                }
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // BeginUpdate and EndUpdate hold the grid's redraw while the data source is
                    // swapped and columns are generated from the table. The result must include a
                    // Description column, which btnOk_Click also reads.
                    grdSearchWhouse.BeginUpdate();
                    grdSearchWhouse.DataSource = ds.Tables[0].DefaultView;
                    grdSearchWhouse.MainView.PopulateColumns();
                    grdSearchWhouse.EndUpdate();
                    grdvwSearchWhouse.Columns["Description"].Width = 200;
                }
                txtSearchGrid.Focus();
                // Consumes the pending search text and clears it, so the next open starts
                // unfiltered unless someone sets it again.
                if (GlobalVeriables.searchItem != "")
                {
                    // Assigning Text raises TextChanged, which already runs searchGrid when the
                    // value differs; the explicit call then applies the same filter again.
                    txtSearchGrid.Text = GlobalVeriables.searchItem;
                    GlobalVeriables.searchItem = "";
                    searchGrid();
                    if (showAddBtn)
                    {
                        btnAdd.Visible = true;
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
        /// Copies the search box into the view's find filter and wraps it in double quotes unless
        /// it already holds one, so the find panel matches the whole phrase: North Depot becomes
        /// "North Depot" instead of two separate words.
        /// </summary>
        private void searchGrid()
        {
            try
            {
                grdvwSearchWhouse.FindFilterText = txtSearchGrid.Text;
                if (!string.IsNullOrEmpty(grdvwSearchWhouse.FindFilterText))
                {
                    if (!grdvwSearchWhouse.FindFilterText.Contains("\""))
                        grdvwSearchWhouse.FindFilterText = "\"" + grdvwSearchWhouse.FindFilterText + "\"";

                }
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape reaches this handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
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
        /// The focused row's Code becomes searchItem too, so a later load of this form pre-filters
        /// to the chosen warehouse. With an empty grid the form stays open and searchItem is
        /// cleared.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtr = new DataTable();
                dtr.Columns.Add("strwhcode", typeof(string));
                if (grdvwSearchWhouse.RowCount > 0)
                {
                    // Reads the focused row, not the selected one; the row needs Code and
                    // Description columns.
                    DataRow dro = grdvwSearchWhouse.GetDataRow(grdvwSearchWhouse.FocusedRowHandle);
                    GlobalVeriables.dorrevikAttachmentCode = dro["Code"].ToString().Trim();
                    GlobalVeriables.dorrevikAttachmentDesc = dro["Description"].ToString().Trim();
                    GlobalVeriables.searchItem = dro["Code"].ToString().Trim();
                    this.Close();
                }
                else
                {
                    GlobalVeriables.searchItem = "";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Double-click reuses the Ok path, which catches and reports its own errors.
        /// </summary>
        private void grdvwSearchWhouse_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                btnOk_Click(sender, e);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Enter selects the focused row. Tab is redirected only when the focus flag says the last
        /// visible row is current.
        /// </summary>
        private void grdSearchWhouse_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnOk_Click(sender, e);
            if (e.KeyCode == Keys.Tab && isLastRowFocused)
            {
                btnAdd.Focus();
            }
        }

        /// <summary>
        /// GlobalVeriables.Exit holds a numeric key code as text. It is parsed and cast to Keys,
        /// and a parse failure is caught and reported.
        /// </summary>
        private void SearchWhouse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens WarehouseLists modally, seeded with the current search text. The static IsAccAdded
        /// flag is reset after it is read, so a later Add does not see a stale true.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                WarehouseLists frm = new WarehouseLists();
                frm.OtherFormAccNo = txtSearchGrid.Text;
                frm.IsOtherForm = true;
                frm.IsOnAdding = true;
                frm.ShowDialog();
                if (WarehouseLists.IsAccAdded)
                {
                    WarehouseLists.IsAccAdded = false;
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputed on every focus change so the Tab shortcut follows the current row.
        /// </summary>
        private void grdvwSearchWhouse_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdvwSearchWhouse.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// An empty grid sends focus straight to Add. With exactly one row the focus never moves to
        /// another row, so FocusedRowChanged cannot set the flag, and it is set here instead.
        /// </summary>
        private void grdvwSearchWhouse_GotFocus(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (grdvwSearchWhouse.RowCount <= 0)
                {
                    btnAdd.Focus();
                }
                if (grdvwSearchWhouse.RowCount == 1)
                {
                    isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Down moves from the search box into the grid one row below the first selected row. For
        /// example, with row 0 selected, row 1 is selected and focused. With no selection, nothing
        /// happens.
        /// </summary>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    
                    int[] selectedIndex = grdvwSearchWhouse.GetSelectedRows();
                    if (selectedIndex.Length > 0)
                    {
                        grdvwSearchWhouse.Focus();
                        grdvwSearchWhouse.SelectRow(selectedIndex[0] + 1);
                        grdvwSearchWhouse.FocusedRowHandle = selectedIndex[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter picks a row only when the grid has a selection, which avoids an empty
                    // Ok.
                    if(grdvwSearchWhouse.GetSelectedRows().Length >0)
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the grid filters as the user types.
        /// </summary>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                searchGrid();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Releases the designer component container before the base form disposes its controls.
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
        /// Lays out the controls and wires every event handler used above. The grid view is made
        /// read-only, and btnCancel becomes the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdSearchWhouse = new DevExpress.XtraGrid.GridControl();
            this.grdvwSearchWhouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchWhouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchWhouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSearchWhouse
            // 
            this.grdSearchWhouse.Location = new System.Drawing.Point(12, 36);
            this.grdSearchWhouse.MainView = this.grdvwSearchWhouse;
            this.grdSearchWhouse.Name = "grdSearchWhouse";
            this.grdSearchWhouse.Size = new System.Drawing.Size(359, 262);
            this.grdSearchWhouse.TabIndex = 2;
            this.grdSearchWhouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchWhouse});
            this.grdSearchWhouse.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdSearchWhouse_PreviewKeyDown);
            // 
            // grdvwSearchWhouse
            // 
            this.grdvwSearchWhouse.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchWhouse.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchWhouse.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSearchWhouse.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSearchWhouse.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchWhouse.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchWhouse.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSearchWhouse.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSearchWhouse.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchWhouse.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchWhouse.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSearchWhouse.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSearchWhouse.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchWhouse.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchWhouse.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSearchWhouse.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSearchWhouse.GridControl = this.grdSearchWhouse;
            this.grdvwSearchWhouse.Name = "grdvwSearchWhouse";
            this.grdvwSearchWhouse.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSearchWhouse.OptionsBehavior.Editable = false;
            this.grdvwSearchWhouse.OptionsBehavior.ReadOnly = true;
            this.grdvwSearchWhouse.OptionsView.ShowGroupPanel = false;
            this.grdvwSearchWhouse.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSearchWhouse_FocusedRowChanged);
            this.grdvwSearchWhouse.DoubleClick += new System.EventHandler(this.grdvwSearchWhouse_DoubleClick);
            this.grdvwSearchWhouse.GotFocus += new System.EventHandler(this.grdvwSearchWhouse_GotFocus);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(315, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(253, 304);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(76, 10);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(295, 20);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdd.Location = new System.Drawing.Point(14, 304);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(56, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // SearchWhouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(383, 336);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSearchGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdSearchWhouse);
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchWhouse";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SearchWhouse_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchWhouse_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchWhouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchWhouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
