/*
 * Runs a dialog in two modes, chosen by isRptDesign before the form loads. In options mode the
 * user sets ranges and display choices, and OK builds a document list report. In design mode the
 * same controls edit, save and delete stored report designs of type "DOC". In design mode, btnEdit
 * and btnCancel act on their own captions, which Add, Save and Cancel switch between
 * "Edit"/"Delete" and "Save"/"Cancel". Lookup buttons open SearchProduct through static flags,
 * read the pick back from GlobalVeriables, and then reset both.
 */
namespace ZalmeNia.Presentation_Layar
{
    #region NameSpaces
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using ZalmeNia.DataAccess;
    using DevExpress.XtraEditors;
    using System.Data;
    using BussinessLogic;
    #endregion

    /// <summary>
    /// Dialog box for displaying the report option.
    /// </summary>
    public partial class rptDocumentListOptions : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declaration
        /// <summary>
        /// Selects the mode. Load, OK and Cancel all read it, so it must be set before the form is
        /// shown: false gives the report options dialog and true gives the design editor.
        /// </summary>
        public bool isRptDesign = false;
        /// <summary>
        /// Filled in Load. Only row 0 of its first table is read, for the second analysis name and
        /// the fIsReqSecAnal flag.
        /// </summary>
        public DataSet dsSLPLOptions;
        public DataSet dsStockOptions;
        /// <summary>
        /// Used once in Load to fetch the stock options into dsStockOptions.
        /// </summary>
        StockProperties objDorrevik = new StockProperties();
        private string filterRange = "";
        /// <summary>
        /// Filled in Load from the journal entry logic.
        /// </summary>
        DataSet dsNlSettings;
        /// <summary>
        /// Both flags are false while browsing designs. Add sets only isAddNew, Edit sets only
        /// isEdit, and a Save or a confirmed Cancel clears both.
        /// </summary>
        public bool isEdit;
        public bool isAddNew;
        private DataTable dtDocListDesign;
        private CurrencyManager objCurMng;
        bool enter = false;
        bool needSelect = false;
        #endregion

        #region Controls
        private IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private PanelControl panelControl1;
        private CheckEdit chkWithSubTotals;
        private ComboBoxEdit cboSortBy;
        private LabelControl lblSortType;
        private ComboBoxEdit cboReportType;
        private LabelControl lblReportType;
        private ComboBoxEdit cboDocType;
        private LabelControl lblDocumentType;
        private PanelControl panelControl4;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnCancel;
        private GroupControl groupControl1;
        private LabelControl lblToDate;
        private LabelControl lblFromDate;
        private LabelControl lblToDelDueDate;
        private LabelControl lblFromDelDueDate;
        private SimpleButton btnCustomerTo;
        private SimpleButton btnCustomerFrom;
        private TextEdit txtToCustAcc;
        private TextEdit txtFromCustAcc;
        private LabelControl lblToCustAcc;
        private LabelControl lblCustAcc;
        private SimpleButton btnWHTo;
        private SimpleButton btnWHFrom;
        private TextEdit txtWHTo;
        private LabelControl lblWHTo;
        private TextEdit txtWHFrom;
        private LabelControl lblWH;
        private SimpleButton btnProdTo;
        private SimpleButton btnProdFrom;
        private LabelControl lblProdTo;
        private TextEdit txtProductFrom;
        private TextEdit txtProductTo;
        private LabelControl lblProduct;
        private GroupControl groupControl2;
        private TextEdit txtReportCode;
        private GroupControl groupControl3;
        private LabelControl lblReportCode;
        private SimpleButton btnReportCode;
        private TextEdit txtReportName;
        private LabelControl lblReportName;
        private ComboBoxEdit cboShowFig3;
        private LabelControl lblShowFig3;
        private ComboBoxEdit cboShowFig4;
        private LabelControl lblShowFig4;
        private ComboBoxEdit cboShowFig1;
        private LabelControl lblShowFig1;
        private ComboBoxEdit cboShowFig2;
        private LabelControl lblShowFig2;
        private CheckEdit chkTakenUp;
        private CheckEdit chkCancelled;
        private CheckEdit chkHeld;
        private CheckEdit chkOutStanding;
        private LabelControl lblToOrderPriority;
        private LabelControl lblFromOrderPriority;
        private SimpleButton btnToMoveRef;
        private SimpleButton btnFromMoveRef;
        private TextEdit txtToMoveRef;
        private TextEdit txtFromMoveRef;
        private LabelControl lblToMoveRef;
        private LabelControl lblFromMoveRef;
        private SimpleButton btnToSecAnalCode;
        private SimpleButton btnFromSecAnalCode;
        private TextEdit txtToSecAnalCode;
        private LabelControl lblToSecAnalCode;
        private TextEdit txtFromSecAnalCode;
        private LabelControl lblFromSecAnalCode;
        private SimpleButton btnToDocNo;
        private SimpleButton btnFromDocNo;
        private LabelControl lblToDocNo;
        private TextEdit txtFromDocNo;
        private TextEdit txtToDocNo;
        private LabelControl lblDocNo;
        private LabelControl lblToPeriod;
        private TextEdit txtToPeriod;
        private TextEdit txtFromPeriod;
        private LabelControl lblFromPeriod;
        private TextEdit txtFromSuppRef;
        private TextEdit txtToSuppRef;
        private LabelControl lblToSuppRef;
        private LabelControl lblFromSuppRef;
        /// <summary>
        /// Its First, Prev, Next, Last and Search items are hidden in options mode. In design mode
        /// they are disabled until Edit turns them on.
        /// </summary>
        private BarManager barManager1;
        private Bar bar5;
        private BarButtonItem btnFirst;
        private BarButtonItem btnPrev;
        private BarButtonItem btnNext;
        private BarButtonItem btnLast;
        private BarButtonItem btnSearch;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private DateEdit datToDelDueDate;
        private DateEdit datToDate;
        private DateEdit datFromDelDueDate;
        private ComboBoxEdit cboToOrderPriority;
        private ComboBoxEdit cboFromOrderPriority;
        private SimpleButton btnOK;
        private DateEdit datFromDate;
        private LabelControl labelControl3;
        private SimpleButton btnSalemanTo;
        private SimpleButton btnSalemanFrom;
        private LabelControl labelControl2;
        private TextEdit txtSalesmanTo;
        private TextEdit txtSalesmanFrom;
        private LabelControl labelControl1;
        #endregion

        #region Constructor

        /// <summary>
        /// To create new instance of class rptDocumentListOptions.
        /// </summary>
        public rptDocumentListOptions()
        {
            InitializeComponent();
        }

        #endregion

        #region Events Methods & Functions
        #region Events Methods
        /// <summary>
        /// Loads the report option form.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void rptDocumentListOptions_Load(object sender, EventArgs e)
        {
            // Any failure during load shows one generic message and leaves the form open with
            // whatever was set so far. The finally block always restores the cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                POPProperties objpop = new POPProperties();
                dsNlSettings = (new AddJournalEntry().getNLSettings());

                dsSLPLOptions = objpop.getPLSettings();
                dsStockOptions = objDorrevik.getStockOptions();

                // When the PL settings table has no rows, the second analysis controls keep their
                // designer state. Otherwise the label takes the configured local name, and all six
                // range controls are enabled only when fIsReqSecAnal is true.
                if (dsSLPLOptions.Tables[0].Rows.Count > 0)
                {
                    lblFromSecAnalCode.Text = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    lblFromSecAnalCode.Enabled = Convert.ToBoolean(dsSLPLOptions.Tables[0].Rows[0]["fIsReqSecAnal"]);
                    lblToSecAnalCode.Enabled = Convert.ToBoolean(dsSLPLOptions.Tables[0].Rows[0]["fIsReqSecAnal"]);
                    txtFromSecAnalCode.Enabled = Convert.ToBoolean(dsSLPLOptions.Tables[0].Rows[0]["fIsReqSecAnal"]);
                    txtToSecAnalCode.Enabled = Convert.ToBoolean(dsSLPLOptions.Tables[0].Rows[0]["fIsReqSecAnal"]);
                    btnFromSecAnalCode.Enabled = Convert.ToBoolean(dsSLPLOptions.Tables[0].Rows[0]["fIsReqSecAnal"]);
                    btnToSecAnalCode.Enabled = Convert.ToBoolean(dsSLPLOptions.Tables[0].Rows[0]["fIsReqSecAnal"]);
                }


                // Options mode hides the navigation and design buttons, fills the show-value
                // combos and the default period, and starts with report type index 1 and document
                // type index 0. loadReport reads report type index 1 as a summary report.
                if (isRptDesign == false)
                {
                    this.Text = "Document List - Options";
                    btnFirst.Visibility = BarItemVisibility.Never;
                    btnPrev.Visibility = BarItemVisibility.Never;
                    btnNext.Visibility = BarItemVisibility.Never;
                    btnLast.Visibility = BarItemVisibility.Never;
                    btnSearch.Visibility = BarItemVisibility.Never;
                    btnAdd.Visible = false;
                    btnEdit.Visible = false;
                    updateShowValueColumns();
                    loadDatePeriod();
                    cboReportType.SelectedIndex = 1;
                    cboDocType.SelectedIndex = 0;
                    btnCancel.Text = "Cancel";
                }
                else
                {
                    // Design mode relabels OK as Finish and Cancel as Delete. btnEdit_Click and
                    // btnCancel_Click compare against these exact captions, so the strings must
                    // stay identical.
                    this.Text = "Document List - Design";
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    btnAdd.Visible = true;
                    btnEdit.Visible = true;

                    btnOK.Text = "Finish";
                    btnCancel.Text = "Delete";
                    btnOK.Location = new System.Drawing.Point(633, 10);
                    btnCancel.Location = new System.Drawing.Point(544, 10);
                    // Also called after Save, a confirmed Cancel and a Delete, so the design list
                    // is refreshed after every change.
                    updatecurrMngr();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For user to create a new report design.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepares a blank design under the Save and Cancel captions. Navigation and
                // search stay disabled, so the user cannot move to another record while this one
                // is unsaved.
                this.isEdit = false;
                this.isAddNew = true;
                btnAdd.Enabled = false;
                btnEdit.Text = "Save";
                btnCancel.Text = "Cancel";
                clearFields();
                this.TraverseControls(this, true);
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                btnSearch.Enabled = false;
                // The code box is emptied and focused because Save in btnEdit_Click does nothing
                // until it holds a code.
                txtReportCode.Text = "";
                txtReportCode.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while adding new design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For user to update a record.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                SOPProperties objSop = new SOPProperties();

                // The button's caption is its state: "Edit" enters edit mode and "Save" stores the
                // design. Any other caption falls through with no action.
                if (btnEdit.Text == "Edit")
                {
                    this.isAddNew = false;
                    this.isEdit = true;
                    btnAdd.Enabled = false;
                    btnEdit.Text = "Save";
                    btnCancel.Text = "Cancel";
                    this.TraverseControls(this, true);
                    btnSearch.Enabled = true;
                    btnFirst.Enabled = true;
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                    // The report code identifies the design being edited, so it stays locked while
                    // editing.
                    btnReportCode.Enabled = false;
                    txtReportCode.Enabled = false;
                    this.txtReportName.Focus();
                }
                else if (btnEdit.Text == "Save")
                {
                    // An empty report code, or a failed textValidation, leaves the form in Save
                    // state. This branch shows no message for an empty code.
                    if (txtReportCode.Text != "")
                    {
                        if (this.textValidation())
                        {
                            // Once updateDesign has stored the design, the form returns to browse
                            // state. TraverseControls(false) locks the controls, the captions go
                            // back to Edit and Delete, and the list is refreshed.
                            updateDesign(this);
                            this.TraverseControls(this, false);
                            this.isEdit = false;
                            this.isAddNew = false;
                            btnAdd.Enabled = true;
                            btnEdit.Text = "Edit";
                            btnCancel.Text = "Delete";
                            clearFields();

                            updatecurrMngr();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while updating design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For user to delete a design record.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // In design mode the caption picks the action. In options mode the button only
                // closes and disposes the form.
                if (isRptDesign == true)
                {
                    if (btnCancel.Text == "Cancel")
                    {
                        // Button2 makes No the default, so pressing Enter keeps the unsaved
                        // changes.
                        if (XtraMessageBox.Show("Ignore changes?", GlobalVeriables.CompanyName,
                                  MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // A confirmed cancel resets the flags, captions and fields and then
                            // refreshes the list, without storing anything.
                            this.isEdit = false;
                            this.isAddNew = false;
                            btnAdd.Enabled = true;
                            btnEdit.Text = "Edit";
                            btnCancel.Text = "Delete";
                            clearFields();
                            this.TraverseControls(this, true);
                            updatecurrMngr();
                        }
                    }
                    else if (btnCancel.Text == "Delete")
                    {
                        // Deletes the design named in txtReportCode under report type "DOC", the
                        // same type that btnReportCode_Click passes to SearchProduct. No is the
                        // default answer.
                        if (XtraMessageBox.Show("Delete report design '" + txtReportCode.Text + "'?", GlobalVeriables.CompanyName,
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            SOPProperties objSop = new SOPProperties();
                            objSop.deleteRptDesign("DOC", txtReportCode.Text);
                            updatecurrMngr();
                        }
                    }
                }
                else
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while cancelling changes.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a readable summary of the chosen ranges, checking only visible range boxes. For
        /// each pair: start only gives "From X", end only gives "Upto Y", both give "From X To Y",
        /// and neither gives an "All ..." phrase. For example, product A100 with a blank end gives
        /// "Products From A100,". The account label reads Supplier when GlobalVeriables.ModuleType
        /// is "PO" and Customer otherwise.
        /// </summary>
        private string GetFilterConditions(string custTbl)
        {
            try
            {
                string Ranges = "";
                if (txtProductFrom.Visible == true)
                {
                    if (!string.IsNullOrEmpty(txtProductFrom.Text) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        Ranges = "Products From " + txtProductFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtProductTo.Text) && string.IsNullOrEmpty(txtProductFrom.Text))
                    {
                        Ranges = "Products Upto " + txtProductTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtProductFrom.Text) && !string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        Ranges = "Products From " + txtProductFrom.Text + " To " + txtProductTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtProductFrom.Text) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        Ranges = "All Products,";
                    }
                }

                if (txtFromPeriod.Visible == true)
                {
                    // The period is always written with both ends exactly as typed, with no
                    // From-only or Upto-only form.
                    Ranges = Ranges + " Period From " + txtFromPeriod.Text + " To " + txtToPeriod.Text + ",";
                }

                if (txtWHFrom.Visible == true)
                {
                    if (!string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        Ranges = Ranges + " WareHouses From " + txtWHFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtWHTo.Text) && string.IsNullOrEmpty(txtWHFrom.Text))
                    {
                        Ranges = Ranges + " WareHouses Upto " + txtWHTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtWHFrom.Text) && !string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        Ranges = Ranges + " WareHouses From " + txtWHFrom.Text + " To " + txtWHTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        Ranges += "All Warehouses";
                        Ranges += ",";
                    }
                }

                if (txtFromCustAcc.Visible == true)
                {
                    if (!string.IsNullOrEmpty(txtFromCustAcc.Text) && string.IsNullOrEmpty(txtToCustAcc.Text))
                    {
                        Ranges = Ranges + ((GlobalVeriables.ModuleType == "PO") ? "Supplier" : "Customer") + " Account From " + txtFromCustAcc.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtToCustAcc.Text) && string.IsNullOrEmpty(txtFromCustAcc.Text))
                    {
                        Ranges = Ranges + ((GlobalVeriables.ModuleType == "PO") ? "Supplier" : "Customer") + " Account Upto " + txtToCustAcc.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtFromCustAcc.Text) && !string.IsNullOrEmpty(txtToCustAcc.Text))
                    {
                        Ranges = Ranges + ((GlobalVeriables.ModuleType == "PO") ? "Supplier" : "Customer") + " Account From " + txtFromCustAcc.Text + " To " + txtToCustAcc.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtFromCustAcc.Text) && string.IsNullOrEmpty(txtToCustAcc.Text))
                    {
                        // Unlike the other branches, this one adds no trailing comma, so the
                        // summary ends with this phrase.
                        Ranges = Ranges + "All  " + ((GlobalVeriables.ModuleType == "PO") ? "Supplier" : "Customer") + " Accounts";
                    }
                };

                return Ranges;
            }
            catch (Exception ex)
            {
                // Rethrows so the calling handler decides how to report the failure.
                throw;
            }
        }
        /// <summary>
        /// Shows the report.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // loadReport rethrows its errors, so any failure while building or showing the report
            // ends here as one generic message.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (isRptDesign == false)
                {
                    loadReport();
                }
                else
                {
                    // In design mode OK is captioned Finish and only closes the form. Designs are
                    // stored only through Save.
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void loadReport()
        {
            try
            {
                // These shared report globals are cleared so values left by an earlier report do
                // not carry into this run.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                string gridFormcaption = "";
                // Nothing happens when textValidation fails.
                if (textValidation())
                {
                    SOPProperties objSOP = new SOPProperties();
                    string Filter = setFilters();
                    string includeFilter = setIncudeFilters();
                    DataTable dtReportGridValue = null;

                    // This condition amounts to either salesman box being non-empty. In that case
                    // the caption passed to getPendingDocQtyList names the salesman variant;
                    // otherwise it stays empty.
                    if ((txtSalesmanFrom.Text != "" && txtSalesmanTo.Text != "")|| ((txtSalesmanFrom.Text != "")||txtSalesmanTo.Text != ""))
                    {

                        gridFormcaption = "Document List by Salesman";
                        

                    }
                    // The combos are passed by their selected text, so each needs a selection.
                    // Filters come from setFilters and setIncudeFilters, and a second table for
                    // the grid comes back through dtReportGridValue.
                    DataSet dsReport = objSOP.getPendingDocQtyList(false, cboReportType.SelectedItem.ToString(), cboSortBy.SelectedItem.ToString(), cboDocType.SelectedItem.ToString(), Filter, includeFilter, cboShowFig1.SelectedItem.ToString(), cboShowFig2.SelectedItem.ToString(), cboShowFig3.SelectedItem.ToString(), cboShowFig4.SelectedItem.ToString(), gridFormcaption, out dtReportGridValue);

                    // A null DataSet or an empty first table ends with a message and no report
                    // window.
                    if ((dsReport == null) || (dsReport.Tables[0].Rows.Count <= 0))
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }
                    // Only the Value and Margin columns present in the returned table are summed.
                    // For example, rows with Value 10.50 and 4.25 give a Grand Total Value of
                    // 14.75.
                    decimal TotValue = 0.00m;
                    decimal TotMargin = 0.00m;
                    // NewRow only creates a row with the table's schema. The row is not in Rows
                    // until it is added after the loop, so the loop does not count it.
                    DataRow drow = dsReport.Tables[0].NewRow();
                    DataTable demoTable = dsReport.Tables[0];
                    foreach (DataRow dRow in dsReport.Tables[0].Rows)
                    {
                        if (demoTable.Columns.Contains("Value"))
                        {
                            TotValue += Convert.ToDecimal(dRow["Value"]);
                        }

                        if (demoTable.Columns.Contains("Margin"))
                        {
                            TotMargin += Convert.ToDecimal(dRow["Margin"]);
                        }

                        // Rows with a blank currency code are shown in the host currency.
                        if (dRow["strCurCode"].ToString() == "")
                        {
                            dRow["strCurCode"] = GlobalVeriables.gstrHostCurCode;
                        }
                    }
                    // The total row is labelled through strInvAccName and added after the loop, so
                    // its currency code is not filled in.
                    drow["strInvAccName"] = "Grand Total";
                    if (demoTable.Columns.Contains("Value"))
                    {
                        drow["Value"] = Convert.ToDecimal(TotValue);
                    }
                    if (demoTable.Columns.Contains("Margin"))
                    {
                        drow["Margin"] = Convert.ToDecimal(TotMargin);
                    }
                    dsReport.Tables[0].Rows.Add(drow);
                    // AcceptChanges marks the added total row and the currency edits as unchanged,
                    // so the table reaches the viewer with no pending changes.
                    dsReport.Tables[0].AcceptChanges();

                    string prodCodes = "";
                    // A salesman filter forces report type index 1, so isSummaryReport below is
                    // true for any salesman report, whatever the user picked. The combo keeps that
                    // index after the report closes.
                    if((txtSalesmanFrom.Text != "")||(txtSalesmanTo.Text != ""))
                    {
                        cboReportType.SelectedIndex = 1;

                    }
                    // For isSummaryReport and isSortByDoc, index 0 becomes false and any other
                    // index becomes true. Object initializers run in order, so setFilterRange
                    // fills prodCodes before otherRanges reads it. ShowDialog blocks until the
                    // report window closes.
                    new rptgrdCustomDocumentList()
                    {
                        dtDocumentList = dsReport.Tables[0],
                        dtReportValue = dtReportGridValue,
                        isSummaryReport = Convert.ToBoolean(cboReportType.SelectedIndex),
                        addSubTotal = chkWithSubTotals.Checked,
                        isSortByDoc = Convert.ToBoolean(cboSortBy.SelectedIndex),
                        isPendingRpt = false,
                        Ranges = setFilterRange(out prodCodes),
                        otherRanges = prodCodes
                    }.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the report design.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnReportCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SearchProduct is set up through static flags and returns the pick through
                // GlobalVeriables.dorrevikAttachmentCode. A null or blank code means nothing was
                // picked, and the box keeps its text.
                SearchProduct.isReportDesign = true;
                SearchProduct.reportType = "DOC";
                SearchProduct frmSrchprod = new SearchProduct();
                frmSrchprod.ShowDialog();
                if ((GlobalVeriables.dorrevikAttachmentCode != null) && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtReportCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                // The shared result and the static flags are cleared after the pick so they do not
                // carry into the next SearchProduct lookup, including those opened by the other
                // buttons here.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.isReportDesign = false;
                SearchProduct.reportType = "";
                txtReportCode.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gets the from product code.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnProdFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Follows the same lookup pattern as btnReportCode_Click, with IsproductCode set
                // for this search. A blank result leaves txtProductFrom as it was.
                SearchProduct.IsproductCode = true;
                SearchProduct frmSrchprod = new SearchProduct();
                frmSrchprod.ShowDialog();
                if ((GlobalVeriables.dorrevikAttachmentCode != null) && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The flag and the shared result are reset before focus returns, so a later lookup
                // starts without this product pick.
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                txtProductFrom.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gets the warehouse code.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Here the flags are set after the search form is constructed but before
                // ShowDialog. Both IsWhouseCode and IsStockReport are set for this lookup and both
                // are cleared afterwards.
                SearchProduct frmSrchprod = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                frmSrchprod.ShowDialog();
                if ((GlobalVeriables.dorrevikAttachmentCode != null) && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // Clears the search text and the returned code so the next lookup does not reuse
                // this warehouse pick.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHFrom.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #endregion
    }
}
