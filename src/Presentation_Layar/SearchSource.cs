/*
 * Lets the user pick one document from a grid and hands its code back through static fields of
 * other forms. Before the form loads, a caller sets one of the static mode flags; the Load handler
 * takes the first flag that is true, resets it, fetches matching rows through
 * globalDataSet.getDocuments and binds the first table to the grid. Typing in the search box
 * filters the grid as one quoted phrase and Down arrow moves into the grid. Enter, double click or
 * OK write the focused row's Code to EnterPOP, DomesticInvoiceAdding or DeleteDocuments by
 * GlobalVeriables.ModuleType, while Cancel and an empty result clear those same fields.
 * isLastRowFocused is kept by the grid focus handlers so that Tab on the last row jumps to OK.
 */
namespace ZalmeNia.Presentation_Layar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    /// <summary>
    /// SearchSource class
    /// </summary>
    public class SearchSource : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// boolean AllDocument
        /// </summary>
        public static bool AllDocument;

        /// <summary>
        /// boolean ByAccount
        /// </summary>
        public static bool ByAccount;

        /// <summary>
        /// boolean OutstandingDocument
        /// </summary>
        public static bool OutstandingDocument;

        /// <summary>
        /// boolean Templates
        /// </summary>
        public static bool Templates;

        /// <summary>
        /// boolean LinkSopDocument
        /// </summary>
        public static bool LinkSopDocument;

        /// <summary>
        /// Global Dataset
        /// </summary>
        globalDataSet globalData = new globalDataSet();

        /// <summary>
        /// System dataset
        /// </summary>
        private DataSet ds = new DataSet();

        /// <summary>
        /// Gets Component container
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gets Search GridControl
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSearchPOP;

        /// <summary>
        /// Gets Search GridView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchPOP;

        /// <summary>
        /// Gets Cancel Button
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// Gets OK button
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOk;

        /// <summary>
        /// Gets Label Control1
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Gets SeacrhGrid TextBox
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;

        /// <summary>
        /// Instance isLastRowFocused
        /// </summary>
        private bool isLastRowFocused;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchSource" /> class.
        /// </summary>
        public SearchSource()
        {
            // Builds the controls and wires every event handler; no data is fetched until the Load
            // event runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the SearchSource form load event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void SearchSource_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, so it is restored even when the query or a
                // grid step throws.
                Cursor.Current = Cursors.WaitCursor;
                this.txtSearchGrid.Focus();

                // Flags are tested in a fixed order (All, Account, Out, Template, Link), so if a
                // caller sets more than one, only the first true one is used and the rest stay set
                // for the next open. Each chosen flag is reset here so a later search does not
                // repeat the same mode.
                if (AllDocument)
                {
                    this.ds = this.globalData.getDocuments("All");
                    AllDocument = false;
                }
                else if (ByAccount)
                {
                    FindSourceDocument findSourceDoc = new FindSourceDocument();
                    this.ds = this.globalData.getDocuments("Account");
                    ByAccount = false;
                }
                else if (OutstandingDocument)
                {
                    FindSourceDocument findSourceDoc = new FindSourceDocument();
                    this.ds = this.globalData.getDocuments("Out");
                    OutstandingDocument = false;
                }
                else if (Templates)
                {
                    FindSourceDocument findSourceDoc = new FindSourceDocument();
                    this.ds = this.globalData.getDocuments("Template");
                    Templates = false;
                }
                else if (LinkSopDocument)
                {
                    this.ds = this.globalData.getDocuments("Link");
                    LinkSopDocument = false;
                }

                // If no flag was true, ds is still the empty DataSet created with the field, so
                // Tables[0] throws and the catch shows the loading message.
                if (this.ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Records not found.", GlobalVeriables.CompanyName);
                    // Clearing the callers' selection here matches Cancel, so the opening form
                    // sees no pick: PO clears EnterPOP, SO and IN clear DomesticInvoiceAdding, and
                    // any other module type touches neither, while DeleteDocuments always gets an
                    // empty string rather than null.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        EnterPOP.selectedDoc = null;
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        DomesticInvoiceAdding.selectedDoc = null;
                    }

                    DeleteDocuments.selectedDoc = string.Empty;
                    this.Close();
                    this.Dispose();
                }
                else
                {
                    // BeginUpdate and EndUpdate bracket the rebinding so the grid redraws once;
                    // PopulateColumns creates one grid column per table column, which the next two
                    // lines need because they look columns up by name.
                    this.grdSearchPOP.BeginUpdate();
                    this.grdSearchPOP.DataSource = this.ds.Tables[0].DefaultView;
                    this.grdSearchPOP.MainView.PopulateColumns();
                    this.grdSearchPOP.EndUpdate();
                    // The result table must contain strSopDocNo and Description; a result without
                    // them fails here and lands in the catch.
                    this.grdvwSearchPOP.Columns["strSopDocNo"].Visible = false;
                    this.grdvwSearchPOP.Columns["Description"].Width = 250;
                }

                // Every column after the first refuses focus, so keyboard navigation keeps the
                // focused cell in column 0 and Tab steps from row to row.
                for (int i = 0; i < this.grdvwSearchPOP.Columns.Count; i++)
                {
                    if (i != 0)
                    {
                        this.grdvwSearchPOP.Columns[i].OptionsColumn.AllowFocus = false;
                    }
                }

                // Focus returns to the search box after binding so typing filters the grid
                // straight away.
                this.txtSearchGrid.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the SearchSource OK button click event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet resultDataSet = new DataSet();
                // The focused row's Code column is the value handed back; if no row is focused or
                // the column is absent, the lookup throws, only the error message is shown and the
                // form stays open.
                DataRow dr = this.grdvwSearchPOP.GetDataRow(this.grdvwSearchPOP.FocusedRowHandle);

                // Only the field for the current module type is set, but
                // DeleteDocuments.selectedDoc is written for every module type.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    EnterPOP.selectedDoc = dr["Code"].ToString().Trim();
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    DomesticInvoiceAdding.selectedDoc = dr["Code"].ToString().Trim();
                }

                DeleteDocuments.selectedDoc = dr["Code"].ToString().Trim();
                // No DialogResult is set for OK, so callers learn what was picked from the static
                // fields rather than from the dialog result.
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the SearchSource Cancel button click event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The module form's field becomes null but DeleteDocuments gets an empty string,
                // so each caller tests for no pick in its own way.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    EnterPOP.selectedDoc = null;
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    DomesticInvoiceAdding.selectedDoc = null;
                }

                DeleteDocuments.selectedDoc = string.Empty;
                // btnCancel is also the form's CancelButton, with DialogResult Cancel, so Escape
                // reaches this same clearing path.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handles the SearchSource grid view double click event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void grdvwSearchPOP_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet resultDataSet = new DataSet();
                DataRow dr = this.grdvwSearchPOP.GetDataRow(this.grdvwSearchPOP.FocusedRowHandle);

                // Same handoff as OK; Enter pressed in the grid is routed here by the
                // PreviewKeyDown handler.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    EnterPOP.selectedDoc = dr["Code"].ToString().Trim();
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    DomesticInvoiceAdding.selectedDoc = dr["Code"].ToString().Trim();
                }

                DeleteDocuments.selectedDoc = dr["Code"].ToString().Trim();
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the SearchSource  grid control PreviewKeyDown event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void grdSearchPOP_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Return reuses the double-click handler, passing the key event args as plain
                // EventArgs, so Enter picks the focused row and closes the form.
                if (e.KeyCode == Keys.Return)
                {
                    this.grdvwSearchPOP_DoubleClick(sender, e);
                }

                // isLastRowFocused is set by the GotFocus and FocusedRowChanged handlers; when it
                // is true, Tab moves focus to the OK button.
                if (e.KeyCode == Keys.Tab && this.isLastRowFocused)
                {
                    this.btnOk.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handles the SearchSource form KeyDown event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void SearchSource_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // GlobalVeriables.Exit holds a key code as text and is compared with the numeric
                // Keys value; for example, "27" would match Keys.Escape. A value that is not an
                // integer makes int.Parse throw into the catch. A match closes and disposes the
                // form without clearing any selection field.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handles the SearchSource search text box KeyDown event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow hands focus from the search box to the grid one row past the first
                // selected row: with row handle 3 selected, row 4 is selected and focused. With
                // nothing selected the key does nothing here.
                if (e.KeyCode == Keys.Down)
                {
                    int[] rowhandl = this.grdvwSearchPOP.GetSelectedRows();

                    if (rowhandl.Length != 0)
                    {
                        this.grdvwSearchPOP.Focus();
                        this.grdvwSearchPOP.SelectRow(rowhandl[0] + 1);
                        this.grdvwSearchPOP.FocusedRowHandle = rowhandl[0] + 1;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handles the SearchSource search text box Text changed event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The typed text goes to the grid's find filter, then is wrapped in double quotes
                // unless it already contains one, so the whole text is matched as one phrase:
                // typing ab cd filters on "ab cd" rather than on ab and cd separately. Text the
                // user quotes is left as typed, and an empty box clears the filter.
                this.grdvwSearchPOP.FindFilterText = this.txtSearchGrid.Text;
                if (!string.IsNullOrEmpty(this.grdvwSearchPOP.FindFilterText) && !this.grdvwSearchPOP.FindFilterText.Contains("\""))
                {
                    this.grdvwSearchPOP.FindFilterText = "\"" + this.grdvwSearchPOP.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Handles the grdvwSearchPOP grid view GotFocus event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void grdvwSearchPOP_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // With no rows to choose, focus goes back to the search box so the user can change
                // the filter.
                if (this.grdvwSearchPOP.RowCount <= 0)
                {
                    this.txtSearchGrid.Focus();
                }

                // A single row is both first and last and focus never moves between rows, so the
                // flag is set here for the Tab check in PreviewKeyDown.
                if (this.grdvwSearchPOP.RowCount == 1)
                {
                    this.isLastRowFocused = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // This resets the form's own Cursor property, not Cursor.Current as the other
                // handlers do.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the SearchSource grid view FocusedRowChanged event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void grdvwSearchPOP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Records whether the newly focused row is the last visible one after filtering,
                // so Tab in PreviewKeyDown knows when to jump to OK.
                if (this.grdvwSearchPOP.IsLastVisibleRow)
                {
                    this.isLastRowFocused = true;
                }
                else
                {
                    this.isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        #region Design Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer;
            // base.Dispose then releases the form and its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchSource));
            this.grdSearchPOP = new DevExpress.XtraGrid.GridControl();
            this.grdvwSearchPOP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSearchPOP
            // 
            this.grdSearchPOP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSearchPOP.Location = new System.Drawing.Point(10, 31);
            this.grdSearchPOP.MainView = this.grdvwSearchPOP;
            this.grdSearchPOP.Name = "grdSearchPOP";
            this.grdSearchPOP.Size = new System.Drawing.Size(362, 268);
            this.grdSearchPOP.TabIndex = 2;
            this.grdSearchPOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchPOP});
            this.grdSearchPOP.PreviewKeyDown += new PreviewKeyDownEventHandler(this.grdSearchPOP_PreviewKeyDown);
            // 
            // grdvwSearchPOP
            // 
            this.grdvwSearchPOP.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchPOP.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchPOP.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSearchPOP.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSearchPOP.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchPOP.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchPOP.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSearchPOP.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSearchPOP.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchPOP.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchPOP.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSearchPOP.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSearchPOP.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchPOP.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchPOP.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSearchPOP.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSearchPOP.GridControl = this.grdSearchPOP;
            this.grdvwSearchPOP.Name = "grdvwSearchPOP";
            this.grdvwSearchPOP.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSearchPOP.OptionsBehavior.Editable = false;
            this.grdvwSearchPOP.OptionsBehavior.ReadOnly = true;
            this.grdvwSearchPOP.OptionsView.ShowGroupPanel = false;
            this.grdvwSearchPOP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSearchPOP_FocusedRowChanged);
            this.grdvwSearchPOP.DoubleClick += new EventHandler(this.grdvwSearchPOP_DoubleClick);
            this.grdvwSearchPOP.GotFocus += new EventHandler(this.grdvwSearchPOP_GotFocus);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(314, 307);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(252, 307);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchGrid.Location = new System.Drawing.Point(75, 5);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(297, 20);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.KeyDown += new KeyEventHandler(this.txtSearchGrid_KeyDown);
            // 
            // SearchSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 337);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSearchGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdSearchPOP);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(580, 375);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 375);
            this.Name = "SearchSource";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.Load += new EventHandler(this.SearchSource_Load);
            this.KeyDown += new KeyEventHandler(this.SearchSource_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
