/*
 * Loads a saved cashbook payment or receipt journal into the form's grid for browsing, and handles
 * the insert-line and bank-rule buttons and disposal. When the journal number text changes, the
 * code looks up the bank journal header, fills in the bank account and its name, and picks a VAT
 * account from the ledger settings. It then fetches the journal lines, builds a DataTable whose
 * amount columns carry the currency code, binds it to the grid, adds footer sums, stores the
 * totals and switches the buttons to browse mode. If no header exists, the form switches to
 * new-voucher entry instead. TranForm ("BBP" or "BBR") decides throughout whether debit or credit
 * amounts are shown, and the column-name fields net, vat, gross and period set here are reused by
 * the grid summaries.
 */
using ZalmeNia.BussinessLogic;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Runs on every change of the journal number box, so each edit triggers a new lookup. An
        /// empty or blank number only sets the caption and loads the settings; nothing else
        /// changes.
        /// </summary>
        private void txtBankJournalNo_TextChanged(object sender, EventArgs e)
        {
            // Any exception in the lookup or the grid build ends in one generic message box.
            // Controls filled before the failure keep their values.
            try
            {
                StockProperties dorrevikBankReconcilePosting = new StockProperties();
                DataSet dsBank;
                NLAccountList nlAcc = new NLAccountList();
                NLAccListProperties nlAccProp = new NLAccListProperties();
                DataSet dsNlSettings = null;
                DataSet dsJournal = null;
                String VatAccount = string.Empty;
                DataTable dtJournal = new DataTable();
                DataSet dsBankDetail = null;
                AddJournalEntry journal = new AddJournalEntry();

                // The caption depends on TranForm; any value other than "BBP" or "BBR" leaves the
                // caption as it was.
                if (TranForm == "BBP")
                {
                    Text = "Cashbook Payments Browsing-";
                }
                else if (TranForm == "BBR")
                {
                    Text = "Cashbook Receipts Browsing-";
                }

                dsNlSettings = nlAcc.getNLSettings();

                if (txtBankJournalNo.Text.Trim() != "")
                {
                    // The selected bank code is shown first and is replaced by the journal's own
                    // account once a header row is found.
                    txtBankAcc.Text = selectedBankCode;

                    // The empty second argument and TranForm are passed with the trimmed journal
                    // number. Finding header rows is what separates browsing an existing entry
                    // from starting a new voucher.
                    dsBankDetail = nlAccProp.getBankJrnlEntry(txtBankJournalNo.Text.ToString().Trim(), "", TranForm);

                    if (dsBankDetail != null && dsBankDetail.Tables[0].Rows.Count > 0)
                    {
                        txtBankAcc.Text = dsBankDetail.Tables[0].Rows[0]["strNLAccCode"].ToString();

                        // Looks up the bank details for the account code read from the journal
                        // header, not for the previously selected bank.
                        dsBank = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);

                        if (dsBank.Tables[0].Rows.Count > 0)
                        {
                            // Every returned row overwrites the description, so with several rows
                            // the last row's name is the one shown.
                            foreach (DataRow dr in dsBank.Tables[0].Rows)
                            {
                                txtBankAccountDesc.Text = Convert.ToString(dr["strNLAccName"]);
                            }

                            if (dsNlSettings != null && dsNlSettings.Tables[0].Rows.Count > 0)
                            {
                                // Payments use only the payment VAT account. Receipts prefer the
                                // receipt VAT account and fall back to the payment one when it is
                                // blank.
                                if (TranForm == "BBP")
                                {
                                    if (dsNlSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                                    {
                                        VatAccount = dsNlSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
                                    }
                                }
                                else if (TranForm == "BBR")
                                {
                                    if (dsNlSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "")
                                    {
                                        VatAccount = dsNlSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
                                    }
                                    else
                                    {
                                        if (dsNlSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                                        {
                                            VatAccount = dsNlSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
                                        }
                                    }
                                }
                            }


                            // When no VAT account is configured, dsJournal stays null. The grid,
                            // totals and buttons are then left untouched, and no message is shown.
                            if (VatAccount.Trim() != "")
                            {
                                dsJournal = nlAcc.getLastjournalDetails(txtBankJournalNo.Text.ToString().Trim(), VatAccount, TranForm);
                            }

                            if (dsJournal != null && dsJournal.Tables[0].Rows.Count > 0)
                            {
                                //For Grid Column Captions
                                curCode = journal.getCurrancycode();
                                // These form-level fields are both column names and summary keys.
                                // For example, a currency code "EUR" gives the columns "NET(EUR)",
                                // "VAT(EUR)" and "Gross(EUR)". The plain "VAT" column holds the
                                // VAT code, and the currency-tagged one holds the amount.
                                vat = "VAT" + "(" + curCode + ")";
                                net = "NET" + "(" + curCode + ")";
                                gross = "Gross" + "(" + curCode + ")";
                                period = "Period";


                                // Column order here sets the grid's column order, because
                                // PopulateColumns builds grid columns from the table.
                                dtJournal.Columns.Add("Date", typeof(DateTime));
                                dtJournal.Columns.Add(period, typeof(string));
                                dtJournal.Columns.Add("A/C", typeof(string));

                                //Add Analysis column only when analysis required settings is set
                                if (dsNlSettings != null && dsNlSettings.Tables[0].Rows.Count > 0 && dsNlSettings.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "" && Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)
                                {
                                    // The Analysis column sits between A/C and the net column only
                                    // when the setting equals 1. A non-numeric setting value
                                    // throws and reaches the generic error message. Rows later
                                    // test Columns.Contains before filling it.
                                    dtJournal.Columns.Add("Analysis", typeof(string));
                                }

                                dtJournal.Columns.Add(net, typeof(Decimal));
                                dtJournal.Columns.Add("VAT", typeof(string));
                                dtJournal.Columns.Add(vat, typeof(Decimal));
                                dtJournal.Columns.Add(gross, typeof(Decimal));
                                dtJournal.Columns.Add("Folio", typeof(string));
                                dtJournal.Columns.Add("Narration", typeof(string));
                                dtJournal.Columns.Add("Reconcile?", typeof(Boolean));
                                // The default keeps Reconcile? false for rows added without a
                                // value. The later AcceptChanges marks the empty schema as
                                // unchanged.
                                dtJournal.Columns["Reconcile?"].DefaultValue = false;
                                dtJournal.AcceptChanges();

                                foreach (DataRow dr in dsJournal.Tables[0].Rows)
                                {
                                    //fomating Date and period
                                    DataRow dtJournalRow = dtJournal.NewRow();

                                    // In normal browsing, each line shows its own stored date and
                                    // "period/year". When either reconcile flag is set, every line
                                    // shows the single date and period handed over from the bank
                                    // screen instead.
                                    if (!savefromBankReconcile && !isfromReconcile)
                                    {

                                        DateTime tranDate = Convert.ToDateTime(dr["datTranDate"].ToString().Trim());
                                        // The short date string is stored in a DateTime column, so
                                        // the value is parsed back, and any time of day is
                                        // dropped.
                                        dtJournalRow["Date"] = tranDate.ToShortDateString();
                                        dtJournalRow[period] = dr["intTranPeriod"].ToString().Trim() + "/" + dr["intTranYear"].ToString().Trim();
                                    }
                                    else
                                    {
                                        // When the bank-provided date or period is empty, that
                                        // cell stays DBNull and shows blank.
                                        if (DatefromBank != "")
                                        {
                                            DateTime tranDate = Convert.ToDateTime(DatefromBank);
                                            dtJournalRow["Date"] = tranDate.ToShortDateString();
                                        }

                                        if (PeriodfromBank != "")
                                        {
                                            dtJournalRow[period] = PeriodfromBank.ToString().Trim();
                                        }
                                    }


                                    POPProperties pop = new POPProperties();
                                    decimal VatAmt = 0.00M;
                                    decimal NetVal = 0.00M;
                                    decimal VatPer = 0.00M;

                                    // Only when both reconcile flags are set is the bank amount
                                    // treated as a VAT-inclusive gross and split. The split
                                    // amounts are written back into the source row, so the display
                                    // code below reads these recomputed values.
                                    if (isfromReconcile && savefromBankReconcile)
                                    {
                                        decimal Pamt = PayAmtFromBank;

                                        string VatCode = dr["strVATCode"].ToString();

                                        VatPer = pop.getVatRate(VatCode);

                                        // Extracts VAT from a gross amount. For example, 120.00 at
                                        // 20% gives 120 × 20 / 120 = 20.00 VAT. Rounding is half
                                        // away from zero to two places.
                                        VatAmt = Math.Round(Pamt * VatPer / (100 + VatPer), 2, MidpointRounding.AwayFromZero);
                                        // Net is the remainder after VAT, so net plus VAT equals
                                        // the bank amount exactly; 120.00 − 20.00 = 100.00.
                                        NetVal = Math.Round(Pamt - VatAmt, 2, MidpointRounding.AwayFromZero);



                                        // Payments keep their amount in the debit column and
                                        // receipts in the credit column. This same split decides
                                        // which column is read for display below.
                                        if (TranForm == "BBP")
                                        {
                                            dr["curDr"] = NetVal;
                                            dr["curVatAmount"] = VatAmt;

                                        }
                                        else if (TranForm == "BBR")
                                        {
                                            dr["curCr"] = NetVal;
                                            dr["curVatAmount"] = VatAmt;

                                        }
                                    }


                                    //Match the columns from the data row and add the value to the grid
                                    dtJournalRow["A/C"] = dr["strNlAccCode"].ToString().Trim().TrimEnd(' ');
                                    //Add analysis value to the column
                                    if (dtJournal.Columns.Contains("Analysis"))
                                    {
                                        dtJournalRow["Analysis"] = dr["strAnalCode"].ToString().Trim().TrimEnd(' ');
                                    }

                                    // For payments, net comes from curDr. An empty or non-numeric
                                    // curDr throws and ends the whole load in the error message.
                                    if (TranForm == "BBP")
                                    {
                                        dtJournalRow[net] = Math.Round(Convert.ToDecimal(dr["curDr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);

                                        if (dr["strVATCode"].ToString().Trim() != "")
                                        {
                                            dtJournalRow["VAT"] = dr["strVATCode"].ToString().Trim().TrimEnd(' ');
                                        }

                                        // A blank VAT amount is shown as 0.00, so the gross below
                                        // still adds up.
                                        if (dr["curVatAmount"].ToString().Trim() != "")
                                        {
                                            dtJournalRow[vat] = Math.Round(Convert.ToDecimal(dr["curVatAmount"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            dtJournalRow[vat] = 0.00M;
                                        }

                                        // Gross is built as rounded net plus rounded VAT, not read
                                        // from the database. For example, 100.00 + 20.00 gives
                                        // 120.00.
                                        decimal gvalue = Math.Round(Convert.ToDecimal(dr["curDr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(dtJournalRow[vat]), 2, MidpointRounding.AwayFromZero);
                                        dtJournalRow[gross] = gvalue;

                                    }
                                    else if (TranForm == "BBR")
                                    {
                                        // Receipts mirror the payment branch but read the credit
                                        // column curCr.
                                        dtJournalRow[net] = Math.Round(Convert.ToDecimal(dr["curCr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);

                                        if (dr["strVATCode"].ToString().Trim() != "")
                                        {
                                            dtJournalRow["VAT"] = dr["strVATCode"].ToString().Trim().TrimEnd(' ');
                                        }

                                        if (dr["curVatAmount"].ToString().Trim() != "")
                                        {
                                            dtJournalRow[vat] = Math.Round(Convert.ToDecimal(dr["curVatAmount"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            dtJournalRow[vat] = 0.00M;
                                        }

                                        decimal gvalue = Math.Round(Convert.ToDecimal(dr["curCr"].ToString().Trim().TrimEnd(' ')), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(dtJournalRow[vat]), 2, MidpointRounding.AwayFromZero);
                                        dtJournalRow[gross] = gvalue;

                                    }


                                    dtJournalRow["Folio"] = dr["strFolioNo"].ToString().Trim().TrimEnd(' ');

                                    bool bRecon = false;
                                    // An empty or "0" cleared flag shows as not reconciled; any
                                    // other non-empty value shows as reconciled.
                                    if (dr["fIsCleared"].ToString().Trim() != "")
                                    {

                                        if (dr["fIsCleared"].ToString().Trim() == "0")
                                        {
                                            bRecon = false;
                                        }
                                        else
                                        {
                                            bRecon = true;
                                        }
                                    }
                                    dtJournalRow["Reconcile?"] = bRecon;


                                    // Doubled single quotes in the stored narration are collapsed
                                    // back to single quotes for display.
                                    dtJournalRow["Narration"] = dr["strNarration"].ToString().Trim().Replace("''", "'");
                                    dtJournal.Rows.Add(dtJournalRow);
                                }

                                dtJournal.AcceptChanges();

                                //Load the gridview
                                grdBankPayment.BeginUpdate();
                                // The grid is bound to the table's DefaultView.
                                // btnInsertLine_Click casts the view's DataSource back to DataView
                                // and relies on this.
                                grdBankPayment.DataSource = dtJournal.DefaultView;
                                grdBankPayment.MainView.PopulateColumns();
                                grdBankPayment.EndUpdate();

                                //To select the first cell values upon loading the grid
                                grdvwBankPayment.FocusedRowHandle = 0;
                                // Focuses the first cell. This expects at least one visible
                                // column, which always holds here because the table was just built
                                // with columns.
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];

                                //get the rows count for populating
                                if (dsNlSettings.Tables[0].Rows.Count > 0 && dsNlSettings.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && dsNlSettings.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                                {
                                    // The configured row count is stored in the form's length
                                    // field before loadGridRows is called, so that call sees the
                                    // new value.
                                    length = Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intTranRowCount"]);
                                }



                                //To add grid rows if the journal entry exists
                                loadGridRows();

                                /*---------------Grid Footer Settings*/
                                GridColumnSummaryItem itemVAT = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, net, "{0:0.00}");
                                // Footer sums are attached to the currency-tagged amount columns
                                // found by name. Existing summaries are cleared first so that
                                // repeated loads do not stack duplicate items.
                                GridColumnSummaryItem itemVATCharges = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, vat, "{0:0.00}");
                                GridColumnSummaryItem itemGross = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gross, "{0:0.00}");

                                grdvwBankPayment.Columns[net].Summary.Clear();
                                grdvwBankPayment.Columns[vat].Summary.Clear();
                                grdvwBankPayment.Columns[gross].Summary.Clear();
                                grdvwBankPayment.Columns[net].Summary.Add(itemVAT);
                                grdvwBankPayment.Columns[vat].Summary.Add(itemVATCharges);
                                grdvwBankPayment.Columns[gross].Summary.Add(itemGross);

                                // The three totals are read from the summary items just added,
                                // rounded to two places, and kept in form fields.
                                grossTotal = Math.Round(Convert.ToDecimal(itemGross.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                vatTotal = Math.Round(Convert.ToDecimal(itemVATCharges.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                netTotal = Math.Round(Convert.ToDecimal(itemVAT.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                /*-----------------*/


                                lblEntryDetails.Text = "Entry No. : " + Convert.ToInt32(Convert.ToDecimal(txtBankJournalNo.Text)).ToString().Trim();

                                txtInputTotal.Text = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero).ToString().Trim();

                                /*Enable/Disable buttons*/
                                TraverseControls(this, false);
                                btnSave.Enabled = false;
                                btnCancel.Enabled = false;
                                btnDeleteLine.Enabled = false;
                                btnAdd.Enabled = true;
                                btnReport.Enabled = true;
                                /*------------*/


                            }
                        }
                    }
                    else//When new voucher
                    {
                        // Reached when no header rows exist for the number, so the number is
                        // treated as a new voucher. Editing buttons are enabled, and Add and
                        // Report are disabled.
                        txtBankAcc.Focus();
                        TraverseControls(this, true);
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        btnAdd.Enabled = false;
                        btnFinish.Enabled = true;
                        btnDeleteLine.Enabled = true;
                        btnReport.Enabled = false;
                        //Clear the captions on txt box
                        lblAccDesc.Text = "";
                        lblAnalysisDesc.Text = "";

                        // Runs after the buttons and labels are set, and the selected bank code is
                        // written again afterwards so the account box is not left empty.
                        InitializeComponents();
                        txtBankAcc.Text = selectedBankCode;

                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank record", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        


        /// <summary>
        /// Rebuilds the bound table with one blank row placed before the focused row, then rebinds
        /// the grid to the new table. For example, rows A, B, C with row 1 focused become A, blank,
        /// B, C. If the focused handle matches no row index, such as a negative handle, the rows
        /// are copied and no blank row is added.
        /// </summary>
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dvwBankPayment = (DataView)grdvwBankPayment.DataSource;
                DataTable dtBank = null;
                int rowHandle = grdvwBankPayment.FocusedRowHandle;


                // Pending edits are accepted before copying, so the copied rows carry the current
                // values as unchanged rows.
                dvwBankPayment.Table.AcceptChanges();
                if (dvwBankPayment != null)
                {
                    dtBank = dvwBankPayment.Table.Copy();
                }

                DataTable dtbl = null;
                // Clone copies only the schema, giving an empty table with the same columns to
                // rebuild into.
                dtbl = dtBank.Clone();

                if (dtBank != null && dtBank.Rows.Count > 0)
                {
                    // One blank row is created and inserted at most once, because only one index
                    // can equal the focused handle.
                    DataRow datarow = dtbl.NewRow();
                    int i = 0;
                    foreach (DataRow dr in dtBank.Rows)
                    {
                        if (i == rowHandle)
                        {
                            // At this point exactly i rows have been added, so inserting at the
                            // focused handle (equal to i) places the blank row just before the
                            // current row, which is then appended.
                            dtbl.Rows.InsertAt(datarow, grdvwBankPayment.FocusedRowHandle);
                            dtbl.Rows.Add(dr.ItemArray);
                        }
                        else
                        {
                            dtbl.Rows.Add(dr.ItemArray);
                        }
                        i += 1;
                    }
                    dtbl.AcceptChanges();
                }


                grdBankPayment.BeginUpdate();
                // The grid now shows the new table. The previous table and view are no longer
                // bound, and later reads of DataSource get this new view.
                grdBankPayment.DataSource = dtbl.DefaultView;
                grdBankPayment.MainView.PopulateColumns();
                grdBankPayment.EndUpdate();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding new row", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }



        /// <summary>
        /// Opens the bank rule dialog prefilled from the focused grid row's VAT code and A/C, the
        /// form's bank account, the amount box and the reconcile posting description. It needs a
        /// focused data row, because GetDataRow is indexed without a check and there is no error
        /// handler here.
        /// </summary>
        private void btnBankRule_Click(object sender, EventArgs e)
        {
            DataRow drBankRule = grdvwBankPayment.GetDataRow(grdvwBankPayment.FocusedRowHandle);
            BankRule btnBankRule = new BankRule()
            {
                BankAcc = txtBankAcc.Text,
                VatCode = drBankRule["VAT"].ToString(),
                Description = PopBankReconcilePosting.Description,
                NlAcc = drBankRule["A/C"].ToString(),
                Amount = txtBankIntAmt.Text
            };
            // The dialog is modal, so this handler waits until it closes. Nothing is read back
            // from it afterwards.
            btnBankRule.ShowDialog();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization. The base class always runs last.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
