/*
 * Lets a user enter stock adjustment lines in a grid, save them as one document, and step through
 * earlier adjustment documents. On load the form reads the stock settings and currency decimal
 * places, sets up the product and warehouse editors, binds txtMoveTranNo to a copied document list
 * through a CurrencyManager placed on the last row, and then calls btnAdd_Click to start a blank
 * entry. The First, Prev and Next buttons move that manager's position and switch each other on or
 * off, while Cancel re-reads the list and returns to the last document. Saving checks the header
 * and each line, then writes the detail, header and summary inside one SQL transaction. Search
 * dialogs pass their choice back through static flags on SearchProduct and fields on
 * GlobalVeriables, which each handler clears after reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class stockAdjustments : XtraForm
    {
        #region 
        /// <summary>
        /// Only builds the controls; settings, grid rows and the document list are loaded later in
        /// stockAdjustments_Load.
        /// </summary>
        public stockAdjustments()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds rows keyed by an integer "LineNo" column that matches a grid line's TranMoveNo
        /// value. btnDeleteLine_Click casts that column with (int), so it has to hold Int32 values.
        /// </summary>
        public DataTable dsBatchTrackRef = new DataTable();
        /// <summary>
        /// Starts at 10 and is replaced in Load by intTranRowCount from the stock settings before
        /// loadGridRows runs.
        /// </summary>
        int length = 10;
        #endregion

        #region Variables
        /// <summary>
        /// Load reads only the first row of the first table, so that table needs at least one row.
        /// </summary>
        private DataSet dsStockSettings;
        public Boolean isFirstLoad;
        /// <summary>
        /// Sets the precision of the Value column's sum; for example, 2 gives the format "{0:N2}",
        /// so 1234.5 shows as 1,234.50.
        /// </summary>
        int CurrencyDecimalPlaces;
        /// <summary>
        /// Its row index is kept equal to objCurMng.Position, and its curMoveNo column is the value
        /// shown in txtMoveTranNo.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        /// <summary>
        /// Stays null when Load finds no documents. Cancel checks for null, but First, Prev and
        /// Next use it directly, so on a null they fall into their catch and show the error
        /// message.
        /// </summary>
        CurrencyManager objCurMng = null;
        /// <summary>
        /// Set to true by every navigation handler and by a confirmed Cancel.
        /// </summary>
        bool isCurrencyManager = false;
        /// <summary>
        /// Editor for the Product column. Its settings are applied in Load: a regex mask,
        /// upper-case input and a 12-character limit.
        /// </summary>
        RepositoryItemTextEdit Product = new RepositoryItemTextEdit();
        /// <summary>
        /// Editor for the Warehouse column. Load gives it the same mask and casing as Product, but
        /// a 6-character limit.
        /// </summary>
        RepositoryItemTextEdit Warehouse = new RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        bool IsEditMode = false;
        bool isPressed = false;
        bool IsResetCurStock = false;
        bool enter = false;
        MasterAccounts objMasterAcc = new MasterAccounts();
        bool needSelect = false;
        string colname = "";
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtMoveTranNo;
        private DevExpress.XtraEditors.SimpleButton btnFindMovementRef;
        private DevExpress.XtraEditors.TextEdit txtDesc;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.TextEdit txtMovRef;
        private DevExpress.XtraEditors.LabelControl lblMovRef;
        private DevExpress.XtraEditors.TextEdit dateEditPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblDocRef;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grdDorrevikAdjustments;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwDorrevikAdjustments;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAdjustmentCode;
        private DevExpress.XtraEditors.TextEdit txtAdjustmentCode;
        private DevExpress.XtraEditors.LabelControl lblAdjustmentCode;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblUOM;
        private DevExpress.XtraEditors.LabelControl lblWHDesc;
        private DevExpress.XtraEditors.LabelControl lblProdDesc;
        #endregion

        #region Events
        /// <summary>
        /// The order of steps matters: the settings must be read before length is taken from them,
        /// and the document list must be bound before btnAdd_Click. btnAdd_Click turns the
        /// navigation buttons on, and the row-count test after it turns them off again. If anything
        /// fails, a message is shown and the steps after the failing one are skipped.
        /// </summary>
        private void stockAdjustments_Load(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                StockProperties objDorrevikPro = new StockProperties();
                SOPProperties objSOPPro = new SOPProperties();
                dsStockSettings = objSOPPro.getStockSettings();
                CurrencyDecimalPlaces = objDorrevikPro.getCurrencyDecPlaces();

                //for Product Col
                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                // The pattern accepts one or more characters, none of which is an apostrophe or a
                // double quote.
                Product.Mask.EditMask = "[^'\"]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 12;

                Warehouse.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Warehouse.Mask.EditMask = "[^'\"]+";
                Warehouse.CharacterCasing = CharacterCasing.Upper;
                Warehouse.MaxLength = 6;

                //for date
                dateEditDate.Text = DateTime.Now.ToShortDateString();
                loadPeriodInfo();


                bindDorrevikTransfrGrid();
                loadEntries();
                // The binding and manager are set up only when the list has rows; otherwise
                // objCurMng stays null.
                DataSet dsDocumentList = objDorrevikPro.getStockAdjMoveTranList();
                if (dsDocumentList.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = dsDocumentList.Tables[0].Copy();
                    txtMoveTranNo.DataBindings.Clear();
                    // Binding Text to curMoveNo makes the text box follow the manager's current
                    // row whenever Position changes.
                    txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "curMoveNo");
                    // The BindingContext returns the manager for the same list the binding uses,
                    // so moving its Position also updates txtMoveTranNo.
                    objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                    // Opens on the newest document. With 5 rows, Position becomes 4, so Next and
                    // Last have nowhere to go and are disabled.
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                }
                // Calls the Add handler with Load's own arguments so the form opens in entry mode.
                btnAdd_Click(sender, e);
                // Runs after btnAdd_Click so that, with 0 or 1 documents, navButtons(false)
                // overrides the navButtons(true) that btnAdd_Click just applied.
                if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                {
                    navButtons(false);
                }

                // Convert.ToInt32 throws on DBNull or text that is not a number, which sends Load
                // to its catch before the grid rows are loaded.
                length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();

                lblProdDesc.Text = "";
                lblWHDesc.Text = "";
                lblUOM.Text = "";


            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form. ", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Sets the static adjustment-master flag before the dialog is created and clears it once
        /// the modal dialog closes. The choice comes back through
        /// GlobalVeriables.dorrevikAttachmentCode.
        /// </summary>
        private void btnAdjustmentCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.isAdjMaster = true;
                AllSetUp objAllStup = new AllSetUp();
                SearchProduct frmSrchPrd = new SearchProduct();
                // The dialog receives the adjustment master rows up front instead of querying them
                // itself.
                frmSrchPrd.dtAdjCode = objAllStup.getMasterData("", "tblAdjustmentMaster", "strAdjCode");
                frmSrchPrd.ShowDialog();
                SearchProduct.isAdjMaster = false;
                // An empty result means nothing was picked, so the code already in the box is
                // kept.
                if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtAdjustmentCode.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                }
                // Both globals are cleared so that the next search dialog does not see a stale
                // selection.
                DataAccess.GlobalVeriables.searchItem = string.Empty;
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtAdjustmentCode.Focus();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting adjustment code.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Unlike the adjustment code search, the reference and description are written even when
        /// the returned values are empty, so closing the dialog without a choice can blank both
        /// boxes.
        /// </summary>
        private void btnFindMovementRef_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                SearchProduct frmSrchPrd = new SearchProduct();
                SearchProduct.isMovementAnalRef = true;
                frmSrchPrd.ShowDialog();
                txtMovRef.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                txtDesc.Text = DataAccess.GlobalVeriables.dorrevikAttachmentDesc;
                DataAccess.GlobalVeriables.searchItem = string.Empty;
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                // The flag is cleared only on success; if an exception occurs before this step, it
                // stays set.
                SearchProduct.isMovementAnalRef = false;
                txtMovRef.Focus();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement reference code.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// After the user confirms, removes the focused grid line and any batch row linked to it,
        /// then adds a replacement line and rebuilds the Value total.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataRow dr = grdvwDorrevikAdjustments.GetDataRow(grdvwDorrevikAdjustments.FocusedRowHandle);


                if (DevExpress.XtraEditors.XtraMessageBox.Show("Delete line " + (grdvwDorrevikAdjustments.FocusedRowHandle + 1).ToString() + "?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    // The TranMoveNo cell gives the line number that links this grid row to
                    // dsBatchTrackRef. An empty cell makes Convert.ToInt32 throw, which ends in
                    // the catch.
                    String strTempNo = grdvwDorrevikAdjustments.GetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, grdvwDorrevikAdjustments.Columns["TranMoveNo"]).ToString().Trim();
                    if (dsBatchTrackRef != null && dsBatchTrackRef.Rows.Count > 0 && dsBatchTrackRef.Select().ToList().Exists(row => (int)row["LineNo"] == Convert.ToInt32(strTempNo)))
                    {

                        // Only the first matching row is removed. The break also leaves the
                        // foreach at once, because the Rows collection has just been changed under
                        // the enumerator.
                        foreach (DataRow row in dsBatchTrackRef.Rows)
                        {
                            if (Convert.ToInt32(row["LineNo"]) == Convert.ToInt32(strTempNo))
                            {
                                dsBatchTrackRef.Rows.Remove(row);
                                break;
                            }
                        }
                        // Commits the removal so the table holds no pending deleted rows.
                        dsBatchTrackRef.AcceptChanges();


                    }
                    // GridView.AddNewRow runs right after the delete, so the grid gets a
                    // replacement line at the end.
                    grdvwDorrevikAdjustments.DeleteRow(grdvwDorrevikAdjustments.FocusedRowHandle);
                    grdvwDorrevikAdjustments.AddNewRow();
                    addNewRow();
                    // Focus goes back to the first cell of the first row, whichever line was
                    // deleted.
                    grdvwDorrevikAdjustments.FocusedRowHandle = 0;
                    grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[0];
                    // The sum is cleared and added again with the current decimal places, so the
                    // total reflects the row that was removed.
                    DevExpress.XtraGrid.GridColumnSummaryItem myitem1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwDorrevikAdjustments.Columns["Value"].Summary.Clear();
                    grdvwDorrevikAdjustments.Columns["Value"].Summary.Add(myitem1);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting grid row.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Puts the form into entry mode: the grid becomes editable, Save, Cancel and Delete Line
        /// are enabled, and Add is disabled until Cancel runs.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                grdvwDorrevikAdjustments.OptionsBehavior.Editable = true;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnDeleteLine.Enabled = true;
                btnAdd.Enabled = false;
                ClearFields();
                EnableDisableControl(true);
                // Set after EnableDisableControl so that Current Stock stays read-only whatever
                // that call applies to the columns.
                grdvwDorrevikAdjustments.Columns["Current Stock"].OptionsColumn.AllowEdit = false;
                // Navigation is turned on and then Next and Last are turned off, because a new
                // entry sits after the newest document.
                navButtons(true);
                btnNext.Enabled = false;
                btnLast.Enabled = false;

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Any exception that saveDetails rethrows is shown here as a save error. Validation
        /// failures only return from saveDetails, so they show their own message and nothing else.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                saveDetails();

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving document.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The checks run in this order: document number, first line, duplicate reference, then
        /// each line. The first failure shows a message, moves focus and stops; nothing is written
        /// until every check passes.
        /// </summary>
        private void saveDetails()
        {
            try
            {
                StockProperties objStock = new StockProperties();
                SOPProperties objSOPPro = new SOPProperties();
                // A number made only of spaces passes this test, but the Trim test below then
                // skips the duplicate lookup for it.
                if (string.IsNullOrEmpty(txtDocNo.Text))
                {
                    XtraMessageBox.Show("Document number should be entered.", DataAccess.GlobalVeriables.CompanyName);
                    txtDocNo.Focus();
                    return;
                }


                // Only row 0's Product is checked; an empty first line is taken to mean there are
                // no lines at all.
                if (Convert.ToString(grdvwDorrevikAdjustments.GetRowCellValue(0, grdvwDorrevikAdjustments.Columns["Product"])) == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered. ", DataAccess.GlobalVeriables.CompanyName);
                    return;
                }
                if (txtDocNo.Text.Trim() != "")
                {

                    // Looks for an existing adjustment header (strMoveType 'ADJ') with the same
                    // strDocRef. Single quotes in the number are doubled before it goes into the
                    // SQL text.
                    string Query = "SELECT * FROM tblDorrevikTranHd WHERE strMoveType='ADJ' AND strDocRef = '" + txtDocNo.Text.Replace("'", "''") + "'";
                    if (objStock.IsProductExist(Query))
                    {
                        XtraMessageBox.Show("The reference no. is already exist. Enter new reference no.", DataAccess.GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                        txtDocNo.SelectAll();
                        return;
                    }
                }

                // The loop stops at the first line with an empty Product, so lines after a blank
                // one are neither checked here nor counted as entered.
                for (int i = 0; i < grdvwDorrevikAdjustments.DataRowCount; i++)
                {
                    if (grdvwDorrevikAdjustments.GetRowCellValue(i, grdvwDorrevikAdjustments.Columns["Product"]).ToString() == "")
                    {
                        break;
                    }
                    if (grdvwDorrevikAdjustments.GetRowCellValue(i, grdvwDorrevikAdjustments.Columns["Warehouse"]).ToString() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Warehouse Code Should be entered on Line " + (i + 1).ToString(), DataAccess.GlobalVeriables.CompanyName);
                        grdvwDorrevikAdjustments.FocusedRowHandle = i;
                        grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[1];
                        return;
                    }
                    if (grdvwDorrevikAdjustments.GetRowCellValue(i, grdvwDorrevikAdjustments.Columns["Quantity"]).ToString() == "")
                    {
                        XtraMessageBox.Show("Quantity Should be entered on Line " + (i + 1).ToString(), DataAccess.GlobalVeriables.CompanyName);
                        grdvwDorrevikAdjustments.FocusedRowHandle = i;
                        grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[1];
                        return;
                    }

                }
                // The adjustment type is looked up once, before the connection opens, and passed
                // to both the detail and the summary writers.
                string adjType = objStock.getAdjustCodeType(txtAdjustmentCode.Text);
                using (SqlConnection myConnection = Connection.getDbConn())
                {
                    myConnection.Open();
                    // "Rollback" is only the name given to the transaction; all three writes below
                    // share it.
                    SqlTransaction myTrans = myConnection.BeginTransaction("Rollback");

                    // The increment value is taken inside the same transaction and passed to both
                    // the detail and header writes, so they receive the same number.
                    Decimal incVal = objSOPPro.DorrevikDtlAutoIncrement(myTrans);
                    SaveDorrevikTranDetl(myTrans, incVal, adjType);
                    SaveDorrevikTranHd(myTrans, incVal);
                    SaveDorrevikSummary(myTrans, adjType);
                    // Commit runs only after all three writes succeed. If one throws, the
                    // exception is rethrown, and disposing the connection in the using block rolls
                    // back the uncommitted work.
                    myTrans.Commit();
                    myConnection.Close();
                    myConnection.Dispose();
                    myTrans.Dispose();
                    // The form is cleared only after a successful commit, so a failed save leaves
                    // the user's lines in place.
                    ClearFields();
                    lblProdDesc.Text = "";
                    lblWHDesc.Text = "";
                    lblUOM.Text = "";
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Acts only while the button reads "Cancel" and the user answers Yes (the default is No).
        /// It re-reads the document list so that documents saved during this session appear,
        /// returns to the newest one and leaves entry mode.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnCancel.Text == "Cancel" && DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the entry?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    grdvwDorrevikAdjustments.OptionsBehavior.Editable = true;
                    isCurrencyManager = true;
                    //for nav controls
                    if (objCurMng != null)
                    {
                        txtMoveTranNo.Visible = true;
                        txtMoveTranNo.Text = "";
                        StockProperties objPro = new StockProperties();
                        DataSet dsDocumentList = objPro.getStockAdjMoveTranList();
                        // If the reload returns no rows, the earlier table and binding are kept.
                        if (dsDocumentList.Tables[0].Rows.Count > 0)
                        {
                            dtDocumentList = dsDocumentList.Tables[0].Copy();
                            txtMoveTranNo.DataBindings.Clear();
                            txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "curMoveNo");
                            objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                            objCurMng.Position = dtDocumentList.Rows.Count - 1;
                        }
                        // Copies the current row's number into the box directly, in addition to
                        // what the binding shows.
                        if (dtDocumentList.Rows.Count - 1 == objCurMng.Position)
                        {
                            txtMoveTranNo.Text = dtDocumentList.Rows[objCurMng.Position]["curMoveNo"].ToString().Trim();
                        }

                        // Moves to the newest document again; at the last position the first
                        // branch disables Next and Last.
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                        if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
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
                    // With 0 or 1 documents there is nowhere to move, so all navigation is turned
                    // off.
                    if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                    {
                        navButtons(false);
                    }
                    // Leaves entry mode: the controls are disabled, and only Add stays enabled for
                    // starting a new entry.
                    EnableDisableControl(false);
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    btnDeleteLine.Enabled = false;
                    btnAdd.Enabled = true;
                    lblProdDesc.Text = "";
                    lblWHDesc.Text = "";
                    lblUOM.Text = "";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancellation.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Closes the form and then disposes it.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the first document, so First and Prev are disabled and Next and Last are
        /// enabled. The number is copied into txtMoveTranNo explicitly, and the box is hidden again
        /// at the end, whereas Prev and Next leave it visible.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isCurrencyManager = true;
                txtMoveTranNo.Visible = true;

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
                    txtMoveTranNo.Text = dtDocumentList.Rows[0]["curMoveNo"].ToString().Trim();

                }
                txtMoveTranNo.Visible = false;


            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Finds the current row by the number shown in txtMoveTranNo rather than by
        /// objCurMng.Position. For example, text "105" builds the filter "curMoveNo=105"; if that
        /// row is at index 3, Position becomes 2.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isCurrencyManager = true;

                DataRow[] drFindno = null;
                // Empty or non-numeric text makes Convert.ToDecimal throw, and a number that
                // matches no row makes drFindno[0] throw; both end in the catch message.
                drFindno = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(txtMoveTranNo.Text).ToString());
                int counter = dtDocumentList.Rows.IndexOf(drFindno[0]);
                txtMoveTranNo.Visible = true;

                objCurMng.Position = counter - 1;
                // Reaching the first row disables First and Prev; any other position enables all
                // four buttons.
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

                // At the first row the number is written into the box explicitly as well as
                // through the binding.
                if (objCurMng.Position == 0)
                {
                    txtMoveTranNo.Text = dtDocumentList.Rows[0]["curMoveNo"].ToString().Trim();

                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Uses the same text-based lookup as Prev, but moves one row forward. For example, index 3
        /// of 5 rows goes to Position 4, the last row, which disables Next and Last.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isCurrencyManager = true;

                DataRow[] drFindno = null;
                drFindno = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(txtMoveTranNo.Text).ToString());
                int counter = dtDocumentList.Rows.IndexOf(drFindno[0]);
                txtMoveTranNo.Visible = true;

                objCurMng.Position = counter + 1;

                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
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
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
