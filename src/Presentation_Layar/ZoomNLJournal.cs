/*
 * Read-only "zoom" dialog that shows one nominal-ledger journal: header fields in text boxes and
 * its lines in a non-editable grid with debit and credit totals in the footer. The caller passes
 * the journal number, the linked SL/PL entry number, an inventory document number and a type
 * through the constructor, and sets DocumentType and the static flags before showing the form,
 * because the Load handler reads them all. Load decides which link fields and buttons are visible,
 * from GlobalVeriables.ModuleType and DocumentType, and then calls loadJournalEntry to query and
 * bind the data. The two lookup buttons open ZoomSLForm or ZoomINVDocumentForm modally, each at
 * most once across the application.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using Microsoft.VisualBasic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ZoomNLJournal : XtraForm
    {
        #region Declaration
        /// <summary>
        /// Journal number to display; loadJournalEntry queries by it and shows it as a whole
        /// number. It stays 0 when the parameterless constructor is used.
        /// </summary>
        private decimal NLJrnlNo;
        /// <summary>
        /// Linked SL/PL entry number. The constructor sets it, but in the NL module Load replaces
        /// it with the result of checkEntryAvailable, which is 0 when nothing links to this
        /// journal.
        /// </summary>
        private decimal slInvNo;
        string invDocNo = string.Empty;
        string INVType = string.Empty;
        /// <summary>
        /// Static, so they are shared by every instance and must be set before the form loads.
        /// isFromPymtActivity hides all link fields; isForeignAcc makes the grid show the
        /// foreign-currency debit and credit columns and is handed on to ZoomINVDocumentForm.
        /// </summary>
        public static bool isFromPymtActivity, isForeignAcc;
        /// <summary>
        /// Read only when the module is "NL": PL or PO selects the purchase tables, and SL, IN or
        /// SO select the sales tables; any other value hides every link field.
        /// </summary>
        public string DocumentType = "";
        /// <summary>
        /// Set to "PL" or "SL" in Load and used as the temporary GlobalVeriables.ModuleType while a
        /// drill-down form is open. It stays empty for other document types, but in that case both
        /// drill-down buttons are hidden.
        /// </summary>
        string tempType = "";
        #endregion

        /// <summary>
        /// Parameterless constructor; it leaves every journal field at its default, so the form has
        /// no journal number to load.
        /// </summary>
        public ZoomNLJournal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the identifiers that Load and the button handlers use later; no data is read
        /// until the Load event fires.
        /// </summary>
        public ZoomNLJournal(decimal NLNo, decimal SLNo, string DocNo, string secInvType)
        {
            InitializeComponent();
            NLJrnlNo = NLNo;
            slInvNo = SLNo;
            invDocNo = DocNo;
            INVType = secInvType;
        }

        #region Events
        /// <summary>
        /// Event is used to  initialization
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZoomNLJournal_Load(object sender, EventArgs e)
        {
            // Any failure during setup, including one thrown by loadJournalEntry, only produces a
            // generic message box, and the form still opens.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Text = "Nominal Ledger - Journal entry";
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                AddNLAccount objAddoDoc = new AddNLAccount();
                // In the NL module the link to a sub-ledger entry is looked up from the database;
                // in the other modules the constructor values are trusted and only the label text
                // and visibility are adjusted.
                if (GlobalVeriables.ModuleType == "NL")
                {
                    if (DocumentType == "PL" || DocumentType == "PO")
                    {
                        // A non-zero result means a sub-ledger transaction points at this journal,
                        // so the entry number field and its lookup button are shown.
                        slInvNo = checkEntryAvailable(DocumentType, NLJrnlNo.ToString());
                        if (slInvNo != 0)
                        {
                            lblEntryNo.Text = "PL Entry No.";
                            lblEntryNo.Visible = true;
                            txtEntryNo.Visible = true;
                            btnSLEntry.Visible = true;
                        }
                        else
                        {
                            lblEntryNo.Visible = false;
                            txtEntryNo.Visible = false;
                            btnSLEntry.Visible = false;
                        }
                        if (invDocNo != "" && invDocNo != null)
                        {
                            lblINVDocumentNo.Visible = true;
                            txtINVDocNo.Visible = true;
                            btnInvDoc.Visible = true;
                        }
                        else
                        {
                            lblINVDocumentNo.Visible = false;
                            txtINVDocNo.Visible = false;
                            btnInvDoc.Visible = false;
                        }
                        tempType = "PL";
                    }
                    else if (DocumentType == "SL" || DocumentType == "IN" || DocumentType == "SO")
                    {
                        slInvNo = checkEntryAvailable(DocumentType, NLJrnlNo.ToString());
                        if (slInvNo != 0)
                        {
                            lblEntryNo.Text = "SL Entry No.";
                            lblEntryNo.Visible = true;
                            txtEntryNo.Visible = true;
                            btnSLEntry.Visible = true;
                        }
                        else
                        {
                            lblEntryNo.Visible = false;
                            txtEntryNo.Visible = false;
                            btnSLEntry.Visible = false;
                        }
                        if (invDocNo != "" && invDocNo != null)
                        {
                            lblINVDocumentNo.Visible = true;
                            txtINVDocNo.Visible = true;
                            btnInvDoc.Visible = true;
                        }
                        else
                        {
                            lblINVDocumentNo.Visible = false;
                            txtINVDocNo.Visible = false;
                            btnInvDoc.Visible = false;
                        }
                        tempType = "SL";
                    }
                    else
                    {
                        lblEntryNo.Visible = false;
                        lblINVDocumentNo.Visible = false;
                        txtEntryNo.Visible = false;
                        txtINVDocNo.Visible = false;
                        btnSLEntry.Visible = false;
                        btnInvDoc.Visible = false;
                    }
                    // Applied after the document-type branches, so it overrides their visibility
                    // choices and hides every link field.
                    if (isFromPymtActivity)
                    {
                        lblEntryNo.Visible = false;
                        txtEntryNo.Visible = false;
                        btnSLEntry.Visible = false;
                        lblINVDocumentNo.Visible = false;
                        txtINVDocNo.Visible = false;
                        btnInvDoc.Visible = false;
                    }
                }
                else
                {
                    // Outside NL the label follows the module; for any other module it keeps the
                    // "PL Entry No." text set in the designer.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        lblEntryNo.Text = "PL Entry No.";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        lblEntryNo.Text = "SL Entry No.";
                    }

                    if (invDocNo != "" && invDocNo != null)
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
                    if (isFromPymtActivity)
                    {
                        lblEntryNo.Visible = false;
                        txtEntryNo.Visible = false;
                        btnSLEntry.Visible = false;
                        lblINVDocumentNo.Visible = false;
                        txtINVDocNo.Visible = false;
                        btnInvDoc.Visible = false;
                    }
                    else
                    {
                        // Outside payment activity the entry number is always shown, even when
                        // slInvNo is 0, because no lookup is done in this branch.
                        lblEntryNo.Visible = true;
                        txtEntryNo.Visible = true;
                        btnSLEntry.Visible = true;
                    }
                    // For "PYT" both drill-down buttons are hidden, while the number fields keep
                    // whatever visibility was set above.
                    if (INVType == "PYT")
                    {
                        btnSLEntry.Visible = false;
                        btnInvDoc.Visible = false;
                    }
                }
                loadJournalEntry();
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
        #endregion


        #region Functions

        /// <summary>
        /// Returns the sub-ledger journal number (curSlJrnlNo) linked to an NL journal, or 0 when
        /// no row or a null value is found. SL, SO and IN use the sales header and detail tables,
        /// PL and PO the purchase ones, and any other type falls back to reading tblJournalDescHead
        /// directly.
        /// </summary>
        public decimal checkEntryAvailable(string type,string journalNo)
        {
            try
            {
                string tbName = string.Empty;
                string dtilTbName = string.Empty;
                // The table names come only from these fixed strings, so the journal number is the
                // only external value, and it is passed as the @journalNo parameter.
                if (type.ToString() == "SL" || type.ToString() == "SO" || type.ToString() =="IN")
                {
                    tbName = "tblTranHeader";
                    dtilTbName = "tblInvoiceDetail";
                }
                else if (type.ToString() == "PL" || type.ToString() == "PO")
                {
                    tbName = "tblPLTranHeader";
                    dtilTbName = "tblPLInvoiceDetail";                
                }
                


                

                DataSet ds = null;
                string sqlCMD = "";
                decimal SLNo = 0;
                if (tbName != "" && dtilTbName != "")
                {

                    // Joins header to detail on curSLJrnlNo, so a match needs at least one invoice
                    // detail row; only the first row's curSlJrnlNo is read below.
                    sqlCMD = "select * from " + tbName + ", " + dtilTbName +
                                " where " + dtilTbName + ".curSLJrnlNo = " + tbName + ".curSLJrnlNo and " +
                                tbName + ".curSLJrnlNo In (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @journalNo)";
                }
                else
                {
                    sqlCMD = "select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo = @journalNo"; 
                }

                // The journal number is sent as its decimal ToString form, for example 1234 gives
                // "1234".
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCMD, new SqlParameter("@journalNo", (object)journalNo ?? DBNull.Value));
                // An empty result leaves SLNo at 0, which Load treats as "no linked entry".
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["curSlJrnlNo"]))
                    {
                        SLNo = Convert.ToDecimal(ds.Tables[0].Rows[0]["curSlJrnlNo"]);
                    }
                    else
                    {
                        SLNo = 0;
                    }
                }

                return SLNo;


            }
            catch (Exception)
            {
                throw;
            }
        } 




        /// <summary>
        /// Loads the journal header and its lines into the form.
        /// </summary>
        private void loadJournalEntry()
        {
            try
            {
                #region Declare a veriables
                string currancycode = string.Empty;
                string debitCurrancyCodeColumn, creditCurrancyCodeColumn;
                #endregion

                #region Decleration of objects
                DataSet journalDsNew = new DataSet();
                DataSet journalEntryDs = new DataSet();
                AddJournalEntry objAddNL = new AddJournalEntry();
                #endregion

                #region Binding header
                // Fills two datasets: journalDsNew holds the journal header (description, date,
                // period, year) and journalEntryDs holds one row per journal line with the
                // account, analysis code, amounts, folio and narration.
                objAddNL.getJournalDetails(Convert.ToDecimal(NLJrnlNo),out journalEntryDs, out journalDsNew);
                // Convert.ToInt32 rounds the decimal to a whole number for display, so 1234 shows
                // as "1234" and not "1234.0".
                txtNLJrnlNo.Text = Convert.ToInt32(NLJrnlNo).ToString();
                // Without a header row nothing else is filled in and the grid stays empty.
                if (journalDsNew.Tables[0].Rows.Count > 0)
                {
                    // Shows the entry number and document number that Load already settled, not
                    // values from the query.
                    txtEntryNo.Text = Convert.ToInt32(slInvNo).ToString();
                    txtINVDocNo.Text = invDocNo;
                    txtDescription.Text = journalDsNew.Tables[0].Rows[0]["strNLJrnlDesc"].ToString();
                    txtTrandate.Text = Convert.ToDateTime(journalDsNew.Tables[0].Rows[0]["datTranDate"]).ToShortDateString();
                    // Period and year are joined with a slash, for example period 5 and year 23
                    // give "5/23", to fit the designer's mask on this field.
                    txtPeriod.Text = journalDsNew.Tables[0].Rows[0]["intTranPeriod"].ToString() + "/" + journalDsNew.Tables[0].Rows[0]["intTranYear"].ToString();
                    // Currency, exchange rate and the grid come from the first line row, so a
                    // header with no lines leaves them blank.
                    if (journalEntryDs.Tables[0].Rows.Count > 0)
                    {
                        txtCurrency.Text = journalEntryDs.Tables[0].Rows[0]["strCurrencyCode"].ToString(); 
                        txtExchangeRate.Text = journalEntryDs.Tables[0].Rows[0]["curExchangeRate"].ToString();

                        #region Create table for journal entry with header
                        DataTable journalNLTempDt = new DataTable();
                        DataSet journalDSAnalCodes = objAddNL.GetJournalInfoToBind();
                        // The currency code becomes part of the amount column names, for example
                        // "GBP" gives "Debit(GBP)" and "Credit(GBP)". These names are reused below
                        // to find the grid columns, so both must be built from the same variables.
                        currancycode = objAddNL.getCurrancycode();
                        debitCurrancyCodeColumn = "Debit(" + currancycode + ")";
                        creditCurrancyCodeColumn = "Credit(" + currancycode + ")";
                        journalNLTempDt.Columns.Add("A/C", typeof(string));
                        journalNLTempDt.Columns.Add("Analysis", typeof(string));
                        journalNLTempDt.Columns.Add(debitCurrancyCodeColumn, typeof(decimal));
                        journalNLTempDt.Columns.Add(creditCurrancyCodeColumn, typeof(decimal));
                        journalNLTempDt.Columns.Add("Folio/Cheque", typeof(string));
                        journalNLTempDt.Columns.Add("Description/Payee", typeof(string));
                        #endregion

                        #region Bind journalEntry
                        foreach (DataRow dr in journalEntryDs.Tables[0].Rows)
                        {
                            DataRow drr = journalNLTempDt.NewRow();
                            drr["A/C"] = dr["strNLAccCode"].ToString();
                            drr["Analysis"] = dr["strAnalCode"].ToString();
                            // The foreign-currency columns (curFCDr/curFCCr) are used when
                            // isForeignAcc is set, and the base amounts (curDr/curCr) otherwise;
                            // the column headers use the same code in both cases.
                            if (isForeignAcc)
                            {
                                // Rounds to two places with midpoint away from zero, so 10.125
                                // becomes 10.13, where the default banker's rounding would give
                                // 10.12.
                                drr[debitCurrancyCodeColumn] = decimal.Round(Convert.ToDecimal(dr["curFCDr"]),2, MidpointRounding.AwayFromZero);
                                drr[creditCurrancyCodeColumn] = decimal.Round(Convert.ToDecimal(dr["curFCCr"]),2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                drr[debitCurrancyCodeColumn] = decimal.Round(Convert.ToDecimal(dr["curDr"]),2, MidpointRounding.AwayFromZero);
                                drr[creditCurrancyCodeColumn] = decimal.Round(Convert.ToDecimal(dr["curCr"]),2, MidpointRounding.AwayFromZero);
                            }
                            drr["Folio/Cheque"] = dr["strFolioNo"].ToString();
                            drr["Description/Payee"] = dr["strNarration"].ToString();
                            journalNLTempDt.Rows.Add(drr);
                        }
                        #endregion
                        #region Bind Data to Grid
                        journalNLTempDt.AcceptChanges();
                        grdNLJrnl.BeginUpdate();
                        // The grid is bound to a table built in memory rather than to the query
                        // result, so only the six named columns appear, in this order.
                        grdNLJrnl.DataSource = journalNLTempDt.DefaultView;
                        // PopulateColumns recreates the view's columns from the data source, so
                        // the summaries, visibility, focus and widths below must be set after this
                        // call.
                        grdNLJrnl.MainView.PopulateColumns();
                        grdNLJrnl.EndUpdate();
                        // Footer totals of the debit and credit columns, shown with two decimals,
                        // for example 100 and 25.5 give "125.50".
                        GridColumnSummaryItem ClmDrResult = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, debitCurrancyCodeColumn, "{0:0.00}");
                        GridColumnSummaryItem ClmCrResult = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, creditCurrancyCodeColumn, "{0:0.00}");
                        // Clearing first keeps any earlier summary from being shown next to the
                        // new one if this runs again.
                        grdvwNLJrnl.Columns[debitCurrancyCodeColumn].Summary.Clear();
                        grdvwNLJrnl.Columns[creditCurrancyCodeColumn].Summary.Clear();
                        grdvwNLJrnl.Columns[debitCurrancyCodeColumn].Summary.Add(ClmDrResult);
                        grdvwNLJrnl.Columns[creditCurrancyCodeColumn].Summary.Add(ClmCrResult);
                        #endregion

                        #region Check for Analysis
                        // The Analysis column is shown when any of the first three values in the
                        // first row of GetJournalInfoToBind is greater than zero. Each value is
                        // parsed as an integer, so an empty or non-numeric value throws.
                        if (Convert.ToInt32(journalDSAnalCodes.Tables[0].Rows[0][0].ToString()) > 0 ||
                            Convert.ToInt32(journalDSAnalCodes.Tables[0].Rows[0][1].ToString()) > 0 ||
                            Convert.ToInt32(journalDSAnalCodes.Tables[0].Rows[0][2].ToString()) > 0)
                        {
                            grdvwNLJrnl.Columns["Analysis"].Visible = true;
                        }
                        else
                        {
                            grdvwNLJrnl.Columns["Analysis"].Visible = false;
                        }
                        #endregion

                        #region Grid Column Focusing
                        // No column can take focus, so clicking a cell never opens an editor or
                        // highlights a single cell.
                        grdvwNLJrnl.Columns["A/C"].OptionsColumn.AllowFocus = false;
                        grdvwNLJrnl.Columns["Analysis"].OptionsColumn.AllowFocus = false;
                        grdvwNLJrnl.Columns[debitCurrancyCodeColumn].OptionsColumn.AllowFocus = false;
                        grdvwNLJrnl.Columns[creditCurrancyCodeColumn].OptionsColumn.AllowFocus = false;
                        grdvwNLJrnl.Columns["Folio/Cheque"].OptionsColumn.AllowFocus = false;
                        grdvwNLJrnl.Columns["Description/Payee"].OptionsColumn.AllowFocus = false;
                        #endregion
                        #region Grid Column Widthings
                        grdvwNLJrnl.Columns["A/C"].Width = 80;
                        grdvwNLJrnl.Columns["Analysis"].Width = 80;
                        grdvwNLJrnl.Columns[debitCurrancyCodeColumn].Width = 80;
                        grdvwNLJrnl.Columns[creditCurrancyCodeColumn].Width = 80;
                        grdvwNLJrnl.Columns["Folio/Cheque"].Width = 80;
                        grdvwNLJrnl.Columns["Description/Payee"].Width = 150;
                        #endregion
                        #region Make Grid non editabler
                        // Makes the whole view read-only, together with the focus settings above.
                        grdvwNLJrnl.OptionsBehavior.Editable = false;
                        #endregion
                    }
                }
                #endregion

            }
            catch (Exception ev)
            {
                // Re-throws to Load, whose catch shows the generic load error.
                throw ev;
            }
            

        }
       
        #region Event Button click
            /// <summary>
            /// Event Used to close form
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispose after Close frees the form and its components at once; nothing may use
                // the form after this handler returns.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region Event SL Entry
        /// <summary>
        /// Event used for SL Entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSLEntry_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only one ZoomSLForm may be open in the application: an existing one is brought
                // to the front and no new one is created.
                foreach (Form fr in Application.OpenForms)
                {
                    if (fr.GetType() == typeof(ZoomSLForm))
                    {
                        fr.Activate();
                        return;
                    }
                }
                // Passes the entry number that Load may have replaced, together with the journal
                // and document numbers, so the sub-ledger form opens on the entry linked to this
                // journal.
                ZoomSLForm formSLForm = new ZoomSLForm(slInvNo, INVType, NLJrnlNo, invDocNo);
                if (GlobalVeriables.ModuleType == "NL")
                {
                    // While the modal form is open, the global module type is switched to "PL" or
                    // "SL" (from tempType) so the child form behaves as that module, and it is set
                    // back to "NL" after ShowDialog returns.
                    GlobalVeriables.ModuleType = tempType;
                    formSLForm.ShowDialog();
                    GlobalVeriables.ModuleType = "NL";
                }
                else
                {
                    formSLForm.ShowDialog();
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


        #endregion
        #region Event INV Document

        /// <summary>
        /// Event used to open inv docu form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInvDoc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same single-instance check as the SL button, but for ZoomINVDocumentForm.
                foreach (Form fr in Application.OpenForms)
                {
                    if (fr.GetType() == typeof(ZoomINVDocumentForm))
                    {
                        fr.Activate();
                        return;
                    }
                }
                // Uses the text box value, which loadJournalEntry filled from invDocNo, as the
                // document number to open.
                ZoomINVDocumentForm formInv = new ZoomINVDocumentForm(txtINVDocNo.Text, slInvNo, NLJrnlNo,INVType);
                // Copies this form's static foreign-account flag into the target form's own static
                // flag before it is shown, so both forms show the same currency amounts.
                ZoomINVDocumentForm.isForeignAcc = isForeignAcc;
                if (GlobalVeriables.ModuleType == "NL")
                {
                    // Same temporary module switch as the SL entry button, restored to "NL" once
                    // the dialog closes.
                    GlobalVeriables.ModuleType = tempType;
                    formInv.ShowDialog();
                    GlobalVeriables.ModuleType = "NL";
                }
                else
                {
                    formInv.ShowDialog();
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
        #endregion Event INV Document
        #endregion
        #endregion

    }
}
