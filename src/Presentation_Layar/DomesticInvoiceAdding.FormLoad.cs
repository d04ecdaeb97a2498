/*
 * Prepares the sales document entry form when it opens. Settings tables decide which fields, tabs
 * and labels appear, and the line grid is filled with empty rows. The form then switches to adding
 * or editing based on isEdit and GlobalVeriables.FormName. The load handler calls the helpers in a
 * fixed order. length must be read from tblSLOptions before loadGridRows uses it. Button captions
 * must be set before SetUserPerms reads btnSave.Text. When opened from bank reconciliation, a
 * stored document's header and detail rows are loaded and can be saved and closed at once.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Windows.Forms;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {

        #region Form Load

        /// <summary>
        /// Runs the whole setup in sequence inside one try block. An exception at any step skips
        /// every later step and is shown in a message box, so the form can open only partly
        /// configured.
        /// </summary>
        private void DomesticInvoiceAdding_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Shows the wait cursor while the settings queries and grid setup run; the cursor
                // is reset to default near the end of the method.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;
                this.SetFormSize();
                // The receipt field starts disabled and the discount amount starts hidden; the
                // cash branch further down shows the discount and receipt controls again for cash
                // documents.
                this.txtInvoiceRecpt.Enabled = false;
                this.lblDiscountAmt.Visible = false;
                this.txtDiscountAmt.Visible = false;
                // getPeriod is called before anything else is read; nothing it returns is used in
                // this method.
                BussinessLogic.SalesInvoiceEntry salesInvoiceEntry = new BussinessLogic.SalesInvoiceEntry();
                salesInvoiceEntry.getPeriod();
                BussinessLogic.StockProperties stockProperties = new BussinessLogic.StockProperties();
                // decimalPlaces sets the numeric mask on the amount editor; for example, 2 gives
                // the mask "n2", so 1234.5 is edited and shown with two decimals and group
                // separators.
                this.decimalPlaces = stockProperties.getCurrencyDecPlaces();
                this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                this.repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
                this.repositoryItemTextEdit2.Mask.EditMask = "n" + this.decimalPlaces.ToString();
                this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                this.repositoryItemTextEdit4 = new RepositoryItemTextEdit();
                this.repositoryItemDateEdit = new RepositoryItemDateEdit();
                // The Product, VAtCode and SLAnalysis editors all use the regex [^'"]+, which
                // rejects single and double quotes and needs at least one character. Input is
                // forced to upper case, and the maximum lengths are 15, 1 and 6.
                this.Product.Mask.MaskType = MaskType.RegEx;
                this.Product.Mask.EditMask = "[^'\"]+";
                this.Product.CharacterCasing = CharacterCasing.Upper;
                this.Product.MaxLength = 15;
                this.VAtCode.Mask.MaskType = MaskType.RegEx;
                this.VAtCode.Mask.EditMask = "[^'\"]+";
                this.VAtCode.CharacterCasing = CharacterCasing.Upper;
                this.VAtCode.MaxLength = 1;
                this.SLAnalysis.Mask.MaskType = MaskType.RegEx;
                this.SLAnalysis.Mask.EditMask = "[^'\"]+";
                this.SLAnalysis.CharacterCasing = CharacterCasing.Upper;
                this.SLAnalysis.MaxLength = 6;
                // Only the first row of tblSLOptions is read. If the table is empty, length keeps
                // its current value and the salesman and discount controls keep their designer
                // state.
                string commandText = "select * from tblSLOptions";
                DataSet dataSet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, commandText);
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    this.length = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intTranRowCount"]);
                    // A flag value of 1 keeps the salesman controls and renames the label to the
                    // configured analysis name; any other value hides the label, text box and find
                    // button together.
                    if (System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["fIsReqSecAnal"]) == 1)
                    {
                        this.lblSalesman.Text = dataSet.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    }
                    else
                    {
                        this.lblSalesman.Visible = false;
                        this.txtSalesman.Visible = false;
                        this.btnFindSalesman.Visible = false;
                    }
                    // A discount type of "M" switches the discount input to a category matrix by
                    // showing the matrix text box and its find button.
                    if (System.Convert.ToString(dataSet.Tables[0].Rows[0]["strDiscType"]) == "M")
                    {
                        this.lblDiscount.Text = "Disc. Category";
                        this.txtDicountMatrix.Visible = true;
                        this.btnFindDiscountMatrix.Visible = true;
                    }
                }
                // Each of the four flags read from tblSOPOptions is false when the table has no
                // rows or the column is empty; a DBNull value also gives "" from ToString.
                string sopOptionsQuery = "Select * from tblSOPOptions";
                DataSet dsSopOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sopOptionsQuery);
                if (dsSopOptions != null && dsSopOptions.Tables[0].Rows.Count > 0)
                {
                    if (dsSopOptions.Tables[0].Rows[0]["fIsDateRequired"].ToString() != null && dsSopOptions.Tables[0].Rows[0]["fIsDateRequired"].ToString() != "")
                    {
                        // The value goes through Convert.ToInt32 first, so "0" gives false and any
                        // other whole number gives true; a non-numeric value throws and ends the
                        // load in the outer catch.
                        this.fIsDateRequired = System.Convert.ToBoolean(System.Convert.ToInt32(dsSopOptions.Tables[0].Rows[0]["fIsDateRequired"]));
                    }
                    else
                    {
                        this.fIsDateRequired = false;
                    }
                    if (dsSopOptions.Tables[0].Rows[0]["fIsAnalysisRequired"].ToString() != null && dsSopOptions.Tables[0].Rows[0]["fIsAnalysisRequired"].ToString() != "")
                    {
                        this.fIsAnalysisRequired = System.Convert.ToBoolean(System.Convert.ToInt32(dsSopOptions.Tables[0].Rows[0]["fIsAnalysisRequired"]));
                    }
                    else
                    {
                        this.fIsAnalysisRequired = false;
                    }
                    if (dsSopOptions.Tables[0].Rows[0]["fIsSuppRefRequired"].ToString() != null && dsSopOptions.Tables[0].Rows[0]["fIsSuppRefRequired"].ToString() != "")
                    {
                        this.fIsSuppRefRequired = System.Convert.ToBoolean(System.Convert.ToInt32(dsSopOptions.Tables[0].Rows[0]["fIsSuppRefRequired"]));
                    }
                    else
                    {
                        this.fIsSuppRefRequired = false;
                    }
                    if (dsSopOptions.Tables[0].Rows[0]["fIsLastRateRequired"].ToString() != null && dsSopOptions.Tables[0].Rows[0]["fIsLastRateRequired"].ToString() != "")
                    {
                        this.fIsLastRateRequired = System.Convert.ToBoolean(System.Convert.ToInt32(dsSopOptions.Tables[0].Rows[0]["fIsLastRateRequired"]));
                    }
                    else
                    {
                        this.fIsLastRateRequired = false;
                    }
                }
                else
                {
                    this.fIsDateRequired = false;
                    this.fIsAnalysisRequired = false;
                    this.fIsSuppRefRequired = false;
                    this.fIsLastRateRequired = false;
                }
                // Binding runs before loadGridRows creates the empty grid rows.
                this.bindDomesticInvoiceAdding();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;
                this.loadGridRows();
                this.Cursor = Cursors.Default;
                // The five columns are added without checking whether they exist.
                // DataTable.Columns.Add throws DuplicateNameException for a name that is already
                // present, so the table must arrive here with no columns.
                this.dtExtraLineDesc.Clear();
                this.dtExtraLineDesc.AcceptChanges();
                this.dtExtraLineDesc.Columns.Add("LineNo", typeof(int));
                this.dtExtraLineDesc.Columns.Add("Product", typeof(string));
                this.dtExtraLineDesc.Columns.Add("Description", typeof(string));
                this.dtExtraLineDesc.Columns.Add("ExtraDesc", typeof(string));
                this.dtExtraLineDesc.Columns.Add("DocSrNo", typeof(int));
                this.dtExtraLineDesc.AcceptChanges();
                this.LoadEntries();
                this.setUdfs();
                this.GetKeyCode();
                // Initialize runs only when adding a new document; in edit mode the existing
                // values are kept.
                if (!this.isEdit)
                {
                    this.Initialize();
                }
                tableEntry = 0;
                BussinessLogic.ProductProperties productProperties = new BussinessLogic.ProductProperties();
                // checkDataEntry and isDescriptionRestrict both depend on curLayoutCode, so that
                // code must be set before the form loads.
                this.checkDataEntry = productProperties.TableEntryMode(this.curLayoutCode);
                this.isDescriptionRestrict = productProperties.SOPDescriptionRestrict(this.curLayoutCode);
                // The document list is sorted by "Doc No" ascending through its view and copied
                // back as a new table. The text box's old bindings are cleared first, because
                // WinForms throws if a second binding targets the same Text property. objCurMng is
                // the CurrencyManager of the sorted table, and its Position chooses which document
                // number the box shows.
                if (this.dtDocumentList.Rows.Count > 0)
                {
                    DataView dataView = this.dtDocumentList.DefaultView;
                    dataView.Sort = "[Doc No] ASC";
                    this.dtDocumentList = dataView.ToTable();
                    this.dtDocumentList.AcceptChanges();
                    txtDocumentNo.DataBindings.Clear();
                    this.objCurMng = (CurrencyManager)this.txtDocumentNo.BindingContext[this.dtDocumentList];
                    this.txtDocumentNo.DataBindings.Add("Text", this.dtDocumentList, "Doc No");
                }
                // Edit mode changes the Save caption to "Edit" and Finish to "Exit". Cancel
                // becomes "Delete" unless tblNlOptions.fisShowDeleteOption is 1; in that case it
                // keeps its current text.
                if (this.isEdit)
                {
                    this.btnSave.Text = "Edit";
                    this.btnCancel.Enabled = true;
                    if (objutils.ExecuteScalar("select  Case When fisShowDeleteOption=1 Then 'True' Else 'False' End As fisShowDeleteOption from tblNlOptions ").ToString() != "True")
                    {
                        this.btnCancel.Text = "Delete";
                    }
                    this.btnFinish.Text = "Exit";
                    this.btnDeleteLine.Enabled = false;
                    this.TraverseControls(this, true);
                    this.BtnAdd.Enabled = true;
                    this.btnSmartEntry.Enabled = false;
                    // saveDocument runs only on the first edit load. isEditFromGrid is then set,
                    // so later loads of this instance skip it.
                    if (!isEditFromGrid)
                    {
                        this.saveDocument();
                    }
                    isEditFromGrid = true;
                }
                else
                {
                    this.btnSave.Text = "Save";
                    this.btnCancel.Text = "Cancel";
                    this.btnFinish.Text = "Finish";
                    this.TraverseControls(this, false);
                    this.IsAdding = true;
                }
                this.tabPeriodicDoc.PageVisible = false;
                // The payment-due date is shown only when the global form name is exactly
                // "Invoice".
                if (GlobalVeriables.FormName == "Invoice")
                {
                    this.dateEditPaymentDueOn.Visible = true;
                    this.PaymentDueOn.Visible = true;
                }
                else
                {
                    this.dateEditPaymentDueOn.Visible = false;
                    this.PaymentDueOn.Visible = false;
                }
                // The cash tab is shown for "Cash Invoice", or for "Periodic Documents" when the
                // document type label reads "CSN". For example, a periodic document of type "INV"
                // hides it. When shown, the receipt, total and discount controls become visible,
                // and a bank reconciliation caller's account is copied in.
                if (!(GlobalVeriables.FormName == "Cash Invoice") && (!(GlobalVeriables.FormName == "Periodic Documents") || !(this.lblDoctype.Text == "CSN")))
                {
                    this.tabCashDetails.PageVisible = false;
                }
                else
                {
                    this.tabCashDetails.PageVisible = true;
                    if (isFromBankReconcile)
                    {
                        this.txtNLBankAccount.Text = BankAccountReconcile;
                    }
                    this.lblInvoiceReceipts.Visible = true;
                    this.txtInvoiceRecpt.Visible = true;
                    this.lblInvoiceTotal.Visible = true;
                    this.txtInvoiceTotal.Visible = true;
                    this.lblDiscountAmt.Visible = true;
                    this.txtDiscountAmt.Visible = true;
                }
                // For periodic documents in add mode, the defaults are one document, entry 1, and
                // both first and final dates set to today in short date format.
                if (GlobalVeriables.FormName == "Periodic Documents")
                {
                    this.tabPeriodicDoc.PageVisible = true;
                    if (!this.isEdit)
                    {
                        this.txtNoofDocToGenerate.Text = "1";
                        this.txtGenerateThisDocEntry.Text = "1";
                        this.dateEditDateForFinalDoc.Text = DateTime.Now.ToShortDateString();
                        this.dateEditDateForFirstDoc.Text = DateTime.Now.ToShortDateString();
                    }
                }
                else
                {
                    this.tabPeriodicDoc.PageVisible = false;
                }
                // A manually numbered document starts with focus on the document number. An
                // auto-numbered one disables that box and focuses the date. The focus calls
                // further down run later and take precedence.
                if (!this.fIsAutoDocNo)
                {
                    this.txtDocumentNo.Focus();
                    this.txtDocumentNo.SelectAll();
                }
                else
                {
                    this.txtDocumentNo.Enabled = false;
                    this.dateEditDate.Focus();
                    this.dateEditDate.SelectAll();
                }
                // Runs after the button captions are set, because the permission check reads
                // whether btnSave shows "Edit".
                this.SetUserPerms();
                // In add mode, Add is disabled and smart entry enabled after the permission check,
                // so this overrides whatever SetUserPerms set for BtnAdd.
                if (this.btnSave.Text == "Save")
                {
                    this.BtnAdd.Enabled = false;
                    this.btnSmartEntry.Enabled = true;
                }
                // With zero or one document in the list, all four navigation buttons are disabled.
                if (this.dtDocumentList.Rows.Count <= 1)
                {
                    this.buttonPrev.Enabled = false;
                    this.buttonFirst.Enabled = false;
                    this.buttonLast.Enabled = false;
                    this.buttonNext.Enabled = false;
                }
                if (this.btnSave.Text == "Save")
                {
                    this.dateEditDate.Select();
                    this.dateEditDate.Focus();
                    this.dateEditDate.SelectAll();
                }
                else
                {
                    this.btnSave.Focus();
                }
                // The assignment sets txtDelEmail.Visible to false and passes the same value on to
                // the label, so both are hidden.
                this.lblDelEmail.Visible = (this.txtDelEmail.Visible = false);
                // Opened from bank reconciliation with a save request: header and detail rows for
                // DocumentNoFromBank are read in one transaction. Single quotes are doubled before
                // the number is placed in the SQL literal, so O'1 becomes O''1. Detail lines are
                // ordered by lngRecSlNo.
                if (isFromBankReconcile && this.saveFromBankReconclie)
                {
                    using (System.Data.SqlClient.SqlConnection dbConn = Connection.getDbConn())
                    {
                        dbConn.Open();
                        System.Data.SqlClient.SqlTransaction transaction = dbConn.BeginTransaction("Rollback");
                        string safeDocumentNo = (this.DocumentNoFromBank ?? string.Empty).Replace("'", "''");
                        string headerQuery = "select * from tblHeaderTran where strSOPDocNo='" + safeDocumentNo + "'";
                        this.dsFillDocHeader = SqlHelper.ExecuteDataset(transaction, CommandType.Text, headerQuery);
                        string detailQuery = "select * from tblDetailTran where strSOPDocNo='" + safeDocumentNo + "' order by lngRecSlNo";
                        this.dsFillDocDetails = SqlHelper.ExecuteDataset(transaction, CommandType.Text, detailQuery);
                        this.FillSOPDocDetails(this.dsFillDocHeader, this.dsFillDocDetails);
                        transaction.Commit();
                        dbConn.Close();
                        dbConn.Dispose();
                        transaction.Dispose();
                    }
                    // The date and period from the bank screen overwrite the values filled from
                    // the stored document. The Save caption makes btnSave_Click act as a save
                    // rather than an edit.
                    this.dateEditDate.Text = this.DateFromBank;
                    this.dateEditPeriod.Text = this.PeriodFromBank;
                    this.btnSave.Text = "Save";
                    // An import saves at once, clears the flag, then closes and disposes the form;
                    // nothing after this branch depends on the form staying open.
                    if (this.isImport)
                    {
                        this.btnSave_Click(sender, e);
                        this.isImport = false;
                        base.Close();
                        base.Dispose();
                    }
                }
                else if (isFromBankReconcile && GlobalVeriables.FormName == "Cash Invoice")
                {
                    if (this.AccountCodeFromBank != "")
                    {
                        this.txtDeliveryAcc.Text = this.AccountCodeFromBank;
                        this.txtInvoiceAcc.Text = this.AccountCodeFromBank;
                        if (this.DateFromBank != "")
                        {
                            this.dateEditDate.Text = this.DateFromBank;
                        }
                        if (this.DescriptionFromBank != "")
                        {
                            this.txtPaymentDescription.Text = this.DescriptionFromBank;
                        }
                    }
                    else
                    {
                        if (this.DateFromBank != "")
                        {
                            this.dateEditDate.Text = this.DateFromBank;
                        }
                        if (this.DescriptionFromBank != "")
                        {
                            this.txtPaymentDescription.Text = this.DescriptionFromBank;
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                // The message shows exception.ToString(), which includes the stack trace as well
                // as the message.
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString());
            }
        }

        #endregion Form Load

        #region Methods

        /// <summary>
        /// Applies the saved "DocumentDetail" layout from its first row. Width and height change
        /// only when their columns are not DBNull, and the form is maximized only when IsMaximized
        /// is true. With no rows, the designer size stays, and any exception is rethrown to the
        /// load handler's catch.
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                BussinessLogic.ReportLayoutsQueries reportLayoutsQueries = new BussinessLogic.ReportLayoutsQueries();
                DataSet layout = reportLayoutsQueries.getLayout("DocumentDetail", true);
                if (layout.Tables[0].Rows.Count > 0)
                {
                    if (!Information.IsDBNull(layout.Tables[0].Rows[0]["FormWidth"]))
                    {
                        base.Width = System.Convert.ToInt32(layout.Tables[0].Rows[0]["FormWidth"]);
                    }
                    if (!Information.IsDBNull(layout.Tables[0].Rows[0]["FormHeight"]))
                    {
                        base.Height = System.Convert.ToInt32(layout.Tables[0].Rows[0]["FormHeight"]);
                    }
                    if (!Information.IsDBNull(layout.Tables[0].Rows[0]["IsMaximized"]) && System.Convert.ToBoolean(layout.Tables[0].Rows[0]["IsMaximized"]))
                    {
                        base.WindowState = FormWindowState.Maximized;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Caps length at 50 and adds enough empty rows to reach it, using 50 whenever that
        /// difference is zero or negative. The loop starts at 1, so it calls AddNewRow rowsToAdd
        /// minus one times and addNewRow follows. For example, length 20 on an empty grid gives 19
        /// calls; length 10 with 12 rows present gives -2, then 50, then 49 calls.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (this.length > 50)
                {
                    this.length = 50;
                }
                int rowsToAdd = this.length - this.grdViewDomesticInvoice.RowCount;
                rowsToAdd = ((rowsToAdd > 0) ? rowsToAdd : 50);
                for (int i = 1; i < rowsToAdd; i++)
                {
                    this.grdViewDomesticInvoice.AddNewRow();
                }
                this.addNewRow();
                this.grdViewDomesticInvoice.FocusedRowHandle = 0;
                // Focus moves to the first row and first visible column; VisibleColumns[0] throws
                // if the view has no visible columns.
                this.grdViewDomesticInvoice.FocusedColumn = this.grdViewDomesticInvoice.VisibleColumns[0];
                this.reloadLayout();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Add is disabled unless the user has at least one of isAllowAll, isAllowPost or
        /// GlobalVeriables.isTransAdd, or is CONTROLLER or SYSTEM. This method never enables Add
        /// again.
        /// </summary>
        private void SetUserPerms()
        {
            if (!this.isAllowAll && !this.isAllowPost && !GlobalVeriables.isTransAdd && GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
            {
                this.BtnAdd.Enabled = false;
            }
            // Without edit rights, Save is disabled only while it reads "Edit", so new documents
            // can still be saved. The else-if condition is exactly the opposite case, so every
            // other path ends with Save enabled.
            if (!this.isAllowAll && !this.isAllowEdit && !GlobalVeriables.isTransEdit && GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
            {
                if (this.btnSave.Text == "Edit")
                {
                    this.btnSave.Enabled = false;
                    return;
                }
                this.btnSave.Enabled = true;
                return;
            }
            else if(this.isAllowAll || this.isAllowEdit || GlobalVeriables.isTransEdit || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
            {
                this.btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Reads twelve user-defined field settings from the first row of tblSOPOptions. A field
        /// with a non-blank name has its label and text box shown, the label set to that name, and
        /// the box's MaxLength set from the matching intUdFieldSize column. Blank names leave the
        /// designer state. A set name with a blank size makes Convert.ToInt32("") throw
        /// FormatException.
        /// </summary>
        private void setUdfs()
        {
            string commandText = "select * from tblSOPOptions";
            DataSet dataSet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, commandText);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                if (dataSet.Tables[0].Rows[0]["strUdField1"].ToString().Trim() != "")
                {
                    this.lblUdf1.Visible = true;
                    this.txtUdf1.Visible = true;
                    this.lblUdf1.Text = dataSet.Tables[0].Rows[0]["strUdField1"].ToString();
                    this.txtUdf1.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize1"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField2"].ToString().Trim() != "")
                {
                    this.lblUdf2.Visible = true;
                    this.txtUdf2.Visible = true;
                    this.lblUdf2.Text = dataSet.Tables[0].Rows[0]["strUdField2"].ToString();
                    this.txtUdf2.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize2"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField3"].ToString().Trim() != "")
                {
                    this.lblUdf3.Visible = true;
                    this.txtUdf3.Visible = true;
                    this.lblUdf3.Text = dataSet.Tables[0].Rows[0]["strUdField3"].ToString();
                    this.txtUdf3.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize3"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField4"].ToString().Trim() != "")
                {
                    this.lblUdf4.Visible = true;
                    this.txtUdf4.Visible = true;
                    this.lblUdf4.Text = dataSet.Tables[0].Rows[0]["strUdField4"].ToString();
                    this.txtUdf4.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize4"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField5"].ToString().Trim() != "")
                {
                    this.lblUdf5.Visible = true;
                    this.txtUdf5.Visible = true;
                    this.lblUdf5.Text = dataSet.Tables[0].Rows[0]["strUdField5"].ToString();
                    this.txtUdf5.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize5"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField6"].ToString().Trim() != "")
                {
                    this.lblUdf6.Visible = true;
                    this.txtUdf6.Visible = true;
                    this.lblUdf6.Text = dataSet.Tables[0].Rows[0]["strUdField6"].ToString();
                    this.txtUdf6.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize6"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField7"].ToString().Trim() != "")
                {
                    this.lblUdf7.Visible = true;
                    this.txtUdf7.Visible = true;
                    this.lblUdf7.Text = dataSet.Tables[0].Rows[0]["strUdField7"].ToString();
                    this.txtUdf7.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize7"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField8"].ToString().Trim() != "")
                {
                    this.lblUdf8.Visible = true;
                    this.txtUdf8.Visible = true;
                    this.lblUdf8.Text = dataSet.Tables[0].Rows[0]["strUdField8"].ToString();
                    this.txtUdf8.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize8"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField9"].ToString().Trim() != "")
                {
                    this.lblUdf9.Visible = true;
                    this.txtUdf9.Visible = true;
                    this.lblUdf9.Text = dataSet.Tables[0].Rows[0]["strUdField9"].ToString();
                    this.txtUdf9.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize9"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField10"].ToString().Trim() != "")
                {
                    this.lblUdf10.Visible = true;
                    this.txtUdf10.Visible = true;
                    this.lblUdf10.Text = dataSet.Tables[0].Rows[0]["strUdField10"].ToString();
                    this.txtUdf10.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize10"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField11"].ToString().Trim() != "")
                {
                    this.lblUdf11.Visible = true;
                    this.txtUdf11.Visible = true;
                    this.lblUdf11.Text = dataSet.Tables[0].Rows[0]["strUdField11"].ToString();
                    this.txtUdf11.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize11"].ToString());
                }
                if (dataSet.Tables[0].Rows[0]["strUdField12"].ToString().Trim() != "")
                {
                    this.lblUdf12.Visible = true;
                    this.txtUdf12.Visible = true;
                    this.lblUdf12.Text = dataSet.Tables[0].Rows[0]["strUdField12"].ToString();
                    this.txtUdf12.Properties.MaxLength = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intUdFieldSize12"].ToString());
                }
            }
        }

        /// <summary>
        /// The compared numbers match the Windows Keys values F2 = 113, F4 = 115, F7 = 118, F8 =
        /// 119 and F11 = 122. Each label is rewritten only when its global key equals one of the
        /// listed values; any other value leaves the designer text. The return after F8 only skips
        /// the F11 check.
        /// </summary>
        private void GetKeyCode()
        {
            if (113 == System.Convert.ToInt32(GlobalVeriables.Save))
            {
                this.lblSave.Text = "[F2] Save/Post";
            }
            else if (115 == System.Convert.ToInt32(GlobalVeriables.Save))
            {
                this.lblSave.Text = "[F4] Save/Post";
            }
            if (118 == System.Convert.ToInt32(GlobalVeriables.Search))
            {
                this.lblSearch.Text = "[F7] Search";
            }
            else if (115 == System.Convert.ToInt32(GlobalVeriables.Search))
            {
                this.lblSearch.Text = "[F4] Search";
            }
            if (119 == System.Convert.ToInt32(GlobalVeriables.DeleteLine))
            {
                this.lblDeleteGridLine.Text = "[F8] Delete Line";
                return;
            }
            if (122 == System.Convert.ToInt32(GlobalVeriables.DeleteLine))
            {
                this.lblDeleteGridLine.Text = "[F11] Delete Line";
            }
        }

        /// <summary>
        /// Builds the next document number for curLayoutCode from the document master joined to its
        /// hierarchy. The number is padded with zeros to intNoofDigits and the prefix is added in
        /// front: prefix "INV", next number 57 and 5 digits give "INV00057". PadLeft never
        /// shortens, so 123456 with 5 digits stays "123456".
        /// </summary>
        private void AutoIncreament()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;
                int noOfDigits = 0;
                string paddedNumber = string.Empty;
                string strDocPrefix = string.Empty;
                int noAuto = 1;
                string commandText = "select intNextDocNo,intNoofDigits,strDocPrefix,fNoAuto from tblDocMaster  inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType  where tblDocMaster.strLayoutCode=" + this.curLayoutCode.ToString();
                DataSet dataSet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, commandText);
                // With no matching row, tempNo keeps its current value, the prefix is empty,
                // padding is zero and noAuto stays 1, so the number box ends up disabled. A blank
                // fNoAuto makes Convert.ToInt32 throw, and the exception reaches the caller.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    if (!Information.IsDBNull(dataSet.Tables[0].Rows[0]["intNextDocNo"]))
                    {
                        this.tempNo = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intNextDocNo"]);
                    }
                    if (!Information.IsDBNull(dataSet.Tables[0].Rows[0]["intNoofDigits"]))
                    {
                        noOfDigits = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["intNoofDigits"]);
                    }
                    paddedNumber = this.tempNo.ToString().PadLeft(noOfDigits, '0');
                    strDocPrefix = dataSet.Tables[0].Rows[0]["strDocPrefix"].ToString();
                    noAuto = System.Convert.ToInt32(dataSet.Tables[0].Rows[0]["fNoAuto"].ToString());
                }

                // fNoAuto equal to 0 lets the user type the number; any other value locks the box
                // so the generated number is used.
                if (noAuto == 0)
                {
                    this.txtDocumentNo.Enabled = true;
                }
                else
                {
                    this.txtDocumentNo.Enabled = false;
                }
                // The generated number is copied to the document-number boxes on the other tabs.
                // For a periodic document it is also kept in postDocNo.
                this.originalDocCode = strDocPrefix + paddedNumber;
                this.txtDocumentNo.Text = this.originalDocCode;
                if (IsPeriodicDoc)
                {
                    this.postDocNo = this.originalDocCode;
                }
                this.txtDeliveryInfoDocNo.Text = this.txtDocumentNo.Text;
                this.txtSupplerInfoDocumentNo.Text = this.txtDocumentNo.Text;
                this.txtDeliveryInfoDocNo.Text = this.txtDocumentNo.Text;
                this.txtDocumentInfoDocNo.Text = this.txtDocumentNo.Text;
                this.txtPeriodicDocumentNo.Text = this.txtDocumentNo.Text;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Methods
    }
}
