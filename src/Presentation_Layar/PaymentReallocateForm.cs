using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentReallocateForm : DevExpress.XtraEditors.XtraForm
    {
        // Declarations
        public static string selectedAccount = string.Empty;                    // Selected Account Code

        /// <summary>
        /// Snapshot of the focused row's amounts, taken by grdvwReallocate_ShowingEditor just
        /// before a cell editor opens. grdvwReallocate_CellValueChanged writes the Payment
        /// Outstanding, Invoice Outstanding and New Allocation values back when it rejects an edit,
        /// and uses PreGridNewAllocAmt as the allocation the row had before the edit. A snapshot is
        /// only taken for rows that carry a Payment Entry, so focusing a padding row leaves the
        /// previous data row's values in these fields.
        /// </summary>
        decimal PreGridPayOutstandAmt = 0.00M;
        decimal PreGridInvAmt = 0.00M;
        decimal PreGridPreAllocAmt = 0.00M;
        decimal PreGridInvOutstandAmt = 0.00M;
        decimal PreGridNewAllocAmt = 0.00M;
        /// <summary>
        /// Recomputed by btnSave_Click on every save. It is true when the currency in txtCurrency
        /// differs from strHostCurCode in tblNlOptions, and it is passed unchanged to each PL
        /// update method called for a changed row.
        /// </summary>
        bool isForeignCurrAcc = false;
        /// <summary>
        /// Set by btnSave_Click when the currency is found in tblCurrencyMaster: true when the
        /// currency's own strConvMethod is "D", or failing that when the NL options' strConvMethod
        /// is "D". If the currency has no master row, the value from the previous save stays in
        /// place, which is false on a new form. It selects the divide or multiply formula in the
        /// save loop and is passed to the PL update methods.
        /// </summary>
        bool isConvMethod = false;

        /// <summary>
        /// Static, so one value is shared by every instance of the form. Load copies it into the
        /// title bar, which means it must be assigned before the form is loaded; an empty value
        /// gives an empty title.
        /// </summary>
        public static string formName = string.Empty;

        #region constructor

        /// <summary>
        /// Only builds the designer controls. All data loading waits for the Load event, which
        /// reads formName and selectedAccount, so those statics must be set before the form is
        /// shown.
        /// </summary>
        public PaymentReallocateForm()
        {
            InitializeComponent();
        }

        #endregion constructor

        // Form Load Event
        // This event is use for load whole content of form when it is loaded for the first time.
        private void PaymentReallocateForm_Load(object sender, EventArgs e)
        {
            // Any failure while loading, including exceptions rethrown by InitializeComponents or
            // FillDetails, ends in this one generic message. The form still opens, possibly with
            // an empty grid or with only some of the fields filled.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                // The title comes from the static formName rather than from the designer text.
                this.Text = formName;

                // The empty grid is built first so that the column keys derived from the currency
                // symbol exist before FillDetails or any grid event indexes columns by them.
                InitializeComponents();

                // A preset account in the static selectedAccount replaces whatever the box holds.
                // Assigning Text raises txtAccount_TextChanged, and for a code that exists in the
                // master table that handler already runs FillDetails once before the call below
                // runs it again.
                if (selectedAccount != null && selectedAccount.Trim() != string.Empty)
                {
                    txtAccount.Text = selectedAccount;
                }

                // Quote characters are removed from the code before it is looked up, e.g. AB'12
                // becomes AB12. Reassigning the text raises txtAccount_TextChanged once more with
                // the cleaned code.
                if (txtAccount.Text.Contains("'"))
                {
                    txtAccount.Text = txtAccount.Text.Replace("'", "");
                }

                // Called even when the box is blank. FillDetails then skips the account lookup and
                // the grid fill, but it still sets the currency and the default periods.
                FillDetails(txtAccount.Text);

                // Save and Cancel stay disabled until grdvwReallocate_CellValueChanged sees a cell
                // change, so a freshly loaded form has nothing to save or cancel.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                txtDescription.Text = "";

            }
            catch (Exception)
            {
                // Every message on this form uses GlobalVeriables.CompanyName as its caption.
                XtraMessageBox.Show("An error occurred while loading form details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Function for Initialize Components
        // This function is use for initialize whole content of form.
        private void InitializeComponents()
        {
            // Rebuilds the grid as an empty, padded table with its column rules. It is called from
            // Load, from Clear and from FillDetails when no allocation rows come back, and every
            // exception is rethrown to that caller.
            try
            {
                Cursor.Current = Cursors.WaitCursor;               // Shows Wait Cursor

                SalesInvoiceEntry domesic = new SalesInvoiceEntry();
                StockProperties st = new StockProperties();
                AddJournalEntry addJournal = new AddJournalEntry();
                NLAccountList nl = new NLAccountList();

                DataSet ds = null;
                // GlobalVeriables.ModuleType picks the sales ("SL") or purchase ("PL") options
                // row. For any other value ds stays null and the row-count test below throws, so
                // the module type must be one of these two.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    ds = SL.get_SLoption();
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // Only the PL module changes the form's skin at this point; the SL path keeps
                    // the designer's skin.
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");

                    ds = PL.get_PLoption();
                }

                // One editor shared by all five amount columns and handed out by
                // grdvwReallocate_CustomRowCellEdit. The numeric "n2" mask with the en-GB culture
                // edits and, because UseMaskAsDisplayFormat is set, also displays two decimals
                // with grouping, e.g. 1234.5 shows as 1,234.50.
                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Replaces the data source with an empty table whose amount columns are named
                // after the current currency symbol; addNewRow below looks up those exact names.
                bindAllocations();

                // intTranRowCount in the options row sets how many blank rows pad the grid. A
                // blank value keeps length as it was: 20 on a new form, or whatever an earlier
                // call set, because length is an instance field that btnShow_Click also writes.
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != string.Empty && ds.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                {
                    length = Convert.ToInt32(ds.Tables[0].Rows[0]["intTranRowCount"]);
                }

                // Capped here, e.g. a setting of 80 gives 50 padding rows. btnShow_Click reads the
                // same setting without this cap.
                if (length > 50)
                {
                    length = 50;
                }

                // Right after bindAllocations the bound table is empty, so counter is normally the
                // whole length: with length 30 the loop below adds 30 blank rows.
                int counter = length - grdvwReallocate.RowCount;

                // When the grid already holds more rows than length, a fixed 50 rows are added
                // rather than none.
                if (counter < 0)
                {
                    counter = 50;
                }

                if (counter > 0)
                {
                    for (int i = 0; i < counter; i++)
                    {
                        // Each AddNewRow appends a blank row. Blank rows mark the end of the data:
                        // btnSave_Click stops at the first row with an empty Payment Entry, and
                        // grdvwReallocate_ShowingEditor moves focus back to the first such row.
                        grdvwReallocate.AddNewRow();
                    }
                }

                // Creates new row
                // This function create a blank row at the end of the grid view & also set permission for columns
                addNewRow();

                grdvwReallocate.FocusedRowHandle = 0;                                   // set focus on first row of grid
                grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[0];          // set focus on first column of grid

                txtDescription.Text = "";   // Descripition Text

                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Function for Creates new row
        // This function bind all required data to grip & its format
        // Use : Use to initialize grid for Reallocations
        private void addNewRow()
        {
            // Column names here come from the fields set by bindAllocations, so this must run
            // after a bind; a column the grid does not have raises an exception, which is rethrown
            // to the caller.
            try
            {
                
                // Fixed widths and read-only flags for every display column. They have to be
                // applied again after each PopulateColumns, because that call recreates the view's
                // columns from the bound table and drops earlier settings.
                grdvwReallocate.Columns["Payment Entry"].Width = 70;                    // set column width  
                grdvwReallocate.Columns["Payment Entry"].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns["Folio Cheque"].Width = 80;                    // set column width  
                grdvwReallocate.Columns["Folio Cheque"].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns["Total Pay. Amt."].Width = 100;                    // set column width  
                grdvwReallocate.Columns["Total Pay. Amt."].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns[PaymentOutstanding].Width = 100;                    // set column width  
                grdvwReallocate.Columns[PaymentOutstanding].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns["Invoice Entry"].Width = 80;                    // set column width  
                grdvwReallocate.Columns["Invoice Entry"].OptionsColumn.AllowEdit = false;   // set column readonly

                

                grdvwReallocate.Columns["Invoice Date"].Width = 80;                    // set column width  
                grdvwReallocate.Columns["Invoice Date"].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns["Invoice Ref."].Width = 80;                    // set column width  
                grdvwReallocate.Columns["Invoice Ref."].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns[InvoiceAmount].Width = 100;                    // set column width  
                grdvwReallocate.Columns[InvoiceAmount].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns[PreviousAllocation].Width = 100;                    // set column width  
                grdvwReallocate.Columns[PreviousAllocation].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns[InvoiceOutstanding].Width = 100;                    // set column width  
                grdvwReallocate.Columns[InvoiceOutstanding].OptionsColumn.AllowEdit = false;   // set column readonly

                grdvwReallocate.Columns[NewAllocation].Width = 100;                    // set column width  
                // New Allocation is the one value the user types; grdvwReallocate_CellValueChanged
                // validates it and recomputes the two outstanding columns from it.
                grdvwReallocate.Columns[NewAllocation].OptionsColumn.AllowEdit = true;   // set column editable

                
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Function bindAllocations
        // This function use for bind Allocation Paymnet grid .
        private void bindAllocations()
        {
            // Builds an empty table with the grid's eleven display columns and binds it, which
            // clears any rows shown before. It runs before every reload, so a change of currency
            // renames the amount columns.
            try
            {
                DataTable dt = new DataTable();
                AddJournalEntry obj = new AddJournalEntry();

                // The default symbol comes from AddJournalEntry.getCurrancycode; it is replaced by
                // the symbol of the currency in txtCurrency whenever that box has text.
                curCode = obj.getCurrancycode();

                if (txtCurrency.Text.Trim() != string.Empty)
                {
                    string strQuery = "select strCursymbl from tblCurrencyMaster where strCurCode= @CurCode";

                    // ExecuteScalar yields null when the code has no row in tblCurrencyMaster, and
                    // calling ToString on that throws; the exception is rethrown to the caller, so
                    // an unknown currency code stops the bind.
                    curCode = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CurCode", txtCurrency.Text)).ToString();
                }


                // Every amount column key carries the symbol, e.g. with symbol X the keys run from
                // "Payment Outstanding(X)" to "New Allocation(X)". FillDetails, btnShow_Click,
                // btnSave_Click and all grid events index columns by these strings, so they must
                // match the bound table.
                PaymentOutstanding = "Payment Outstanding(" + curCode + ")";
                InvoiceAmount = "Invoice Amount(" + curCode + ")";
                PreviousAllocation = "Previous Allocation(" + curCode + ")";
                InvoiceOutstanding = "Invoice Outstanding(" + curCode + ")";
                NewAllocation = "New Allocation(" + curCode + ")";


                // The amount columns are typed decimal; entry numbers, dates and references are
                // text.
                dt.Columns.Add("Payment Entry", typeof(string));
                dt.Columns.Add("Folio Cheque", typeof(string));
                dt.Columns.Add("Total Pay. Amt.", typeof(decimal));
                dt.Columns.Add(PaymentOutstanding, typeof(decimal));
                dt.Columns.Add("Invoice Entry", typeof(string));

                dt.Columns.Add("Invoice Date", typeof(string));
                dt.Columns.Add("Invoice Ref.", typeof(string));
                dt.Columns.Add(InvoiceAmount, typeof(decimal));
                dt.Columns.Add(PreviousAllocation, typeof(decimal));
                dt.Columns.Add(InvoiceOutstanding, typeof(decimal));

                dt.Columns.Add(NewAllocation, typeof(decimal));
               
                dt.AcceptChanges();

                // BeginUpdate and EndUpdate hold off redrawing while the source changes.
                // PopulateColumns then recreates the view's columns from the new table, which is
                // why addNewRow and FillDetails reapply widths and edit flags after each bind.
                this.grdReallocate.BeginUpdate();
                this.grdReallocate.DataSource = dt.DefaultView;
                this.grdReallocate.MainView.PopulateColumns();
                this.grdReallocate.EndUpdate();

            }
            catch (Exception)
            {
                throw;
            }
        }


        // Function FillDetails
        // This function is use for fill details.
        public void FillDetails(string AccountCode)
        {
            // Loads everything for one account: description, currency, default periods and the
            // allocation grid. It is public and is also reached from Load, the account search, the
            // account box events and the period boxes; each call rebinds the grid, so unsaved
            // edits in it are lost.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                DataSet dsOption = null;

                NLAccountList NL = new NLAccountList();
                SLCustListProperties cust = new SLCustListProperties();
                PLProperties Cust = new PLProperties();

                // A blank or null code blanks the box. Assigning Text can raise
                // txtAccount_TextChanged, which for a blank value only pulls focus back into the
                // box.
                if (AccountCode != null && AccountCode.Trim() != string.Empty)
                {
                    txtAccount.Text = AccountCode;
                }
                else
                {
                    txtAccount.Text = "";
                }


                // An unknown code only produces a message and refocuses the box; the rest of the
                // method still runs and loads currency, periods and grid for that code.
                if (txtAccount.Text.Trim() != string.Empty)
                {
                    // SL reads customers from tblCustomerMaster and PL reads suppliers from
                    // tblplCustomerMaster, both keyed by strCustCode; strCustName becomes the
                    // description.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strQuery = "Select * from tblCustomerMaster where strCustCode=@CustCode";

                        dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        else
                        {
                            XtraMessageBox.Show("Customer account is invalid.", GlobalVeriables.CompanyName);

                            txtAccount.Focus();
                            txtAccount.SelectAll();
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strQuery = "Select * from tblplCustomerMaster where strCustCode=@CustCode";

                        dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        else
                        {
                            XtraMessageBox.Show("Supplier account is invalid.", GlobalVeriables.CompanyName);

                            txtAccount.Focus();
                            txtAccount.SelectAll();
                        }
                    }
                }

                DataSet outDS = new DataSet();
                DataSet _ds = new DataSet();

                // Check_Customer and Check_Supplier receive the raw AccountCode argument rather
                // than the box text; strCurCode from the first row of their first table is read as
                // the account's currency.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    _ds = cust.Check_Customer(AccountCode);

                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    _ds = Cust.Check_Supplier(AccountCode);
                }

                // A non-blank account currency fills txtCurrency and shows it. When none comes
                // back, the box keeps whatever text it already held, and the host-currency step
                // below only replaces it if it is blank.
                if (_ds != null && _ds.Tables[0].Rows.Count > 0 && _ds.Tables[0].Rows[0]["strCurCode"].ToString().Trim() != string.Empty)
                {
                    lblCurrency.Visible = true;
                    txtCurrency.Visible = true;
                    txtCurrency.Text = _ds.Tables[0].Rows[0]["strCurCode"].ToString();
                }

                // The host currency from the NL options is the fallback, used only while
                // txtCurrency is still blank. With no options row at all, the currency label and
                // box are hidden even if an account currency was just written into them.
                outDS = NlProp.getNLOptionData();

                if (outDS.Tables[0].Rows.Count > 0)
                {
                    if (txtCurrency.Text.Trim() == "")
                    {
                        // A blank host currency hides both controls and leaves txtCurrency empty;
                        // btnShow_Click and btnSave_Click then stop with "Currency can not be
                        // blank."
                        if (outDS.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != string.Empty && outDS.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != null)                        {
                            lblCurrency.Visible = true;
                            txtCurrency.Visible = true;
                            txtCurrency.Text = outDS.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                        else
                        {
                            lblCurrency.Visible = false;
                            txtCurrency.Visible = false;
                        }
                    }
                }
                else
                {
                    lblCurrency.Visible = false;
                    txtCurrency.Visible = false;
                }

                AddJournalEntry NLJrn = new AddJournalEntry();

                DataSet outPeriodDS = null;

                // Default periods are filled only when both period boxes are empty, so periods the
                // user typed survive a reload started from the account or period events.
                if (txtPeriodFrom.Text.Trim() == "" && txtPeriodTo.Text.Trim() == "")
                {
                    // The range query depends on whether an account is known: the overall range
                    // when the box is blank, the account's own range otherwise.
                    if (txtAccount.Text.Trim() == "")
                    {
                        outPeriodDS = NLJrn.getMINMAXPeriods();
                    }
                    else
                    {
                        outPeriodDS = NLJrn.getMINMAXPeriodsForAccount(txtAccount.Text);
                    }

                    // Both boxes are first set to the module's current period from sngCrntPeriod
                    // and sngNLYearNo, with periods under 10 given a leading zero: period 3 with
                    // year 2016 gives "03/2016", period 11 gives "11/2016". A null dsOption from
                    // another module type makes the next test throw.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsOption = SL.get_SLoption();
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        dsOption = PL.get_PLoption();
                    }

                    if (dsOption.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                        {
                            txtPeriodFrom.Text = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            txtPeriodTo.Text = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                        else
                        {
                            txtPeriodFrom.Text = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            txtPeriodTo.Text = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                    }

                    // The range loop only writes while both boxes are still empty, which after the
                    // step above happens only when the option table had no row. The first row with
                    // all four parts present is used, padded the same way, e.g. From 1 and To 12
                    // of one year give "01/…" and "12/…".
                    if (outPeriodDS != null && outPeriodDS.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < outPeriodDS.Tables[0].Rows.Count; i++)
                        {
                            string fromPeriodNo = string.Empty;
                            string toPeriodNo = string.Empty;
                            string fromYear = string.Empty;
                            string toYear = string.Empty;

                            fromPeriodNo = outPeriodDS.Tables[0].Rows[i]["FromPeriodNo"].ToString().Trim();
                            toPeriodNo = outPeriodDS.Tables[0].Rows[i]["ToPeriodNo"].ToString().Trim();
                            fromYear = outPeriodDS.Tables[0].Rows[i]["FromYear"].ToString().Trim();
                            toYear = outPeriodDS.Tables[0].Rows[i]["ToYear"].ToString().Trim();

                            if (fromPeriodNo.Trim() != "" && toPeriodNo.Trim() != "" && fromYear.Trim() != "" && toYear.Trim() != ""
                                && txtPeriodFrom.Text.Trim() == "" && txtPeriodTo.Text.Trim() == "")
                            {
                                if (Convert.ToInt32(fromPeriodNo) > 9)
                                {
                                    txtPeriodFrom.Text = fromPeriodNo + "/" + fromYear;
                                }
                                else
                                {
                                    txtPeriodFrom.Text = "0" + fromPeriodNo + "/" + fromYear;
                                }

                                if (Convert.ToInt32(toPeriodNo) > 9)
                                {
                                    txtPeriodTo.Text = toPeriodNo + "/" + toYear;
                                }
                                else
                                {
                                    txtPeriodTo.Text = "0" + toPeriodNo + "/" + toYear;
                                }
                                break;
                            }
                        }
                    }
                }

                // Clears the grid and renames the amount columns for the currency now in
                // txtCurrency before the detail rows are loaded.
                bindAllocations();

                DataSet ri = null;

                DataTable dt = null;

                // With no account the grid stays as the empty table bound just above, without
                // padding rows.
                if (txtAccount.Text.Trim() != string.Empty)
                {
                    // Both modules fetch through PL.get_PaymentReallocationDeatils, passing
                    // account, currency and both period strings exactly as they appear in the
                    // boxes.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsOption = SL.get_SLoption();

                        ri = PL.get_PaymentReallocationDeatils(txtAccount.Text, txtCurrency.Text, txtPeriodFrom.Text,  txtPeriodTo.Text);
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        dsOption = PL.get_PLoption();

                        ri = PL.get_PaymentReallocationDeatils(txtAccount.Text, txtCurrency.Text, txtPeriodFrom.Text, txtPeriodTo.Text);
                    }

                    if (ri != null && ri.Tables[0].Rows.Count > 0)
                    {
                        // The copy is reshaped in place: display columns are added, filled from
                        // the source columns, and the source columns are then removed so the grid
                        // shows only the display set plus a few hidden ones.
                        dt = ri.Tables[0].Copy();

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Columns added without a type hold strings, so Payment Entry, Folio
                            // Cheque, Total Pay. Amt. and the invoice entry, date and reference
                            // columns are text here, while the five currency-keyed columns are
                            // decimal. Later code parses Total Pay. Amt. back with
                            // Convert.ToDecimal.
                            dt.Columns.Add("Payment Entry");
                            dt.Columns.Add("Folio Cheque");
                            dt.Columns.Add("Total Pay. Amt.");

                            dt.Columns.Add(PaymentOutstanding, typeof(decimal));

                            dt.Columns.Add("Invoice Entry");
                            dt.Columns.Add("Invoice Date");
                            dt.Columns.Add("Invoice Ref.");
                            dt.Columns.Add(InvoiceAmount, typeof(decimal));
                            dt.Columns.Add(PreviousAllocation, typeof(decimal));
                            dt.Columns.Add(InvoiceOutstanding, typeof(decimal));
                            dt.Columns.Add(NewAllocation, typeof(decimal));

                            

                            dt.AcceptChanges();

                            // Each detail row pairs one payment with one invoice. A payment spread
                            // over several invoices appears on several rows with the same Payment
                            // Entry, and grdvwReallocate_CellValueChanged sums over those rows.
                            foreach (DataRow row in dt.Rows)
                            {
                                // Entry numbers are converted to Int64 and back to text. Amounts
                                // are rounded to two places away from zero and then made positive,
                                // e.g. -125.455 rounds to -125.46 and is shown as 125.46.
                                row["Payment Entry"] = Convert.ToInt64(row["PaymentEntry"]).ToString().Trim();
                                row["Folio Cheque"] = row["Folio"];
                                row["Total Pay. Amt."] = Math.Abs(Math.Round(Convert.ToDecimal(row["TotalPayAmt"]), 2, MidpointRounding.AwayFromZero));
                                row[PaymentOutstanding] = Math.Abs(Math.Round(Convert.ToDecimal(row["PaymentAmt"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();

                                row["Invoice Entry"] = Convert.ToInt64(row["InvoiceEntry"]).ToString().Trim();
                                // The date text uses ToShortDateString, so its format follows the
                                // current culture, not the en-GB culture of the amount editor.
                                row["Invoice Date"] = Convert.ToDateTime(row["InvoiceDate"]).ToShortDateString();
                                row["Invoice Ref."] = row["InvoiceRef"];

                                // Blank source amounts, including database nulls whose ToString is
                                // empty, become "0.00" so the Convert.ToDecimal calls below
                                // receive a number instead of throwing.
                                if (row["InvoiceAmt"].ToString() == null || row["InvoiceAmt"].ToString().Trim() == "")
                                {
                                    row["InvoiceAmt"] = "0.00";
                                }

                                if (row["PrevAllocation"].ToString() == null || row["PrevAllocation"].ToString().Trim() == "")
                                {
                                    row["PrevAllocation"] = "0.00";
                                }

                                if (row["InvoiceDue"].ToString() == null || row["InvoiceDue"].ToString().Trim() == "")
                                {
                                    row["InvoiceDue"] = "0.00";
                                }

                                if (row["PrevAllocation"].ToString() == null || row["PrevAllocation"].ToString().Trim() == "")
                                {
                                    row["PrevAllocation"] = "0.00";
                                }

                                row[InvoiceAmount] = Math.Abs(Math.Round(Convert.ToDecimal(row["InvoiceAmt"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                row[PreviousAllocation] = Math.Abs(Math.Round(Convert.ToDecimal(row["PrevAllocation"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                row[InvoiceOutstanding] = Math.Abs(Math.Round(Convert.ToDecimal(row["InvoiceDue"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                // New Allocation starts equal to Previous Allocation. A row the
                                // user does not touch therefore keeps equal values, and
                                // btnSave_Click skips it.
                                row[NewAllocation] = Math.Abs(Math.Round(Convert.ToDecimal(row["PrevAllocation"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                            }

                            dt.AcceptChanges();

                            // To Hide Columns from Gridview
                            dt.Columns.Remove("PaymentEntry");
                            dt.Columns.Remove("Folio");
                            dt.Columns.Remove("PaymentAmt");
                            dt.Columns.Remove("TotalPayAmt");

                            dt.Columns.Remove("InvoiceEntry");
                            dt.Columns.Remove("InvoiceRef");
                            dt.Columns.Remove("InvoiceAmt");
                            dt.Columns.Remove("PrevAllocation");
                            dt.Columns.Remove("InvoiceDue");
                            dt.AcceptChanges();

                            this.grdReallocate.BeginUpdate();
                            this.grdReallocate.DataSource = dt.DefaultView;
                            this.grdReallocate.MainView.PopulateColumns();
                            this.grdReallocate.EndUpdate();

                            // Code, PaymentDate and InvoiceDate are source columns still in the
                            // table. They are hidden here, but grdvwReallocate_ShowingEditor still
                            // reads PaymentDate for the status line.
                            grdvwReallocate.Columns["Code"].Visible = false;
                            grdvwReallocate.Columns["PaymentDate"].Visible = false;
                            grdvwReallocate.Columns["InvoiceDate"].Visible = false;

                            // Right-aligns the cell text of the entry and amount columns; header
                            // alignment is left unchanged in this method.
                            grdvwReallocate.Columns["Payment Entry"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns["Total Pay. Amt."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            

                            grdvwReallocate.Columns[PaymentOutstanding].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            
                            grdvwReallocate.Columns["Invoice Entry"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;


                            grdvwReallocate.Columns[InvoiceAmount].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            
                            grdvwReallocate.Columns[PreviousAllocation].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns[InvoiceOutstanding].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns[NewAllocation].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;


                            // Padding here differs from InitializeComponents: a grid of fewer than
                            // 100 rows gets RowCount + 5 blank rows, e.g. 12 detail rows get 17
                            // more, while 100 or more rows get none.
                            int count = grdvwReallocate.RowCount;

                            if (count < 100)
                            {
                                for (int i = 0; i < count + 5; i++)
                                {
                                    grdvwReallocate.AddNewRow();
                                }
                            }

                            // Reapplies widths and read-only flags, since PopulateColumns just
                            // rebuilt every column.
                            addNewRow();

                            grdvwReallocate.FocusedRowHandle = 0;                                   // set focus on first row of grid
                            grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[0];

                            txtDescription.Text = "";   // Descripition Text

                            // BestFit replaces the widths addNewRow just set. Every column whose
                            // ColumnHandle is not 13 is made read-only and unfocusable; New
                            // Allocation is made editable again afterwards, but its AllowFocus
                            // keeps whatever this loop left it with.
                            foreach (GridColumn gc in grdvwReallocate.Columns)
                            {
                                grdvwReallocate.Columns[gc.ColumnHandle].BestFit();

                                if (gc.ColumnHandle != 13)
                                {
                                    grdvwReallocate.Columns[gc.ColumnHandle].OptionsColumn.AllowEdit = false;
                                    grdvwReallocate.Columns[gc.ColumnHandle].OptionsColumn.AllowFocus = false;
                                }
                            }

                            grdvwReallocate.Columns[NewAllocation].OptionsColumn.AllowEdit = true;
                        }
                    }
                    else
                    {
                        // When no rows match, the grid is reset to the empty padded layout without
                        // a message; btnShow_Click shows a message in the same case instead.
                        InitializeComponents();
                    }
                }

                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Button click event for Find Account Code
        // This event is use to serach & validate account code when user click on button.
        private void btnFindAccount_Click(object sender, EventArgs e)
        {
            // Opens the search dialog of the current module and puts the chosen account into
            // txtAccount. Any exception from the dialog or the lookups ends in one message, and
            // the cursor is reset in the finally block.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                if (GlobalVeriables.ModuleType == "SL")
                {
                    // SL path: the dialog is flagged for customer codes with its Add button shown,
                    // and both flags are reset once ShowDialog returns.
                    FindDomecticInvoice FindDomesticInvoice = new FindDomecticInvoice();

                    FindDomesticInvoice.isCustomerCode = true;
                    FindDomesticInvoice.showAddBtn = true;
                    FindDomesticInvoice.ShowDialog();

                    FindDomesticInvoice.isCustomerCode = false;
                    FindDomesticInvoice.showAddBtn = false;

                    SalesInvoiceEntry obj = new SalesInvoiceEntry();        // Obj. Creation 

                    // The code taken is strCustCode from the first row returned by
                    // SalesInvoiceEntry.BindCustomerListForInv; an empty result leaves the box
                    // unchanged. Assigning txtAccount.Text raises txtAccount_TextChanged, which
                    // loads the account through FillDetails.
                    DataSet custLoc = obj.BindCustomerListForInv();

                    if (custLoc.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = custLoc.Tables[0].Rows[0]["strCustCode"].ToString().Trim();      // Customer Code

                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;

                        txtDescription.Text = "";

                        txtPeriodFrom.Focus();
                    }

                    // GlobalVeriables.searchItem is shared with txtAccount_Leave and the search
                    // dialogs, so it is emptied after each search.
                    GlobalVeriables.searchItem = "";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // PL path: after SearchPOP closes, the supplier code is read from
                    // GlobalVeriables.searchItem and checked against tblplCustomerMaster. A null
                    // value is sent as DBNull, which matches no row in an equality test, so
                    // nothing is filled.
                    SearchPOP searchAcc = new SearchPOP();
                    searchAcc.showAddBtn = true;
                    searchAcc.ShowDialog();

                    string strQuery = "Select * from tblplCustomerMaster where strCustCode=@CustCode";

                    DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? DBNull.Value));

                    if (dsOption.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = dsOption.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();

                        // FillDetails is called here directly, in addition to any run raised by
                        // the Text assignment through txtAccount_TextChanged.
                        FillDetails(txtAccount.Text);

                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;

                        txtDescription.Text = "";

                        // Focus moves to the From period, whose Leave handler reloads the grid
                        // once the account and both periods are set.
                        txtPeriodFrom.Focus();
                    }

                    GlobalVeriables.searchItem = "";

                    searchAcc.showAddBtn = true;
                }

            }

            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // KeyDown Event for Acount Code
        // This event is use to handle F7 key press to search account code.
        private void txtAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                // F7 in the account box opens the same search as the button; other keys pass
                // through untouched.
                if (e.KeyCode == Keys.F7)
                {
                    btnFindAccount_Click(sender, e);
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Leave Event for Acount Code
        // This event is use to validate account coed and show its description
        private void txtAccount_Leave(object sender, EventArgs e)
        {
            // Validates the code when focus leaves the box. An unknown code shows a message and
            // opens the search dialog; a blank box pulls focus back into itself.
            try
            {
                if (txtAccount.Text.Trim() != string.Empty && txtAccount.Text != null)
                {
                    // Reassigning the cleaned text raises txtAccount_TextChanged, which may
                    // already load the account before the lookup below runs.
                    if (txtAccount.Text.Contains("'"))
                    {
                        txtAccount.Text = txtAccount.Text.Replace("'", "");
                    }

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strQuery = "Select * from tblCustomerMaster where strCustCode=@CustCode";

                        DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        else
                        {
                            XtraMessageBox.Show("Customer account is invalid.", GlobalVeriables.CompanyName);
                            txtAccDesc.Text = "";
                            // The typed code is placed in GlobalVeriables.searchItem while the
                            // search runs and emptied once it returns, so no later search sees it.
                            GlobalVeriables.searchItem = txtAccount.Text;
                            btnFindAccount_Click(sender, e);
                            txtAccount.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strQuery = "Select * from tblplCustomerMaster where strCustCode=@CustCode";

                        DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        else
                        {
                            XtraMessageBox.Show("Supplier account is invalid.", GlobalVeriables.CompanyName);

                            txtAccDesc.Text = "";
                            GlobalVeriables.searchItem = txtAccount.Text;

                            btnFindAccount_Click(sender, e);
                            txtAccount.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
                else
                {
                    // A blank or whitespace-only box is reset to empty text and focus is pulled
                    // back into it.
                    txtAccount.Text = string.Empty;

                    txtAccount.Focus();
                    txtAccount.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        // TextChanged Event for Acount Code
        // This event is use to validate account coed and show its description
        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of the account text, whether typed or set in code. Each change
            // queries the master table; only a text that matches an existing code fills the
            // description, reloads through FillDetails and disables Save and Cancel, while unknown
            // partial codes are left for txtAccount_Leave to report.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                if (txtAccount.Text.Trim() != string.Empty && txtAccount.Text != null)
                {
                    if (txtAccount.Text.Contains("'"))
                    {
                        // Replacing the text raises this handler again from within itself. The
                        // nested call handles the cleaned code, and this outer call then looks up
                        // the same code again.
                        txtAccount.Text = txtAccount.Text.Replace("'", "");
                    }

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strQuery = "Select * from tblCustomerMaster where strCustCode=@CustCode";

                        DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();

                            FillDetails(txtAccount.Text);

                            btnSave.Enabled = false;
                            btnCancel.Enabled = false;

                            txtDescription.Text = "";
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strQuery = "Select * from tblplCustomerMaster where strCustCode=@CustCode";

                        DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                            FillDetails(txtAccount.Text);

                            btnSave.Enabled = false;
                            btnCancel.Enabled = false;

                            txtDescription.Text = "";
                        }
                    }
                }
                else
                {
                    // Blank text is reset and focus returned to the box; this also happens when
                    // Clear empties the account.
                    txtAccount.Text = string.Empty;

                    txtAccount.Focus();
                    txtAccount.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Leave Event for Period From
        // This event is use to validate period.
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            // Normalises the From period to "PP/YYYY" when focus leaves the box, or fills a
            // default when it is empty, and reloads the grid once the account and the To period
            // are set. Parse failures land in the catch, which reports an invalid period and
            // refocuses the box.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                // An empty box takes its default from the first row of getMINMAXPeriods, whatever
                // the account, or from the module's current period when that query has no rows.
                // Filling a default does not reload the grid.
                if (txtPeriodFrom.Text.Trim() == "")
                {
                    DataSet dsOption = null;

                    NLAccountList NL = new NLAccountList();

                    AddJournalEntry NLJrn = new AddJournalEntry();

                    DataSet outPeriodDS = NLJrn.getMINMAXPeriods();

                    if (outPeriodDS.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < outPeriodDS.Tables[0].Rows.Count; i++)
                        {
                            string fromPeriodNo = string.Empty;
                            string fromYear = string.Empty;

                            fromPeriodNo = outPeriodDS.Tables[0].Rows[i]["FromPeriodNo"].ToString().Trim();
                            fromYear = outPeriodDS.Tables[0].Rows[i]["FromYear"].ToString().Trim();

                            // The box is empty on entry, so the first row is used and the loop
                            // stops; periods under 10 get a leading zero, e.g. 7 becomes "07/…".
                            if (txtPeriodFrom.Text.Trim() == "")
                            {
                                if (Convert.ToInt32(fromPeriodNo) > 9)
                                {
                                    txtPeriodFrom.Text = fromPeriodNo + "/" + fromYear;
                                }
                                else
                                {
                                    txtPeriodFrom.Text = "0" + fromPeriodNo + "/" + fromYear;
                                }
                                break;
                            }

                        }
                    }
                    else
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            dsOption = SL.get_SLoption();
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            dsOption = PL.get_PLoption();
                        }

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                            {
                                txtPeriodFrom.Text = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            }
                            else
                            {
                                txtPeriodFrom.Text = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            }
                            
                        }
                    }
                }
                else
                {
                    int fromPeriod = 0;
                    int fromYear = 0;

                    // Text whose length is not 7 is split on "/" and rebuilt with the period
                    // padded to two digits and a one-digit year padded to two, e.g. "3/5" becomes
                    // "03/05" and "3/16" becomes "03/16". Text without "/" makes res[1] throw into
                    // the catch. A 7-character text such as "03/2016" is taken as already normal.
                    if(txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                    {
                        string[] res = txtPeriodFrom.Text.Split('/');

                        if (res[0].ToString().Trim() != "")
                        {
                            fromPeriod = Convert.ToInt32(res[0]);
                        }
                        if (res[1].ToString().Trim() != "")
                        {
                            fromYear = Convert.ToInt32(res[1]);
                        }

                        txtPeriodFrom.Text = fromPeriod.ToString().PadLeft(2, '0') + "/" + (fromYear.ToString().Length == 1 ? fromYear.ToString().PadLeft(2, '0') : fromYear.ToString());
                    }

                    // A two-digit year is widened to four around the current year: crntYear holds
                    // its last two digits, and a year above crntYear + 12 gets "19" in front while
                    // any other gets "20". With crntYear 24, "03/40" becomes "03/1940" and "03/05"
                    // becomes "03/2005".
                    if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1).Length == 2)
                    {
                        int crntYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                        if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1).Length == 2 && Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1)) > crntYear + 12)
                        {
                            txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/') + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1);
                        }
                        else
                        {
                            txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/') + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1);
                        }
                    }
                    else if (txtPeriodFrom.Text.Length != 7)
                    {
                        // Reached when the year part is not two digits and the text is not 7
                        // characters long, e.g. "03/123" or "123/2016"; the return skips the
                        // reload.
                        XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        txtPeriodFrom.SelectAll();
                        return;
                    }

                    // The reload waits for the account and the other period. FillDetails keeps
                    // both typed periods because it only fills defaults when both boxes are empty.
                    if (txtAccount.Text.Trim() != "" && txtPeriodTo.Text.Trim() != "")
                    {
                        FillDetails(txtAccount.Text);
                    }
                }

                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Entered period is invalid", GlobalVeriables.CompanyName);
                txtPeriodFrom.Focus();
                txtPeriodFrom.SelectAll();
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Leave Event for Period To
        // This event is use to validate period.
        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            // Same steps as txtPeriodFrom_Leave, applied to the To period: the default comes from
            // ToPeriodNo and ToYear, and the reload needs the account and the From period.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                if (txtPeriodTo.Text.Trim() == "")
                {
                    DataSet dsOption = null;

                    NLAccountList NL = new NLAccountList();

                    AddJournalEntry NLJrn = new AddJournalEntry();

                    // As for the From box, only the first row of getMINMAXPeriods is used,
                    // whatever the account.
                    DataSet outPeriodDS = NLJrn.getMINMAXPeriods();

                    if (outPeriodDS.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < outPeriodDS.Tables[0].Rows.Count; i++)
                        {
                            string toPeriodNo = string.Empty;
                            string toYear = string.Empty;

                            toPeriodNo = outPeriodDS.Tables[0].Rows[i]["ToPeriodNo"].ToString().Trim();
                            toYear = outPeriodDS.Tables[0].Rows[i]["ToYear"].ToString().Trim();

                            if (txtPeriodTo.Text.Trim() == "")
                            {
                                if (Convert.ToInt32(toPeriodNo) > 9)
                                {
                                    txtPeriodTo.Text = toPeriodNo + "/" + toYear;
                                }
                                else
                                {
                                    txtPeriodTo.Text = "0" + toPeriodNo + "/" + toYear;
                                }
                                break;
                            }

                        }
                    }
                    else
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            dsOption = SL.get_SLoption();
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            dsOption = PL.get_PLoption();
                        }

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                            {
                                txtPeriodTo.Text = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            }
                            else
                            {
                                txtPeriodTo.Text = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            }
                        }
                    }
                }
                else
                {
                    int toPeriod = 0;
                    int toYear = 0;

                    // Same rebuild as for the From box, e.g. "12/7" becomes "12/07" and then,
                    // through the year widening below, "12/2007".
                    if (txtPeriodTo.Text.Trim() != "" && txtPeriodTo.Text.Length != 7)
                    {
                        string[] res = txtPeriodTo.Text.Split('/');

                        if (res[0].ToString().Trim() != "")
                        {
                            toPeriod = Convert.ToInt32(res[0]);
                        }
                        if (res[1].ToString().Trim() != "")
                        {
                            toYear = Convert.ToInt32(res[1]);
                        }

                        txtPeriodTo.Text = toPeriod.ToString().PadLeft(2, '0') + "/" + (toYear.ToString().Length == 1 ? toYear.ToString().PadLeft(2, '0') : toYear.ToString());
                    }

                    // Same two-digit year pivot as for the From period, using crntYear + 12 as the
                    // limit.
                    if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1).Length == 2)
                    {
                        int crntYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                        if (txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1).Length == 2 && Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1)) > crntYear + 12)
                        {
                            txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/') + 1) + "19" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1);
                        }
                        else
                        {
                            txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/') + 1) + "20" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1);
                        }
                    }
                    else if (txtPeriodTo.Text.Length != 7)
                    {
                        // Same rejection as for the From box; focus stays in the To box and no
                        // reload happens.
                        XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }

                    // FillDetails keeps both typed periods here too, because its defaults only
                    // apply when both boxes are empty.
                    if (txtAccount.Text.Trim() != ""  && txtPeriodFrom.Text.Trim() != "")
                    {
                        FillDetails(txtAccount.Text);
                    }
                }

                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Entered period is invalid", GlobalVeriables.CompanyName);
                txtPeriodTo.Focus();
                txtPeriodTo.SelectAll();
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Button Click Evnet for Show
        // This event is used to Show details on grid.
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reloads the grid from the current criteria after checking the account and both
            // periods against the NL options. The designer creates this button hidden, and
            // btnSave_Click moves focus to it when there is nothing to save.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor
                
                // A loaded payment in the first row means a reload would drop any edits, so the
                // user is asked first; the default button is No, which leaves the grid untouched.
                if (grdvwReallocate.RowCount > 0)
                {

                    // The view's DataSource is the DataView bound by bindAllocations, FillDetails
                    // or this method. AcceptChanges commits pending edits on the bound table
                    // before the copy is taken.
                    DataView dv = (DataView)grdvwReallocate.DataSource;
                    DataTable dt = null;

                    dv.Table.AcceptChanges();

                    if (dv != null)
                    {
                        dt = dv.Table.Copy();
                    }

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow dr = null;
                        dr = dt.Rows[0];
                        if (dr != null && dr["Payment Entry"].ToString().Trim() != "" )
                        {
                                if (XtraMessageBox.Show("Do you want discard the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                        }
                    }
                }
                
                // The account is checked in the master table of the current module; an unknown
                // code stops the reload.
                if (txtAccount.Text.Trim() != string.Empty)
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        string strQuery = "Select * from tblCustomerMaster where strCustCode=@CustCode";

                        DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        else
                        {
                            XtraMessageBox.Show("Customer account is invalid.", GlobalVeriables.CompanyName);

                            txtAccount.Focus();
                            txtAccount.SelectAll();
                            return;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        string strQuery = "Select * from tblplCustomerMaster where strCustCode=@CustCode";

                        DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtAccount.Text));

                        if (dsOption.Tables[0].Rows.Count > 0)
                        {
                            txtAccDesc.Text = dsOption.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        else
                        {
                            XtraMessageBox.Show("Supplier account is invalid.", GlobalVeriables.CompanyName);

                            txtAccount.Focus();
                            txtAccount.SelectAll();
                            return;
                        }
                    }
                }

                // The period number is checked against intNoOfPeriods from the NL options, e.g.
                // with 12 periods "13/2016" is rejected. A year of 0 or above 2999 is replaced
                // only in this local variable, so the box text stays as typed; a nonzero year
                // shorter than four digits is rejected.
                if (txtPeriodFrom.Text.Trim() != "")
                {
                    string[] val = txtPeriodFrom.Text.Split('/');
                    // Text without "/" throws on val[1], and the catch shows the loading message.
                    int FrmPeriodNo = Convert.ToInt32(val[0]);
                    int FrmYear = Convert.ToInt32(val[1]);
                    // These starting values only matter when getNLOptionData returns no row, and
                    // then neither check below runs.
                    int toFiscalPeriod = 1;
                    int ToCalYear = 2016;

                    DataSet outDS = NlProp.getNLOptionData();

                    if (outDS != null && outDS.Tables[0].Rows.Count > 0)
                    {
                        toFiscalPeriod = Convert.ToInt32(outDS.Tables[0].Rows[0]["intNoOfPeriods"]);
                        ToCalYear = Convert.ToInt32(outDS.Tables[0].Rows[0]["intCrntYear"]);
                        int crntPeriodNo = Convert.ToInt32(outDS.Tables[0].Rows[0]["intCrntPeriod"]);

                        if (FrmPeriodNo > toFiscalPeriod)
                        {
                            XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                            txtPeriodFrom.Focus();
                            txtPeriodFrom.SelectAll();
                            return;
                        }

                        if (FrmYear == 0 || FrmYear > 2999)
                        {
                            FrmYear = ToCalYear;
                        }
                        else if (FrmYear != 0 && FrmYear.ToString().Trim().Length < 4)
                        {
                            XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                            txtPeriodFrom.Focus();
                            txtPeriodFrom.SelectAll();
                            return;
                        }

                        
                    }
                }

                // The same period-number and year checks, applied to the To period.
                if (txtPeriodTo.Text.Trim() != "")
                {
                    string[] val = txtPeriodTo.Text.Split('/');
                    int ToPeriodNo = Convert.ToInt32(val[0]);
                    int ToYear = Convert.ToInt32(val[1]);
                    int toFiscalPeriod = 1;
                    int ToCalYear = 2016;

                    DataSet outDS = NlProp.getNLOptionData();

                    if (outDS != null && outDS.Tables[0].Rows.Count > 0)
                    {
                        toFiscalPeriod = Convert.ToInt32(outDS.Tables[0].Rows[0]["intNoOfPeriods"]);
                        ToCalYear = Convert.ToInt32(outDS.Tables[0].Rows[0]["intCrntYear"]);
                        int crntPeriodNo = Convert.ToInt32(outDS.Tables[0].Rows[0]["intCrntPeriod"]);

                        if (ToPeriodNo > toFiscalPeriod)
                        {
                            XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                            txtPeriodTo.Focus();
                            txtPeriodTo.SelectAll();
                            return;
                        }

                        if (ToYear == 0 || ToYear > 2999)
                        {
                            ToYear = ToCalYear;
                        }
                        else if (ToYear != 0 && ToYear.ToString().Trim().Length < 4)
                        {
                            XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                            txtPeriodTo.Focus();
                            txtPeriodTo.SelectAll();
                            return;
                        }
                    }
                }

                // Periods are compared only when the years are equal: "05/2016" to "03/2016" is
                // rejected as a reversed range, and any From year later than the To year is
                // rejected whatever the periods.
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodTo.Text.Trim() != "" )
                {
                    string[] val = txtPeriodFrom.Text.Split('/');
                    int FrmPeriodNo = Convert.ToInt32(val[0]);
                    int FrmYear = Convert.ToInt32(val[1]);

                    string[] val2 = txtPeriodTo.Text.Split('/');
                    int ToPeriodNo = Convert.ToInt32(val2[0]);
                    int ToYear = Convert.ToInt32(val2[1]);

                    if (FrmYear == ToYear && FrmPeriodNo > ToPeriodNo)
                    {
                        XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }
                    if (FrmYear > ToYear)
                    {
                        XtraMessageBox.Show("From Year range is greater than to year range.", GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }
                }

                // All four fields must be filled; otherwise the else branch reports the first
                // blank one, in the order account, currency, From, To.
                if (txtAccount.Text.Trim() != "" && txtCurrency.Text.Trim() != "" && txtPeriodFrom.Text.Trim() != "" && txtPeriodTo.Text.Trim() != "" )
                {
                    DataSet rs = null;

                    DataTable dt = null;

                    DataSet dsOption = null;

                    // As in FillDetails, both modules read through
                    // PL.get_PaymentReallocationDeatils; dsOption is kept for intTranRowCount
                    // below.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsOption = SL.get_SLoption();

                        rs = PL.get_PaymentReallocationDeatils(txtAccount.Text, txtCurrency.Text, txtPeriodFrom.Text, txtPeriodTo.Text);
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        dsOption = PL.get_PLoption();

                        rs = PL.get_PaymentReallocationDeatils(txtAccount.Text, txtCurrency.Text, txtPeriodFrom.Text, txtPeriodTo.Text);
                    }

                    if (rs != null && rs.Tables[0].Rows.Count > 0)
                    {
                        // Same reshaping as in FillDetails, except that InvoiceDue gets no
                        // blank-to-zero default here: a blank InvoiceDue makes Convert.ToDecimal
                        // throw, and the catch shows the loading message.
                        dt = rs.Tables[0].Copy();

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            dt.Columns.Add("Payment Entry");
                            dt.Columns.Add("Folio Cheque");
                            dt.Columns.Add("Total Pay. Amt.");

                            dt.Columns.Add(PaymentOutstanding, typeof(decimal));

                            dt.Columns.Add("Invoice Entry");
                            dt.Columns.Add("Invoice Date");
                            dt.Columns.Add("Invoice Ref.");
                            dt.Columns.Add(InvoiceAmount, typeof(decimal));
                            dt.Columns.Add(PreviousAllocation, typeof(decimal));
                            dt.Columns.Add(InvoiceOutstanding, typeof(decimal));
                            dt.Columns.Add(NewAllocation, typeof(decimal));


                            dt.AcceptChanges();

                            foreach (DataRow row in dt.Rows)
                            {
                                row["Payment Entry"] = Convert.ToInt64(row["PaymentEntry"]).ToString().Trim();
                                row["Folio Cheque"] = row["Folio"];
                                row["Total Pay. Amt."] = Math.Abs(Math.Round(Convert.ToDecimal(row["TotalPayAmt"]), 2, MidpointRounding.AwayFromZero));
                                row[PaymentOutstanding] = Math.Abs(Math.Round(Convert.ToDecimal(row["PaymentAmt"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();

                                row["Invoice Entry"] = Convert.ToInt64(row["InvoiceEntry"]).ToString().Trim();
                                row["Invoice Date"] = Convert.ToDateTime(row["InvoiceDate"]).ToShortDateString();
                                row["Invoice Ref."] = row["InvoiceRef"];

                                if (row["InvoiceAmt"].ToString() == null || row["InvoiceAmt"].ToString().Trim() == "")
                                {
                                    row["InvoiceAmt"] = "0.00";
                                }

                                if (row["PrevAllocation"].ToString() == null || row["PrevAllocation"].ToString().Trim() == "")
                                {
                                    row["PrevAllocation"] = "0.00";
                                }

                                row[InvoiceAmount] = Math.Abs(Math.Round(Convert.ToDecimal(row["InvoiceAmt"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                row[PreviousAllocation] = Math.Abs(Math.Round(Convert.ToDecimal(row["PrevAllocation"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                row[InvoiceOutstanding] = Math.Abs(Math.Round(Convert.ToDecimal(row["InvoiceDue"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                                row[NewAllocation] = Math.Abs(Math.Round(Convert.ToDecimal(row["PrevAllocation"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                            }

                            dt.AcceptChanges();

                            // To Hide Columns from Gridview
                            dt.Columns.Remove("PaymentEntry");
                            dt.Columns.Remove("Folio");
                            dt.Columns.Remove("PaymentAmt");
                            dt.Columns.Remove("TotalPayAmt");

                            dt.Columns.Remove("InvoiceEntry");
                            dt.Columns.Remove("InvoiceRef");
                            dt.Columns.Remove("InvoiceAmt");
                            dt.Columns.Remove("PrevAllocation");
                            dt.Columns.Remove("InvoiceDue");
                            dt.AcceptChanges();

                            this.grdReallocate.BeginUpdate();
                            this.grdReallocate.DataSource = dt.DefaultView;
                            this.grdReallocate.MainView.PopulateColumns();
                            this.grdReallocate.EndUpdate();

                            grdvwReallocate.Columns["Code"].Visible = false;
                            grdvwReallocate.Columns["PaymentDate"].Visible = false;
                            grdvwReallocate.Columns["InvoiceDate"].Visible = false;

                            // Both header and cell text are right-aligned for the entry and amount
                            // columns.
                            grdvwReallocate.Columns["Payment Entry"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns["Payment Entry"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns["Total Pay. Amt."].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns["Total Pay. Amt."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            

                            grdvwReallocate.Columns[PaymentOutstanding].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns[PaymentOutstanding].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns["Invoice Entry"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns["Invoice Entry"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns[InvoiceAmount].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns[InvoiceAmount].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns[PreviousAllocation].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns[PreviousAllocation].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns[InvoiceOutstanding].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns[InvoiceOutstanding].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            grdvwReallocate.Columns[NewAllocation].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            grdvwReallocate.Columns[NewAllocation].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                            // length is refreshed from intTranRowCount without the 50 cap used in
                            // InitializeComponents, and the new value stays in the field for later
                            // calls.
                            if (dsOption != null && dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != string.Empty && dsOption.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                            {
                                length = Convert.ToInt32(dsOption.Tables[0].Rows[0]["intTranRowCount"]);
                            }

                            // Pads up to length, or adds RowCount + 10 rows when the data already
                            // fills length. E.g. length 20 with 8 rows adds 12, and length 20 with
                            // 25 rows adds 35.
                            int counter = length - grdvwReallocate.RowCount;

                            if (counter > 0)
                            {
                                for (int i = 0; i < counter; i++)
                                {
                                    grdvwReallocate.AddNewRow();
                                }
                            }
                            else if (counter <= 0)
                            {
                                int extraRows = grdvwReallocate.RowCount + 10;
                                for (int i = 0; i < extraRows; i++)
                                {
                                    grdvwReallocate.AddNewRow();
                                }
                            }

                            // Reapplies widths and edit flags after PopulateColumns, leaving New
                            // Allocation as the editable column.
                            addNewRow();

                            grdvwReallocate.FocusedRowHandle = 0;                                   // set focus on first row of grid
                            grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[0];

                            txtDescription.Text = "";   // Descripition Text
                        }
                        
                    }
                    else
                    {
                        // No matching rows: a message, focus back to the account, and the grid
                        // keeps what it showed before, since this method has not rebound it.
                        XtraMessageBox.Show("No details are available for selected criteria.", GlobalVeriables.CompanyName);
                        txtAccount.Focus();
                        txtAccount.SelectAll();
                        return;
                    }
                }
                else
                {
                    if (txtAccount.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Account can not be blank.", GlobalVeriables.CompanyName);
                        txtAccount.Focus();
                        txtAccount.SelectAll();
                        return;
                    }
                    else if (txtCurrency.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Currency can not be blank.", GlobalVeriables.CompanyName);
                        txtCurrency.Focus();
                        txtCurrency.SelectAll();
                        return;
                    }
                    else if (txtPeriodFrom.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Period can not be blank.", GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        txtPeriodFrom.SelectAll();
                        return;
                    }
                    else if (txtPeriodTo.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Period can not be blank.", GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }
                }
              
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Save Button Click Event for Payment Reallocation
        // This event is use to save payment reallocations
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes every changed allocation for the account in one SQL transaction and then
            // resets the form. A row counts as changed when its New Allocation differs from its
            // Previous Allocation.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                // The same four required fields as btnShow_Click, checked in the same order.
                if (txtAccount.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Account can not be blank.", GlobalVeriables.CompanyName);
                    txtAccount.Focus();
                    txtAccount.SelectAll();
                    return;
                }
                else if (txtCurrency.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Currency can not be blank.", GlobalVeriables.CompanyName);
                    txtCurrency.Focus();
                    txtCurrency.SelectAll();
                    return;
                }
                else if (txtPeriodFrom.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Period can not be blank.", GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus();
                    txtPeriodFrom.SelectAll();
                    return;
                }
                else if (txtPeriodTo.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Period can not be blank.", GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                    return;
                }

                string strMirrorAcc = string.Empty;
                string strUserCode = string.Empty;
                // Convert.ToString turns a null result into an empty string, so without an options
                // row every non-blank currency counts as foreign.
                string query = "select strHostCurCode from tblNlOptions";
                strUserCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, query));

                if (Convert.ToString(txtCurrency.Text).Trim() != strUserCode.Trim())
                {
                    isForeignCurrAcc = true;
                }
                else
                {
                    isForeignCurrAcc = false;
                }

                // The currency's own strConvMethod is checked first and the NL options'
                // strConvMethod second; either being "D" sets isConvMethod.
                string strCurrConv = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                DataSet dscurr = null;

                dscurr = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCurrConv, new SqlParameter("@CurCode", txtCurrency.Text.Trim()));
                DataSet dsOption = null;

                dsOption = NlProp.getNLOptionData();

                if (dscurr != null && dscurr.Tables[0].Rows.Count > 0)
                {
                    if (dscurr.Tables[0].Rows[0]["strConvMethod"].ToString() != null &&
                         dscurr.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" &&
                         dscurr.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                    {

                        isConvMethod = true;
                    }
                    else if (dsOption != null && dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Rows[0]["strConvMethod"].ToString() != null &&
                               dsOption.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" &&
                               dsOption.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                    {
                        isConvMethod = true;
                    }
                    else
                    {
                        isConvMethod = false;
                    }
                }


                // RowCount includes the blank padding rows, so this branch runs whenever the grid
                // has any rows at all; the loop below ends at the first blank row.
                if (grdvwReallocate.RowCount > 0)
                {
                    // All updates share one connection and transaction, and Commit comes only
                    // after every row has been written. If a call throws first, the using block
                    // disposes the connection with the transaction uncommitted, which rolls it
                    // back, and the catch shows the save error.
                    using (SqlConnection conn = Connection.getDbConn())
                    {
                        conn.Open();
                        SqlTransaction sqltrn = conn.BeginTransaction("Rollback");

                        // Rows are read by handle in order and the loop stops at the first empty
                        // Payment Entry, so every data row must sit above the padding rows.
                        for (int i = 0; i < grdvwReallocate.RowCount; i++)
                        {
                            DataRow rsDetails = grdvwReallocate.GetDataRow(i);
                            
                            if (rsDetails["Payment Entry"].ToString().Trim() != "")
                            {
                                decimal NewAllocationAmt = 0.00M;
                                decimal PreviousAllocationAmt = 0.00M;
                                string acc = string.Empty;
                                long PayJrnNo = 0;
                                long InvJrnNo = 0;
                                decimal NetBankCalcValue = 1.00M;
                                decimal HostCurAmt = 0.00M;
                                decimal ForCurAmt = 0.00M;

                                acc = txtAccount.Text;
                                PayJrnNo = Convert.ToInt64(rsDetails["Payment Entry"]);
                                InvJrnNo = Convert.ToInt64(rsDetails["Invoice Entry"]);
                                // Rows where New and Previous Allocation match are skipped, which
                                // covers every row left untouched since FillDetails or
                                // btnShow_Click set the two equal.
                                NewAllocationAmt = Convert.ToDecimal(rsDetails[NewAllocation]);
                                PreviousAllocationAmt = Convert.ToDecimal(rsDetails[PreviousAllocation]);

                                if (NewAllocationAmt != PreviousAllocationAmt)
                                {
                                    // NetBankCalcValue is 1, so the link gets the new allocation
                                    // and the headers the difference, both unscaled.
                                    NewAllocationAmt = NewAllocationAmt * NetBankCalcValue;

                                    string strunHandleQuery = string.Empty;
                                    DataSet dsCheckIfHandled = null;
                                    string strQuery = string.Empty;

                                    // SL uses tblTranHeader and tblInvPaytLink, PL uses
                                    // tblPLTranHeader and tblPLInvPaytLink. The link row for this
                                    // account, payment and invoice is updated with the new
                                    // allocation only if it already exists; no link row is created
                                    // here.
                                    if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        strQuery = "Select * from tblTranHeader where curSLJrnlNo =" + PayJrnNo + " ";

                                        strunHandleQuery = "Select * FROM tblInvPaytLink Where strCustCode = @CustCode  And curPaytJrnlNo = " + PayJrnNo + " And curInvJrnlNo = " + InvJrnNo;
                                    }
                                    else if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        strQuery = "Select * from tblPLTranHeader where curSLJrnlNo = " + PayJrnNo;

                                        strunHandleQuery = "Select * FROM tblPLInvPaytLink Where strCustCode = @CustCode  And curPaytJrnlNo = " + PayJrnNo + " And curInvJrnlNo = " + InvJrnNo;
                                    }

                                    SqlHelper.ExecuteDataset(sqltrn, CommandType.Text, strQuery);
                                    dsCheckIfHandled = SqlHelper.ExecuteDataset(sqltrn, CommandType.Text, strunHandleQuery, new SqlParameter("@CustCode", acc));
                                    if (dsCheckIfHandled != null && dsCheckIfHandled.Tables[0].Rows.Count > 0)
                                    {
                                        PL.update_INVPaytLink(NewAllocationAmt, acc, PayJrnNo, InvJrnNo, sqltrn, isForeignCurrAcc, isConvMethod);
                                    }

                                    ForCurAmt = 0.00M;
                                    HostCurAmt = 0.00M;

                                    // With NetBankCalcValue at 1 both branches give the same
                                    // numbers: ForCurAmt = New - Previous and HostCurAmt =
                                    // Previous - New. E.g. previous 100.00 and new 60.00 give
                                    // ForCurAmt -40.00 and HostCurAmt 40.00, while raising it to
                                    // 130.00 gives 30.00 and -30.00.
                                    if (isConvMethod)
                                    {
                                        ForCurAmt = Math.Round((NewAllocationAmt / NetBankCalcValue - PreviousAllocationAmt) / NetBankCalcValue, 2, MidpointRounding.AwayFromZero);
                                        HostCurAmt = Math.Round((PreviousAllocationAmt - NewAllocationAmt / NetBankCalcValue) / NetBankCalcValue, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        ForCurAmt = Math.Round((NewAllocationAmt / NetBankCalcValue - PreviousAllocationAmt) * NetBankCalcValue, 2, MidpointRounding.AwayFromZero);
                                        HostCurAmt = Math.Round((PreviousAllocationAmt - NewAllocationAmt / NetBankCalcValue) * NetBankCalcValue, 2, MidpointRounding.AwayFromZero);
                                    }
                                    
                                    // The invoice header and the payment header receive the same
                                    // pair of amounts, together with both currency flags.
                                    PL.update_TranHeaderForINV(ForCurAmt, HostCurAmt, acc, InvJrnNo,sqltrn, isForeignCurrAcc, isConvMethod);
                                    PL.update_TranHeaderForPayment(ForCurAmt, HostCurAmt, acc, PayJrnNo,sqltrn, isForeignCurrAcc, isConvMethod);
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        
                        // Commit follows the whole loop. Clear then empties the form and rebuilds
                        // the empty grid, so the saved rows are no longer shown.
                        sqltrn.Commit();
                        conn.Close();
                        conn.Dispose();
                        sqltrn.Dispose();

                        Clear();
                    }
                }
                else
                {
                    // Only reached when the grid has no rows at all, not even padding rows.
                    XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName);

                    if (grdvwReallocate.RowCount == 0 || grdvwReallocate.RowCount < 0)
                    {
                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;
                    }

                    btnShow.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Button Click Event for Cancel
        // This event is for Cancel for List
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards edits by clearing the whole form instead of reloading the current account.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                Clear();

                Cursor.Current = Cursors.Default;                  // set default view for cursor

            }
            catch (Exception)
            {
                throw;
            }
        }

        // Function for Clear List
        private void Clear()
        {
            // Returns the form to its starting state: all text boxes blank, an empty padded grid,
            // Save and Cancel disabled, and the host currency and default periods filled. Blanking
            // txtAccount raises txtAccount_TextChanged, which only refocuses the box.
            try
            {
                DataSet dsOption = null;

                NLAccountList NL = new NLAccountList();

                txtAccount.Text = "";
                txtAccDesc.Text = "";
                txtCurrency.Text = "";
                txtDescription.Text = "";
                txtPeriodFrom.Text = "";
                txtPeriodTo.Text = "";

                // Runs after txtCurrency is blanked, so bindAllocations names the amount columns
                // with the default symbol from getCurrancycode.
                InitializeComponents();

                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                DataSet _ds = new DataSet();

                // No account currency is looked up here, so the host currency from the NL options
                // is used whenever it is present; with no options row the currency controls are
                // hidden.
                _ds = NlProp.getNLOptionData();

                if (_ds.Tables[0].Rows.Count > 0)
                {
                    if (txtCurrency.Text.Trim() == "")
                    {
                        if (_ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != string.Empty && _ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != null)
                        {
                            lblCurrency.Visible = true;
                            txtCurrency.Visible = true;
                            txtCurrency.Text = _ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                        else
                        {
                            lblCurrency.Visible = false;
                            txtCurrency.Visible = false;
                        }
                    }
                }
                else
                {
                    lblCurrency.Visible = false;
                    txtCurrency.Visible = false;
                }

                AddJournalEntry NLJrn = new AddJournalEntry();

                // The period defaults here try getMINMAXPeriods first and fall back to the
                // module's current period only when it has no rows, the reverse of FillDetails,
                // where the current period wins whenever the options row exists.
                DataSet outPeriodDS = outPeriodDS = NLJrn.getMINMAXPeriods();

                if (outPeriodDS.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < outPeriodDS.Tables[0].Rows.Count; i++)
                    {
                        string fromPeriodNo = string.Empty;
                        string toPeriodNo = string.Empty;
                        string fromYear = string.Empty;
                        string toYear = string.Empty;

                        fromPeriodNo = outPeriodDS.Tables[0].Rows[i]["FromPeriodNo"].ToString().Trim();
                        toPeriodNo = outPeriodDS.Tables[0].Rows[i]["ToPeriodNo"].ToString().Trim();
                        fromYear = outPeriodDS.Tables[0].Rows[i]["FromYear"].ToString().Trim();
                        toYear = outPeriodDS.Tables[0].Rows[i]["ToYear"].ToString().Trim();

                        if (txtPeriodFrom.Text.Trim() == "" && txtPeriodTo.Text.Trim() == "")
                        {
                            if (Convert.ToInt32(fromPeriodNo) > 9)
                            {
                                txtPeriodFrom.Text = fromPeriodNo + "/" + fromYear;
                            }
                            else
                            {
                                txtPeriodFrom.Text = "0" + fromPeriodNo + "/" + fromYear;
                            }

                            if (Convert.ToInt32(toPeriodNo) > 9)
                            {
                                txtPeriodTo.Text = toPeriodNo + "/" + toYear;
                            }
                            else
                            {
                                txtPeriodTo.Text = "0" + toPeriodNo + "/" + toYear;
                            }
                            break;
                        }

                    }
                }
                else
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsOption = SL.get_SLoption();
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        dsOption = PL.get_PLoption();
                    }

                    if (dsOption.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                        {
                            txtPeriodFrom.Text = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            txtPeriodTo.Text = dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                        else
                        {
                            txtPeriodFrom.Text = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                            txtPeriodTo.Text = "0" + dsOption.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" +dsOption.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Button Exit Click Event for Payment Reallocation
        // This event is use to exit form.
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes and then disposes the form; an exception from either is rethrown to the
                // caller.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Grid Cell Value Changed Event for Allocation Grid
        // This event is use to validate amount.
        private void grdvwReallocate_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Validates a changed New Allocation and recomputes the row's Payment Outstanding and
            // Invoice Outstanding. It compares against the PreGrid snapshot taken by
            // grdvwReallocate_ShowingEditor and against the totals of all rows with the same
            // Payment Entry; a rejected value is replaced by the snapshot.
            try
            {
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                // Any cell change enables Save and Cancel, including the changes this handler
                // makes itself through SetRowCellValue.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                if (grdvwReallocate.RowCount > 0)
                {
                    // Columns are matched by the view's column Name, which the code expects to be
                    // "col" plus the field name without spaces, e.g. "colNewAllocation(X)".
                    // Changes to the two outstanding columns pass this test as well; they come
                    // from the SetRowCellValue calls below, which raise this event again.
                    if (e.Column.Name == "col" + NewAllocation.Replace(" ", "") || e.Column.Name == "col" + PaymentOutstanding.Replace(" ", "") || e.Column.Name == "col" + InvoiceOutstanding.Replace(" ", ""))
                    {
                        // The focused row is taken as the edited row; padding rows have no Payment
                        // Entry and are ignored.
                        int rowHandle = grdvwReallocate.FocusedRowHandle;
                        DataRow dr = grdvwReallocate.GetDataRow(rowHandle);

                        if (dr["Payment Entry"].ToString().Trim() != "")
                        {

                            // A cleared New Allocation cell is stored as zero before any check.
                            if (dr[NewAllocation].ToString().Trim() == "")
                            {
                                dr[NewAllocation] = 0.00M;
                            }

                            if (e.Column.Name == "col" + NewAllocation.Replace(" ", "") && dr[NewAllocation].ToString().Trim() != "")
                            {
                                if (Convert.ToDecimal(dr[NewAllocation]) != 0.00M)
                                {
                                    if (Convert.ToDecimal(dr[NewAllocation]) > 0.00M)
                                    {
                                        Decimal PaymentAmt = 0.00M;
                                        Decimal crntPaymentOutStanding = 0.00M;
                                        Decimal crntInvOutStanding = 0.00M;
                                        Decimal NewAlloAmt = 0.00M;
                                        Decimal PreAlloAmt = 0.00M;
                                        Decimal InvAmt = 0.00M;

                                        PaymentAmt = Convert.ToDecimal(dr["Total Pay. Amt."]);
                                        crntPaymentOutStanding = Convert.ToDecimal(dr[PaymentOutstanding]);
                                        crntInvOutStanding = Convert.ToDecimal(dr[InvoiceOutstanding]);
                                        NewAlloAmt = Convert.ToDecimal(dr[NewAllocation]);
                                        PreAlloAmt = Convert.ToDecimal(dr[PreviousAllocation]);
                                        InvAmt = Convert.ToDecimal(dr[InvoiceAmount]);

                                        // Case 1: an allocation above the payment's total is
                                        // rejected. The three amounts are restored from the
                                        // snapshot, and focus moves to the column at visible index
                                        // 10.
                                        if (PaymentAmt < NewAlloAmt)
                                        {
                                            XtraMessageBox.Show("Total allocated amount exceeds the actual payment amount .", GlobalVeriables.CompanyName);
                                            grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];
                                            grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, PreGridPayOutstandAmt);
                                            grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, PreGridInvOutstandAmt);
                                            grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, NewAllocation, PreGridNewAllocAmt);

                                            return;
                                        }
                                        else if (PaymentAmt == NewAlloAmt)
                                        {
                                            // Case 2: the allocation uses the whole payment. All
                                            // rows of this payment are summed from a copy of the
                                            // bound table, and if their New Allocations together
                                            // exceed the total the edit is rejected, e.g. a 500.00
                                            // payment with 500.00 here and 100.00 on another
                                            // invoice sums to 600.00.
                                            Decimal ActduePayOutInv = 0.00M;
                                            Decimal payoutAmt = 0.00M;
                                            Decimal inadvAmt = 0.00M;
                                            Decimal newAlloAmt = 0.00M;

                                            ActduePayOutInv = 0.00M;
                                            
                                            if (grdvwReallocate.RowCount > 0)
                                            {
                                                DataView dv = (DataView)grdvwReallocate.DataSource;
                                                DataTable dt = null;

                                                // Pending row edits are committed first so the copy
                                                // includes the value just entered.
                                                dv.Table.AcceptChanges();

                                                if (dv != null)
                                                {
                                                    dt = dv.Table.Copy();
                                                }
                                                DataRow[] selectedRows=null;
                                                if (dr["Payment Entry"].ToString().Trim() != "")
                                                {
                                                    // The filter matches Payment Entry as text, so rows
                                                    // match only when their entry strings are identical.
                                                    selectedRows = dt.Select("[Payment Entry] ='"+dr["Payment Entry"].ToString().Trim()+"'");
                                                }
                                                
                                                inadvAmt =inadvAmt+ Convert.ToDecimal(dr["Total Pay. Amt."]);

                                                if (selectedRows != null)
                                                {
                                                    for (int k = 0; k < selectedRows.Length; k++)
                                                    {
                                                        newAlloAmt =newAlloAmt+ Convert.ToDecimal(selectedRows[k][NewAllocation]);
                                                        payoutAmt =payoutAmt+ Convert.ToDecimal(selectedRows[k][PaymentOutstanding]);
                                                    }
                                                }
                                            }

                                            if (newAlloAmt > inadvAmt)
                                            {
                                                XtraMessageBox.Show("Total allocated amount exceeds the actual payment amount.", GlobalVeriables.CompanyName);
                                                grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];
                                                grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, PreGridPayOutstandAmt);
                                                grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, PreGridInvOutstandAmt);
                                                grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, NewAllocation, PreGridNewAllocAmt);
                                                return;
                                            }
                                            else if (newAlloAmt == inadvAmt)
                                            {
                                                ActduePayOutInv = 0.00M;
                                            }

                                            // When accepted, both outstanding cells are set to
                                            // zero, since ActduePayOutInv is 0 on every path
                                            // through this case.
                                            grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];
                                            grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, 0.00M);
                                            grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, ActduePayOutInv);

                                        }
                                        else if (PaymentAmt > NewAlloAmt)
                                        {
                                            // Case 3: the allocation is below the payment's total.
                                            // It is first rejected when it exceeds the invoice
                                            // amount, e.g. 350.00 against a 300.00 invoice.
                                            Decimal dueAmt = 0.00M;
                                            Decimal inAdvAmt = 0.00M;
                                            Decimal newAlloAmt = 0.00M;
                                            Decimal advPayment = 0.00M;
                                            

                                            if (NewAlloAmt > InvAmt)
                                            {
                                                XtraMessageBox.Show("Total allocated amount exceeds the actual payment amount.", GlobalVeriables.CompanyName);

                                                grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, PreGridPayOutstandAmt);
                                                grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, PreGridInvOutstandAmt);
                                                grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, NewAllocation, PreGridNewAllocAmt);
                                                grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];

                                                return;
                                            }

                                            if (grdvwReallocate.RowCount > 0)
                                            {
                                                DataView dv = (DataView)grdvwReallocate.DataSource;
                                                DataTable dt = null;

                                                dv.Table.AcceptChanges();

                                                if (dv != null)
                                                {
                                                    dt = dv.Table.Copy();
                                                }

                                                DataRow[] selectedRows = null;
                                                if (dr["Payment Entry"].ToString().Trim() != "")
                                                {
                                                    selectedRows = dt.Select("[Payment Entry] ='" + dr["Payment Entry"].ToString().Trim() + "'");
                                                }

                                                advPayment = advPayment + Convert.ToDecimal(dr["Total Pay. Amt."]);

                                                if (selectedRows != null)
                                                {
                                                    for (int k = 0; k < selectedRows.Length; k++)
                                                    {
                                                        newAlloAmt = newAlloAmt + Convert.ToDecimal(selectedRows[k][NewAllocation]);
                                                        inAdvAmt = inAdvAmt + Convert.ToDecimal(selectedRows[k][PaymentOutstanding]);
                                                    }
                                                }

                                            }

                                             // With payment outstanding above zero, dueAmt starts
                                             // as the summed payment outstanding less the increase
                                             // over the snapshot. E.g. payment 500.00, invoice
                                             // 300.00, snapshot 200.00, payment outstanding 300.00
                                             // and new 250.00: the increase is 50.00, dueAmt
                                             // 250.00, and the balance test 500 - (250 + 300 - 50)
                                             // is 0, so dueAmt stays 250.00.
                                             Decimal outStandingDiff = 0.00M;

                                            if (crntPaymentOutStanding>0.00M)
                                            {
                                                outStandingDiff = NewAlloAmt - PreGridNewAllocAmt;
                                                dueAmt = inAdvAmt - outStandingDiff;

                                                if (advPayment - (newAlloAmt + inAdvAmt - outStandingDiff) != 0.00M)
                                                {
                                                    // When the balance test is not zero and the invoice
                                                    // is not fully allocated, dueAmt becomes invoice
                                                    // amount less allocation if that is positive; a full
                                                    // allocation sets it to zero.
                                                    if(NewAlloAmt!=InvAmt)
                                                    {

                                                    outStandingDiff = (InvAmt-NewAlloAmt);
                                                    if (outStandingDiff > 0.00M)
                                                    {
                                                        dueAmt = outStandingDiff;
                                                    }
                                                    }
                                                    else
                                                    {
                                                    dueAmt = 0.00M;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With no payment outstanding, dueAmt is what
                                                // remains of the payment after the summed
                                                // allocations and summed outstanding amounts.
                                                dueAmt = advPayment - (newAlloAmt + inAdvAmt);
                                            }

                                            // Whether the payment is larger or smaller than the
                                            // invoice, the edit is rejected when the summed
                                            // allocations of this payment exceed its total.
                                            if (PaymentAmt >= InvAmt)
                                            {
                                                if (newAlloAmt > advPayment)
                                                {
                                                    XtraMessageBox.Show("Total allocated amount exceeds the actual payment amount.", GlobalVeriables.CompanyName);

                                                    grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];
                                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, PreGridPayOutstandAmt);
                                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, PreGridInvOutstandAmt);
                                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, NewAllocation, PreGridNewAllocAmt);
                                                    return;
                                                }
                                                else if (newAlloAmt == advPayment)
                                                {
                                                    outStandingDiff = 0.00M;
                                                }
                                            }
                                            else
                                            {
                                                if (NewAlloAmt == InvAmt)
                                                {
                                                    dueAmt = 0.00M;
                                                }
                                                if (newAlloAmt == advPayment)
                                                {
                                                    outStandingDiff = 0.00M;
                                                }
                                                else if (advPayment > newAlloAmt)
                                                {
                                                    outStandingDiff = advPayment - newAlloAmt;
                                                }
                                                else if (newAlloAmt > advPayment)
                                                {
                                                    XtraMessageBox.Show("Total allocated amount exceeds the actual payment amount.", GlobalVeriables.CompanyName);

                                                    grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];
                                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, PreGridPayOutstandAmt);
                                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, PreGridInvOutstandAmt);
                                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, NewAllocation, PreGridNewAllocAmt);
                                                    return;
                                                }
                                            }
                                            
                                            // A fully allocated invoice always ends with dueAmt 0.
                                            // Both outstanding cells receive dueAmt, 250.00 each
                                            // in the example above, and focus returns to the first
                                            // visible column.
                                            if (NewAlloAmt == InvAmt)
                                            {
                                                dueAmt = 0.00M;
                                            }
                                            outStandingDiff = dueAmt;

                                            grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[0];
                                            grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, outStandingDiff);
                                            grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, dueAmt);

                                        }
                                    }
                                    else if (Convert.ToDecimal(dr[NewAllocation]) < 0.00M)
                                    {
                                        // Negative allocations are refused, and only New
                                        // Allocation is restored from the snapshot.
                                        XtraMessageBox.Show("Negative Payment not allowed.", GlobalVeriables.CompanyName);
                                        grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];
                                        grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, NewAllocation, PreGridNewAllocAmt);
                                        
                                        return;
                                    }
                                }
                                else if (Convert.ToDecimal(dr[NewAllocation]) == 0.00M && PreGridNewAllocAmt != 0.00M)
                                {
                                    // Entered when the changed column is one of the outstanding
                                    // columns, New Allocation is zero and the snapshot allocation
                                    // was not; a zero typed into New Allocation itself goes
                                    // through the first branch, where the nonzero test skips all
                                    // work. E.g. one row, payment 500.00, snapshot 200.00, payment
                                    // outstanding 300.00: dueAmt is 300 + 200 = 500.00, the
                                    // balance test 500 - (0 + 300 + 200) is 0, and both
                                    // outstanding cells become 500.00.
                                    Decimal PaymentAmt = 0.00M;
                                    Decimal crntPaymentOutStanding = 0.00M;
                                    Decimal crntInvOutStanding = 0.00M;
                                    Decimal NewAlloAmt = 0.00M;
                                    Decimal InvAmt = 0.00M;
                                    Decimal PreAlloAmt = 0.00M;

                                    PaymentAmt = Convert.ToDecimal(dr["Total Pay. Amt."]);
                                    crntPaymentOutStanding = Convert.ToDecimal(dr[PaymentOutstanding]);
                                    crntInvOutStanding = Convert.ToDecimal(dr[InvoiceOutstanding]);
                                    NewAlloAmt = Convert.ToDecimal(dr[NewAllocation]);
                                    InvAmt = Convert.ToDecimal(dr[InvoiceAmount]);
                                    PreAlloAmt = Convert.ToDecimal(dr[PreviousAllocation]);
                                    Decimal outStandingDiff = 0.00M;
                                    Decimal dueAmt = 0.00M;
                                    Decimal advPayment=0.00M;
                                    Decimal newAlloAmt=0.00M;
                                    Decimal inAdvAmt=0.00M;

                                    if (grdvwReallocate.RowCount > 0)
                                    {
                                        DataView dv = (DataView)grdvwReallocate.DataSource;
                                        DataTable dt = null;

                                        dv.Table.AcceptChanges();

                                        if (dv != null)
                                        {
                                            dt = dv.Table.Copy();
                                        }

                                        DataRow[] selectedRows = null;
                                        if (dr["Payment Entry"].ToString().Trim() != "")
                                        {
                                            selectedRows = dt.Select("[Payment Entry] ='" + dr["Payment Entry"].ToString().Trim() + "'");
                                        }

                                        advPayment = advPayment + Convert.ToDecimal(dr["Total Pay. Amt."]);

                                        if (selectedRows != null)
                                        {
                                            for (int k = 0; k < selectedRows.Length; k++)
                                            {
                                                newAlloAmt = newAlloAmt + Convert.ToDecimal(selectedRows[k][NewAllocation]);
                                                inAdvAmt = inAdvAmt + Convert.ToDecimal(selectedRows[k][PaymentOutstanding]);
                                            }
                                        }

                                    }
                                    Decimal diff = PaymentAmt + PreGridNewAllocAmt;
                                    if (diff > PaymentAmt)
                                    {
                                        diff = PaymentAmt;
                                    }

                                    if (crntPaymentOutStanding > 0.00M)
                                    {
                                        outStandingDiff = NewAlloAmt - PreGridNewAllocAmt;
                                        dueAmt = inAdvAmt - outStandingDiff;

                                        if (advPayment - (newAlloAmt + inAdvAmt - outStandingDiff) != 0.00M)
                                        {
                                            dueAmt = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        dueAmt = advPayment - (newAlloAmt + inAdvAmt);
                                    }
                                    
                                    if (NewAlloAmt == InvAmt)
                                    {
                                        dueAmt = 0.00M;// This was added for when an invoice is fully paid & it was edited manulay in the initial invoice entry
                                    }
                                    
                                    diff = dueAmt;
                                    grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[10];
                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, PaymentOutstanding, diff);
                                    grdvwReallocate.SetRowCellValue(grdvwReallocate.FocusedRowHandle, InvoiceOutstanding, dueAmt);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Showing Editor for Grid
        // This event is use to handle grid validations
        private void grdvwReallocate_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Runs each time a grid cell is about to open its editor. It requires an account,
            // keeps the user from editing below the first blank row, shows the row's payment in
            // txtDescription, and snapshots the row into the PreGrid fields that
            // grdvwReallocate_CellValueChanged compares with and restores from.
            try
            {

                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                GridView view = (GridView)sender;
                int row = grdvwReallocate.FocusedRowHandle;

                string columnName = grdvwReallocate.FocusedColumn.ToString().Trim();
                int rowHandle = grdvwReallocate.FocusedRowHandle;
                DataRow rsRow = grdvwReallocate.GetDataRow(rowHandle);
                int curColIndex = grdvwReallocate.FocusedColumn.AbsoluteIndex;

                // With no account the selection is cleared, focus goes to the account box and a
                // message is shown before the method returns.
                if (txtAccount.Text.Trim() == "")
                {
                    grdvwReallocate.ClearSelection();
                    txtAccount.Focus();
                    XtraMessageBox.Show("Account should be entered.", GlobalVeriables.CompanyName);
                    txtAccount.SelectAll();

                    return;
                }


                if (txtAccount.Text.Trim() != "")
                {

                    // Without a data source New Allocation is locked and the method returns.
                    if (grdvwReallocate.DataSource == null || grdvwReallocate.RowCount < 0)
                    {
                        grdvwReallocate.Columns[NewAllocation].OptionsColumn.AllowEdit = false;     // New Allocation Column set readonly
                        return;
                    }

                    // below lines move focus to the first blank row of the previous rows
                    for (int i = 0; i <= row; i++)
                    {
                        // Walks rows 0 to the focused row. A blank row met first means the focused
                        // row lies below the data; unless the editor opens in a column at or left
                        // of Payment Entry, focus jumps to that blank row's first visible column,
                        // e.g. data in rows 0 to 4 and a click on row 8 moves focus to row 5.
                        DataRow rsTemp = grdvwReallocate.GetDataRow(i);

                        if (rsTemp.Table.Columns.Contains("Payment Entry"))
                        {
                            // if payment entry is blank focus goes to the first column of that row
                            if (rsTemp["Payment Entry"].ToString().Trim() == "")
                            {
                                int assetCodeCol = grdvwReallocate.Columns["Payment Entry"].AbsoluteIndex;

                                if (curColIndex <= assetCodeCol)
                                {
                                    break;
                                }
                                else
                                {
                                    grdvwReallocate.FocusedRowHandle = i;
                                    grdvwReallocate.FocusedColumn = grdvwReallocate.VisibleColumns[0];
                                    grdvwReallocate.ShowEditor();
                                    grdvwReallocate.ClearSelection();
                                    break;
                                }
                            }
                            else
                            {
                                if (rsTemp["Payment Entry"].ToString().Trim() != "" && row == i)
                                {
                                    if (rsTemp[NewAllocation].ToString().Trim() == "")
                                    {
                                        rsTemp[NewAllocation] = 0.00M;
                                    }

                                    // The status line shows the payment entry, PaymentDate as a
                                    // short date and the total amount. Data rows above the focused
                                    // row blank the line first, so only the focused row's text
                                    // remains.
                                    txtDescription.Text = "Payment Entry : " + rsTemp["Payment Entry"].ToString().Trim() + " ........  Dated : " + Convert.ToDateTime(rsTemp["PaymentDate"]).ToShortDateString() + " ........ Amount : " + rsTemp["Total Pay. Amt."].ToString().Trim();

                                    Decimal crntPaymentOutStanding = 0.00M;
                                    Decimal crntInvOutStanding = Convert.ToDecimal(rsTemp[InvoiceOutstanding]);
                                    crntPaymentOutStanding = Convert.ToDecimal(rsTemp[PaymentOutstanding]);

                                    // Invoice Outstanding is capped at Payment Outstanding before
                                    // editing, e.g. 400.00 against 250.00 becomes 250.00; the
                                    // value is written straight into the data row.
                                    if (crntInvOutStanding > crntPaymentOutStanding)
                                    {
                                        rsTemp[InvoiceOutstanding] = rsTemp[PaymentOutstanding];
                                    }
                                }
                                else
                                {
                                    txtDescription.Text = "";
                                }
                            }
                        }
                    }

                    // below lines keep the current row values before editing
                   
                    DataRow dr = grdvwReallocate.GetDataRow(rowHandle);
                    // A snapshot is taken only for rows with a Payment Entry, and all five fields
                    // are zeroed first so blank cells read as zero.
                    if (dr != null&&dr.Table.Columns.Contains("Payment Entry")&&dr["Payment Entry"].ToString().Trim()!="")
                    {
                        PreGridInvAmt = 0.00M;
                        PreGridInvOutstandAmt = 0.00M;
                        PreGridNewAllocAmt = 0.00M;
                        PreGridPayOutstandAmt = 0.00M;
                        PreGridPreAllocAmt = 0.00M;

                        if (dr[InvoiceAmount].ToString().Trim() != "")
                        {
                            PreGridInvAmt = Convert.ToDecimal(dr[InvoiceAmount]);
                        }
                        if (dr[InvoiceOutstanding].ToString().Trim() != "")
                        {
                            PreGridInvOutstandAmt = Convert.ToDecimal(dr[InvoiceOutstanding]);
                        }
                        if (dr[NewAllocation].ToString().Trim() != "")
                        {
                            PreGridNewAllocAmt = Convert.ToDecimal(dr[NewAllocation]);
                        }
                        if (dr[PaymentOutstanding].ToString().Trim() != "")
                        {
                            PreGridPayOutstandAmt = Convert.ToDecimal(dr[PaymentOutstanding]);
                        }
                        if (dr[PreviousAllocation].ToString().Trim() != "")
                        {
                            PreGridPreAllocAmt = Convert.ToDecimal(dr[PreviousAllocation]);
                        }
                    }
                    
                    
                }

                Cursor.Current = Cursors.Default;                  // set default view for cursor

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
        }

        // Custom Row Cell Edit Event for Grid
        // This event is use to set allocation control to grid column.
        private void grdvwReallocate_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

            try
            {
                // The five currency-keyed amount columns all get the shared "n2" editor created in
                // InitializeComponents; other columns keep the grid's default editor. Matching is
                // by FieldName, so it follows the current currency symbol.
                if (e.Column.FieldName == PaymentOutstanding)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == InvoiceAmount)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == PreviousAllocation)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == InvoiceOutstanding)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == NewAllocation)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }

                
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        // GotFocus Event for Grid
        private void grdvwReallocate_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // Only switches the cursor and back; no grid state changes when the grid gains
                // focus.
                Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor


                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
            catch (Exception)
            {
                throw;
            }
        }

        // ProcessKey Event 
        // This event is use to handles hotkeys for closing form.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // GlobalVeriables.Exit and Save hold key codes as text and are compared with the whole
            // keyData, so modifier keys must match as well. A value that is not an integer makes
            // int.Parse throw; the catch shows a message and the key goes on to the base class.
            // closingForm records whether the failure happened while closing.
            int closingForm = 0;

            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))          // window will exit
                {
                    closingForm = 1;

                    this.Close();
                    this.Dispose();

                    return true;
                }
                else if ((int)keyData == int.Parse(GlobalVeriables.Save))
                {
                    // The Save key is consumed here: returning true stops it from reaching the
                    // focused control, and btnSave_Click is not called. The finally block resets
                    // the cursor set just above.
                    Cursor.Current = Cursors.WaitCursor;             // Shows Wait Cursor

                    // Prevents processing of cmdkeys if it is handled here
                    return true;
                }
                // Any other key is passed on to the base implementation unchanged.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;                  // set default view for cursor
            }
            // Reached only after the catch, so a key whose comparison failed is still offered to
            // the base implementation.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
