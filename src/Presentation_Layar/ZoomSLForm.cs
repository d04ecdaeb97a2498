/*
 * Shows one posted ledger entry (invoice, cash invoice or credit note) read-only and lets the user
 * open related views from it. The constructor stores the entry number, entry type, journal number
 * and document number, and the Load handler sets the caption and calls loadINVEntry. loadINVEntry
 * fills the header boxes, calls controllAdjustment to show the fields that belong to the entry
 * type, and binds a grid of lines with net, VAT and gross totals. The buttons open the journal
 * zoom, the inventory document zoom, or a payment-allocation activity report built by
 * setActivityGridColumns. GlobalVeriables.ModuleType decides throughout whether purchase-ledger or
 * sales-ledger settings and tables are used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ZoomSLForm : DevExpress.XtraEditors.XtraForm
    {
        #region "Declaration.."
        /// <summary>
        /// Entry type code, compared with "INV", "CSN" and "CRN" to choose visible fields, the
        /// caption suffix and the sign handling of line amounts; any other value leaves the
        /// designer's visibility and adds no suffix.
        /// </summary>
        string InvType = string.Empty;
        /// <summary>
        /// Entry number that keys the header and detail lookup in loadINVEntry, the allocation
        /// lookup in btnPaytAlloc_Click and the inventory document form.
        /// </summary>
        decimal SLEntryNo = 0;
        /// <summary>
        /// When empty or null, loadINVEntry hides the inventory document number label, box and
        /// button.
        /// </summary>
        string invDocNo = string.Empty;
        /// <summary>
        /// Header for the local analysis column, read from strLocalAnalName in the ledger settings;
        /// when it is empty, the line loop, focus and width steps skip that column.
        /// </summary>
        string AnalName = string.Empty;
        /// <summary>
        /// Passed only to the inventory document form; the journal button uses the number read from
        /// the entry header into txtNLJournalNo instead.
        /// </summary>
        decimal nlJrnlNo = 0;

        decimal grossTotal = 0;
        decimal vatTotal = 0;
        decimal netTotal = 0;

        /// <summary>
        /// Column names such as "NET($)", built from the currency symbol and used both as DataTable
        /// column names and as grid column keys, so the two must match exactly.
        /// </summary>
        string net, vat, gross;

        /// <summary>
        /// True when the host currency and the entry's currency are both set and differ; it selects
        /// the foreign-currency amount columns and is handed to the journal form.
        /// </summary>
        bool isForeignAcc = false;
        /// <summary>
        /// Set true by loadINVEntry when the header has a nonzero allocated amount; it decides
        /// whether the Payment Allocation button is shown.
        /// </summary>
        bool isPaytAllocation = false;

        #endregion
        /// <summary>
        /// Fields keep their defaults here, so Load looks up entry 0 with an empty type.
        /// </summary>
        public ZoomSLForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first so the controls exist; the stored values are only used
        /// later, when Load fires.
        /// </summary>
        public ZoomSLForm(decimal entryNo, string secInvType, decimal JrnlNo, string inDocNo)
        {
            InitializeComponent();
            SLEntryNo = entryNo;
            InvType = secInvType;
            invDocNo = inDocNo;
            nlJrnlNo = JrnlNo;
        }
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Close followed by Dispose releases the form; any exception is reported in a
                // message box titled with the company name.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Sets field visibility by entry type after the header boxes are filled; a type other than
        /// the three codes leaves visibility unchanged.
        /// </summary>
        private void controllAdjustment()
        {
            if (InvType == "INV")
            {
                lblCreditDays.Visible = true;
                lblDueDate.Visible = true;
                lblPaymentDesc.Visible = false;

                txtCreditDays.Visible = true;
                txtDueDate.Visible = true;
                txtPaymentDesc.Visible = false;
                txtFolio.Visible = false;
                txtBankAccount.Visible = false;
            }
            if (InvType == "CSN")
            {
                lblCreditDays.Visible = true;
                lblDueDate.Visible = true;
                lblPaymentDesc.Visible = true;

                // The two labels are reused because txtBankAccount sits at the same spot as
                // txtCreditDays and txtFolio at the same spot as txtDueDate, so swapping
                // visibility swaps the box beside each relabelled label.
                lblCreditDays.Text = "Bank/Cash";
                lblDueDate.Text = "Folio";

                txtBankAccount.Visible = true;
                txtCreditDays.Visible = false;
                txtFolio.Visible = true;
                txtDueDate.Visible = false;
                txtPaymentDesc.Visible = true;
            }
            // Credit notes show none of the credit-term or payment fields.
            if (InvType == "CRN")
            {
                lblCreditDays.Visible = false;
                lblDueDate.Visible = false;
                lblPaymentDesc.Visible = false;
                txtCreditDays.Visible = false;
                txtDueDate.Visible = false;
                txtPaymentDesc.Visible = false;
                txtFolio.Visible = false;
                txtBankAccount.Visible = false;
            }
        }
        /// <summary>
        /// Loads the entry with SLEntryNo, fills the header boxes, builds a DataTable of lines and
        /// binds it to the grid, then shows the account name and document number; exceptions are
        /// rethrown to the Load handler, which reports them.
        /// </summary>
        private void loadINVEntry()
        {
            try
            {
                DataSet dsInvTranHeader = new DataSet();
                DataSet dsInvTranDetail = new DataSet();
                SalesInvoiceEntry objSInv = new SalesInvoiceEntry();
                StockProperties dorrevikProp = new StockProperties();
                AddJournalEntry objJrnl = new AddJournalEntry();
                POPProperties PlProp = new POPProperties();
                DataSet dsSetting_SL = null;
                // Only the PL and SL module types assign the settings dataset read below.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSetting_SL = PlProp.getPLSettings();
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSetting_SL = dorrevikProp.getSLSettings();
                }
                string findCurrancy = string.Empty;
                //Get Host Settings
                DataSet dsHostSetting = null;
                string hostcurcode = string.Empty;
                // The host currency code stays empty when the NL settings have no row or a blank
                // code, which makes isForeignAcc false further down.
                dsHostSetting = objJrnl.getNLSettings();
                if (dsHostSetting != null && dsHostSetting.Tables[0].Rows.Count > 0 && dsHostSetting.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                {
                    hostcurcode = dsHostSetting.Tables[0].Rows[0]["strHostCurCode"].ToString();
                }

                // Default currency symbol, used in the amount headers unless the entry's own
                // currency supplies a non-blank symbol.
                findCurrancy = objJrnl.getCurrancycode();
                if (dsSetting_SL.Tables[0].Rows.Count > 0)
                {
                    AnalName = dsSetting_SL.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                }
                vat = "VAT(" + findCurrancy + ")";
                net = "NET(" + findCurrancy + ")";
                gross = "Gross(" + findCurrancy + ")";

                // Returns the entry's header and its line rows through the two out datasets;
                // nothing is filled when the header has no rows.
                objSInv.getInvDetails(Convert.ToDecimal(SLEntryNo), out dsInvTranHeader, out dsInvTranDetail);
                if (dsInvTranHeader.Tables[0].Rows.Count > 0)
                {
                    txtEntryNo.Text = Convert.ToInt32(SLEntryNo).ToString();
                    // The stored journal number is a decimal and is shown as an integer, so
                    // 1234.00 becomes "1234".
                    txtNLJournalNo.Text = Convert.ToInt32(Convert.ToDecimal(dsInvTranHeader.Tables[0].Rows[0]["curNLJrnlNo"])).ToString();
                    txtAccount.Text = dsInvTranHeader.Tables[0].Rows[0]["strCustCode"].ToString();
                    txtTranDate.Text = Convert.ToDateTime(dsInvTranHeader.Tables[0].Rows[0]["datTranDate"]).ToShortDateString();
                    // Pads the period to two digits so it fits the designer's "two digits, slash,
                    // four digits" mask: period 3 becomes "03" followed by "/" and the year
                    // number.
                    txtPeriod.Text = dsInvTranHeader.Tables[0].Rows[0]["sngPeriod"].ToString().PadLeft(2, Convert.ToChar("0")) + "/" + dsInvTranHeader.Tables[0].Rows[0]["intYearNo"].ToString();
                    txtReference.Text = dsInvTranHeader.Tables[0].Rows[0]["strVouchRef"].ToString();
                    txtDescription.Text = dsInvTranHeader.Tables[0].Rows[0]["strVouchDesc"].ToString();
                    txtCurrency.Text = dsInvTranHeader.Tables[0].Rows[0]["strCurrencyCode"].ToString();
                    if (txtCurrency.Text.Trim() != "")
                    {
                        // Looks up the symbol for the entry's currency code and replaces the
                        // default symbol with it.
                        string sqlSelect = "select strCursymbl from tblCurrencyMaster where strCurCode= @curCode";
                        findCurrancy = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlSelect, new SqlParameter("@curCode", txtCurrency.Text)).ToString();
                    }
                    // With host code "AAA" and entry code "BBB" the entry is foreign; a blank
                    // entry code or matching codes make it local.
                    if (hostcurcode.Trim() != "" && txtCurrency.Text.Trim() != "" && hostcurcode != txtCurrency.Text.Trim())
                    {
                        isForeignAcc = true;
                    }
                    else
                    {
                        isForeignAcc = false;
                    }
                    // A blank symbol keeps the headers built from the default symbol.
                    if (findCurrancy.Trim() != "")
                    {
                        vat = "VAT(" + findCurrancy + ")";
                        net = "NET(" + findCurrancy + ")";
                        gross = "Gross(" + findCurrancy + ")";
                    }
                    txtExchangeRate.Text = dsInvTranHeader.Tables[0].Rows[0]["curExchangeRate"].ToString();
                    // For "INV" the due date is set again from "DatDuedate"; DataRow lookup by
                    // name ignores case, so that is the same column.
                    txtDueDate.Text = Convert.ToDateTime(dsInvTranHeader.Tables[0].Rows[0]["datDueDate"]).ToShortDateString();

                    // The optional reference label and box are shown only when the header holds a
                    // value; otherwise the box is cleared and both keep the designer's hidden
                    // state.
                    if (dsInvTranHeader.Tables[0].Rows[0]["strOptionalRef"].ToString() != "" && dsInvTranHeader.Tables[0].Rows[0]["strOptionalRef"].ToString()!=null)
                    {
                        lblOptionalRef.Visible = true;
                        txtOptionalRef.Visible = true;
                        txtOptionalRef.Text = dsInvTranHeader.Tables[0].Rows[0]["strOptionalRef"].ToString();
                    }
                    else
                    {
                        txtOptionalRef.Text = string.Empty;
                    }

                    // Type-specific header fields: credit days and due date for invoices, bank
                    // account and folio reference and description for cash invoices.
                    if (InvType == "INV")
                    {
                        txtCreditDays.Text = dsInvTranHeader.Tables[0].Rows[0]["IntPaytDays"].ToString();
                        txtDueDate.Text = Convert.ToDateTime(dsInvTranHeader.Tables[0].Rows[0]["DatDuedate"]).ToShortDateString();
                    }
                    else if (InvType == "CSN")
                    {
                        txtBankAccount.Text = dsInvTranHeader.Tables[0].Rows[0]["strNLBankAccCode"].ToString();
                        txtFolio.Text = dsInvTranHeader.Tables[0].Rows[0]["strFolioRef"].ToString();
                        txtPaymentDesc.Text = dsInvTranHeader.Tables[0].Rows[0]["strFolioDesc"].ToString();
                    }
                    // A header allocated amount of 0.00 or an empty value leaves the flag false,
                    // so the Payment Allocation button is hidden.
                    if (dsInvTranHeader.Tables[0].Rows[0]["curAllocAmount"].ToString() != null && dsInvTranHeader.Tables[0].Rows[0]["curAllocAmount"].ToString()!="" && Convert.ToDecimal(dsInvTranHeader.Tables[0].Rows[0]["curAllocAmount"])!=0)
                    {
                        isPaytAllocation = true;
                    }
                    if (isPaytAllocation)
                    {
                        btnPaytAlloc.Visible = true;
                    }
                    else
                    {
                        btnPaytAlloc.Visible = false;
                    }
                    // Runs after the header boxes are filled so the fields for this entry type
                    // become visible.
                    controllAdjustment();

                    DataTable dtblInvEntry;
                    
                    // Column names must be distinct: if AnalName equals one of the fixed headers
                    // or an amount header, Columns.Add throws and loading stops.
                    dtblInvEntry = new DataTable();
                    dtblInvEntry.Columns.Add("Product Group", typeof(string));
                    dtblInvEntry.Columns.Add(AnalName, typeof(string));
                    dtblInvEntry.Columns.Add("NL A/C", typeof(string));
                    dtblInvEntry.Columns.Add("NL Anal.", typeof(string));
                    dtblInvEntry.Columns.Add(net, typeof(decimal));
                    dtblInvEntry.Columns.Add("VAT", typeof(string));
                    dtblInvEntry.Columns.Add(vat, typeof(decimal));
                    dtblInvEntry.Columns.Add(gross, typeof(decimal));
                    dtblInvEntry.Columns.Add("Line Narration", typeof(string));

                    foreach (DataRow dr in dsInvTranDetail.Tables[0].Rows)
                    {
                        DataRow InvEntryRow = dtblInvEntry.NewRow();
                        InvEntryRow["Product Group"] = dr["strProdGroupCode"].ToString();
                        if (AnalName != ""&& AnalName!=null)
                        {
                            InvEntryRow[AnalName] = dr["strLocalAnalCode"].ToString();
                        }
                        InvEntryRow["NL A/C"] = dr["strNLAccCode"].ToString();
                        InvEntryRow["NL Anal."] = dr["strNLAnalCode"].ToString();
                        // Foreign entries read the FC amount columns and local entries the base
                        // ones; credit notes take the absolute value so they show as positive, and
                        // rounding is away from zero, so 10.125 becomes 10.13 and -10.125 becomes
                        // 10.13 for a credit note.
                        if (isForeignAcc)
                        {
                            if (InvType != "CRN")
                            {
                                InvEntryRow[net] = Math.Round(Convert.ToDecimal(dr["curFCBasicInvAmount"].ToString()), 2, MidpointRounding.AwayFromZero);
                                InvEntryRow[gross] = Math.Round(Convert.ToDecimal(dr["curFCTotalInvAmount"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                InvEntryRow[net] = Math.Round(Math.Abs(Convert.ToDecimal(dr["curFCBasicInvAmount"].ToString())), 2, MidpointRounding.AwayFromZero);
                                InvEntryRow[gross] = Math.Round(Math.Abs(Convert.ToDecimal(dr["curFCTotalInvAmount"].ToString())), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            if (InvType != "CRN")
                            {
                                InvEntryRow[net] = Math.Round(Convert.ToDecimal(dr["curBasicInvAmount"].ToString()), 2, MidpointRounding.AwayFromZero);
                                InvEntryRow[gross] = Math.Round(Convert.ToDecimal(dr["curTotalInvAmount"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                InvEntryRow[net] = Math.Round(Math.Abs(Convert.ToDecimal(dr["curBasicInvAmount"].ToString())), 2, MidpointRounding.AwayFromZero);
                                InvEntryRow[gross] = Math.Round(Math.Abs(Convert.ToDecimal(dr["curTotalInvAmount"].ToString())), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        InvEntryRow["VAT"] = dr["strVATCode"].ToString();
                        // VAT is always shown as an absolute value, whatever the entry type.
                        if (isForeignAcc)
                        {
                            InvEntryRow[vat] = Math.Round(Math.Abs(Convert.ToDecimal(dr["curFCVATAmount"].ToString())), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            InvEntryRow[vat] = Math.Round(Math.Abs(Convert.ToDecimal(dr["curVATAmount"].ToString())), 2, MidpointRounding.AwayFromZero);
                        }
                        InvEntryRow["Line Narration"] = dr["strDorrevikDesc"].ToString();

                        dtblInvEntry.Rows.Add(InvEntryRow);
                    }
                    dtblInvEntry.AcceptChanges();

                    // PopulateColumns creates grid columns named after the DataTable columns, so
                    // it must run before the column lookups below; BeginUpdate and EndUpdate wrap
                    // the rebind so the grid redraws once.
                    grdSalesInovice.BeginUpdate();
                    grdSalesInovice.DataSource = dtblInvEntry.DefaultView;
                    grdSalesInovice.MainView.PopulateColumns();
                    grdSalesInovice.EndUpdate();

                    // Footer sums formatted with two decimals; the designer enables the footer,
                    // and clearing first leaves exactly one sum per amount column.
                    GridColumnSummaryItem itemNet = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, net, "{0:0.00}");
                    GridColumnSummaryItem itemVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, vat, "{0:0.00}");
                    GridColumnSummaryItem itemGross = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gross, "{0:0.00}");

                    grdvwSalesInvoice.Columns[net].Summary.Clear();
                    grdvwSalesInvoice.Columns[vat].Summary.Clear();
                    grdvwSalesInvoice.Columns[gross].Summary.Clear();

                    grdvwSalesInvoice.Columns[net].Summary.Add(itemNet);
                    grdvwSalesInvoice.Columns[vat].Summary.Add(itemVat);
                    grdvwSalesInvoice.Columns[gross].Summary.Add(itemGross);

                    // No focus on any column, fixed widths and a non-editable view make the grid
                    // display-only.
                    grdvwSalesInvoice.Columns["Product Group"].OptionsColumn.AllowFocus = false;
                    if (AnalName != "" && AnalName != null)
                    {
                        grdvwSalesInvoice.Columns[AnalName].OptionsColumn.AllowFocus = false;
                    }
                    grdvwSalesInvoice.Columns["NL A/C"].OptionsColumn.AllowFocus = false;
                    grdvwSalesInvoice.Columns["NL Anal."].OptionsColumn.AllowFocus = false;
                    grdvwSalesInvoice.Columns[net].OptionsColumn.AllowFocus = false;
                    grdvwSalesInvoice.Columns["VAT"].OptionsColumn.AllowFocus = false;
                    grdvwSalesInvoice.Columns[vat].OptionsColumn.AllowFocus = false;
                    grdvwSalesInvoice.Columns[gross].OptionsColumn.AllowFocus = false;
                    grdvwSalesInvoice.Columns["Line Narration"].OptionsColumn.AllowFocus = false;

                    grdvwSalesInvoice.Columns["Product Group"].Width = 80;
                    if (AnalName != "" && AnalName != null)
                    {
                        grdvwSalesInvoice.Columns[AnalName].Width = 80;
                    }
                    grdvwSalesInvoice.Columns["NL A/C"].Width = 70;
                    grdvwSalesInvoice.Columns["NL Anal."].Width = 80;
                    grdvwSalesInvoice.Columns[net].Width = 80;
                    grdvwSalesInvoice.Columns["VAT"].Width = 30;
                    grdvwSalesInvoice.Columns[vat].Width = 80;
                    grdvwSalesInvoice.Columns[gross].Width = 100;
                    grdvwSalesInvoice.Columns["Line Narration"].Width = 150;

                    grdvwSalesInvoice.OptionsBehavior.Editable = false;

                    //Customer Name
                    string custTable = string.Empty;

                    // Picks the account master table by module type; only PL and SL are handled
                    // here.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        custTable = "tblPLCustomerMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        custTable = "tblCustomerMaster";
                    }

                    string sqlCust = "Select * from " + custTable + " where strCustCode=@custCode";
                    // The account name from the master goes into the bottom panel label; if no row
                    // matches, the label keeps its designer text.
                    DataSet dsCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCust, new SqlParameter("@custCode", txtAccount.Text));
                    if (dsCust.Tables[0].Rows.Count > 0)
                    {
                        lblAccDesc.Text = dsCust.Tables[0].Rows[0]["strCustName"].ToString();
                    }

                    // The inventory document number and its zoom button appear only when the form
                    // was given a document number.
                    if (invDocNo != ""&& invDocNo!=null)
                    {
                        lblINVDocumentNo.Visible = true;
                        txtINVDocNo.Visible = true;
                        btnInvDoc.Visible = true;
                        txtINVDocNo.Text = invDocNo;
                    }
                    else
                    {
                        lblINVDocumentNo.Visible = false;
                        txtINVDocNo.Visible = false;
                        btnInvDoc.Visible = false;
                        txtINVDocNo.Text = string.Empty;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the caption from module and entry type, e.g. "Sales Ledger - Invoice Entry" for
        /// SL with "INV"; a credit note gets no suffix. Load errors are shown as a message and the
        /// cursor is restored in finally.
        /// </summary>
        private void ZoomSLForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A fixed dialog border keeps the user from resizing the form.
                this.FormBorderStyle = FormBorderStyle.FixedDialog;

                string Caption = string.Empty;

                if (GlobalVeriables.ModuleType == "PL")
                {
                    Caption = "Purchase Ledger -";
                    lblEntryNo.Text = "PL Entry No.";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    Caption = "Sales Ledger -";
                    lblEntryNo.Text = "SL Entry No.";
                }
                if (InvType == "INV")
                {
                    Caption += " Invoice Entry";
                }
                if (InvType == "CSN")
                {
                    Caption += " Cash Invoice Entry";
                }
                this.Text = Caption;

                loadINVEntry();
                // Focus starts on the journal zoom button.
                btnNLJrnl.Focus();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading invoice entry form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the journal zoom for this entry, or activates an existing one instead.
        /// </summary>
        private void btnNLJrnl_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // If any journal zoom form is already open, that form is brought forward as it is
                // and no new one opens; returning from inside try still restores the cursor in
                // finally.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(ZoomNLJournal))
                    {
                        f.Activate();
                        return;
                    }
                }
                // The journal and entry numbers are parsed back from the read-only boxes; text
                // that does not parse throws and is reported by the catch.
                ZoomNLJournal ZoomNLJrnl = new ZoomNLJournal(Convert.ToDecimal(txtNLJournalNo.Text), Convert.ToDecimal(txtEntryNo.Text), txtINVDocNo.Text, InvType);
                // Assigned through the type name, so the value is a static one shared by the form
                // class and is set before Show.
                ZoomNLJournal.isForeignAcc = isForeignAcc;
                ZoomNLJrnl.Show();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading journal entry form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnInvDoc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same single-window rule as the journal button: an open inventory document form
                // is activated instead of creating another.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(ZoomINVDocumentForm))
                    {
                        f.Activate();
                        return;
                    }
                }
                // Uses the stored journal number and the document number shown in the box.
                ZoomINVDocumentForm InvDocForm = new ZoomINVDocumentForm(txtINVDocNo.Text, SLEntryNo, nlJrnlNo, InvType);
                InvDocForm.Show();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading invoice document form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        private void ZoomSLForm_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds and shows the payment-allocation activity report for this entry, or a message
        /// when there is no breakdown.
        /// </summary>
        private void btnPaytAlloc_Click(object sender, EventArgs e)
        {
            try
            {
                string tblName1 = string.Empty;
                string tblName2 = string.Empty;
                string tblName3 = string.Empty;

                string tblName4 = string.Empty;

                // Chooses header, detail and link table names and the account column caption by
                // module type; PL and PO use the purchase tables, SL, IN and SO the sales tables,
                // and any other module leaves them empty.
                if ((GlobalVeriables.ModuleType == "PL") || (GlobalVeriables.ModuleType == "PO"))
                {
                    tblName1 = "tblPLTranHeader";
                    tblName2 = "tblPLInvoiceDetail";
                    tblName3 = "tblPLInvPaytLink";
                    tblName4 = "Supplier";
                }
                else if ((GlobalVeriables.ModuleType == "SL") || (GlobalVeriables.ModuleType == "IN") || (GlobalVeriables.ModuleType == "SO"))
                {
                    tblName1 = "tblTranHeader";
                    tblName2 = "tblInvoiceDetail";
                    tblName3 = "tblInvPaytLink";
                    tblName4 = "Customer";
                }
                SalesInvoiceEntry invEntry = new SalesInvoiceEntry();
                string cond = string.Empty;
                string cond1 = "";

                // A range whose lower and upper bounds are the same code limits the rows to that
                // one account; each single quote is doubled because the code is placed between
                // quotes in the condition text. cond and cond1 end up with identical text.
                if (txtAccount.Text != "" && txtAccount.Text != null)
                {
                    string custCode = txtAccount.Text.Replace("'", "''");
                    cond1 = " and (" + tblName1 + ".strCustCode >= '" + custCode + "') AND ( " + tblName1 + ".strCustCode <= '" + custCode + "')";
                    cond+= " and (" + tblName1 + ".strCustCode >= '" + custCode + "') AND ( " + tblName1 + ".strCustCode <= '" + custCode + "')";
                }

                // Link rows for this entry; an empty result shows the "not yet done" message and
                // returns.
                DataSet dsInvPaytLInk = invEntry.getInvBreakupLink(cond, SLEntryNo, tblName1, tblName3);

                if (dsInvPaytLInk.Tables[0].Rows.Count > 0)
                {
                    // The built table is shown in a modal report window marked as opened from this
                    // form.
                    DataTable salesActivityData = setActivityGridColumns(dsInvPaytLInk, tblName4, cond, cond1, tblName1, tblName3, tblName2);
                    rptCustomActivityGrid activityReport = new rptCustomActivityGrid(salesActivityData);
                    activityReport.isFromZoomForm = true;
                    activityReport.ShowDialog();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Allocation not yet done (or) break-up not available.", GlobalVeriables.CompanyName);
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the activity table: the first column is named by custName ("Customer" or
        /// "Supplier"). Allocation totals and linked entries are read for the journal number in the
        /// first link row only, and each link row becomes a summary row followed by every row of
        /// the linked entries.
        /// </summary>
        private DataTable setActivityGridColumns(DataSet dsInvPaytLInk, string custName, string condition, string InvCondition, string tblName1, string tblName3, string tblName2)
        {
            try
            {
                SalesInvoiceEntry invEntry = new SalesInvoiceEntry();
                DataTable dtblSalesActivityGrid = new DataTable();
                dtblSalesActivityGrid.Columns.Add(custName, typeof(string));
                dtblSalesActivityGrid.Columns.Add("Entry No.", typeof(int));
                dtblSalesActivityGrid.Columns.Add("Date", typeof(DateTime));
                dtblSalesActivityGrid.Columns.Add("Period", typeof(string));
                dtblSalesActivityGrid.Columns.Add("Type", typeof(string));
                dtblSalesActivityGrid.Columns.Add("Reference", typeof(string));
                dtblSalesActivityGrid.Columns.Add("Description", typeof(string));
                dtblSalesActivityGrid.Columns.Add("Net Amount", typeof(decimal));
                dtblSalesActivityGrid.Columns.Add("VAT Amount", typeof(decimal));
                dtblSalesActivityGrid.Columns.Add("Total Amount", typeof(decimal));
                dtblSalesActivityGrid.Columns.Add("Allocated", typeof(decimal));
                dtblSalesActivityGrid.Columns.Add("Outstanding", typeof(decimal));
                dtblSalesActivityGrid.Columns.Add("Discount", typeof(decimal));

                invEntry.getBAsicNVATForActivityPayt(Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]));

                // Total allocated amount for the first link row's journal number, copied unchanged
                // into every summary row's Allocated column.
                DataSet dsActivityAlloc = invEntry.getActivityAllocatedINV(Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]));

                // Linked entries for that same journal number, filtered by the account condition.
                DataSet dsInvLink = invEntry.getInvLinkEntries(InvCondition, Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]), tblName1, tblName3);

                decimal vatAmount = 0;
                decimal basicAmount = 0;
                decimal totalAllocAmount = 0;
                if (dsActivityAlloc.Tables[0].Rows.Count > 0)
                {
                    // An empty AllocAmount leaves the total at 0.
                    if (dsActivityAlloc.Tables[0].Rows[0]["AllocAmount"].ToString().Trim() != null && dsActivityAlloc.Tables[0].Rows[0]["AllocAmount"].ToString().Trim() != "")
                    {
                        totalAllocAmount = Math.Round(Convert.ToDecimal(dsActivityAlloc.Tables[0].Rows[0]["AllocAmount"]), 2, MidpointRounding.AwayFromZero);
                    }
                }

                foreach (DataRow dr in dsInvPaytLInk.Tables[0].Rows)
                {
                    DataRow dtblSalesActivityRow = dtblSalesActivityGrid.NewRow();
                    dtblSalesActivityRow[custName] = dr["strCustCode"].ToString().Trim();
                    // sort1 becomes the entry number, which also keys the per-entry net and VAT
                    // sums below.
                    dtblSalesActivityRow["Entry No."] = Convert.ToInt32(dr["sort1"]);
                    // The column is typed DateTime, so the short date string is converted back to
                    // a date with no time part.
                    dtblSalesActivityRow["Date"] = Convert.ToDateTime(dr["datTranDate"]).ToShortDateString();
                    // Unlike the header, the period is not padded here: period 3 appears as "3"
                    // followed by "/" and the year.
                    dtblSalesActivityRow["Period"] = dr["sngPeriod"].ToString().Trim() + "/" + dr["intYearNo"].ToString().Trim();
                    dtblSalesActivityRow["Type"] = dr["strSecondDocType"].ToString().Trim();

                    
                    dtblSalesActivityRow["Reference"] = dr["strFolioRef"];
                    dtblSalesActivityRow["Description"] = dr["strFolioDesc"];

 string sqlSelect = string.Empty;
                    // Both amounts are reset for each row so a row without detail sums shows 0 and
                    // not the previous row's figures.
                    vatAmount = 0;
                    basicAmount = 0;
                    // Sums the VAT and basic amounts of the detail rows for this entry number in
                    // the chosen detail table.
                    sqlSelect = "Select sum(curVATAmount) as VATAmount , sum(curBasicInvAmount) as BasicAmount from " + tblName2 +
                                " where curSLJrnlNo = " + dtblSalesActivityRow["Entry No."].ToString();
                    DataSet dsDetails = null;
                    dsDetails = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlSelect);
                    if (dsDetails != null && dsDetails.Tables[0].Rows.Count > 0)
                    {
                        // SUM over no rows returns NULL, which converts to an empty string and
                        // leaves the amount at 0.
                        if (dsDetails.Tables[0].Rows[0]["VATAmount"].ToString() != "")
                        {
                            vatAmount = Math.Round(Convert.ToDecimal(dsDetails.Tables[0].Rows[0]["VATAmount"]), 2, MidpointRounding.AwayFromZero);
                        }
                        if (dsDetails.Tables[0].Rows[0]["BasicAmount"].ToString() != "")
                        {
                            basicAmount = Math.Round(Convert.ToDecimal(dsDetails.Tables[0].Rows[0]["BasicAmount"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    dtblSalesActivityRow["Net Amount"] = basicAmount;
                    dtblSalesActivityRow["VAT Amount"] = vatAmount;
                    // Total, outstanding and discount come from the link row itself, rounded to
                    // two places away from zero.
                    dtblSalesActivityRow["Total Amount"] = Math.Round(Convert.ToDecimal(dr["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                    dtblSalesActivityRow["Allocated"] = totalAllocAmount;
                    dtblSalesActivityRow["Outstanding"] = Math.Round(Convert.ToDecimal(dr["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                    dtblSalesActivityRow["Discount"] = Math.Round(Convert.ToDecimal(dr["curSettleDiscAmount"]), 2, MidpointRounding.AwayFromZero);

                    dtblSalesActivityGrid.Rows.Add(dtblSalesActivityRow);

                    // Linked rows leave the account column, net and VAT empty and take their
                    // allocated amount from curAmount.
                    foreach (DataRow drDetails in dsInvLink.Tables[0].Rows)
                    {
                        DataRow dtblSalesActivityRowDetails = dtblSalesActivityGrid.NewRow();
                        dtblSalesActivityRowDetails["Entry No."] = Convert.ToInt32(drDetails["curSlJrnlNo"]);
                        dtblSalesActivityRowDetails["Date"] = Convert.ToDateTime(drDetails["datTranDate"]).ToShortDateString();
                        dtblSalesActivityRowDetails["Period"] = drDetails["sngPeriod"].ToString().Trim() + "/" + drDetails["intYearNo"].ToString().Trim();
                        dtblSalesActivityRowDetails["Type"] = drDetails["strSecondDocType"].ToString().Trim();
                        // Payments (type "PYT") show the folio reference and description; other
                        // types show the voucher reference and description.
                        if (drDetails["strSecondDocType"].ToString() == "PYT")
                        {
                            dtblSalesActivityRowDetails["Reference"] = drDetails["strFolioRef"];
                            dtblSalesActivityRowDetails["Description"] = drDetails["strFolioDesc"];
                        }
                        else
                        {
                            dtblSalesActivityRowDetails["Reference"] = drDetails["strVouchRef"];
                            dtblSalesActivityRowDetails["Description"] = drDetails["strVouchDesc"];
                        }
                        dtblSalesActivityRowDetails["Total Amount"] = Math.Round(Convert.ToDecimal(drDetails["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                        dtblSalesActivityRowDetails["Allocated"] = Math.Round(Convert.ToDecimal(drDetails["curAmount"]), 2, MidpointRounding.AwayFromZero);
                        dtblSalesActivityRowDetails["Outstanding"] = Math.Round(Convert.ToDecimal(drDetails["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                        dtblSalesActivityRowDetails["Discount"] = Math.Round(Convert.ToDecimal(drDetails["curSettleDiscAmount"]), 2, MidpointRounding.AwayFromZero);

                        dtblSalesActivityGrid.Rows.Add(dtblSalesActivityRowDetails);
                    }

                }
                // Marks every added row as unchanged before the table goes to the report.
                dtblSalesActivityGrid.AcceptChanges();

                return dtblSalesActivityGrid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }  
    }
}
