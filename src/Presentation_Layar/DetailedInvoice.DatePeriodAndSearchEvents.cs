/*
 * Event handlers for the invoice entry form. They keep the document date, accounting period, due
 * date and exchange-rate label in step, load an invoice picked in a search dialog, and handle grid
 * styling and shortcut keys. Leaving or editing the date runs loadPeriodInfo, which maps the date
 * to a period through the period-mapping table, and the date's Leave handler also works out the
 * due date from the customer's payment terms. The search handler gets its result from the dialog
 * through static globals, then binds txtInvNo to a copied invoice list through a CurrencyManager
 * that drives record navigation. Behaviour branches on GlobalVeriables.FormName and ModuleType,
 * and the grid shortcut keys come from key codes stored as strings in GlobalVeriables.
 */
using ZalmeNia.BussinessLogic;

#pragma warning disable 1591

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Repairs the typed document date, refreshes the period and, on the DetailInvoice form,
        /// recalculates the due date from the customer's payment terms.
        /// </summary>
        private void dateEditDate_Leave(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Moving focus to Finish or Cancel skips all checks, so the user can leave the
                // form without fixing the date. The finally block still restores the cursor.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                // An empty date defaults to today, so the parse and the period lookup below always
                // have a value.
                if (this.dateEditDate.Text == "")
                    this.dateEditDate.Text = System.DateTime.Now.ToShortDateString();

                try
                {
                    // The parse only tests the text and its result is discarded. A failure drops
                    // into the catch, which completes a partial date.
                    System.Convert.ToDateTime(this.dateEditDate.Text.Trim());
                }
                catch (System.Exception)
                {
                    string selectedDate = System.DateTime.Now.ToShortDateString();
                    // Splitting on '/' gives one more piece than there are slashes. "15/06/" has
                    // two slashes and gets the current four-digit year appended. "15/" has one and
                    // gets the current month and year appended.
                    if (this.dateEditDate.Text.Trim().Split(new char[] { '/' }).Length - 1 > 1)
                        selectedDate = this.dateEditDate.Text.Trim() + System.DateTime.Now.ToString("yyyy");
                    else
                        selectedDate = this.dateEditDate.Text.Trim() + System.DateTime.Now.ToString("MM/yyyy");

                    this.dateEditDate.Text = selectedDate;
                }

                // The period is looked up only after the date has been repaired, because
                // loadPeriodInfo converts the date text itself.
                loadPeriodInfo();

                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "DetailInvoice")
                {
                    // Blank credit days count as zero so that the numeric conversions in the
                    // due-date calculation succeed.
                    if (this.txtCreditDays.Text == "")
                        this.txtCreditDays.Text = "0";

                    if (this.dateEditDate.Text.Trim() != "")
                    {
                        string querySearch = string.Empty;
                        // ModuleType "PL" reads tblPLCustomerMaster and "SL" reads
                        // tblCustomerMaster. Any other value leaves the query empty.
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            querySearch = "Select * from tblPLCustomerMaster where strCustCode=@custCode";
                        }
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            querySearch = "Select * from tblCustomerMaster where strCustCode=@custCode";
                        }

                        System.Data.DataSet DSCreditRecords = new System.Data.DataSet();
                        // The account code is passed as a parameter. If no customer row comes
                        // back, Rows[0] throws and the outer catch shows the generic date message.
                        DSCreditRecords = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, querySearch, new System.Data.SqlClient.SqlParameter("@custCode", this.txtAccount.Text));

                        // PayMonths holds the customer's terms text. Only the two values tested
                        // below change the due date when it is filled in.
                        if ((DSCreditRecords.Tables[0].Rows[0]["PayMonths"].ToString() != "") && (DSCreditRecords.Tables[0].Rows[0]["PayMonths"].ToString() != null))
                        {
                            string creditdays = DSCreditRecords.Tables[0].Rows[0]["PayMonths"].ToString();
                            System.DateTime docDate = System.Convert.ToDateTime(this.dateEditDate.Text);
                            if (creditdays == "End of Month")
                            {
                                // For "End of Month" terms the due date runs from the last day of
                                // the document's month. Going back to the first of the month, one
                                // month on, and back one day gets there: for a document dated the
                                // 15th of a 31-day month, the first of the next month less one
                                // day is the 31st. The credit days are then added to that.
                                this.dateEditDueDate.Text = docDate.AddDays(1 - docDate.Day).AddMonths(1).AddDays(-1 + System.Convert.ToDouble(this.txtCreditDays.Text)).ToShortDateString();
                            }
                            else
                            {
                                // "Date of Invoice" counts the credit days from the document date,
                                // so 30 credit days give a due date 30 days later. Any other
                                // non-empty terms text leaves the due date as it was.
                                if (creditdays == "Date of Invoice")
                                {
                                    this.dateEditDueDate.Text = docDate.AddDays(System.Convert.ToDouble(this.txtCreditDays.Text)).ToShortDateString();
                                }
                            }
                        }
                        else
                        {
                            // A customer with no terms gets the document date plus the credit
                            // days. The credit days are converted as a whole number here.
                            this.dateEditDueDate.Text = (System.Convert.ToDateTime(this.dateEditDate.Text).AddDays(System.Convert.ToInt32(this.txtCreditDays.Text))).ToShortDateString();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date and period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the invoice search dialog for the current form's document type. If a number is
        /// chosen, it loads the invoice list, moves to that invoice and puts the form into view
        /// mode.
        /// </summary>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Data.DataSet InvList;
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                string skValue = string.Empty;
                string docType = string.Empty;
                // The search key depends on the form: DetailInvoice uses "INV", CashInvoice "CSN"
                // and CreditNote "CRN", all with document type "I". Any other form passes empty
                // strings.
                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "DetailInvoice")
                {
                    skValue = "INV";
                    docType = "I";
                }
                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "CashInvoice")
                {
                    skValue = "CSN";
                    docType = "I";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "CreditNote")
                {
                    skValue = "CRN";
                    docType = "I";
                }

                // The static flag tells the SearchProduct dialog to list invoices. It is set
                // before the dialog is built and cleared after the selection has been handled.
                SearchProduct.isInvList = true;
                SearchProduct objSearch = new SearchProduct(docType, skValue);
                objSearch.ShowDialog();

                // The search dialog hands back the chosen number through dorrevikAttachmentCode. An
                // empty value means nothing was picked, and the form is left unchanged.
                if (ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode != null && ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode.ToString() != "")
                {
                    if (!FIsEditPostInv)
                    {
                        navButtons(true);
                    }
                    ZalmeNia.BussinessLogic.SalesInvoiceEntry objSalesInovice = new ZalmeNia.BussinessLogic.SalesInvoiceEntry();
                    // The whole invoice list for the document type is loaded, not just the chosen
                    // one, so the navigation buttons can step through every record.
                    InvList = objSalesInovice.getInvoiceList(docType, skValue);

                    // dtDocumentList is a copy of the returned table. Later navigation works on
                    // this copy and does not touch the DataSet.
                    dtDocumentList = InvList.Tables[0].Copy();                  
                   
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        this.txtInvNo.DataBindings.Clear();
                        // Binding txtInvNo to curSlJrnlNo makes the shown number follow the
                        // CurrencyManager position. objCurMng is the manager the navigation
                        // buttons move.
                        this.txtInvNo.DataBindings.Add("Text", dtDocumentList, "curSlJrnlNo");
                        objCurMng = (System.Windows.Forms.CurrencyManager)this.txtInvNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information found.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        return;
                    }
                   
                    
                    System.Data.DataRow[] dtInvNo = null;
                    // Converting the chosen code to decimal turns it into a numeric filter
                    // literal, so "00125" becomes "curSlJrnlNo=125". If nothing matches,
                    // dtInvNo[0] throws and the generic load error is shown.
                    dtInvNo = dtDocumentList.Select("curSlJrnlNo=" + System.Convert.ToDecimal(ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode).ToString());
                    int curSelectIndex = dtDocumentList.Rows.IndexOf(dtInvNo[0]); 

                    txtInvNo.Visible = true;
                    // Setting the position moves the bound row onto the chosen invoice.
                    objCurMng.Position = curSelectIndex;

                    txtInvNo.Text = ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    // Both globals are cleared, so the next search starts empty and a cancelled
                    // dialog is read as no selection.
                    ZalmeNia.DataAccess.GlobalVeriables.searchItem = string.Empty;
                    ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                    // At the first record Prev and First are off. At the last record Next and Last
                    // are off. With a single row both checks match and the second runs last,
                    // leaving Prev and First enabled. Positions in between leave the buttons as
                    // they were.
                    if (objCurMng.Position == 0)
                    {                        
                        btnPrev.Enabled = false;
                        btnFirst.Enabled = false;
                        btnLast.Enabled = true;
                        btnNext.Enabled = true;
                    }

                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        btnPrev.Enabled = true;
                        btnFirst.Enabled = true;
                    }
                                       
                    TraverseControls(this, false);
                    // A loaded invoice is shown in view mode. Store is off, Cancel is relabelled
                    // "Delete" and stays enabled, Add stays available, and line deletion and
                    // account lookup are off.
                    this.btnStore.Enabled = false;
                    this.btnCancel.Enabled = false;
                    this.btnCancel.Text = "Delete";
                    this.btnCancel.Enabled = true;
                    btnDeleteLine.Enabled = false;
                    this.btnAdd.Enabled = true;
                    this.btnFindAccount.Enabled = false;
                    // Cash invoices also lock the bank account lookup.
                    if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "CashInvoice")
                    {
                        this.btnBankAcc.Enabled = false;
                    }
                }
                SearchProduct.isInvList = false;
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading invoice.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Every cell of a credit note's grid is drawn in red. Other forms keep the default
        /// colours.
        /// </summary>
        private void grdvwSalesInvoice_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "CreditNote")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while entering grid details." + ex, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Normalises a typed period into "MM/YYYY". It pads the month, fills in a missing year
        /// part and expands a two-digit year to four digits.
        /// </summary>
        private void txtPeriod_Leave(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                // Seven characters is the full "MM/YYYY" form, so text of that length skips this
                // reshaping. A period without a slash gets one appended so that the split always
                // yields a month and a year piece.
                if (this.txtPeriod.Text.Trim() != "" && this.txtPeriod.Text.Length != 7)
                {
                    if (this.txtPeriod.Text.Contains("/") == false)
                        this.txtPeriod.Text = this.txtPeriod.Text + "/";

                    string[] month_year = this.txtPeriod.Text.Split('/');
                    // A non-numeric month makes Convert.ToInt32 throw, which shows the period
                    // message. Month 0 is raised to 1.
                    int iperiod = System.Convert.ToInt32(month_year[0]);
                    if (iperiod == 0)
                        iperiod = 1;
                    int year = month_year[1].Length == 0 ? 0 : System.Convert.ToInt32(month_year[1]);
                    // The year piece is padded to two digits when it has one. For example, "3"
                    // becomes "03/00", "3/5" becomes "03/05" and "3/24" stays "03/24".
                    this.txtPeriod.Text = iperiod.ToString().PadLeft(2, '0') + '/' + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }
                // Only a two-digit year after the slash is expanded. A year already four digits
                // long is left alone.
                if (this.txtPeriod.Text != ""
                    && this.txtPeriod.Text != null
                    && this.txtPeriod.Text.Substring(this.txtPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // currentYear is the last two digits of the current year, the pivot for
                    // choosing a century.
                    System.Int32 currentYear = System.Convert.ToInt32(System.DateTime.Now.Year.ToString().Substring(2));
                    // Years more than twelve past the current two-digit year get the "19" prefix,
                    // and all others get "20". With a current two-digit year of 10, a period year
                    // of 23 becomes 1923 and 22 becomes 2022.
                    if (this.txtPeriod.Text.Substring(this.txtPeriod.Text.IndexOf("/") + 1).Length == 2 && System.Convert.ToInt32(this.txtPeriod.Text.Substring(this.txtPeriod.Text.IndexOf("/") + 1)) > (currentYear + 12))
                    {
                        this.txtPeriod.Text = this.txtPeriod.Text.Substring(0, this.txtPeriod.Text.IndexOf("/") + 1) + '1' + '9' + this.txtPeriod.Text.Substring(this.txtPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        this.txtPeriod.Text = this.txtPeriod.Text.Substring(0, this.txtPeriod.Text.IndexOf("/") + 1) + '2' + '0' + this.txtPeriod.Text.Substring(this.txtPeriod.Text.IndexOf("/") + 1);
                    }
                }
            }
            catch (System.Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Reloads the period only when the text parses as a date, so partial input typed into the
        /// editor does not make loadPeriodInfo throw.
        /// </summary>
        private void dateEditDate_TextChanged(object sender, System.EventArgs e)
        {

            try
            {
                System.DateTime outdt = new System.DateTime();
                if (System.DateTime.TryParse(this.dateEditDate.Text, out outdt))
                {
                    loadPeriodInfo();
                }
            }
            catch (System.Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        private void txtBankAccount_Leave(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;
            }
            catch (System.Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting bank account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Sets txtPeriod to the accounting period that contains the document date. It falls back
        /// to the current period in dsSlDetls when no mapping row matches, and rethrows any error
        /// so each caller shows its own message.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                int periodLoadYN = 0;

                ZalmeNia.BussinessLogic.POPProperties popProps = new ZalmeNia.BussinessLogic.POPProperties();
                ZalmeNia.BussinessLogic.StockProperties dorrevikProps = new ZalmeNia.BussinessLogic.StockProperties();
                ZalmeNia.BussinessLogic.AddJournalEntry JournalProps = new ZalmeNia.BussinessLogic.AddJournalEntry();
                System.Data.DataSet periodDS = JournalProps.getPeriodMappingDetl();
                if (periodDS.Tables[0].Rows.Count > 0)
                {
                    for (int periodRows = 0; periodRows < periodDS.Tables[0].Rows.Count; periodRows++)
                    {
                        // Rows are scanned in returned order, and the first whose inclusive
                        // datFrom–datTo range holds the date wins. An empty date matches no row.
                        if (this.dateEditDate.Text.Trim() != "" && System.Convert.ToDateTime(this.dateEditDate.Text) >= System.Convert.ToDateTime(periodDS.Tables[0].Rows[periodRows]["datFrom"]) && System.Convert.ToDateTime(this.dateEditDate.Text) <= System.Convert.ToDateTime(periodDS.Tables[0].Rows[periodRows]["datTo"]))
                        {
                            // The period number is padded to two digits and joined to the year
                            // number. Period 3 of year number Y gives "03/Y".
                            this.txtPeriod.Text = periodDS.Tables[0].Rows[periodRows]["intPeriod"].ToString().PadLeft(2, '0') + '/' + periodDS.Tables[0].Rows[periodRows]["intYearNo"].ToString();
                            periodLoadYN = 1;
                            break;
                        }
                    }
                }
                // If no range matches and dsSlDetls has no rows, txtPeriod keeps its previous
                // text.
                if (periodLoadYN == 0 && (dsSlDetls.Tables[0].Rows.Count > 0))
                {
                    this.txtPeriod.Text = dsSlDetls.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + '/' + dsSlDetls.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                // Errors are rethrown, not shown here. The date Leave and TextChanged handlers
                // catch them and show their own messages.
                throw (ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Draws one-based row numbers in the row indicator, so row handle 0 shows "1". Negative
        /// handles, which are not data rows, keep their default text.
        /// </summary>
        private void grdvwSalesInvoice_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // display row numbers
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while entering grid details." + ex, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSalesInvoice_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Only the column named "colNLAnal." is affected. Its non-empty values are shown
                // as their plain string.
                if (e.Value != null && e.Value.ToString() != ""
                        && e.Column.Name == "colNLAnal.")
                {
                    e.DisplayText = (e.Value.ToString());
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while entering grid details." + ex, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Refreshes the exchange-rate label from the typed rate and rejects a zero rate by
        /// returning focus to the field. It runs only when the field is enabled and not blank.
        /// </summary>
        private void txtExchangeRate_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtExchangeRate.Text.Trim() != "" && this.txtExchangeRate.Enabled == true)
                {
                    decimal olddol = 1.00000m;

                    // A non-numeric rate makes the conversion throw, and the exchange-rate error
                    // message is shown.
                    olddol = System.Convert.ToDecimal(this.txtExchangeRate.Text);
                    // isConvMethod picks how the label shows the conversion. A rate of 1.5 shows
                    // "(H=F/1.5)" when it is true and "(H=F*1.5)" when it is false, with the host
                    // and foreign currency symbols in place of H and F.
                    if (isConvMethod)
                        lblFCRate.Text = "(" + HostCurSymbol + '=' + FCCurSymbol + '/' + this.txtExchangeRate.Text + ")";
                    else
                        lblFCRate.Text = "(" + HostCurSymbol + '=' + FCCurSymbol + '*' + this.txtExchangeRate.Text + ")";

                    // The label has already been updated when a zero rate is caught. Focus goes
                    // back with the text selected so the user can retype it.
                    if (olddol == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Exchange rate should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        this.txtExchangeRate.Focus();
                        this.txtExchangeRate.SelectAll();
                    }
                }
            }
            catch (System.Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing exchange rate.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        private void txtBankAccount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // F7 in the bank account field opens the same lookup as the bank account button.
                if (e.KeyCode == System.Windows.Forms.Keys.F7)
                {
                    btnBankAcc_Click(sender, e);
                }
            }
            catch (System.Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching bank account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Handles the configurable grid shortcut keys: repeat the previous line or cell, open the
        /// lookup for the focused column, and delete a line. None of them act in edit mode.
        /// </summary>
        private void grdSalesInovice_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // drow is the focused row and PrDrow the row above it. On the first row the handle
                // above is -1 and PrDrow is null, so nothing can be repeated there.
                System.Data.DataRow drow = this.grdvwSalesInvoice.GetDataRow(this.grdvwSalesInvoice.FocusedRowHandle);
                System.Data.DataRow PrDrow = this.grdvwSalesInvoice.GetDataRow(this.grdvwSalesInvoice.FocusedRowHandle - 1);

                if (PrDrow != null && !IsEditMode)
                {
                    // The key codes are stored as numeric strings in GlobalVeriables and cast to
                    // Keys. A non-numeric setting makes Int32.Parse throw into the catch below.
                    if (e.KeyCode == (System.Windows.Forms.Keys)System.Int32.Parse(ZalmeNia.DataAccess.GlobalVeriables.RepeatPrevLine))
                    {
                        // The product group, and then the analysis column named by AnalName, are
                        // copied only when the previous row has a product group. The account,
                        // amounts, VAT, narration and settlement discount are always copied.
                        if ((PrDrow["Product Group"].ToString() != null) && (PrDrow["Product Group"].ToString() != ""))
                        {
                            this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, "Product Group", PrDrow["Product Group"]);
                            if ((PrDrow[AnalName].ToString() != null) && (PrDrow[AnalName].ToString() != ""))
                            {
                                this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, AnalName, PrDrow[AnalName]);
                            }
                        }
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, "NL A/C", PrDrow["NL A/C"]);
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, "NL Anal.", PrDrow["NL Anal."]);
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, net, PrDrow[net]);
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, "VAT", PrDrow["VAT"]);
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, vat, PrDrow[vat]);
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, gross, PrDrow[gross]);
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, "Line Narration", PrDrow["Line Narration"]);
                        this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, "settlDisc", PrDrow["settlDisc"]);
                    }
                    else
                    {
                        // The repeat-cell key copies only the focused column's value from the
                        // previous row.
                        if (e.KeyCode == (System.Windows.Forms.Keys)System.Int32.Parse(ZalmeNia.DataAccess.GlobalVeriables.RepeatPrevCell))
                        {
                            this.grdvwSalesInvoice.SetRowCellValue(this.grdvwSalesInvoice.FocusedRowHandle, this.grdvwSalesInvoice.FocusedColumn, PrDrow[this.grdvwSalesInvoice.FocusedColumn.FieldName]);
                        }
                    }
                }

                // The search key opens a lookup chosen by the focused column through
                // objMasterAcc.DoClickHeaderButton. Each Init method supplies that column's
                // lookup, and the editor is reopened on the column afterwards.
                if (e.KeyCode == (System.Windows.Forms.Keys)System.Int32.Parse(ZalmeNia.DataAccess.GlobalVeriables.Search) && !IsEditMode)
                {
                        if (this.grdvwSalesInvoice.FocusedColumn.FieldName == "Product Group")
                        {
                            if (this.grdvwSalesInvoice.FocusedColumn == this.grdvwSalesInvoice.Columns["Product Group"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["Product Group"], InitProductGroup());
                            }
                            // When the grid is focused the key is marked handled, so the grid does
                            // not also process it. The return ends the handler, which skips the
                            // delete-line check for this key.
                            if (this.grdvwSalesInvoice.IsFocusedView)
                            {
                                e.Handled = true;
                                this.grdvwSalesInvoice.FocusedColumn = this.grdvwSalesInvoice.Columns["Product Group"];
                                grdvwSalesInvoice.ShowEditor();
                            }
                            return;
                        }
                    
                        else if (this.grdvwSalesInvoice.FocusedColumn.FieldName == "NL A/C")
                        {
                            if (this.grdvwSalesInvoice.FocusedColumn == this.grdvwSalesInvoice.Columns["NL A/C"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["NL A/C"], InitNominalAccount());
                            }
                            this.grdvwSalesInvoice.FocusedColumn = this.grdvwSalesInvoice.Columns["NL A/C"];
                            grdvwSalesInvoice.ShowEditor();
                        }
                        // This check starts a separate chain, so it is still evaluated after the
                        // Product Group and NL A/C branches.
                        if (this.grdvwSalesInvoice.FocusedColumn.FieldName == AnalName)
                        {
                            grdvwSalesInvoice.ShowEditor();
                            if (this.grdvwSalesInvoice.FocusedColumn == this.grdvwSalesInvoice.Columns[AnalName])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns[AnalName], InitSecondaryAnal());
                            }
                        }
                        else if (this.grdvwSalesInvoice.FocusedColumn.FieldName == "NL Anal.")
                        {
                            // When the ledger link is on and the row has no NL A/C, focus moves to
                            // the NL A/C column instead of opening the analysis lookup, so the
                            // account is picked first.
                            if (this.isLinkedToNL == true && drow["NL A/C"].ToString() == "")
                            {
                                this.grdvwSalesInvoice.FocusedColumn = this.grdvwSalesInvoice.Columns["NL A/C"];
                                grdvwSalesInvoice.ShowEditor();
                            }
                            else
                            {
                                if (this.grdvwSalesInvoice.FocusedColumn == this.grdvwSalesInvoice.Columns["NL Anal."])
                                {
                                    objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["NL Anal."], InitNominalAnalysis());
                                }
                                this.grdvwSalesInvoice.FocusedColumn = this.grdvwSalesInvoice.Columns["NL Anal."];
                                grdvwSalesInvoice.ShowEditor();
                            }
                        }
                        else if (this.grdvwSalesInvoice.FocusedColumn.FieldName == "VAT")
                        {
                            // VAT follows the same rule: with the ledger link on, an empty NL A/C
                            // sends focus to that column first.
                            if (this.isLinkedToNL == true && drow["NL A/C"].ToString() == "")
                            {
                                this.grdvwSalesInvoice.FocusedColumn = this.grdvwSalesInvoice.Columns["NL A/C"];
                                grdvwSalesInvoice.ShowEditor();
                            }
                            else
                            {
                                if (this.grdvwSalesInvoice.FocusedColumn == this.grdvwSalesInvoice.Columns["VAT"])
                                {
                                    objMasterAcc.DoClickHeaderButton(grdvwSalesInvoice, grdvwSalesInvoice.FocusedRowHandle, grdvwSalesInvoice.Columns["VAT"], InitVat());
                                }
                                this.grdvwSalesInvoice.FocusedColumn = this.grdvwSalesInvoice.Columns["VAT"];
                                grdvwSalesInvoice.ShowEditor();
                            }
                        }
                }

                // The delete-line key runs the same handler as the Delete Line button.
                if (e.KeyCode == (System.Windows.Forms.Keys)System.Int32.Parse(ZalmeNia.DataAccess.GlobalVeriables.DeleteLine) && !IsEditMode)
                {
                    btnDeleteLine_Click(sender, e);
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while entering grid details." + ex, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
    }
}
