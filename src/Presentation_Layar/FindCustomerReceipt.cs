/*
 * Shows a lookup dialog that lists either customer records or account records in a read-only
 * DevExpress grid. Which list it shows depends on whether the caller sets IsAccount or IsBankAcc
 * before showing the form. On load it binds the chosen list, then seeds the search box from the
 * shared GlobalVeriables.searchItem, and that text drives the grid's find filter as a quoted
 * phrase. Choosing a row with Ok, double-click or Enter writes the row's Code value back into
 * searchItem and closes the form, so the caller reads its result from that shared field. The Add
 * button opens a creation form for the current mode and, after a successful add, rebinds a
 * matching open list form.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
#endregion

namespace ZalmeNia.Presentation_Layar
{
    public class FindCustomerReceipt : DevExpress.XtraEditors.XtraForm
    {

        #region Public Member Variables

        /// <summary>
        /// Selects customer mode, where Load binds GetCustomerList and Add opens AddSLPL; Load
        /// tests it before IsBankAcc, so customer mode wins there when both flags are set.
        /// </summary>
        public bool IsAccount = false;
        /// <summary>
        /// Selects account mode, where Load binds GetAccountListList and Add opens AddNLAccount.
        /// </summary>
        public bool IsBankAcc = false;
        /// <summary>
        /// Set on every focus change to whether the focused row is the last visible one, so that
        /// Tab from that row can jump to the Add button.
        /// </summary>
        private bool isLastRowFocused;
        /// <summary>
        /// Takes effect only in Load, and only when searchItem is non-empty; otherwise the Add
        /// button keeps its designer setting of hidden.
        /// </summary>
        public bool isShowAddBtn =false;
        #endregion

        #region Designer Fields

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraGrid.GridControl grdSearchSalesRecpt;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchSalesRecpt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraEditors.SimpleButton btnAdd;

        #endregion

        #region Constructors 

        public FindCustomerReceipt()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void FindCustomerReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                txtSearchGrid.Focus();
                // The wait cursor is restored in the finally block, even when loading fails or
                // returns early.
                Cursor.Current = Cursors.WaitCursor;
                //get customers records
                if (IsAccount)
                {
                    ZalmeNia.BussinessLogic.SalesInvoiceEntry objSalesInvoiceEntry = new ZalmeNia.BussinessLogic.SalesInvoiceEntry();
                    DataSet dsCustomerList = objSalesInvoiceEntry.GetCustomerList();
                    // An empty first table shows a message and returns before the search seeding
                    // below, so searchItem is not applied to the search box in that case.
                    if (dsCustomerList.Tables[0].Rows.Count > 0)
                    {
                        // BeginUpdate and EndUpdate make the rebinding repaint once, and
                        // PopulateColumns creates one grid column per DataTable column, which lets
                        // the BestFit loop look up each column by its DataTable name.
                        grdSearchSalesRecpt.BeginUpdate();
                        grdSearchSalesRecpt.DataSource = dsCustomerList.Tables[0].DefaultView;
                        grdSearchSalesRecpt.MainView.PopulateColumns();
                        grdSearchSalesRecpt.EndUpdate();
                        foreach (DataColumn column in dsCustomerList.Tables[0].Columns)
                        {
                            grdvwSearchSalesRecpt.Columns[column.ColumnName].BestFit();
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Record Not found.", DataAccess.GlobalVeriables.CompanyName);
                        return;
                    }
                }
                else if (IsBankAcc)
                {
                    ZalmeNia.BussinessLogic.SalesInvoiceEntry objSalesInvoiceEntry = new ZalmeNia.BussinessLogic.SalesInvoiceEntry();
                    DataSet dsCustomerList = objSalesInvoiceEntry.GetAccountListList();
                    if (dsCustomerList.Tables[0].Rows.Count > 0)
                    {
                        grdSearchSalesRecpt.BeginUpdate();
                        grdSearchSalesRecpt.DataSource = dsCustomerList.Tables[0].DefaultView;
                        grdSearchSalesRecpt.MainView.PopulateColumns();
                        grdSearchSalesRecpt.EndUpdate();
                        // The account list gets a fixed width on its Description column instead of
                        // a best fit on every column.
                        grdvwSearchSalesRecpt.Columns["Description"].Width = 246;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Record Not found.", DataAccess.GlobalVeriables.CompanyName);
                        return;
                    }
                }
                //fill search grid based on search criteria.
                if (DataAccess.GlobalVeriables.searchItem != "")
                {
                    // Setting Text already raises TextChanged, which calls searchGrid, so the
                    // explicit call that follows applies the same filter a second time.
                    txtSearchGrid.Text = DataAccess.GlobalVeriables.searchItem;
                    searchGrid();
                    if (isShowAddBtn)
                    {
                        btnAdd.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only reported, and the form stays open with whatever was bound
                // before the failure.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading page.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is followed by an explicit Dispose, so the form instance cannot be shown
                // again after Cancel.
                this.Close();
                Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                dt.Columns.Add("strCustCode", typeof(System.String));
                DetailedInvoice objSearchSalesRcpt = new DetailedInvoice();
                // RowCount counts only the rows that pass the find filter, so when nothing
                // matches, searchItem is cleared to empty and the form stays open.
                if (grdvwSearchSalesRecpt.RowCount > 0)
                {
                    // Both lists must expose a Code column, because the caller receives the
                    // focused row's trimmed Code through this shared field.
                    DataAccess.GlobalVeriables.searchItem = grdvwSearchSalesRecpt.GetDataRow(grdvwSearchSalesRecpt.FocusedRowHandle)["Code"].ToString().Trim();
                    this.Close();
                }
                else
                {
                    DataAccess.GlobalVeriables.searchItem = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred  while selecting.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does the same selection as Ok but leaves the cursor alone; the grid's PreviewKeyDown
        /// also calls it when Enter is pressed.
        /// </summary>
        private void grdvwSearchSalesRecpt_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("strCustCode", typeof(System.String));
                DetailedInvoice objSearchSalesRcpt = new DetailedInvoice();
                if (grdvwSearchSalesRecpt.RowCount > 0)
                {
                    DataAccess.GlobalVeriables.searchItem = grdvwSearchSalesRecpt.GetDataRow(grdvwSearchSalesRecpt.FocusedRowHandle)["Code"].ToString().Trim();
                    this.Close();
                }
                else
                {
                    DataAccess.GlobalVeriables.searchItem = "";
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred  while selecting.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Applies the search box text as the grid's find filter and wraps it in double quotes so
        /// the words match as one phrase. For example, typing ab cd becomes "ab cd", whereas
        /// unquoted it would match the two words separately. Text that already contains a quote is
        /// left exactly as typed, and empty text clears the filter.
        /// </summary>
        private void searchGrid()
        {
            try
            {
                grdvwSearchSalesRecpt.FindFilterText = txtSearchGrid.Text;
                if (!string.IsNullOrEmpty(grdvwSearchSalesRecpt.FindFilterText))
                {
                    if (!grdvwSearchSalesRecpt.FindFilterText.Contains("\""))
                    {
                        grdvwSearchSalesRecpt.FindFilterText = "\"" + grdvwSearchSalesRecpt.FindFilterText + "\"";
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void txtSearchGrid_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// The exit key is stored as an integer string in GlobalVeriables.Exit and cast to Keys, so
        /// a value that cannot be parsed ends up in the error message instead of closing the form.
        /// </summary>
        private void FindCustomerReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(DataAccess.GlobalVeriables.Exit))
                {
                    this.Close();
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsAccount)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Presentation_Layar.AddSLPL objAddSLPL = new Presentation_Layar.AddSLPL();
                    // Passes the current search text to the add form as its starting account
                    // number.
                    objAddSLPL.OtherFormAccNo = txtSearchGrid.Text;//This property is use to genrate a customer Account Number and show it on the search grid.
                    objAddSLPL.IsOtherForm = true;
                    objAddSLPL.IsAdding = true;

                    objAddSLPL.ShowDialog();
                    // IsAccAdded is a static flag on AddSLPL; it is reset to false before this
                    // form closes, so the next add starts from false.
                    if (Presentation_Layar.AddSLPL.IsAccAdded)
                    {
                        // Walks the open forms, rebinds the first one named CustList, then stops;
                        // if no such form is open, nothing is refreshed.
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm != null)
                            {
                                if (!frm.IsDisposed)
                                {
                                    if (frm.Name == "CustList")
                                    {
                                        ((Presentation_Layar.CustList)frm).BindCustomerList();
                                        break;
                                    }
                                }
                            }
                        }
                        //Customer Account is added successfully. Now dispose the current form.
                        Presentation_Layar.AddSLPL.IsAccAdded = false;
                        this.Close();
                        Dispose();
                    }
                }
                // This is a separate if rather than an else, so both branches run when both flags
                // are set.
                if (IsBankAcc)
                {
                    // This branch does not set the wait cursor, but the finally block still resets
                    // it.
                    Presentation_Layar.AddNLAccount objAddLN = new Presentation_Layar.AddNLAccount();
                    objAddLN.OtherFormAccNo = txtSearchGrid.Text;//Used of genrated Bank Account Number.
                    objAddLN.IsOtherForm = true;
                    objAddLN.ShowDialog();
                    // Uses the same static flag pattern as the customer branch, and rebinds the
                    // first open form named NominalAccountList before the flag is reset.
                    if (Presentation_Layar.AddNLAccount.IsAccAdded)
                    {
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm.Name == "NominalAccountList")
                            {
                                ((Presentation_Layar.NominalAccountList)frm).BindAccSummary();
                                break;
                            }
                        }
                        //Bank Account is added successfully. Now dispose the current form.
                        Presentation_Layar.AddNLAccount.IsAccAdded = false;
                        this.Close();
                        Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Records whether the newly focused row is the last visible one, for the Tab handling in
        /// PreviewKeyDown.
        /// </summary>
        private void grdvwSearchSalesRecpt_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdvwSearchSalesRecpt.IsLastVisibleRow)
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
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting grid row.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdSearchSalesRecpt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter is routed to the double-click handler, so the keyboard selects a row the same
            // way the mouse does.
            if (e.KeyCode == Keys.Return)
            {
                grdvwSearchSalesRecpt_DoubleClick(sender, e);
            }
            if (e.KeyCode == Keys.Tab && isLastRowFocused)
            {
                btnAdd.Focus();
            }
        }

        /// <summary>
        /// When the filter leaves no rows, focus passes straight to the Add button, so tabbing into
        /// an empty grid moves on to Add.
        /// </summary>
        private void grdvwSearchSalesRecpt_GotFocus(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (grdvwSearchSalesRecpt.RowCount <= 0)
                {
                    btnAdd.Focus();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting grid row.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                searchGrid();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Lets the user leave the search box with the keyboard: Down focuses the grid one row
        /// below the first selected row, and Enter confirms through btnOk_Click.
        /// </summary>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int[] rows = grdvwSearchSalesRecpt.GetSelectedRows();
                    if (rows.Length != 0)
                    {
                        grdvwSearchSalesRecpt.Focus();
                        // For example, if selected rows is [0], both the selection and the focus
                        // move to row 1.
                        grdvwSearchSalesRecpt.SelectRow(rows[0] + 1);
                        grdvwSearchSalesRecpt.FocusedRowHandle = rows[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter confirms only when some row is selected; otherwise the key does
                    // nothing here.
                    if (grdvwSearchSalesRecpt.GetSelectedRows().Length != 0)
                    {
                        btnOk_Click(sender, e);
                    }
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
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
        /// Builds the controls and wires their events. CancelButton is bound to btnCancel, so
        /// Escape triggers Cancel; the grid is read-only and not editable; btnAdd starts hidden;
        /// and the form opens centered without minimize or maximize boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.grdSearchSalesRecpt = new DevExpress.XtraGrid.GridControl();
            this.grdvwSearchSalesRecpt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchSalesRecpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchSalesRecpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(316, 329);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(254, 329);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grdSearchSalesRecpt
            // 
            this.grdSearchSalesRecpt.Location = new System.Drawing.Point(13, 32);
            this.grdSearchSalesRecpt.MainView = this.grdvwSearchSalesRecpt;
            this.grdSearchSalesRecpt.Name = "grdSearchSalesRecpt";
            this.grdSearchSalesRecpt.Size = new System.Drawing.Size(359, 291);
            this.grdSearchSalesRecpt.TabIndex = 2;
            this.grdSearchSalesRecpt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchSalesRecpt});
            this.grdSearchSalesRecpt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdSearchSalesRecpt_PreviewKeyDown);
            // 
            // grdvwSearchSalesRecpt
            // 
            this.grdvwSearchSalesRecpt.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchSalesRecpt.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchSalesRecpt.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSearchSalesRecpt.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSearchSalesRecpt.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchSalesRecpt.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchSalesRecpt.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSearchSalesRecpt.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSearchSalesRecpt.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchSalesRecpt.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchSalesRecpt.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSearchSalesRecpt.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSearchSalesRecpt.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchSalesRecpt.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchSalesRecpt.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSearchSalesRecpt.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSearchSalesRecpt.GridControl = this.grdSearchSalesRecpt;
            this.grdvwSearchSalesRecpt.Name = "grdvwSearchSalesRecpt";
            this.grdvwSearchSalesRecpt.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSearchSalesRecpt.OptionsBehavior.Editable = false;
            this.grdvwSearchSalesRecpt.OptionsBehavior.ReadOnly = true;
            this.grdvwSearchSalesRecpt.OptionsView.ColumnAutoWidth = false;
            this.grdvwSearchSalesRecpt.OptionsView.ShowGroupPanel = false;
            this.grdvwSearchSalesRecpt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSearchSalesRecpt_FocusedRowChanged);
            this.grdvwSearchSalesRecpt.DoubleClick += new System.EventHandler(this.grdvwSearchSalesRecpt_DoubleClick);
            this.grdvwSearchSalesRecpt.GotFocus += new System.EventHandler(this.grdvwSearchSalesRecpt_GotFocus);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(78, 6);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(294, 20);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            this.txtSearchGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyUp);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(16, 329);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(56, 23);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "Add";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FindCustomerReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSearchGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdSearchSalesRecpt);
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindCustomerReceipt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find...";
            this.Load += new System.EventHandler(this.FindCustomerReceipt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindCustomerReceipt_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchSalesRecpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchSalesRecpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
