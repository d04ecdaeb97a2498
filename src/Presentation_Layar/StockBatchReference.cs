/*
 * Windows form for choosing a stock movement and recording a batch reference against each of its
 * lines. A list of movement codes is bound to the txtMoveNo box through a CurrencyManager. The
 * First, Prev, Next and Last bar buttons move that binding, and the search dialog writes into the
 * box directly; either way the box's TextChanged handler reloads the header fields and the line
 * grid. The grid holds the movement's rows followed by blank padding rows, and dataRowCount marks
 * where the real rows end so editing and Tab handling stop there. The Save button switches between
 * an Edit mode, which unlocks the grid, and a Save mode, which writes each row that has a Product
 * in one SQL transaction and then rereads the movement list. Data is read and written through
 * BussinessLogic.StockProperties; the helper methods rethrow, and the event handlers turn failures
 * into message boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Browse mode is the resting state: btnSave reads Edit, Cancel is disabled and the grid is
    /// read-only. Edit mode locks the movement number and navigation until Save or a confirmed
    /// Cancel.
    /// </summary>
    public class StockBatchReference : DevExpress.XtraEditors.XtraForm
    {
        #region Varriable
        /// <summary>
        /// Position manager for the binding between txtMoveNo.Text and the Code column of
        /// dtMoveNoBatchRefList. It is set by updatecurrMngr and moved by the navigation handlers,
        /// and each move rewrites the box text.
        /// </summary>
        System.Windows.Forms.CurrencyManager objCurMng;
        /// <summary>
        /// Movement list with a Code column, replaced as a whole on each updatecurrMngr call. Prev
        /// and Next look up the current code in it to find their starting index.
        /// </summary>
        DataTable dtMoveNoBatchRefList = new DataTable();
        /// <summary>
        /// Count of real movement lines in the grid, set by bindMoveDetails. Row handles 0 to
        /// dataRowCount - 1 are data; anything from dataRowCount on is padding added by
        /// loadGridRows.
        /// </summary>
        int dataRowCount;
        /// <summary>
        /// Target row count for the grid; loadGridRows caps it at 50 before padding.
        /// </summary>
        private int length = 50;

        /// <summary>
        /// Set by txtMoveNo_Enter and cleared by a queued call, so it is true only while the
        /// message that moved focus into the box is still being handled.
        /// </summary>
        bool enter;
        /// <summary>
        /// Copied from enter on MouseDown and read on MouseUp to decide whether to select the whole
        /// text.
        /// </summary>
        bool needSelect;
        #endregion
        #region Controll Varriable
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnMoveNo;
        private DevExpress.XtraEditors.TextEdit txtMoveType;
        private DevExpress.XtraEditors.LabelControl lblMoveType;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.TextEdit txtMovRef;
        private DevExpress.XtraEditors.LabelControl lblMovRef;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        /// <summary>
        /// This is the only editable header box. The Period, Date, Movement Type, Movement Ref. and
        /// Reference boxes are disabled in the designer and only show what bindMoveDetails writes
        /// into them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMoveNo;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblMoveNo;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// The caption doubles as the mode flag: btnSave_Click compares it to the literal strings
        /// Edit and Save, so the caption text and those checks must change together.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl grdDorrevikBatchRef;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwDorrevikBatchRef;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.ComponentModel.IContainer components;

        #endregion
        
        public StockBatchReference()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancel starts disabled because browse mode has nothing to cancel. updatecurrMngr then
        /// binds the movement list and moves to its last row, and that move fills the form through
        /// txtMoveNo_TextChanged.
        /// </summary>
        private void StockBatchReference_Load(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnCancel.Enabled = false;

                updatecurrMngr();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog and takes its pick from the shared
        /// GlobalVeriables.dorrevikAttachmentCode rather than from a return value. Writing that
        /// code into txtMoveNo triggers the detail load.
        /// </summary>
        private void btnMoveNo_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct searchProduct = new SearchProduct();
                // The static flag is raised only for the life of the dialog and lowered
                // afterwards, so other code that opens SearchProduct does not find it set.
                SearchProduct.isBatchStockMoveNoList = true;
                searchProduct.ShowDialog();
                // Null or empty means the dialog closed with no pick, and the box keeps its
                // current value.
                if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "" && DataAccess.GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtMoveNo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.isBatchStockMoveNoList = false;

                // The shared values are reset after reading so a later search cannot pick up this
                // one's result.
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                DataAccess.GlobalVeriables.searchItem = "";
                txtMoveNo.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement number.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// One button drives both modes: with the caption Edit it unlocks the grid, and with the
        /// caption Save it writes the batch references and returns to browse mode.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (btnSave.Text == "Edit")
                {
                    btnSave.Text = "Save";
                    btnCancel.Enabled = true;
                    // The movement number and all navigation are locked while editing, so the grid
                    // rows cannot be swapped for another movement's rows before they are saved.
                    txtMoveNo.Enabled = false;
                    btnMoveNo.Enabled = false;
                    btnSearch.Enabled = false;
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    
                    grdvwDorrevikBatchRef.OptionsBehavior.Editable = true;
                    grdvwDorrevikBatchRef.FocusedRowHandle = 0;
                    // Index 4 of the visible columns is Batch Ref, because addNewRow hides
                    // MasterMoveNo and leaves Product, Warehouse, Quantity and Unit Price ahead of
                    // it.
                    grdvwDorrevikBatchRef.FocusedColumn = grdvwDorrevikBatchRef.VisibleColumns[4];
                    grdvwDorrevikBatchRef.ShowEditor();

                    
                }
                else if (btnSave.Text == "Save")
                {
                    // All rows are written through one transaction. If updateBatchRef throws,
                    // Commit is never reached; the catch below reports the error and the using
                    // block disposes the connection with the transaction uncommitted.
                    using (SqlConnection conn = DataAccess.Connection.getDbConn())
                    {
                        conn.Open();
                        SqlTransaction trans = conn.BeginTransaction("Rollback");

                        updateBatchRef(trans);

                        trans.Commit();
                        conn.Close();
                        conn.Dispose();
                        trans.Dispose();

                    }
                    // Back in browse mode; updatecurrMngr rereads the movement list and resets the
                    // navigation buttons that Edit mode disabled.
                    btnSave.Text = "Edit";
                    btnCancel.Enabled = false;
                    txtMoveNo.Enabled = true;
                    btnMoveNo.Enabled = true;
                    btnSearch.Enabled = true;
                    updatecurrMngr();
                    
                }


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while updating batch reference.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Asks before discarding, with No as the default button; only a Yes restores browse mode
        /// and rereads the movement list.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Ignore changes?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    btnCancel.Enabled = false;
                    btnSave.Text = "Edit";
                    txtMoveNo.Enabled = true;
                    btnMoveNo.Enabled = true;
                    btnSearch.Enabled = true;

                    updatecurrMngr();
                }
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancellation.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form and then disposes it, which runs the Dispose override below.
        /// </summary>
        private void btnFinish_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on every text change, whether from typing or from the data binding when the
        /// CurrencyManager position moves, so navigation reloads the form through here. A non-empty
        /// value loads the movement and pads the grid. An empty value clears the header, rebuilds
        /// an empty grid with the same columns and pads that.
        /// </summary>
        private void txtMoveNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtMoveNo.Text != "")
                {
                    // bindMoveDetails parses the text as an int, so partial or non-numeric typing
                    // lands in the catch and shows the error message.
                    bindMoveDetails(txtMoveNo.Text);

                    loadGridRows();
                }
                else
                {
                    clearFields();
                    loadGridRows();
                    grdvwDorrevikBatchRef.OptionsBehavior.Editable = false;
                }
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing movement number.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the box when focus leaves it, except when focus went to Cancel, Finish or the
        /// search button, so those buttons work without a valid number in the box first.
        /// </summary>
        private void txtMoveNo_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnMoveNo")
                    return;

                if (txtMoveNo.Text != "")
                {
                    BussinessLogic.StockProperties objDorrevikProp = new BussinessLogic.StockProperties();
                    // The text is parsed as a decimal before it goes into the query; text that
                    // does not parse throws and is reported by the catch.
                    if (!objDorrevikProp.IsProductExist("select cast(curMoveNo as varchar(max)) as MoveNo from tblDorrevikTranHd where curMoveNo=" + System.Convert.ToDecimal(txtMoveNo.Text)))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement number.", DataAccess.GlobalVeriables.CompanyName);
                        // An unknown number reopens the search dialog so the user can pick a valid
                        // one.
                        btnMoveNo_Click(sender, e);
                        return;
                    }
                    // A valid number moves focus straight into the Batch Ref cell of the first
                    // row.
                    grdvwDorrevikBatchRef.FocusedRowHandle = 0;
                    grdvwDorrevikBatchRef.FocusedColumn = grdvwDorrevikBatchRef.VisibleColumns[4];
                    grdvwDorrevikBatchRef.ShowEditor();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Movement number should be entered.", DataAccess.GlobalVeriables.CompanyName);
                    txtMoveNo.Focus();
                    txtMoveNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement number.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Queued by txtMoveNo_Enter through BeginInvoke, so it runs only after the message that
        /// caused the focus change has been handled.
        /// </summary>
        void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Works with the mouse handlers so that a click which focuses the box selects all of its
        /// text. When focus arrives by keyboard, the queued reset clears enter before any click can
        /// arrive.
        /// </summary>
        private void txtMoveNo_Enter(object sender, System.EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// For a click that focuses the box, Enter has just set enter, so needSelect becomes true
        /// and MouseUp selects the text. A click on a box that already has focus flips enter
        /// instead.
        /// </summary>
        private void txtMoveNo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtMoveNo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// Fills the header fields from the first returned row and builds the grid from all
        /// returned rows. When nothing is returned, the fields and grid are cleared.
        /// </summary>
        private void bindMoveDetails(string moveNo)
        {
            try
            {
                BussinessLogic.StockProperties objStockPropreties = new BussinessLogic.StockProperties();
                // The text is parsed as an int here, so a value that is not numeric or does not
                // fit throws to the caller.
                DataSet dsMoveNoDetails = objStockPropreties.getMovementBatchRefDetails(System.Convert.ToInt32(moveNo));
      
                if (dsMoveNoDetails.Tables[0].Rows.Count > 0)
                {
                    txtPeriod.Text = dsMoveNoDetails.Tables[0].Rows[0]["Period"].ToString();
                    // An empty MoveDate leaves the date box blank instead of failing in
                    // ToDateTime.
                    dateEditDate.Text = dsMoveNoDetails.Tables[0].Rows[0]["MoveDate"].ToString() != "" ? System.Convert.ToDateTime(dsMoveNoDetails.Tables[0].Rows[0]["MoveDate"]).ToShortDateString() : "";
                    txtReference.Text = dsMoveNoDetails.Tables[0].Rows[0]["strGenRef"].ToString();
                    txtMovRef.Text = dsMoveNoDetails.Tables[0].Rows[0]["strMoveAnalCode"].ToString();
                    // The movement type code from the first row is shown as the description
                    // returned by getMoveTypeDesc.
                    txtMoveType.Text= objStockPropreties.getMoveTypeDesc(dsMoveNoDetails.Tables[0].Rows[0]["strMoveType"].ToString());

                    // Rows are copied into a new table so Quantity can be replaced by its
                    // formatted text. The table has the same six columns that bindGridRows builds
                    // and that addNewRow expects by name.
                    DataTable dtNewRow = new DataTable();
                    dtNewRow.Columns.Add("MasterMoveNo", typeof(decimal));
                    dtNewRow.Columns.Add("Product", typeof(string));
                    dtNewRow.Columns.Add("Warehouse", typeof(string));
                    // Quantity is text so that it can hold the units-and-parts form built by
                    // getDorrevikQtyWithPPU.
                    dtNewRow.Columns.Add("Quantity", typeof(string));
                    dtNewRow.Columns.Add("Unit Price", typeof(decimal));
                    dtNewRow.Columns.Add("Batch Ref", typeof(string));
                    foreach (DataRow dr in dsMoveNoDetails.Tables[0].Rows)
                    {
                        DataRow NewRow = dtNewRow.NewRow();
                        
                        NewRow["MasterMoveNo"] = dr["MasterMoveNo"].ToString();
                        NewRow["Product"] = dr["Product"].ToString();
                        NewRow["Warehouse"] = dr["Warehouse"].ToString();
                        // lngPartsPerUnit and strUnitSeperator from each row decide the format;
                        // for example, 30 parts at 12 per unit with separator / becomes 2/06.
                        NewRow["Quantity"] = getDorrevikQtyWithPPU(dr["Quantity"].ToString(), System.Convert.ToInt32(dr["lngPartsPerUnit"]), dr["strUnitSeperator"].ToString());
                        NewRow["Unit Price"] = System.Convert.ToDecimal(dr["Unit Price"]);
                        NewRow["Batch Ref"] = dr["Batch Ref"].ToString();
                        dtNewRow.Rows.Add(NewRow);
                    }
                    // AcceptChanges marks the copied rows unchanged before the grid sees them.
                    dtNewRow.AcceptChanges();
                    grdDorrevikBatchRef.BeginUpdate();
                    grdDorrevikBatchRef.DataSource = dtNewRow.DefaultView;
                    // PopulateColumns rebuilds the grid columns from the new table, so addNewRow
                    // has to reapply widths and focus rules after each load.
                    grdDorrevikBatchRef.MainView.PopulateColumns();
                    grdDorrevikBatchRef.EndUpdate();
                    // ShowingEditor and grdDorrevikBatchRef_KeyDown use this count as the limit
                    // between data rows and padding.
                    dataRowCount = dtNewRow.Rows.Count;
                    grdvwDorrevikBatchRef.OptionsBehavior.Editable = false;

                }
                else
                {
                    // Setting dataRowCount to 0 places every grid row past the data limit, so none
                    // of them can be edited.
                    clearFields();
                    dataRowCount = 0;
                    grdvwDorrevikBatchRef.OptionsBehavior.Editable = false;
                }


            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads the movement list, rebinds txtMoveNo.Text to its Code column and moves to the
        /// last row. The position change rewrites the box text, so the last movement's details load
        /// through txtMoveNo_TextChanged.
        /// </summary>
        private void updatecurrMngr()
        {
            try
            {
                BussinessLogic.StockProperties objStockPropreties = new BussinessLogic.StockProperties();
                DataSet dsMoveNoDetails = objStockPropreties.getMovementBatchList();
                dtMoveNoBatchRefList = dsMoveNoDetails.Tables[0];

                if (dtMoveNoBatchRefList != null && dtMoveNoBatchRefList.Rows.Count > 0)
                {
                    // Bindings are cleared before adding, so repeat calls after Save or Cancel do
                    // not add a second Text binding, which WinForms rejects.
                    txtMoveNo.DataBindings.Clear();
                    txtMoveNo.DataBindings.Add("Text", dtMoveNoBatchRefList, "Code");
                    // The CurrencyManager is taken from the box's own BindingContext, so moving
                    // its Position drives this binding.
                    objCurMng = (CurrencyManager)txtMoveNo.BindingContext[dtMoveNoBatchRefList];
                }

                // At the last row, Next and Last are disabled and First and Prev enabled; with 8
                // codes, for example, Position becomes 7.
                objCurMng.Position = dtMoveNoBatchRefList.Rows.Count - 1;
                if (objCurMng.Position == dtMoveNoBatchRefList.Rows.Count - 1)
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
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Empties the read-only header boxes and swaps the grid source for an empty table with the
        /// same columns, so later lookups of columns by name still succeed.
        /// </summary>
        private void clearFields()
        {
            try
            {
                txtPeriod.Text = string.Empty;
                dateEditDate.Text = string.Empty;
                txtMoveType.Text = string.Empty;
                txtMovRef.Text = string.Empty;
                txtReference.Text = string.Empty;            

                bindGridRows();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same six columns as bindMoveDetails. addNewRow looks columns up by these
        /// names, so the two column lists must stay in step.
        /// </summary>
        private void bindGridRows()
        {
            try
            {

                DataTable dtNewRow = new DataTable();
                dtNewRow.Columns.Add("MasterMoveNo", typeof(decimal));
                dtNewRow.Columns.Add("Product", typeof(string));
                dtNewRow.Columns.Add("Warehouse", typeof(string));
                dtNewRow.Columns.Add("Quantity", typeof(string));
                dtNewRow.Columns.Add("Unit Price", typeof(decimal));
                dtNewRow.Columns.Add("Batch Ref", typeof(string));
                grdDorrevikBatchRef.BeginUpdate();
                grdDorrevikBatchRef.DataSource = dtNewRow.DefaultView;
                grdDorrevikBatchRef.MainView.PopulateColumns();
                grdDorrevikBatchRef.EndUpdate();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Pads the grid with blank rows after a load, then applies the column layout through
        /// addNewRow. For example, 3 data rows give 50 - 3 = 47 AddNewRow calls; when the grid
        /// already has 50 or more rows, the count falls back to 50.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }
                int Numbers = length - grdvwDorrevikBatchRef.RowCount;
                Numbers = (Numbers <= 0) ? 50 : Numbers;
                for (int i = 0; i < Numbers; i++)
                {
                    grdvwDorrevikBatchRef.AddNewRow();
                }

                // Column settings are reapplied here because each load repopulates the columns.
                addNewRow();
                grdvwDorrevikBatchRef.FocusedRowHandle = 0;
                grdvwDorrevikBatchRef.FocusedColumn = grdvwDorrevikBatchRef.VisibleColumns[0];

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the column widths, right-aligns Quantity and Unit Price, and hides MasterMoveNo,
        /// which stays in the data for updateBatchRef to read.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                grdvwDorrevikBatchRef.Columns["Product"].Width = 120;
                grdvwDorrevikBatchRef.Columns["Warehouse"].Width = 100;
                grdvwDorrevikBatchRef.Columns["Quantity"].Width = 80;
                grdvwDorrevikBatchRef.Columns["Unit Price"].Width = 100;
                grdvwDorrevikBatchRef.Columns["Batch Ref"].Width = 150;
                grdvwDorrevikBatchRef.Columns["MasterMoveNo"].Visible = false;

                grdvwDorrevikBatchRef.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwDorrevikBatchRef.Columns["Unit Price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;


                // Product, Warehouse, Quantity and Unit Price cannot take focus, so keyboard
                // navigation in the grid lands only on Batch Ref.
                grdvwDorrevikBatchRef.Columns["Product"].OptionsColumn.AllowFocus = false;
                grdvwDorrevikBatchRef.Columns["Warehouse"].OptionsColumn.AllowFocus = false;
                grdvwDorrevikBatchRef.Columns["Quantity"].OptionsColumn.AllowFocus = false;
                grdvwDorrevikBatchRef.Columns["Unit Price"].OptionsColumn.AllowFocus = false;

            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }

        /// <summary>
        /// Turns a quantity held in parts into "units&lt;separator&gt;parts" text for display. With
        /// dorrevikQty "25", partsPrUnit 12 and separator "." the result is "2.01". When partsPrUnit is
        /// 1 or less, the whole quantity is returned with no separator.
        /// </summary>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            try
            {
                string returnValue = "";
                // Converting through decimal accepts text such as 25.00; ToInt32 then rounds any
                // fraction to the nearest whole number of parts.
                int iDorrevikQty = System.Convert.ToInt32(System.Convert.ToDecimal(dorrevikQty));
                if (partsPrUnit > 1)
                {
                    // The sign is written once in front and both parts are taken as absolute
                    // values; -25 at 12 per unit gives -2.1 here and -2.01 after padding.
                    returnValue = (iDorrevikQty < 0 ? "-" : "") + Math.Abs(iDorrevikQty / partsPrUnit).ToString().Trim() + seperator + (Math.Abs(iDorrevikQty % partsPrUnit)).ToString().Trim();
                    string dorrevikQty1 = returnValue.Trim();
                    string maxValue = "0"; 
                    int tot = dorrevikQty1.Length;
                    // Width of the parts field by parts-per-unit range: up to 10 gives one digit,
                    // 11 to 100 two, 101 to 1000 three, and 1001 to 10000 four; above 10000 it
                    // stays at one.
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                        maxValue = "0";
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                        maxValue = "00";
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                        maxValue = "000";
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                        maxValue = "0000";

                    int maxValSize = (int)maxValue.Length;
                    // partX is the current digit count of the parts field after the separator.
                    string partX = dorrevikQty1.Substring(dorrevikQty1.IndexOf(seperator) + 1).Length.ToString();
                    string sString = dorrevikQty1.Substring(dorrevikQty1.IndexOf(seperator) + 1);
                    string fString = dorrevikQty1.Substring(0, dorrevikQty1.IndexOf(seperator) + 1);
                    // Only a field shorter than the width is padded; a field already at full width
                    // is left as it is.
                    if (System.Convert.ToInt32(partX) < maxValSize)
                    {
                        if (sString != "0")
                        {
                            sString = sString.PadLeft(maxValSize, '0');
                            dorrevikQty1 = fString + sString;
                        }
                        else
                        {
                            // A zero parts field is padded on the right instead: 24 at 12 per unit
                            // gives 2.0 with tot 3 and partX 1, padded to length 3 - 1 + 2 = 4,
                            // which gives 2.00.
                            dorrevikQty1 = dorrevikQty1.PadRight((tot - System.Convert.ToInt32(partX)) + maxValSize, '0');
                        }
                    }

                    returnValue = dorrevikQty1;
                }
                else
                {
                    // A partsPrUnit of 0 also ends here, so no division by zero is reached.
                    returnValue = iDorrevikQty.ToString();
                }

                return returnValue;

            }
            catch (Exception ex)
            {
                
                throw;
            }
        }

        /// <summary>
        /// Writes each real row's Batch Ref under the caller's transaction, keyed by the movement
        /// number in txtMoveNo and the row's hidden MasterMoveNo. Padding rows have an empty
        /// Product and are skipped. Commit and disposal stay with btnSave_Click.
        /// </summary>
        private void updateBatchRef(SqlTransaction trans)
        {
            try
            {
                BussinessLogic.StockProperties objStockPropreties = new BussinessLogic.StockProperties();
                for (int i = 0; i < grdvwDorrevikBatchRef.RowCount; i++)
                {
                    if (grdvwDorrevikBatchRef.GetRowCellValue(i, "Product").ToString() != null && grdvwDorrevikBatchRef.GetRowCellValue(i, "Product").ToString() != "")
                    {
                        objStockPropreties.updateBatchRef(trans, System.Convert.ToDecimal(txtMoveNo.Text), System.Convert.ToDecimal(grdvwDorrevikBatchRef.GetRowCellValue(i, "MasterMoveNo")), grdvwDorrevikBatchRef.GetRowCellValue(i, "Batch Ref").ToString());                
                    }

                }

                
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void grdDorrevikBatchRef_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Cancels the cell editor on rows past the data limit when the focused column is Batch Ref
        /// or the row has a Product value. For example, with dataRowCount 3, opening Batch Ref on
        /// row handle 5 is cancelled, while row 2 opens normally.
        /// </summary>
        private void grdvwDorrevikBatchRef_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                var rowHandle = grdvwDorrevikBatchRef.FocusedRowHandle;
                string colName = grdvwDorrevikBatchRef.FocusedColumn.ToString().Trim();
                // From this point on, editors open on mouse up rather than on mouse down.
                grdvwDorrevikBatchRef.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
                // Only the pass where i equals the focused handle can cancel; earlier rows are
                // read but do not change the result.
                for (int i = 0; i <= rowHandle; i++)
                {

                    DataRow tableRowIndex = grdvwDorrevikBatchRef.GetDataRow(i);
                    if ((rowHandle == i && colName == "Batch Ref") || (rowHandle == i && tableRowIndex["Product"].ToString().Trim() != ""))
                    {
                        if (grdvwDorrevikBatchRef.FocusedRowHandle > dataRowCount - 1)
                        {
                            e.Cancel = true;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing grid details.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Moves the binding to row 0 and sets the button state for the first record; the Code of
        /// row 0 is also written straight into the box.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                txtMoveNo.Visible = true;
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
                    txtMoveNo.Text = dtMoveNoBatchRefList.Rows[0]["Code"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DataRow[] rw1 = null;
                // The current row is found from the box text, not from objCurMng.Position: it is
                // the row whose Code equals the text parsed as a decimal. If no row matches,
                // rw1[0] throws and the catch shows the load error.
                rw1 = dtMoveNoBatchRefList.Select("Code=" + System.Convert.ToDecimal(txtMoveNo.Text));

                int Index = dtMoveNoBatchRefList.Rows.IndexOf(rw1[0]);
                txtMoveNo.Visible = true;
                objCurMng.Position = Index - 1;
                // At row 0, First and Prev are disabled and the Code of row 0 is written into the
                // box, as in btnFirst_ItemClick.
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
                    txtMoveNo.Text = dtMoveNoBatchRefList.Rows[0]["Code"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the same lookup as Prev but steps to Index + 1; reaching the last row disables Next
        /// and Last.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DataRow[] rw1 = null;
                rw1 = dtMoveNoBatchRefList.Select("Code=" + System.Convert.ToDecimal(txtMoveNo.Text));

                int Index = dtMoveNoBatchRefList.Rows.IndexOf(rw1[0]);
                txtMoveNo.Visible = true;
                objCurMng.Position = Index + 1;
                if (objCurMng.Position == dtMoveNoBatchRefList.Rows.Count - 1)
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
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the final row, for example position 7 of 8, and disables Next and Last.
        /// </summary>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                txtMoveNo.Visible = true;
                objCurMng.Position = dtMoveNoBatchRefList.Rows.Count - 1;
                if (objCurMng.Position == dtMoveNoBatchRefList.Rows.Count - 1)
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
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Tab on the last data row, or on any padding row below it, moves focus to Save; with
        /// dataRowCount 3 this applies from row handle 2 on.
        /// </summary>
        private void grdDorrevikBatchRef_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (grdvwDorrevikBatchRef.FocusedRowHandle >= dataRowCount - 1 && e.KeyCode == System.Windows.Forms.Keys.Tab)
                {
                    this.btnSave.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing grid details.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Shares btnMoveNo_Click, so the bar's Search button and the button beside the box open
        /// the same dialog.
        /// </summary>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnMoveNo_Click(sender, e);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement number.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #region "Dispose"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only on an explicit dispose, not from a finalizer;
            // the base class is called in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        #region "Designer generated code"
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockBatchReference));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnMoveNo = new DevExpress.XtraEditors.SimpleButton();
            this.txtMoveType = new DevExpress.XtraEditors.TextEdit();
            this.lblMoveType = new DevExpress.XtraEditors.LabelControl();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtMovRef = new DevExpress.XtraEditors.TextEdit();
            this.lblMovRef = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.txtMoveNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMoveNo = new DevExpress.XtraEditors.LabelControl();
            this.grdDorrevikBatchRef = new DevExpress.XtraGrid.GridControl();
            this.grdvwDorrevikBatchRef = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDorrevikBatchRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDorrevikBatchRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_beginning 16 - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 16.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 16.png");
            this.imageCollection1.Images.SetKeyName(4, "navigate_end 16.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.btnSearch});
            this.barManager1.MaxItemId = 6;
            // 
            // bar5
            // 
            this.bar5.BarName = "BarNevigation";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(422, 165);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFirst, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch)});
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "BarNevigation";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Id = 1;
            this.btnFirst.ImageOptions.ImageIndex = 1;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Prev";
            this.btnPrev.Id = 2;
            this.btnPrev.ImageOptions.ImageIndex = 2;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Id = 3;
            this.btnNext.ImageOptions.ImageIndex = 3;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Id = 4;
            this.btnLast.ImageOptions.ImageIndex = 4;
            this.btnLast.Name = "btnLast";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Search";
            this.btnSearch.Id = 5;
            this.btnSearch.ImageOptions.ImageIndex = 0;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(721, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 422);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(721, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 394);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(721, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 394);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnMoveNo);
            this.panelControl1.Controls.Add(this.txtMoveType);
            this.panelControl1.Controls.Add(this.lblMoveType);
            this.panelControl1.Controls.Add(this.txtReference);
            this.panelControl1.Controls.Add(this.lblDesc);
            this.panelControl1.Controls.Add(this.txtMovRef);
            this.panelControl1.Controls.Add(this.lblMovRef);
            this.panelControl1.Controls.Add(this.txtPeriod);
            this.panelControl1.Controls.Add(this.dateEditDate);
            this.panelControl1.Controls.Add(this.txtMoveNo);
            this.panelControl1.Controls.Add(this.lblPeriod);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.lblMoveNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(721, 99);
            this.panelControl1.TabIndex = 0;
            // 
            // btnMoveNo
            // 
            this.btnMoveNo.ImageOptions.ImageIndex = 0;
            this.btnMoveNo.ImageOptions.ImageList = this.imageCollection1;
            this.btnMoveNo.Location = new System.Drawing.Point(208, 10);
            this.btnMoveNo.Name = "btnMoveNo";
            this.btnMoveNo.Size = new System.Drawing.Size(23, 20);
            this.btnMoveNo.TabIndex = 2;
            this.btnMoveNo.TabStop = false;
            this.btnMoveNo.Click += new System.EventHandler(this.btnMoveNo_Click);
            // 
            // txtMoveType
            // 
            this.txtMoveType.Enabled = false;
            this.txtMoveType.EnterMoveNextControl = true;
            this.txtMoveType.Location = new System.Drawing.Point(370, 10);
            this.txtMoveType.Name = "txtMoveType";
            this.txtMoveType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMoveType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMoveType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMoveType.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtMoveType.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMoveType.Size = new System.Drawing.Size(100, 20);
            this.txtMoveType.TabIndex = 5;
            // 
            // lblMoveType
            // 
            this.lblMoveType.Location = new System.Drawing.Point(277, 13);
            this.lblMoveType.Name = "lblMoveType";
            this.lblMoveType.Size = new System.Drawing.Size(77, 13);
            this.lblMoveType.TabIndex = 33;
            this.lblMoveType.Text = "Movement Type";
            // 
            // txtReference
            // 
            this.txtReference.Enabled = false;
            this.txtReference.EnterMoveNextControl = true;
            this.txtReference.Location = new System.Drawing.Point(370, 66);
            this.txtReference.Name = "txtReference";
            this.txtReference.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtReference.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtReference.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtReference.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReference.Properties.MaxLength = 25;
            this.txtReference.Size = new System.Drawing.Size(225, 20);
            this.txtReference.TabIndex = 7;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(277, 69);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(50, 13);
            this.lblDesc.TabIndex = 29;
            this.lblDesc.Text = "Reference";
            // 
            // txtMovRef
            // 
            this.txtMovRef.Enabled = false;
            this.txtMovRef.EnterMoveNextControl = true;
            this.txtMovRef.Location = new System.Drawing.Point(370, 38);
            this.txtMovRef.Name = "txtMovRef";
            this.txtMovRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMovRef.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtMovRef.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovRef.Size = new System.Drawing.Size(100, 20);
            this.txtMovRef.TabIndex = 6;
            // 
            // lblMovRef
            // 
            this.lblMovRef.Location = new System.Drawing.Point(277, 40);
            this.lblMovRef.Name = "lblMovRef";
            this.lblMovRef.Size = new System.Drawing.Size(74, 13);
            this.lblMovRef.TabIndex = 25;
            this.lblMovRef.Text = "Movement Ref.";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Enabled = false;
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Location = new System.Drawing.Point(102, 38);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPeriod.Properties.Mask.EditMask = "(0?[1-9]|[1-9][0-9])/([123][0-9])[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtPeriod.TabIndex = 3;
            // 
            // dateEditDate
            // 
            this.dateEditDate.EditValue = null;
            this.dateEditDate.Enabled = false;
            this.dateEditDate.EnterMoveNextControl = true;
            this.dateEditDate.Location = new System.Drawing.Point(102, 67);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditDate.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditDate.Size = new System.Drawing.Size(100, 20);
            this.dateEditDate.TabIndex = 4;
            // 
            // txtMoveNo
            // 
            this.txtMoveNo.EnterMoveNextControl = true;
            this.txtMoveNo.Location = new System.Drawing.Point(102, 10);
            this.txtMoveNo.Name = "txtMoveNo";
            this.txtMoveNo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMoveNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMoveNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMoveNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMoveNo.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtMoveNo.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMoveNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMoveNo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtMoveNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMoveNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtMoveNo.Size = new System.Drawing.Size(100, 20);
            this.txtMoveNo.TabIndex = 1;
            this.txtMoveNo.TextChanged += new System.EventHandler(this.txtMoveNo_TextChanged);
            this.txtMoveNo.Enter += new System.EventHandler(this.txtMoveNo_Enter);
            this.txtMoveNo.Leave += new System.EventHandler(this.txtMoveNo_Leave);
            this.txtMoveNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMoveNo_MouseDown);
            this.txtMoveNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMoveNo_MouseUp);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(18, 41);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 18;
            this.lblPeriod.Text = "Period";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(18, 69);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(23, 13);
            this.lblDate.TabIndex = 16;
            this.lblDate.Text = "Date";
            // 
            // lblMoveNo
            // 
            this.lblMoveNo.Location = new System.Drawing.Point(18, 13);
            this.lblMoveNo.Name = "lblMoveNo";
            this.lblMoveNo.Size = new System.Drawing.Size(70, 13);
            this.lblMoveNo.TabIndex = 15;
            this.lblMoveNo.Text = "Movement No.";
            // 
            // grdDorrevikBatchRef
            // 
            this.grdDorrevikBatchRef.Location = new System.Drawing.Point(0, 131);
            this.grdDorrevikBatchRef.MainView = this.grdvwDorrevikBatchRef;
            this.grdDorrevikBatchRef.Name = "grdDorrevikBatchRef";
            this.grdDorrevikBatchRef.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdDorrevikBatchRef.Size = new System.Drawing.Size(721, 239);
            this.grdDorrevikBatchRef.TabIndex = 8;
            this.grdDorrevikBatchRef.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDorrevikBatchRef});
            this.grdDorrevikBatchRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDorrevikBatchRef_KeyDown);
            this.grdDorrevikBatchRef.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdDorrevikBatchRef_PreviewKeyDown);
            // 
            // grdvwDorrevikBatchRef
            // 
            this.grdvwDorrevikBatchRef.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikBatchRef.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikBatchRef.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwDorrevikBatchRef.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwDorrevikBatchRef.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikBatchRef.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikBatchRef.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwDorrevikBatchRef.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwDorrevikBatchRef.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikBatchRef.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikBatchRef.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDorrevikBatchRef.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDorrevikBatchRef.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikBatchRef.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikBatchRef.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwDorrevikBatchRef.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwDorrevikBatchRef.GridControl = this.grdDorrevikBatchRef;
            this.grdvwDorrevikBatchRef.Name = "grdvwDorrevikBatchRef";
            this.grdvwDorrevikBatchRef.OptionsCustomization.AllowSort = false;
            this.grdvwDorrevikBatchRef.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwDorrevikBatchRef.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwDorrevikBatchRef.OptionsView.ShowFooter = true;
            this.grdvwDorrevikBatchRef.OptionsView.ShowGroupPanel = false;
            this.grdvwDorrevikBatchRef.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwDorrevikBatchRef_ShowingEditor);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(462, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Edit";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(548, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(634, 13);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 12;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFinish);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 372);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(721, 50);
            this.panelControl3.TabIndex = 9;
            // 
            // StockBatchReference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 422);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.grdDorrevikBatchRef);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(737, 460);
            this.Name = "StockBatchReference";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch References";
            this.Load += new System.EventHandler(this.StockBatchReference_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDorrevikBatchRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDorrevikBatchRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
