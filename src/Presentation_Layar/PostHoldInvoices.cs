/*
 * Lists held sales or purchase invoice and credit-note entries from a stored-entry table, filtered
 * by period or date range, document type, customer, reference, NL account and analysis code, and
 * binds them to a grid with a tick column. ValidateDatePeriod must run before bindGridData,
 * because bindGridData reads the isValidRange field it leaves behind. In the grid, ticking a row
 * of a "D" batch ticks every row of that batch. saveInvoiceDetails writes one batch as detail
 * lines plus a transaction header inside a caller-supplied SqlTransaction, and UpdateGridData
 * flags stored rows as posted in that same transaction. The form fields isForeignAcc, SLEntryNo,
 * NLJrnlNo, grdMinNo, grdMaxNo and FirstFocusedGrid carry state between these steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : DevExpress.XtraEditors.XtraForm
    {
        #region Validation Methods

        // method which validate the date perios.
        private Boolean ValidateDatePeriod()
        {
            // Returns the isValidRange field and also stores the result there, so bindGridData can
            // tell an invalid range from an empty result. If neither radio button is checked,
            // nothing is assigned and the value from the previous call is returned unchanged.
            try
            {
                if (rdbPeriod.Checked)
                {
                    if (dateEditPeriod.Text != "" && datEditToPeriod.Text != "")
                    {
                        // Period text is read as "month/year": the part before the first '/' is
                        // the month and the part after it is the year, so "3/10" gives month 3 and
                        // year 10. If the text has no '/', IndexOf returns -1 and Substring
                        // throws, and the catch below passes that exception to the caller.
                        int fromMonthIndx = Convert.ToInt32(dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf('/')));
                        int toMonthIndx = Convert.ToInt32(datEditToPeriod.Text.Substring(0, datEditToPeriod.Text.IndexOf('/')));
                        int fromYear = Convert.ToInt32(dateEditPeriod.Text.Substring((dateEditPeriod.Text.IndexOf('/')) + 1));
                        int toYear = Convert.ToInt32(datEditToPeriod.Text.Substring((datEditToPeriod.Text.IndexOf('/')) + 1));

                        // The range is rejected when the start year is later, or when the years
                        // are equal and the start month is later. Across different years the
                        // months are not compared, so 11/9 to 2/10 is accepted.
                        if ((fromMonthIndx > toMonthIndx && fromYear == toYear) || fromYear > toYear)
                        {
                            isValidRange = false;
                        }
                        else
                        {
                            isValidRange = true; 
                        }
                    }
                    else
                    {
                        // In period mode an empty field fails silently, while date mode below
                        // shows a message in the same case.
                        isValidRange = false;
                    }
                }

                else if (rdbDate.Checked)
                {
                    if (dateEditDate.Text != "" && dateEditToDate.Text != "")
                    {
                        // Both dates are parsed with the current culture. The range fails if it is
                        // reversed or if either bound falls before the 01/01/1753 floor; that
                        // literal reads the same in day-first and month-first cultures.
                        if (Convert.ToDateTime(dateEditDate.Text) > Convert.ToDateTime(dateEditToDate.Text) || Convert.ToDateTime(dateEditDate.Text) < Convert.ToDateTime("01/01/1753") || Convert.ToDateTime(dateEditToDate.Text) < Convert.ToDateTime("01/01/1753"))
                        {
                            XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                            isValidRange = false;
                        }
                        else
                        {
                            isValidRange = true; 
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Enter valid date range.", GlobalVeriables.CompanyName);
                        isValidRange = false;
                    }
                }
                // In date mode the messages above have already been shown by the time this value
                // is returned; in period mode no message is shown.
                return isValidRange;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        #endregion

        #region DATA ACCESS METHODS

        /// <summary>
        /// Builds the filter, loads the entries and prepares the grid, then returns the number of
        /// real entries, not counting the blank padding rows. It does not validate the range itself
        /// and relies on isValidRange only to decide whether to report an empty result.
        /// </summary>
        private int bindGridData()
        {
            // Every fragment appended below starts with "and", so the finished string is only
            // meaningful when added after an existing condition in the query it is passed to.
            string wherecond = string.Empty;
            SalesInvoiceEntry SlInvEntry = new SalesInvoiceEntry();
            StockProperties dorrevikProp = new StockProperties();
            int chkCountData;
            // Only INV and CRN add a document-type filter; any other curDocType leaves the
            // secondary document type unfiltered.
            if (GlobalVeriables.curDocType == "INV")
            {
                wherecond = "and ts.strSecDocType='INV' ";
            }
            else if (GlobalVeriables.curDocType == "CRN")
            {
                wherecond = "and ts.strSecDocType='CRN' ";
            }
            if (rdbPeriod.Checked)
            {
                // Uses the same "month/year" split as ValidateDatePeriod; a value without '/'
                // throws here.
                int fromMonthIndx = Convert.ToInt32(dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf('/')));
                int fromYear = Convert.ToInt32(dateEditPeriod.Text.Substring((dateEditPeriod.Text.IndexOf('/')) + 1));
                int toMonthIndx = Convert.ToInt32(datEditToPeriod.Text.Substring(0, datEditToPeriod.Text.IndexOf('/')));
                int toYear = Convert.ToInt32(datEditToPeriod.Text.Substring((datEditToPeriod.Text.IndexOf('/')) + 1));
                if (fromYear == toYear)
                {
                    // Inside one year a plain month range is enough: 3/10 to 6/10 becomes
                    // sngPeriod between 3 and 6 with intYearNo=10.
                    wherecond += " and ts.sngPeriod between  " + fromMonthIndx.ToString() + " and " + toMonthIndx.ToString() + " and  ts.intYearNo=" + toYear.ToString();
                }
                else
                {
                    // Across years the range splits into three parts: the start month up to the
                    // last period of the start year (from get_NoofPeriod), every year strictly
                    // between the two, and periods up to the end month in the end year. With 12
                    // periods, 11/9 to 2/11 selects periods 11–12 of year 9, all of year 10 and
                    // periods 1–2 of year 11.
                    wherecond += " and ((ts.sngPeriod >=" + fromMonthIndx.ToString() + " AND ts.sngPeriod <= " + dorrevikProp.get_NoofPeriod().ToString() + " AND ts.intYearNo = " + fromYear.ToString() + ") OR (ts.intYearNo < " + toYear.ToString() + " AND ts.intYearNo > " + fromYear.ToString() + ") OR  (ts.sngPeriod <= " + toMonthIndx.ToString() + " AND ts.intYearNo = " + toYear.ToString() + "))";
                }
            }
            if (rdbDate.Checked)
            {
                // Dates are rewritten as MM/dd/yyyy so the SQL literal does not depend on the
                // culture the user typed them in.
                wherecond += " and ts.datTranDate >='" + Convert.ToDateTime(dateEditDate.Text).ToString("MM/dd/yyyy") + "' and ts.datTranDate <='" + Convert.ToDateTime(dateEditToDate.Text).ToString("MM/dd/yyyy") + "'";
            }
            if (txtCustomerAcc.Text != "")
            {
                // Each text filter is an exact match. Single quotes are doubled so that a value
                // containing an apostrophe stays inside the string literal.
                wherecond += " and cm.strCustCode='" + txtCustomerAcc.Text.Replace("'", "''") + "'";
            }
            if (txtReferenceDesc.Text != "")
            {
                wherecond += " and ts.strDocRef='" + txtReferenceDesc.Text.Replace("'", "''") + "'";
            }
            if (txtNLAccCode.Text != "")
            {
                wherecond += " and ts.strNLAcc='" + txtNLAccCode.Text.Replace("'", "''") + "'";
            }
            if (txtNLAnal.Text != "")
            {
                wherecond += " and ts.strNLAnal='" + txtNLAnal.Text.Replace("'", "''") + "'";
            }
            string moduleType = string.Empty;
            // The customer table name is chosen by module: PL uses tblPlCustomerMaster and SL uses
            // tblCustomerMaster. Any other module passes an empty name.
            if (GlobalVeriables.ModuleType == "PL")
            {
                moduleType = "tblPlCustomerMaster";
            }
            else if (GlobalVeriables.ModuleType == "SL")
            {
                moduleType = "tblCustomerMaster";
            }
            DataTable dtStoredINV = SlInvEntry.getStoredInvEntries(wherecond, moduleType).Tables[0];
            // grdMinNo and grdMaxNo come from the first and last rows, so they follow the order in
            // which the query returns rows. When no rows come back, both keep their earlier
            // values.
            if (dtStoredINV.Rows.Count > 0)
            {
                grdMinNo = Convert.ToInt32(dtStoredINV.Rows[0]["Entry Number"]);
                grdMaxNo = Convert.ToInt32(dtStoredINV.Rows[dtStoredINV.Rows.Count - 1]["Entry Number"]);

            }

            // The tick column is moved to ordinal 0 so that PopulateColumns makes it the first
            // grid column. The loop further down depends on this by treating column handle 0 as
            // the only editable one.
            dtStoredINV.Columns.Add("Select", typeof(bool));
            dtStoredINV.Columns["Select"].SetOrdinal(0);
            // DefaultValue only affects rows added later, such as the padding rows. Rows already
            // in the table hold DBNull in the new column, which is why the loop sets them to false
            // explicitly.
            dtStoredINV.Columns["Select"].DefaultValue = false;
            foreach (DataRow drdefualtsel in dtStoredINV.Rows)
            {
                drdefualtsel["Select"] = false;
            }
            // Marks the default ticks as unchanged, so the table starts with no pending edits.
            dtStoredINV.AcceptChanges();
            chkCountData = 0;
            // The count is taken before padding rows are added, so it reflects only rows read from
            // the database.
            chkCountData = dtStoredINV.Rows.Count;
            grdPostHoldInv.BeginUpdate();
            grdPostHoldInv.DataSource = dtStoredINV.DefaultView;
            grdPostHoldInv.MainView.PopulateColumns();
            grdPostHoldInv.EndUpdate();

            // Pads the grid up to 50 rows. With 12 entries, 38 blank rows are added. With 60
            // entries, id is -10 and becomes 50, so 50 blank rows are added anyway.
            int id = 50 - grdvwPostHoldInv.RowCount;
            id = id <= 0 ? 50 : id;
            for (int i = 0; i < id; ++i)
            {
                grdvwPostHoldInv.AddNewRow();
            }

            grdvwPostHoldInv.FocusedRowHandle = 0;
            grdvwPostHoldInv.FocusedColumn = grdvwPostHoldInv.VisibleColumns[0];
            reloadLayout();
            // Locks every column except handle 0, the Select column, so only the tick box can be
            // edited or focused.
            foreach (DevExpress.XtraGrid.Columns.GridColumn GC in grdvwPostHoldInv.Columns)
            {
                if (GC.ColumnHandle != 0)
                {
                    grdvwPostHoldInv.Columns[GC.ColumnHandle].OptionsColumn.AllowEdit = false;
                    grdvwPostHoldInv.Columns[GC.ColumnHandle].OptionsColumn.AllowFocus = false;
                }
            }

            // isFromAddNewFun is true only while the three internal columns are hidden, and is
            // cleared straight afterwards.
            isFromAddNewFun = true;
            grdvwPostHoldInv.Columns["SrNo"].Visible = false;
            grdvwPostHoldInv.Columns["InvType"].Visible = false;
            grdvwPostHoldInv.Columns["SecDocType"].Visible = false;
            isFromAddNewFun = false;

            grdvwPostHoldInv.Columns["SrNo"].OptionsColumn.AllowEdit = false;
            grdvwPostHoldInv.Columns["InvType"].OptionsColumn.AllowEdit = false;
            grdvwPostHoldInv.Columns["SecDocType"].OptionsColumn.AllowEdit = false;

            grdvwPostHoldInv.Columns["SrNo"].OptionsColumn.AllowFocus = false;
            grdvwPostHoldInv.Columns["InvType"].OptionsColumn.AllowFocus = false;
            grdvwPostHoldInv.Columns["SecDocType"].OptionsColumn.AllowFocus = false;

            grdvwPostHoldInv.FocusedRowHandle = 0;
            // With no entries, the "nothing to post" message appears only when the range was
            // valid, so an invalid range is not reported twice. Ticking and the print, edit and
            // post buttons are disabled until a later load finds rows.
            if (chkCountData <= 0)
            {
                if (isValidRange)
                {
                    XtraMessageBox.Show("There are no invoices to post.", GlobalVeriables.CompanyName);
                }
                grdvwPostHoldInv.Columns["Select"].OptionsColumn.AllowEdit = false;
                btnPrint.Enabled = false;
                btnEdit.Enabled = false;
                btnPost.Enabled = false;
            }
            else
            {
                btnPrint.Enabled = true;
                btnEdit.Enabled = true;
                btnPost.Enabled = true;
            }
            return chkCountData;
        }
        /// <summary>
        /// Update Grid Data to Main Table by using SqlTransaction
        /// </summary>
        /// <param name="tran">SqlTransaction Objects </param>
        /// <param name="dtStoredINV">dtStoredINV</param>
        private void UpdateGridData(SqlTransaction tran, DataTable dtStoredINV)
        {
            // SalesBatchHeaderNo holds the entry number of the previous row. A "D" row issues one
            // update for its whole batch, and the next rows of that batch are skipped. A "B" row
            // always issues its own update. For example, rows 5D, 5D, 7B, 7B give one update for
            // batch 5 and two row-level updates for batch 7.
            int SalesBatchHeaderNo = 0;
            try
            {
                foreach (DataRow dr in dtStoredINV.Rows)
                {
                    if (SalesBatchHeaderNo != Convert.ToInt32(dr["Entry Number"]) || (SalesBatchHeaderNo == Convert.ToInt32(dr["Entry Number"]) && dr["InvType"].ToString().TrimEnd() == "B"))
                    {
                        string commandText = string.Empty;
                        SalesBatchHeaderNo = Convert.ToInt32(dr["Entry Number"]);
                        if (dr["InvType"].ToString().TrimEnd() == "B")
                        {
                            // A "B" row marks only its own stored line, matched on both batch
                            // number and SrNo.
                            commandText = "update tblTempStoreInv set FIsPosted=1 where curBatchNo=" + Convert.ToInt32(dr["Entry Number"]) + " and intSrNo=" + Convert.ToInt32(dr["SrNo"]);
                        }
                        else if (dr["InvType"].ToString().TrimEnd() == "D")
                        {
                            // A "D" row marks every stored line of its batch at once, which is why
                            // the following rows of the same batch need no statement.
                            commandText = "update tblTempStoreInv set FIsPosted=1 where curBatchNo=" + Convert.ToInt32(dr["Entry Number"]);
                        }
                        // The update runs on the caller's transaction, so the posted flags are
                        // committed or rolled back together with the rest of the posting.
                        Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, commandText));
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        #endregion
       
        #region GRID METHODS

        /// <summary>
        /// Keeps "D" batches selected as a whole. Changing the tick on one row of such a batch sets
        /// the same tick state on every other row with that entry number. "B" rows are still ticked
        /// one at a time.
        /// </summary>
        private void grdvwPostHoldInv_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // FirstFocusedGrid is true while the loop below writes cells, so any call to this
                // handler during that loop returns without doing anything.
                if (FirstFocusedGrid == false)
                {
                    DataRow datrow = grdvwPostHoldInv.GetDataRow(grdvwPostHoldInv.FocusedRowHandle);
                    if (datrow != null)
                    {
                        // Only the Select column counts, and blank padding rows are ignored
                        // because their entry number is empty.
                        if ((e.Column.Name == "colSelect") && datrow["Entry Number"].ToString() != "" && datrow["Entry Number"].ToString() != null)
                        {
                            bool value = Convert.ToBoolean(grdvwPostHoldInv.GetRowCellValue(grdvwPostHoldInv.FocusedRowHandle, "Select"));
                            // The invoice type is read from the database for the batch, not from
                            // the grid. The query runs on the shared connection outside any
                            // transaction.
                            string commandText = "select RTRIM(StrInvType) from tblTempStoreInv where CurBatchNo = " + Convert.ToInt32(datrow["Entry Number"]);
                            string strInvtype = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, commandText).ToString();
                            if (strInvtype == "D")
                            {
                                FirstFocusedGrid = true;
                                for (int i = 0; i < grdvwPostHoldInv.RowCount; i++)
                                {
                                    // Blank padding rows are skipped, and only rows with the same
                                    // entry number as the focused row are written.
                                    if (grdvwPostHoldInv.GetRowCellValue(i, "Entry Number").ToString() != "" && grdvwPostHoldInv.GetRowCellValue(i, "Entry Number").ToString() != null && datrow["Entry Number"].ToString() == grdvwPostHoldInv.GetRowCellValue(i, "Entry Number").ToString())
                                    {
                                        // Every matching row is given the negation of the value
                                        // read from the focused row, so the whole batch ends up in
                                        // the same state.
                                        grdvwPostHoldInv.SetRowCellValue(i, "Select", !value);
                                    }
                                }
                            }
                        }
                    }
                    FirstFocusedGrid = false;
                }
            }
            catch (Exception)
            {
                // Any failure during the lookup or the loop is reported as a single message
                // instead of being thrown.
                XtraMessageBox.Show("An error occurred while selecting grid rows.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        /// <summary>
        /// Posts one batch, taken from the rows of the first table in the DataSet. Header values
        /// come from the first row, and each row becomes one detail line. Journal numbers are
        /// allocated inside the transaction. The method sets isForeignAcc, SLEntryNo and NLJrnlNo
        /// as side effects. An empty table writes nothing.
        /// </summary>
        private void saveInvoiceDetails(SqlTransaction tran, DataSet dsStoredINV)
        {
            try
            {
                DataSet dsCurCode = null;
                string qryCurCode = string.Empty;
                string custCurrency = string.Empty;
                string hostCurrency = string.Empty;
                AddJournalEntry ajeID = new AddJournalEntry();//Add journal object
                TranHeaderNInvoiceDetails tranHNInvD = new TranHeaderNInvoiceDetails();
                POPProperties popProp = new POPProperties();
                SalesInvoiceEntry SIE = new SalesInvoiceEntry();
                decimal ExchangeRate = 1; ;
                if (dsStoredINV.Tables[0].Rows.Count > 0)
                {
                    // The host currency is read from the first row of the options table.
                    qryCurCode = "Select * from tblNlOptions";
                    dsCurCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, qryCurCode);

                    //host currency
                    if (dsCurCode != null && dsCurCode.Tables[0].Rows.Count > 0 && dsCurCode.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        hostCurrency = dsCurCode.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    }

                    //customer currency
                    if (dsStoredINV != null && dsStoredINV.Tables[0].Rows.Count > 0 && dsStoredINV.Tables[0].Rows[0]["strCurrency"].ToString().Trim() != "")
                    {
                        custCurrency = dsStoredINV.Tables[0].Rows[0]["strCurrency"].ToString().Trim();
                    }

                    // The account counts as foreign only when both currencies are known and
                    // differ; if either one is blank, amounts are posted unconverted.
                    if (hostCurrency.Trim() != "" && custCurrency.Trim() != "" && (hostCurrency.Trim() != custCurrency.Trim()))
                    {
                        isForeignAcc = true;
                    }
                    else
                    {
                        isForeignAcc = false;
                    }
                   
                    // The module decides which journal counter supplies the ledger number. For any
                    // other module SLJrnlNo keeps its default value.
                    if (GlobalVeriables.ModuleType == "PL") {
                        tranHNInvD.SLJrnlNo = popProp.maxPLInvoiceNumber(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        tranHNInvD.SLJrnlNo = SIE.maxSLInvoiceNumber(tran);
                    }
                    tranHNInvD.NLJrnlNo = ajeID.NlJrnlNoAutoIncreament(tran); //maximum NLJrnlNo no plus one

                    // The allocated numbers are copied to form fields as strings so they are still
                    // available after this method returns.
                    SLEntryNo = tranHNInvD.SLJrnlNo.ToString();
                    NLJrnlNo = tranHNInvD.NLJrnlNo.ToString();

                    tranHNInvD.ExpEntryNo = tranHNInvD.SLJrnlNo.ToString();
                    tranHNInvD.CustCode = dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd();
                    tranHNInvD.TranDate = Convert.ToDateTime(dsStoredINV.Tables[0].Rows[0]["datTranDate"]);
                    tranHNInvD.Period = Convert.ToInt32(dsStoredINV.Tables[0].Rows[0]["sngPeriod"]);
                    tranHNInvD.YearNo = Convert.ToInt32(dsStoredINV.Tables[0].Rows[0]["intYearNo"]);
                    tranHNInvD.VouchRef = dsStoredINV.Tables[0].Rows[0]["strDocRef"].ToString().TrimEnd();
                    tranHNInvD.VouchDesc = dsStoredINV.Tables[0].Rows[0]["strDesc"].ToString().TrimEnd();
                    tranHNInvD.InvDocRef = string.Empty;
                    tranHNInvD.PaytDays = Convert.ToInt32(dsStoredINV.Tables[0].Rows[0]["intCrDay"]);
                    tranHNInvD.DueDate = Convert.ToDateTime(dsStoredINV.Tables[0].Rows[0]["datDueDate"]);
                    tranHNInvD.DestCountry = string.Empty;
                    tranHNInvD.BasicPaytAmount = 0;
                    tranHNInvD.SettleDiscAmount = 0;
                    tranHNInvD.PrimaryDocType = dsStoredINV.Tables[0].Rows[0]["strDocType"].ToString().TrimEnd();
                    tranHNInvD.SecondDocType = dsStoredINV.Tables[0].Rows[0]["strSecDocType"].ToString().TrimEnd();
                    tranHNInvD.NLBankAccCode = string.Empty;
                    tranHNInvD.FolioDesc = string.Empty;
                    // FolioRef carries the customer code only for "D" batches.
                    if (dsStoredINV.Tables[0].Rows[0]["StrInvType"].ToString().TrimEnd() == "D")
                    {
                        tranHNInvD.FolioRef = dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().TrimEnd();
                    }
                    else
                    {
                        tranHNInvD.FolioRef = string.Empty;
                    }
                    tranHNInvD.ConvMethod = "M";
                    tranHNInvD.PeriodCleared = 0;
                    tranHNInvD.YearNoCleared = 0;
                    tranHNInvD.DateCleared = tranHNInvD.TranDate;
                    tranHNInvD.OutStandAtStartOfPrd = 0;
                    tranHNInvD.AllocAmountPY = 0;
                    tranHNInvD.SelectedForPayment = 0;
                    tranHNInvD.AmountForPayment = 0;
                    tranHNInvD.AmendedPayment = 0;
                    tranHNInvD.AmendedDisc = 0;
                    tranHNInvD.ChequeNo = string.Empty;
                    tranHNInvD.TranType = "NT";
                    tranHNInvD.FCSettleDiscAmount = 0;
                    tranHNInvD.FCBasicPaytAmount = 0;
                    tranHNInvD.FCTotalTranAmount = 0;
                    tranHNInvD.FCAllocAmount = 0;
                    tranHNInvD.FCUnAdjustAmount = 0;
                    tranHNInvD.FCOutStandAtStartOfPrd = 0;
                    // When the stored row has no currency, it is read from the customer table that
                    // matches the row's own strTranType, not GlobalVeriables.ModuleType.
                    if (dsStoredINV.Tables[0].Rows[0]["strCurrency"].ToString() != "")
                    {
                        tranHNInvD.CurrencyCode = dsStoredINV.Tables[0].Rows[0]["strCurrency"].ToString().TrimEnd();                            
                    }
                    else
                    {
			string custCommand = string.Empty;
                        if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "SL")
                        {
                            custCommand = "select strCurCode from tblcustomerMaster where strCustCode='" + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().Replace("'", "''") + "'";
                        }
                        if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "PL")
                        {
                            custCommand = "select strCurCode from tblPLcustomerMaster where strCustCode='" + dsStoredINV.Tables[0].Rows[0]["strCustCode"].ToString().Replace("'", "''") + "'";
                        }
                        string curCode = SqlHelper.ExecuteScalar(tran, CommandType.Text, custCommand).ToString();
                        tranHNInvD.CurrencyCode = curCode;
                    }

                    // A blank stored rate is treated as 1.
                    if (dsStoredINV.Tables[0].Rows[0]["curExtRate"].ToString() == "")
                    {
                        tranHNInvD.ExchangeRate = 1;
                    }
                    else
                    {
                        tranHNInvD.ExchangeRate = Convert.ToDecimal(dsStoredINV.Tables[0].Rows[0]["curExtRate"]);
                    }
                    // A stored rate of 0 is saved as 0 on the record, but the local ExchangeRate
                    // stays at 1, so conversions below never multiply or divide by zero.
                    if (tranHNInvD.ExchangeRate != 0)
                    {
                        ExchangeRate = tranHNInvD.ExchangeRate;
                    }
                    tranHNInvD.SpareField = 0;
                    tranHNInvD.SpareText = string.Empty;
                    tranHNInvD.RecSource = 0;
                    tranHNInvD.UserID = GlobalVeriables.UserID;

                    tranHNInvD.VerNo = GlobalVeriables.VersionNo;

                    tranHNInvD.ModifiedOn = DateTime.Now.Date;
                    tranHNInvD.FlsBankReconciled = 0;
                    tranHNInvD.FlsDeleted = 0;
                    tranHNInvD.FlsDisputed = 0;
                    tranHNInvD.FlsExported = 0;
                    tranHNInvD.FlsForex = 0;
                    tranHNInvD.FlsHidden = 0;
                    tranHNInvD.FlsPostedToNL = 1;
                    tranHNInvD.FlsReversed = 0;
                    tranHNInvD.FlsSelected = 0;
                    tranHNInvD.FlsSpareField = 0;
                    tranHNInvD.Notes = string.Empty;
                    tranHNInvD.FlsPrintAd = 0;
                    tranHNInvD.ExtraRef = dsStoredINV.Tables[0].Rows[0]["strOptionalRef"].ToString();
                    tranHNInvD.TotalTranAmount = 0;
                    int rN = 0;
                    foreach (DataRow drIn in dsStoredINV.Tables[0].Rows)
                    {
                        tranHNInvD.SubSLJrnlNo = ++rN;
                        // For a foreign account the running total is carried in FC and converted after each line.
                        if (isForeignAcc) tranHNInvD.TotalTranAmount = tranHNInvD.FCTotalTranAmount;
                        // INV and CSN lines add their gross amount to the running total. CRN lines
                        // are stored negated and are subtracted. Line amounts are rounded to 2
                        // decimals, away from zero.
                        if (drIn["strSecDocType"].ToString().TrimEnd() == "INV" || drIn["strSecDocType"].ToString().TrimEnd() == "CSN")
                        {
                            tranHNInvD.BasicInvAmount = Math.Round(Convert.ToDecimal(drIn["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                            tranHNInvD.VATAmount = Math.Round(Convert.ToDecimal(drIn["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                            tranHNInvD.TotalInvAmount = Math.Round(Convert.ToDecimal(drIn["curGrossAmt"]), 2, MidpointRounding.AwayFromZero);
                            tranHNInvD.TotalTranAmount = (tranHNInvD.TotalTranAmount + Convert.ToDecimal(drIn["curGrossAmt"]));
                        }
                        else if (drIn["strSecDocType"].ToString().TrimEnd() == "CRN")
                        {
                            tranHNInvD.BasicInvAmount = -(Math.Round(Convert.ToDecimal(drIn["curNetAmt"]), 2, MidpointRounding.AwayFromZero));
                            tranHNInvD.VATAmount = -(Math.Round(Convert.ToDecimal(drIn["curVatAmt"]), 2, MidpointRounding.AwayFromZero));
                            tranHNInvD.TotalInvAmount = -(Math.Round(Convert.ToDecimal(drIn["curGrossAmt"]), 2, MidpointRounding.AwayFromZero));
                            // On credit notes the running total is also rounded after each
                            // subtraction, while invoice lines add the unrounded gross amount.
                            tranHNInvD.TotalTranAmount = Math.Round((tranHNInvD.TotalTranAmount - Convert.ToDecimal(drIn["curGrossAmt"])), 2, MidpointRounding.AwayFromZero);
                        }
                        tranHNInvD.VATCode = drIn["strVatType"].ToString().TrimEnd();
                        if (drIn["strProdGroup"].ToString() != "")
                        {
                            tranHNInvD.ProdGroupCode = drIn["strProdGroup"].ToString().TrimEnd();
                        }
                        else
                        {
                            tranHNInvD.ProdGroupCode = string.Empty;
                        }
                        tranHNInvD.NLAccCode = drIn["strNLAcc"].ToString().ToString().TrimEnd();
                        tranHNInvD.LocalAnalCode = string.Empty;
                        // When a line has an analysis code, its three sub-codes are looked up in
                        // the analysis master inside the same transaction. A line without an
                        // analysis code clears all four codes.
                        if (drIn["strNlAnal"].ToString().TrimEnd() != "")
                        {
                            tranHNInvD.NLAnalCode = drIn["strNlAnal"].ToString().TrimEnd();
                            string commandText = "select * from tblNlAnalysisMaster where strAnalCode='" + drIn["strNlAnal"].ToString().TrimEnd().Replace("'", "''") + "'";
                            DataSet dsNLAnalMstr = SqlHelper.ExecuteDataset(tran, CommandType.Text, commandText);
                            if (dsNLAnalMstr.Tables[0].Rows.Count > 0)
                            {
                                tranHNInvD.NLAnalCode1 = dsNLAnalMstr.Tables[0].Rows[0]["strAnal1Code"].ToString();
                                tranHNInvD.NLAnalCode2 = dsNLAnalMstr.Tables[0].Rows[0]["strAnal2Code"].ToString();
                                tranHNInvD.NLAnalCode3 = dsNLAnalMstr.Tables[0].Rows[0]["strAnal3Code"].ToString();
                            }
                        }
                        else { tranHNInvD.NLAnalCode = string.Empty; tranHNInvD.NLAnalCode1 = string.Empty; tranHNInvD.NLAnalCode2 = string.Empty; tranHNInvD.NLAnalCode3 = string.Empty; }
                        tranHNInvD.DorrevikDesc = string.Empty;
                        // Foreign-currency amounts are cleared for every line and filled in only
                        // for foreign accounts.
                        tranHNInvD.FCBasicInvAmount = 0;
                        tranHNInvD.FCVATAmount = 0;
                        tranHNInvD.FCTotalInvAmount = 0;
                        tranHNInvD.FlsVatReconciled = 0;
                        tranHNInvD.FlsForex = 0;
                        if (isForeignAcc)
                        {
                            tranHNInvD.FlsForex = 1;
                            tranHNInvD.FCBasicInvAmount = tranHNInvD.BasicInvAmount;
                            tranHNInvD.FCVATAmount = tranHNInvD.VATAmount;
                            tranHNInvD.FCTotalInvAmount = tranHNInvD.TotalInvAmount;
                            tranHNInvD.FCTotalTranAmount = tranHNInvD.TotalTranAmount;
                            tranHNInvD.BasicInvAmount = Math.Round(tranHNInvD.BasicInvAmount * ExchangeRate, 2, MidpointRounding.AwayFromZero);
                            tranHNInvD.VATAmount = Math.Round(tranHNInvD.VATAmount * ExchangeRate, 2, MidpointRounding.AwayFromZero);
                            tranHNInvD.TotalInvAmount = Math.Round(tranHNInvD.TotalInvAmount * ExchangeRate, 2, MidpointRounding.AwayFromZero);
                            tranHNInvD.TotalTranAmount = Math.Round(tranHNInvD.TotalTranAmount * ExchangeRate, 2, MidpointRounding.AwayFromZero);
                        }
                        // Each detail line goes to the sales or purchase table according to the
                        // first row's strTranType.
                        if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "SL")
                            tranHNInvD.AddInvoiceDetsils(tran);
                        else if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "PL")
                        {
                            tranHNInvD.AddPLInvoiceDetsils(tran);
                        }
                    }

                    // After the loop TotalTranAmount holds the batch total, converted for foreign
                    // accounts. The first row's secondary type decides whether that total is
                    // outstanding (INV, CRN) or fully allocated (CSN).
                    if (dsStoredINV.Tables[0].Rows[0]["strSecDocType"].ToString().TrimEnd() == "INV" || dsStoredINV.Tables[0].Rows[0]["strSecDocType"].ToString().TrimEnd() == "CRN")
                    {
                        tranHNInvD.UnAdjustAmount = tranHNInvD.TotalTranAmount;
                        tranHNInvD.AllocAmount = 0;
                    }
                    else if (dsStoredINV.Tables[0].Rows[0]["strSecDocType"].ToString().TrimEnd() == "CSN")
                    {
                        tranHNInvD.AllocAmount = tranHNInvD.TotalTranAmount;
                        tranHNInvD.UnAdjustAmount = 0;
                    }

                    tranHNInvD.FlsForex = 0;

                    if (isForeignAcc)
                    {
                        tranHNInvD.FlsForex = 1;
                        // FC header amounts are recovered by dividing the converted totals by the
                        // rate. At rate 2 a total of 30 gives 15.
                        tranHNInvD.FCUnAdjustAmount = Math.Round(tranHNInvD.UnAdjustAmount / ExchangeRate, 2, MidpointRounding.AwayFromZero);
                        tranHNInvD.FCAllocAmount = Math.Round(tranHNInvD.AllocAmount / ExchangeRate, 2, MidpointRounding.AwayFromZero);
                        tranHNInvD.UnAdjustAmount = tranHNInvD.UnAdjustAmount;
                        tranHNInvD.AllocAmount = tranHNInvD.AllocAmount;
                    }

                    // The header is written only after every detail line has been added, and it
                    // uses the values left on the object by the last line.
                    if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "SL")
                        tranHNInvD.AddTranHeader(tran);
                    else if (dsStoredINV.Tables[0].Rows[0]["strTranType"].ToString().TrimEnd() == "PL")
                    {
                        tranHNInvD.AddPLTranHeader(tran);
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Returns the mirror account codes stored for the given NL account code. A null account is
        /// concatenated as empty text, so the query then compares against an empty code.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strsql = "";
                strsql = "select strMAccCode from tblAccountMaster where strNLAccCode = '" + (Account == null ? null : Account.Replace("'", "''")) + "'";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql);
            }
            catch (Exception)
            { throw; }
        }
    }
}
